/*
 * Lets a cash register operator pick a hotel room, and optionally its table number, from a grid
 * and returns the choice through KassePelrivexFilePCOM.WriteKasseFile. Window_Loaded reads the
 * configuration string in _mkd.KasseDaten.Daten to pick the data source, either a pipe-separated
 * text file per workstation or the kazisql table over the shared Pervasive connection. It fills
 * dgZimmer, sets the first sort and decides whether the print and table panels appear. Druck_Click
 * renders a Stimulsoft report from a separately queried table, and TischUebernehmen_Click writes a
 * table number into kaztsql and kazisql under clsKalock locks. The window closes only after a
 * handler sets isClosingOK, and each such handler first writes a result file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Pervasive.Data.SqlClient;
using System.Data;
using Stimulsoft.Report;
using System.Windows.Threading;
using System.ComponentModel;
using System.IO;

namespace AlmeDex.WPFForms
{
    public partial class frmZimmer : Window
    {
        #region declarations

        /// <summary>
        /// Device object that supplies the window position, the configuration string, the
        /// workstation number WS and the lock timer that is re-enabled on close.
        /// </summary>
        private PelrivexKasseDevice _mkd = null;
        private DataTable dtZimmer;
        /// <summary>
        /// Shared connection taken from clsVariablen.sqlHandler, assigned in both kazisql readers;
        /// TischUebernehmen_Click uses it as they left it.
        /// </summary>
        private PsqlConnection _con;
        private PsqlCommand _cmd;

        private bool alreadyFocused = false;
        private bool doNotSelect = false;

        /// <summary>
        /// selZimmer and selTisch hold the room and table text that OK_Click writes into the result
        /// file.
        /// </summary>
        private string selectedZimmer = string.Empty;
        private string selZimmer = string.Empty;
        private string selTisch = string.Empty;

        private bool gridAngepasst = false;
        /// <summary>
        /// Values copied from the selected row by TischUebernehmen_Click; dziTinr holds the parsed
        /// table number typed by the operator.
        /// </summary>
        private string ziTinr;
        private decimal dziTinr;
        private string ziGanr;
        private string vglziGanr;
        private string ziZinr;

        /// <summary>
        /// Chooses in OK_Click between decimal and int parsing of the table number column.
        /// </summary>
        private bool usePsqlData = false;
        private string m_servername = string.Empty;
        private string m_database = string.Empty;

        /// <summary>
        /// Set when the configuration selects the text file as the room source.
        /// </summary>
        private bool _readFromBu = false;

        /// <summary>
        /// Report template paths, assigned in Window_Loaded only when the print panel is enabled;
        /// Druck_Click loads only those that exist on disk.
        /// </summary>
        private string fileReportZi;
        private string fileReportTiKarte;
        private string fileReportZiBon;

        /// <summary>
        /// Lock helper fetched from the SQL handler at the start of each table assignment.
        /// </summary>
        private kalock.clsKalock _kalock;
        #endregion

        /// <summary>
        /// Stores the device, builds the XAML and places the window at the register's stored
        /// coordinates. If that fails, the exception is logged, a "C" result is written and the
        /// window closes with isClosingOK set so the Closing handler does not cancel it.
        /// </summary>
        public frmZimmer(PelrivexKasseDevice mkd)
        {
            _mkd = mkd;

            InitializeComponent();

            try
            {
                // Manual startup location is needed, otherwise WPF ignores the Left and Top values
                // set next.
                WindowStartupLocation = WindowStartupLocation.Manual;
                this.Left = mkd.KasseDaten.Xpos;
                this.Top = mkd.KasseDaten.Ypos;
            }
            catch (Exception ex)
            {
                clsLogException nex = new clsLogException(ex,clsVariablen.Workstation);
                KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                this.isClosingOK = true;
                this.Close();
            }
        }

        private void RefreshDisplay()
        {
           


        }
 
               
        /// <summary>
        /// Reads bu&lt;WS&gt;.txt from clsVariablen.GetPath, one guest per line with '|'-separated
        /// fields: name, room, arrival, departure, table, then optional info and arrangement. The
        /// room column is double here but decimal in the SQL readers; ganr and zinr stay empty for
        /// these rows.
        /// </summary>
        private void ReadZimmerFromBu()
        {
            // Same column order as ReadZimmerFromKazisql, so the ItemArray indices used later (1
            // room, 4 table, 7 ganr, 8 zinr) hold for both sources.
            DataTable dt = new DataTable("Zimmer");
            dt.Columns.Add("ganame", typeof(string));
            dt.Columns.Add("zimmer", typeof(double));
            dt.Columns.Add("ankunft", typeof(string));
            dt.Columns.Add("abreise", typeof(string));
            dt.Columns.Add("tinr", typeof(string));
            dt.Columns.Add("ziinfo", typeof(string));
            dt.Columns.Add("ziarra", typeof(string));
            dt.Columns.Add("ganr", typeof(string));
            dt.Columns.Add("zinr", typeof(decimal));

            StreamReader sr = null;
            string fileName = clsVariablen.GetPath + "bu" + _mkd.WS + ".txt";

            try
            {
                // A missing file returns early, but the finally block still binds the empty table
                // to the grid.
                if (!System.IO.File.Exists(fileName)) return;

                // Code page 1252 is used so that accented names in the file are read correctly.
                sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding(1252));
                string s;
                while ((s = sr.ReadLine()) != null)
                {
                    string[] parts = s.Split('|');

                    string ganame = parts[0].Trim();
                    // In Swiss mode a comma in the room number is turned into a dot before
                    // parsing.
                    if (clsVariablen.schweiz)
                    {
                        if (parts[1].Contains(","))
                        {
                            parts[1] = parts[1].Replace(",", ".");
                        }
                    }
                    // A line with fewer than five fields or an unparsable room throws; the catch
                    // shows a message and the rows read up to then still reach the grid through
                    // the finally block.
                    double zimmer = double.Parse(parts[1].Trim());
                    string ank = clsHelpFunc.GetDateFromStringConToString(parts[2].Trim());
                    string abr = clsHelpFunc.GetDateFromStringConToString(parts[3].Trim());
                    int dtinr;
                    string tinr = string.Empty;
                    // A table of 0 or non-numeric text leaves tinr empty, so the grid shows a
                    // blank instead of a zero.
                    if (int.TryParse(parts[4].Trim(), out dtinr))
                    {
                        if (dtinr != 0)
                        {
                            tinr = dtinr.ToString();
                        }
                    }
                    string ziinfo = string.Empty;
                    // Info and arrangement are optional trailing fields and default to empty.
                    if (parts.Length > 5)
                    {
                        ziinfo = parts[5].Trim();
                    }
                    string ziarrange = string.Empty;
                    if (parts.Length > 6) ziarrange = parts[6].Trim();

                    DataRow dr = dt.NewRow();
                    dr["ganame"] = ganame;
                    dr["zimmer"] = zimmer;
                    dr["ankunft"] = ank;
                    dr["abreise"] = abr;
                    dr["tinr"] = tinr;
                    dr["ziinfo"] = ziinfo;
                    dr["ziarra"] = ziarrange;//arrangment
                    dt.Rows.Add(dr);
                }

                sr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ReadZimmerFromBu " + ex.Message);
            }
            finally
            {
                // Closing again after the close in the try block does no harm, and binding here
                // puts whatever rows were read on screen even after an error.
                if (sr != null) sr.Close();

                dgZimmer.ItemsSource = dt.DefaultView;
            }
        }

        /// <summary>
        /// Loads the grid from kazisql, with the table name prefixed by DB_NameEX_ZI, ordered by
        /// ziZinrMitNachkomma. When chkNurAnreisen is checked, only today's arrivals are loaded.
        /// Columns are read by position, so the selected column order of kazisql must match the
        /// ordinals used below.
        /// </summary>
        private void ReadZimmerFromKazisql()
        {
            // Today's date in the format of clsHelpFunc.GetDate, compared directly with ziank in
            // the WHERE clause.
            string sdat = clsHelpFunc.GetDate(DateTime.Now);

            DataTable dt = new DataTable("Zimmer");
            dt.Columns.Add("ganame", typeof(string));
            dt.Columns.Add("zimmer", typeof(decimal));
            dt.Columns.Add("ankunft", typeof(string));
            dt.Columns.Add("abreise", typeof(string));
            dt.Columns.Add("tinr", typeof(string));
            dt.Columns.Add("ziinfo", typeof(string));
            dt.Columns.Add("ziarra", typeof(string));
            dt.Columns.Add("ganr", typeof(string));
            dt.Columns.Add("zinr", typeof(decimal));

            try
            {
                _con = clsVariablen.sqlHandler.con;

                if (_con.State == ConnectionState.Closed) _con.Open();

                string sql = "SELECT * FROM " + clsVariablen.sqlHandler.help.DB_NameEX_ZI + "kazisql";

                if (chkNurAnreisen.IsChecked.Value) sql = sql + " WHERE ziank = " + sdat;

                sql += " ORDER BY ziZinrMitNachkomma";

                _cmd = new PsqlCommand(sql, _con);

                // The using statement covers the while loop that follows, so the reader is
                // disposed when reading ends or throws.
                using (PsqlDataReader reader = _cmd.ExecuteReader())


                while (reader.Read())
                {
                   
                     string ziname = reader.GetString(1);
                    string szinr = reader.GetString(4).Trim();
                    string zilock = reader.GetString(9).Trim();
                   
                    decimal dzinrNachkomma;
                    dzinrNachkomma = 0;
                    // The stored room number is divided by ten and rounded to one decimal place,
                    // e.g. "125" gives 12.5.
                    dzinrNachkomma =Math.Round(decimal.Parse(reader.GetString(4).Trim()) / 10,1);
                    string ziank = clsHelpFunc.GetDateFromStringConToString(reader.GetString(5));
                    string ziabr = clsHelpFunc.GetDateFromStringConToString(reader.GetString(6));

                    string zitinr = string.Empty;

                     zitinr = reader.GetString(2);


                    decimal dzitinr; dzitinr = 0;
                    // A blank or zero table number becomes empty and any other number its integer
                    // part, e.g. "7" stays "7" and "0" gives "". Non-blank text that fails to
                    // parse is kept as read.
                    if (!string.IsNullOrEmpty(zitinr.Trim()))
                    {
                        if (decimal.TryParse(zitinr, out dzitinr))
                        {
                            if (dzitinr == (decimal)0)
                            {
                                zitinr = string.Empty;
                            }
                            else
                            {
                                zitinr = ((int)dzitinr).ToString();
                            }
                        }
                    }
                    else zitinr = string.Empty;

                    string ziganr = reader.GetString(7).Trim();

                    // Column 0 is parsed as decimal and kept as zinr, which TischUebernehmen_Click
                    // later inserts as ztzinr.
                    decimal zinr = decimal.Parse(reader.GetString(0));

                    string ziinfo = reader.GetString(3).Trim();

                    DataRow dr = dt.NewRow();
                    dr["ganame"] = ziname;
                    dr["zimmer"] = dzinrNachkomma;
                    dr["ankunft"] = ziank;
                    dr["abreise"] = ziabr;
                    dr["tinr"] = zitinr;
                    dr["ziinfo"] = ziinfo;
                    dr["ganr"] = ziganr;
                    dr["zinr"] = zinr;
                    // The arrangement column is filled from column 9 of kazisql.
                    dr["ziarra"] = zilock;
                    
                    
                    dt.Rows.Add(dr);
                    

                }
            }
            catch (PsqlException psqlex)
            {
                MessageBox.Show("Fehler beim Abrufen der Zimmerdaten! " + psqlex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ReadZimmerFromKazisql " + ex.Message);
            }
            finally
            {
                // Binds whatever rows were read, even after a database error, so the grid is never
                // left without a source.
                dgZimmer.ItemsSource = dt.DefaultView;

            }
        }

        

       

        /// <summary>
        /// Cancel writes a "C" result for the workstation before allowing the close.
        /// </summary>
        private void Abbrechen_Click(object sender, RoutedEventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            this.isClosingOK = true;
            this.Close();
        }

        /// <summary>
        /// Takes the row of the first selected cell and writes "OK" with the room padded left to
        /// six characters, '|' and the table as four digits. For example, room text "12.5" with
        /// table 7 gives "  12.5|0007". If rows are selected but no cell is, nothing happens.
        /// </summary>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (dgZimmer.SelectedItems.Count > 0)
                {
                    if (dgZimmer.SelectedCells.Count > 0)
                    {
                        IList<DataGridCellInfo> cells = dgZimmer.SelectedCells;
                        DataGridCellInfo cell = cells[0];
                        DataRowView drv = (DataRowView)cell.Item;

                        object[] items = drv.Row.ItemArray;


                        selZimmer = items[1].ToString();
                        if (string.IsNullOrEmpty(items[4].ToString()))
                        {
                            selTisch = string.Empty;
                        }
                        else
                        {
                            if (usePsqlData)
                            {
                                // Decimal parsing handles table text from the database, which is
                                // converted to an int before the four-digit format is applied.
                                decimal dTinr = decimal.Parse(items[4].ToString());
                                int itinr = Convert.ToInt32(dTinr);
                                selTisch = String.Format("{0:d4}", itinr);
                            }
                            else
                            {
                                selTisch = String.Format("{0:d4}", int.Parse(items[4].ToString()));
                            }
                        }
                        if (clsVariablen.schweiz)
                        {
                            // Swiss mode turns the dot in the room text into a comma before it is
                            // written.
                            if (selZimmer.Contains("."))selZimmer = selZimmer.Replace('.',',');
                        }

                        KassePelrivexFilePCOM.WriteKasseFile("OK", selZimmer.PadLeft(6) + "|" + selTisch, _mkd.WS);
                        this.isClosingOK = true;
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Bitte wählen sie ein Zimmer aus!");

                }
            }
            catch (Exception ex)
            {


                // On any error the selection is cleared and an "OK" result with six blanks and an
                // empty table is still written, but the window stays open.
                selZimmer = string.Empty;
                selTisch = string.Empty;
                MessageBox.Show("btnOK_click DboxZimmer " + ex.Message);
                KassePelrivexFilePCOM.WriteKasseFile("OK", selZimmer.PadLeft(6) + "|" + selTisch, _mkd.WS);
            }
        }

       
        /// <summary>
        /// Picks the bon or the A4 room template according to AusgabeA4Format, and the table-card
        /// template replaces it when chkTischkarte is checked. Templates missing on disk are
        /// skipped. The report is then rendered with fresh data and either shown or printed.
        /// </summary>
        private void Druck_Click(object sender, RoutedEventArgs e)
        {
           
                     
            try
            {
                // The WinForms print dialog is used because StiReport.Print takes System.Drawing
                // PrinterSettings.
                System.Windows.Forms.PrintDialog pntDialog = new System.Windows.Forms.PrintDialog();
                StiReport myReport = new StiReport();
                System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();

                
                if (!_mkd.KasseDaten.AusgabeA4Format)
                {
                    if (System.IO.File.Exists(fileReportZiBon))
                    {
                        myReport.Load(fileReportZiBon);
                    }
                }
                else
                {
                    if (System.IO.File.Exists(fileReportZi))
                    {
                        myReport.Load(fileReportZi);
                    }
                }

                if (chkTischkarte.IsChecked.Value)
                {
                     
                    if (System.IO.File.Exists(fileReportTiKarte))
                    {
                        myReport.Load(fileReportTiKarte);
                    }
                }

                // The data is queried here with the current checkbox and sort options, which is
                // why both checkboxes are only reset at the end.
                myReport.RegData("Zimmer", ReadZimmerFromKazisqlForReport());

                myReport.Render(false);

                if (rbBildschirm.IsChecked.Value) myReport.Show();
                else
                {
                    // If the dialog is cancelled, the report still prints with default
                    // PrinterSettings.
                    if (pntDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        settings = pntDialog.PrinterSettings;
                    }

                    myReport.Print(settings);
                }

                chkTischkarte.IsChecked = false;
                chkNurAnreisen.IsChecked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei der Ausgabe! " + ex.Message);
            }
        }

        /// <summary>
        /// Keyboard is an element of this window, not the WPF input class. Focusing and selecting
        /// the table input afterwards makes the first keystroke replace the current value.
        /// </summary>
        private void Keyboard_Click(object sender, RoutedEventArgs e)
        {
            Keyboard.IsOpen = true;
            Keyboard.Visibility = Visibility.Visible;

            txtTischEingabe.Focus();
            txtTischEingabe.SelectAll();
        }

        /// <summary>
        /// Builds the report data separately from the grid: in table-card mode only rows with
        /// zitinr &gt; 0 are kept and the name is prefixed with column 8. The order follows the
        /// radio buttons, and there is no ziinfo column. On error the rows read up to then are
        /// returned.
        /// </summary>
        private DataTable ReadZimmerFromKazisqlForReport()
        {
            //damit bei der Abfrage angegeben werden kann ob die Zimmer angereist sind, müssen wir das Anreisedatum holen
            string sdat = clsHelpFunc.GetDate(DateTime.Now);

            bool tischkarte = false;


            DataTable dt = new DataTable("Zimmer");
            dt.Columns.Add("ganame", typeof(string));
            dt.Columns.Add("zimmer", typeof(decimal));
            dt.Columns.Add("ankunft", typeof(string));
            dt.Columns.Add("abreise", typeof(string));
            dt.Columns.Add("tinr", typeof(string));
            dt.Columns.Add("ganr", typeof(string));
            dt.Columns.Add("zinr", typeof(decimal));
            dt.Columns.Add("ziarra", typeof(string));
            try
            {

                _con = clsVariablen.sqlHandler.con;
                if (_con.State == ConnectionState.Closed) _con.Open();

                string sql = "SELECT * FROM " + clsVariablen.sqlHandler.help.DB_NameEX_ZI + "kazisql";

                if (chkTischkarte.IsChecked.Value)
                {
                    tischkarte = true;
                    sql += " WHERE zitinr > 0";
                }
                // Both checked gives "WHERE zitinr > 0 AND ziank = <date>"; only the arrivals box
                // checked gives "WHERE ziank = <date>".
                if (chkNurAnreisen.IsChecked.Value && chkTischkarte.IsChecked.Value) sql = sql + " AND ziank = " + sdat;
                else
                {
                    if (chkNurAnreisen.IsChecked.Value)
                    {
                        sql = sql + " WHERE ziank = " + sdat;
                    }
                }

                // If none of the three radio buttons is checked, no ORDER BY is added.
                if (rbZimmer.IsChecked.Value) sql += " ORDER BY ziZinrMitNachkomma";
                else if (rbTisch.IsChecked.Value) sql += " ORDER BY zitinr ";
                else if (rbName.IsChecked.Value) sql += " ORDER BY ziname";

                _cmd = new PsqlCommand(sql, _con);

                using (PsqlDataReader reader = _cmd.ExecuteReader())


                while (reader.Read())
                {


                    string ziname = reader.GetString(1);
                    string szinr = reader.GetString(4).Trim();
                    string ziganrArran = reader.GetString(8).Trim();
                    string zilock = reader.GetString(9).Trim();
                    decimal dzinrNachkomma;
                    dzinrNachkomma = 0;
                    dzinrNachkomma = Math.Round(decimal.Parse(reader.GetString(4).Trim()) / 10,1);
                    string ziank = clsHelpFunc.GetDateFromStringConToString(reader.GetString(5));
                    string ziabr = clsHelpFunc.GetDateFromStringConToString(reader.GetString(6));

                    string zitinr = string.Empty;

                    zitinr = reader.GetString(2);

                    decimal dzitinr; dzitinr = 0;
                    // Unlike the grid reader, a blank table number is not special-cased: it fails
                    // to parse and stays as read.
                    if (decimal.TryParse(zitinr, out dzitinr))
                    {
                        if (dzitinr == (decimal)0)
                        {
                            zitinr = string.Empty;
                        }
                        else
                        {
                            zitinr = ((int)dzitinr).ToString();
                        }
                    }

                    string ziganr = reader.GetString(7).Trim();

                    decimal zinr = decimal.Parse(reader.GetString(0));



                    DataRow dr = dt.NewRow();
                    if (tischkarte)
                    {
                        // Table cards show the column 8 text in front of the guest name.
                        ziname = ziganrArran + " " + ziname;
                    }
                    dr["ganame"] = ziname;
                    dr["zimmer"] = dzinrNachkomma;
                    dr["ankunft"] = ziank;
                    dr["abreise"] = ziabr;
                    dr["tinr"] = zitinr;
                    dr["ganr"] = ziganr;
                    dr["zinr"] = zinr;
                    dr["ziarra"] = zilock;


                    dt.Rows.Add(dr);


                }
            }
            catch (PsqlException psqlex)
            {
                MessageBox.Show("Fehler beim Abrufen der Zimmerdaten! " + psqlex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ReadZimmerFromKazisqlForReport " + ex.Message);
            }


            return dt;
        }

        /// <summary>
        /// Sorts only the grid by the Tag of the clicked radio button: "N" column 0, "Z" column 1,
        /// "T" column 4, all ascending. The report query reads the radio state itself.
        /// </summary>
        private void RB_Click(object sender, RoutedEventArgs e)
        {
            string tag = (sender as RadioButton).Tag.ToString();

            
            if (tag == "N") //NAME
            {
                SortDataGrid(dgZimmer, 0, ListSortDirection.Ascending);
            }
            if (tag == "Z") //Zimmer
            {
                SortDataGrid(dgZimmer, 1, ListSortDirection.Ascending);
            }
            if (tag == "T")
            {
                SortDataGrid(dgZimmer, 4, ListSortDirection.Ascending);//Tischnummer
            }
             RefreshDisplay();
        }

       


        /// <summary>
        /// Reads the first three characters of KasseDaten.Daten. Position 0 set to '1' selects the
        /// text file, otherwise SQL; 'Z' at position 1 sorts by room, otherwise by name; '1' at
        /// position 2 shows the print and table panels. For example, "0Z1" loads SQL data sorted by
        /// room with both panels visible. A string shorter than three characters throws here.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (_mkd.KasseDaten.Vollbild) this.WindowState = System.Windows.WindowState.Maximized;
            else this.WindowState = System.Windows.WindowState.Normal;
            

            char[] chars = _mkd.KasseDaten.Daten.ToCharArray();

            if (chars[0] == '1')
            {
                _readFromBu = true;
                ReadZimmerFromBu();
                if (chars[1] == 'Z')
                {
                    SortDataGrid(dgZimmer, 1, ListSortDirection.Ascending);
                    rbZimmer.IsChecked = true;
                }
                else
                {
                    SortDataGrid(dgZimmer, 0, ListSortDirection.Ascending);
                    rbName.IsChecked = true;
                }
            }
            else
            {
                ReadZimmerFromKazisql();

                if (chars[1] == 'Z')
                {
                    SortDataGrid(dgZimmer, 1, ListSortDirection.Ascending);
                    rbZimmer.IsChecked = true;
                }
                else
                {
                    SortDataGrid(dgZimmer, 0, ListSortDirection.Ascending);
                    rbName.IsChecked = true;
                }
            }

            if (chars[2] == '1')
            {
                stackAusgabe.Visibility = Visibility.Visible;
                stackTisch.Visibility = Visibility.Visible;

                txtTischEingabe.Text = "0";
                // The first row is preselected so OK and table assignment work without a click.
                if (dgZimmer.Items.Count > 0) dgZimmer.SelectedIndex = 0;

                // The room templates come from the register's Reports folder, and the table card
                // from the workstation folder WS<number>.
                fileReportZi = clsVariablen.GetPathOfKasse(false) + "Reports\\da4_zimmermaske.drabelio";
                fileReportZiBon = clsVariablen.GetPathOfKasse(false) + "Reports\\dbo_zimmermaske.drabelio";
                fileReportTiKarte = clsVariablen.GetPathOfKasse(false) + "WS" + _mkd.WS + "\\da4_tischkarte.drabelio";
            }
            else
            {
                stackTisch.Visibility = Visibility.Collapsed;

                stackAusgabe.Visibility = Visibility.Collapsed;
                txtTischEingabe.Text = "0";
            }

            RefreshDisplay();
        }

        /// <summary>
        /// Replaces all sort descriptions with one on the column's SortMemberPath, then clears
        /// every header arrow and sets it on the chosen column. The index refers to
        /// dataGrid.Columns, and an index out of range throws.
        /// </summary>
        public static void SortDataGrid(DataGrid dataGrid, int columnIndex = 0, ListSortDirection sortDirection = ListSortDirection.Ascending)
        {
            var column = dataGrid.Columns[columnIndex];

            // Clear current sort descriptions
            dataGrid.Items.SortDescriptions.Clear();

            // Add the new sort description
            dataGrid.Items.SortDescriptions.Add(new SortDescription(column.SortMemberPath, sortDirection));

            // Apply sort
            foreach (var col in dataGrid.Columns)
            {
                col.SortDirection = null;
            }
            column.SortDirection = sortDirection;
            // Refresh items to display sort
            dataGrid.Items.Refresh();
        }

        /// <summary>
        /// Gate for the Closing handler; every handler that closes the window sets it to true right
        /// before Close.
        /// </summary>
        private bool isClosingOK = false;
        /// <summary>
        /// Cancels any close that was not started by a handler, such as the title bar button. On an
        /// allowed close it re-enables the lock timer if the register lock is active. The flag is
        /// reset each time, so every later close needs it set again.
        /// </summary>
        private void frmBediener_Closing(object sender, CancelEventArgs e)
        {
            if (!this.isClosingOK)
            {
                e.Cancel = true;
            }
            else
            {
                if (_mkd.KasseDaten.SchlossAktiviert)
                {
                    _mkd.KasseDaten.TmSchlossTimer.Enabled = true;
                }
            }
            isClosingOK = false;
        }

        /// <summary>
        /// A double-click confirms the current selection exactly like the OK button.
        /// </summary>
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (sender != null)
            {
                OK_Click(sender, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Stores the typed table number for the selected guest in kaztsql, updating the row with
        /// that ztganr or inserting one, and only when exactly one row changed also sets zitinr in
        /// kazisql. Each write is wrapped in a lock: the guest number on kaztsql, "GESAMT" on
        /// kazisql. A refused lock returns without any message, while a failure sets antw and shows
        /// an error in the finally block.
        /// </summary>
        private void TischUebernehmen_Click(object sender, RoutedEventArgs e)
        {
            bool antw = false;
            try
            {
                bool zimmerGefunden = false;
               
                // An empty input skips parsing, so dziTinr keeps the value from the previous call,
                // or zero on the first.
                if (!string.IsNullOrEmpty(txtTischEingabe.Text))
                {
                    if (!decimal.TryParse(txtTischEingabe.Text, out dziTinr))
                    {
                        MessageBox.Show("Bitte geben sie eine Tischnummer ein!");
                        txtTischEingabe.Text = "0";
                        txtTischEingabe.Focus();
                        return;
                    }
                }

                // Without a selected row the zi fields keep earlier values; on the first call
                // ziGanr is null, so PadRight below throws and the catch reports failure.
                if (dgZimmer.SelectedItems.Count > 0)
                {
                    if (dgZimmer.SelectedCells.Count > 0)
                    {
                        IList<DataGridCellInfo> cells = dgZimmer.SelectedCells;
                        DataGridCellInfo cell = cells[0];
                        DataRowView drv = (DataRowView)cell.Item;

                        object[] items = drv.Row.ItemArray;


                        selZimmer = items[1].ToString();
                        ziTinr = items[4].ToString();
                        ziGanr = items[7].ToString();
                        ziZinr = items[8].ToString();
                    }
                }


                if (_con.State == ConnectionState.Closed) _con.Open();
                _kalock = clsVariablen.sqlHandler.help.kalock;


                string sql1 = "SELECT * FROM " + clsVariablen.sqlHandler.help.DB_NameEX_ZI + "kazisql WHERE ";
                string sql = "Select * from kaztsql WHERE ztganr = ?";
                PsqlCommand cmd = new PsqlCommand(sql, _con);

                PsqlParameter prmGanr = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                // The key is padded to 20 characters to match the fixed-width char column in the
                // existence check.
                prmGanr.Value = ziGanr.PadRight(20);

                cmd.Parameters.Add(prmGanr);

                PsqlDataReader reader = cmd.ExecuteReader();
                if (reader.HasRows) zimmerGefunden = true;
                else zimmerGefunden = false;
                reader.Close();

                string updsql1 = "UPDATE " + clsVariablen.sqlHandler.help.DB_NameEX_ZI + "kazisql SET zitinr = ? WHERE ziganr = ?";

                string updsql = "UPDATE kaztsql SET ztTinr = ? WHERE ztganr = ?";
                string updSql2 = "INSERT INTO kaztsql (ztganr, ztzinr, zttinr) VALUES (?,?,?)";

                if (zimmerGefunden)
                {
                    PsqlCommand cmdUpd = new PsqlCommand(updsql, _con);

                    PsqlParameter prmGanr1 = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                    prmGanr1.Value = ziGanr;
                    PsqlParameter prmTinr = new PsqlParameter("zttinr", PsqlDbType.Integer);
                    prmTinr.Value = dziTinr;

                    // The '?' markers are bound by position, so the table number is added before
                    // the guest number to match the SET and WHERE order.
                    cmdUpd.Parameters.Add(prmTinr);
                    cmdUpd.Parameters.Add(prmGanr1);

                    // The lock is taken just before the write and released right after it.
                    if (!_kalock.Try_insert_lock(ziGanr, kalock.clsKalock.enumTabellen.kaztsql, true))
                    {
                        return;
                    }

                    int i = cmdUpd.ExecuteNonQuery();

                    _kalock.Delete_lock(ziGanr, kalock.clsKalock.enumTabellen.kaztsql);

                    // Only a single updated row is copied to kazisql; any other count is reported
                    // as a failure.
                    if (i == 1) //Es wurde ein Datensatz aktualliseirt
                    {
                        cmdUpd = new PsqlCommand(updsql1, _con);

                        PsqlParameter prmGanr2 = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                        prmGanr2.Value = ziGanr;

                        PsqlParameter prmTinr1 = new PsqlParameter("zttinr", PsqlDbType.Integer);
                        prmTinr1.Value = dziTinr;


                        cmdUpd.Parameters.Add(prmTinr1);
                        cmdUpd.Parameters.Add(prmGanr2);

                        // kazisql is locked as a whole under the name "GESAMT" rather than per
                        // guest.
                        if (!_kalock.Try_insert_lock("GESAMT", kalock.clsKalock.enumTabellen.kazisql, true))
                        {
                            return;
                        }

                        int j = cmdUpd.ExecuteNonQuery();

                        _kalock.Delete_lock("GESAMT", kalock.clsKalock.enumTabellen.kazisql);
                    }
                    else antw = true;
                }
                else
                {
                    PsqlCommand cmdUpd = new PsqlCommand(updSql2, _con);

                    PsqlParameter prmGanr1 = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                    prmGanr1.Value = ziGanr;
                    PsqlParameter prmZinr = new PsqlParameter("ztzinr", PsqlDbType.Integer);
                    prmZinr.Value = ziZinr;
                    PsqlParameter prmTinr = new PsqlParameter("zttinr", PsqlDbType.Integer);
                    prmTinr.Value = dziTinr;

                    // Parameter order follows the column list of the INSERT: ztganr, ztzinr,
                    // zttinr.
                    cmdUpd.Parameters.Add(prmGanr1);
                    cmdUpd.Parameters.Add(prmZinr);
                    cmdUpd.Parameters.Add(prmTinr);

                    if (!_kalock.Try_insert_lock(ziGanr, kalock.clsKalock.enumTabellen.kaztsql, true))
                    {
                        return;
                    }

                    int i = cmdUpd.ExecuteNonQuery();

                    _kalock.Delete_lock(ziGanr, kalock.clsKalock.enumTabellen.kaztsql);

                    // The insert uses the same single-row rule as the update before touching
                    // kazisql.
                    if (i == 1)
                    {
                        cmdUpd = new PsqlCommand(updsql1, _con);

                        PsqlParameter prmGanr2 = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                        prmGanr2.Value = ziGanr;

                        PsqlParameter prmTinr1 = new PsqlParameter("zttinr", PsqlDbType.Integer);
                        prmTinr1.Value = dziTinr;


                        cmdUpd.Parameters.Add(prmTinr1);
                        cmdUpd.Parameters.Add(prmGanr2);

                        if (!_kalock.Try_insert_lock("GESAMT", kalock.clsKalock.enumTabellen.kazisql, true))
                        {
                            return;
                        }


                        int j = cmdUpd.ExecuteNonQuery();

                        _kalock.Delete_lock("GESAMT", kalock.clsKalock.enumTabellen.kazisql);
                    }
                    else antw = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged for the workstation and reported to the operator through
                // antw.
                clsLogException nex = new clsLogException(ex,clsVariablen.Workstation);
                antw = true;
            }
            finally
            {
                // Records the guest number of the last attempt, whether it succeeded or not.
                vglziGanr = ziGanr;
                if (!antw)
                {
                }
                else MessageBox.Show("Zimmer konnte nicht eingetragen werden!");
            }
        }
    }
}
