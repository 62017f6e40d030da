/*
 * Shows hotel guests and their rooms in a grid, lets the user pick one, and can also assign table
 * or account numbers and print room lists or table cards. The constructor binds the dialog to the
 * till device and takes the shared database connection and lock handler. Load reads the Daten
 * flags to choose the source (a per-workstation export file or the kazisql table), the starting
 * sort and which extra controls appear. The readers build a DataTable bound to dgZimmer, and
 * SetDgZimmerCaption titles and scales its columns by position. Table assignment writes kaztsql
 * and then kazisql under kalock locks, and report output reads kazisql again with its own filters.
 * Closing only succeeds after a button handler has set isClosingOK.
 */
namespace AlmeDex
{
    using ExtendedTextBox;
    using Klik.Windows.Forms.SizeLib.v3;
    using kalock;
    using AlmeDex.Properties;
    using Pervasive.Data.SqlClient;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Modal dialog for picking a hotel room, and optionally a table or account number, for the
    /// till. The result is written back through KassePelrivexFilePCOM as "OK" with room and table,
    /// or as "C" on cancel.
    /// </summary>
    public class DboxZimmer : Form
    {
        /// <summary>
        /// Set once the text box content has been selected on entry, so MouseUp does not select it
        /// again and undo a selection the user made. Leave clears it.
        /// </summary>
        private bool alreadyFocused = false;
        /// <summary>
        /// The till device. It supplies the workstation number WS for answers and file names, the
        /// Daten flags, the window position and the full-screen setting.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        /// <summary>
        /// The table bound to dgZimmer. Each reader replaces it with a new instance, so row
        /// references from an earlier load do not carry over.
        /// </summary>
        private DataTable dtZimmer;
        private BindingSource bs;
        /// <summary>
        /// Shared connection taken from clsVariablen. Each database method opens it if it is
        /// closed, and none of them closes it.
        /// </summary>
        private PsqlConnection _con;
        private PsqlCommand _cmd;
        /// <summary>
        /// Table number text from the chosen row, filled by the selection handlers and the table
        /// assignment.
        /// </summary>
        private string ziTinr;
        /// <summary>
        /// Table number parsed from txtTischUebernehmen. It is written to kaztsql and kazisql and
        /// then shown in the selected row.
        /// </summary>
        private Decimal dziTinr;
        /// <summary>
        /// Guest number used as the key for the kaztsql lookup, the update and insert statements,
        /// and the kaztsql lock.
        /// </summary>
        private string ziGanr;
        /// <summary>
        /// Copy of ziGanr taken after each table assignment attempt. SetLastSelectedItem searches
        /// the grid for it.
        /// </summary>
        private string vglziGanr;
        private string ziZinr;
        /// <summary>
        /// Report file paths, set only in Load when Daten flag [2] is '1'. Otherwise they stay
        /// null, File.Exists returns false, and the embedded reports are used instead.
        /// </summary>
        private string fileReportZi;
        private string fileReportTiKarte;
        private string fileReportZiBon;
        /// <summary>
        /// Set by the numpad keys just before they focus the text box. The Enter handler then skips
        /// select-all, so each digit is appended.
        /// </summary>
        private bool doNotSelect = false;
        /// <summary>
        /// Lock handler. It is assigned only when database data is in use, and every table
        /// assignment step takes a lock through it before writing.
        /// </summary>
        private clsKalock _kalock = null;
        private string selectedZimmer = string.Empty;
        /// <summary>
        /// Room and table parts of the OK answer. They keep their last values when OK is pressed
        /// with no row selected.
        /// </summary>
        private string selZimmer = string.Empty;
        private string selTisch = string.Empty;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox groupBox1;
        private RadioButton rdTischnummer;
        private RadioButton rdName;
        private RadioButton rdZimmer;
        private SLResizer slResizer1;
        private Button btnPageDown;
        private Button btnPageUp;
        private ExtTextBox txtTischUebernehmen;
        private Button btnTiUebernehemen;
        private Button btnTastatur;
        private Panel pnNumpad;
        private Button button1;
        private Button btn0;
        private Button btn8;
        private Button btn6;
        private Button btn5;
        private Button btn9;
        private Button btn1;
        private Button btn7;
        private Button btn2;
        private Button btn4;
        private Button btn3;
        private Button btnTastOff;
        private IContainer components = null;
        private StiReport stiZimmer;
        private Button btnShowReport;
        private GroupBox groupBoxShowReport;
        private RadioButton rdPrinter;
        private RadioButton rdScreen;
        private StiReport stiTischKarte;
        private PrintDialog printDialog1;
        /// <summary>
        /// True once the row heights and fonts have been scaled. It keeps SetDgZimmerCaption from
        /// scaling them twice.
        /// </summary>
        private bool gridAngepasst = false;
        /// <summary>
        /// Hidden in the designer. The only shown code that changes it is
        /// chkTischkarte_CheckedChanged, which unticks it.
        /// </summary>
        private CheckBox chkIsBonFormat;
        private StiReport stiZimmerBon;
        private CheckBox chkTischkarte;
        /// <summary>
        /// Copy of clsVariablen.IsPsqlData taken in the constructor. Load and btnOK_Click branch on
        /// it.
        /// </summary>
        private bool usePsqlData = false;
        private string m_servername = string.Empty;
        private string m_database = string.Empty;
        private CheckBox chkNurAnreisen;
        /// <summary>
        /// True when rows come from the export file. It hides nothing, and it stops the arrival
        /// filter from reloading and the database-only column handling from running.
        /// </summary>
        private bool _readFromBu = false;
        private DataGridView dgZimmer;
        /// <summary>
        /// Permission for the next FormClosing to go through. Only the OK and Cancel handlers set
        /// it.
        /// </summary>
        private bool isClosingOK = false;
        /// <summary>
        /// Set from the fourth Daten flag. It switches row colouring on in DataBindingComplete.
        /// </summary>
        private bool _showArrivingDepartureGuests = false;

        /// <summary>
        /// The parameterless constructor builds the designer controls. The till-bound constructor
        /// chains to it, so every control exists before till data is applied.
        /// </summary>
        public DboxZimmer()
        {
            this.InitializeComponent();
            // Die Tasten zeigen, was sie tippen (Tag); die Taste unten links blendet den Block aus.
            foreach (Control taste in pnNumpad.Controls) taste.Text = taste == btnTastOff ? "Aus" : taste.Tag.ToString();
            btnPageUp.Text = "Bild ↑"; btnPageDown.Text = "Bild ↓"; btnTastatur.Text = "123";
        }

        /// <summary>
        /// Till-bound constructor. Each setup block has its own try, so a failure in one block is
        /// logged and the next still runs.
        /// </summary>
        public DboxZimmer(PelrivexKasseDevice mkd) : this()
        {
            try
            {
                _MKD = mkd;
                // Registers the dialog as the till's active and front form.
                _MKD.KasseDaten.ActualForm = this;
                this._MKD.KasseDaten.FormBringToFront = this;
                // The position comes from the till data. Shown applies it again once the form is
                // visible.
                Location = new System.Drawing.Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);
            }
            catch (Exception ex)
            {
                AlmeDex.WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "Konstruktor-1", ex.Message, "DboxZimmer"));
            }
            try
            {
                this.BackColor = clsVariablen.FormBackColor;
                // Manual start position is needed for Location to take effect instead of a
                // system-chosen place.
                StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                // Report output defaults to the screen each time the dialog is created.
                rdScreen.Checked = true;
                rdPrinter.Checked = false;
            }
            catch (Exception ex)
            {
                clsLogException le = new clsLogException(ex, clsVariablen.Workstation);
            }

            // Without database data, no connection or lock handler is set, and Load fills no grid.
            if (clsVariablen.IsPsqlData)
            {
                // Set only inside this branch, so it stays false when there is no database data.
                usePsqlData = clsVariablen.IsPsqlData;
                try
                {
                    // The connection and the lock handler are references to shared objects held by
                    // clsVariablen.
                    _con = clsVariablen.psqlCon;
                    _kalock = clsVariablen.sqlHandler.help.kalock;
                }
                catch (PsqlException pe)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Aufruf der Zimmerdatei " + pe.Message);
                    clsLogException le = new clsLogException(pe, clsVariablen.Workstation);
                }
            }
        }

        /// <summary>
        /// Fills dtZimmer from the workstation's export file. The columns are created in the same
        /// order as in ReadZimmerFromKazisql, because SetDgZimmerCaption and the handlers address
        /// cells by index. The zimmer column is Double here but Decimal in the database path. ganr
        /// and zinr are never filled here, so they stay DBNull, and there is no zineu column.
        /// </summary>
        private void ReadZimmerFromBu()
        {
            dtZimmer = new DataTable("Zimmer");
            dtZimmer.Columns.Add("ganame", typeof(System.String));
            dtZimmer.Columns.Add("zimmer", typeof(System.Double));
            dtZimmer.Columns.Add("ankunft", typeof(System.String));
            dtZimmer.Columns.Add("abreise", typeof(System.String));
            dtZimmer.Columns.Add("tinr", typeof(System.String));
            dtZimmer.Columns.Add("ziinfo", typeof(System.String));
            dtZimmer.Columns.Add("ziarra", typeof(System.String));
            dtZimmer.Columns.Add("ganr", typeof(System.String));
            dtZimmer.Columns.Add("zinr", typeof(System.Decimal));
            StreamReader sr = null;
            // Each workstation has its own export file, named bu plus the workstation number.
            string filePath = clsVariablen.GetPath + "bu" + _MKD.WS + ".txt";
            try
            {
                // A missing file leaves the table empty with its columns, and finally still binds
                // it.
                if (!File.Exists(filePath)) return;
                // The file is decoded with Windows code page 1252.
                sr = new StreamReader(filePath, Encoding.GetEncoding(1252));
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Each line is pipe-separated: name, room, arrival, departure, table number,
                    // then optional guest info and arra field. A line with fewer than five fields
                    // throws. The rows read so far are still bound in finally.
                    string[] s = line.Split('|');
                    // The first field is stored in the ganame column.
                    string zimmer = s[0].Trim();
                    if (clsVariablen.schweiz)
                    {
                        // Swiss files may carry a decimal comma. It becomes a point before
                        // parsing.
                        if (s[1].Contains(","))
                        {
                            s[1] = s[1].Replace(",", ".");
                        }
                    }
                    // The second field is parsed as a number into the zimmer column. An unparsable
                    // value throws and ends the read, but the rows already read are kept.
                    double preis = Double.Parse(s[1].Trim());
                    // Dates are converted to display text by the helper, both here and in the
                    // database readers.
                    string ank = clsHelpFunc.GetDateFromStringConToString(s[2].Trim());
                    string abr = clsHelpFunc.GetDateFromStringConToString(s[3].Trim());
                    int tinrtest;
                    string tinr = string.Empty;
                    
                    // A non-numeric or zero table number is stored as an empty string.
                    if (int.TryParse(s[4].Trim(), out tinrtest))
                    {
                        if (tinrtest != 0)
                        {
                            tinr = tinrtest.ToString();
                        }
                    }
                    string zinfo = string.Empty;
                    if (s.Length > 5)
                    {
                        zinfo = s[5].Trim();
                    }
                    string ziarra = string.Empty;
                    if (s.Length > 6) ziarra = s[6].Trim();

                    // ganr and zinr are not set on this row, so table assignment has no guest
                    // number to work with for file data.
                    DataRow dr = dtZimmer.NewRow();
                    dr["ganame"] = zimmer;
                    dr["zimmer"] = preis;
                    dr["ankunft"] = ank;
                    dr["abreise"] = abr;
                    dr["tinr"] = tinr;
                    dr["ziinfo"] = zinfo;
                    dr["ziarra"] = ziarra;
                    dtZimmer.Rows.Add(dr);
                }
                // The close in finally covers the exception path. Closing a StreamReader twice
                // does no harm.
                sr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ReadZimmerFromBu " + ex.Message);
            }
            finally
            {
                if (sr != null) sr.Close();
                // Binding happens in finally, so the grid shows whatever was read even after an
                // error, and DataBindingComplete runs.
                dgZimmer.DataSource = dtZimmer;
            }
        }

        /// <summary>
        /// Fills dtZimmer from the kazisql table, optionally limited to today's arrivals, ordered
        /// by the room number with its decimal part. It adds a tenth column, zineu, which marks
        /// arrivals and departures for row colouring.
        /// </summary>
        private void ReadZimmerFromKazisql()
        {
            // Today's date in the form the helper produces. It is inserted into the query text as
            // the value compared with ziank.
            string heute = clsHelpFunc.GetDate(DateTime.Now);
            dtZimmer = new DataTable("Zimmer");
            dtZimmer.Columns.Add("ganame", typeof(System.String));
            dtZimmer.Columns.Add("zimmer", typeof(System.Decimal));
            dtZimmer.Columns.Add("ankunft", typeof(System.String));
            dtZimmer.Columns.Add("abreise", typeof(System.String));
            dtZimmer.Columns.Add("tinr", typeof(System.String));
            dtZimmer.Columns.Add("ziinfo", typeof(System.String));
            dtZimmer.Columns.Add("ziarra", typeof(System.String));
            dtZimmer.Columns.Add("ganr", typeof(System.String));
            dtZimmer.Columns.Add("zinr", typeof(System.Decimal));
            // zineu is column index 9. dgZimmer_DataBindingComplete reads it by that index.
            dtZimmer.Columns.Add("zineu", typeof(System.Int32));

            try
            {
                // The connection is opened on demand and left open for later queries.
                if (_con.State == ConnectionState.Closed) _con.Open();
                // The kazisql table name carries the prefix DB_NameEX_ZI, while kaztsql in the
                // table assignment is used without it.
                string query = "SELECT * FROM " + clsVariablen.sqlHandler.help.DB_NameEX_ZI + "kazisql";
                if (chkNurAnreisen.Checked)
                    query = query + " WHERE ziank = " + heute;
                // The database order only affects the first binding. Load and RefreshZimmer sort
                // the grid again afterwards.
                query += " ORDER BY ziZinrMitNachkomma";


                _cmd = new PsqlCommand(query, _con);
                // Fields are read by ordinal: 0 zinr, 1 name, 2 table number, 3 guest info, 4
                // room, 5 arrival, 6 departure, 7 guest number, 9 arra. Reordering the table
                // columns would shift every value.
                PsqlDataReader datareader = _cmd.ExecuteReader();
                while (datareader.Read())
                {
                    string nachname = datareader.GetString(1);
                    string zimmer = datareader.GetString(4).Trim();
                    string ziarra = datareader.GetString(9).Trim();

                    decimal zi = 0;
                    // The room field holds the room number times ten. For example "1015" becomes
                    // 101.5 and "120" becomes 12.0.
                    zi = (System.Math.Round(decimal.Parse(datareader.GetString(4).Trim()) / 10, 1));

                    string ank = datareader.GetString(5);
                    string abr = datareader.GetString(6);
                    string dankank = clsHelpFunc.GetDateFromStringConToString(ank);
                    string dankabr = clsHelpFunc.GetDateFromStringConToString(abr);
                    // Placeholder dates used when a field is empty. They are compared with today's
                    // date only for colouring.
                    DateTime dateAnk = new DateTime(1999, 1, 1);
                    if (!string.IsNullOrEmpty(ank))
                        dateAnk = clsHelpFunc.GetDateFromStringToDateTime(ank);
                    DateTime dateAbr = new DateTime(1999, 1, 1);
                    if (!string.IsNullOrEmpty(abr))
                        dateAbr = clsHelpFunc.GetDateFromStringToDateTime(abr);
                    string tinr = string.Empty;
                    tinr = datareader.GetString(2);
                    decimal ireadTinr = 0;
                    // A numeric table number such as "12.0" is shown as "12", and 0 or blank as
                    // empty. Non-numeric text is kept as read.
                    if (!string.IsNullOrEmpty(tinr.Trim()))
                    {
                        if (decimal.TryParse(tinr, out ireadTinr))
                        {
                            if (ireadTinr == 0)
                            {
                                tinr = string.Empty;
                            }
                            else
                            {
                                tinr = ((int)ireadTinr).ToString();
                            }
                        }
                    }
                    else
                        tinr = string.Empty;
                    string ganr = datareader.GetString(7).Trim();
                    // zinr is parsed with decimal.Parse. A non-numeric value throws into the catch
                    // and stops the loop, and the rows already added stay bound.
                    decimal zinr = decimal.Parse(datareader.GetString(0));
                    string zinfo = datareader.GetString(3).Trim();

                    DataRow dr = dtZimmer.NewRow();
                    dr["ganame"] = nachname;
                    dr["zimmer"] = zi;
                    dr["ankunft"] = dankank;
                    dr["abreise"] = dankabr;
                    dr["tinr"] = tinr;
                    dr["ganr"] = ganr;
                    dr["zinr"] = zinr;
                    dr["ziarra"] = ziarra;
                    dr["ziinfo"] = zinfo;
                    // Order matters. A guest arriving today is marked 1 even if also leaving
                    // tomorrow or today. 2 means leaving tomorrow, 3 leaving today, 0 anything
                    // else. An empty date stays 1999-01-01 and so never matches.
                    if (dateAnk.Date == DateTime.Now.Date)
                    {
                        dr["zineu"] = 1;
                    }
                    else if (dateAbr.Date == DateTime.Now.AddDays(1).Date)
                    {
                        dr["zineu"] = 2;
                    }
                    else if (dateAbr.Date == DateTime.Now.Date)
                    {
                        dr["zineu"] = 3;
                    }
                    else
                        dr["zineu"] = 0;

                    dtZimmer.Rows.Add(dr);
                }



            }
            catch (PsqlException pe)
            {
                MessageBox.Show("Fehler beim Abrufen der Zimmerdaten! " + pe.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ReadZimmerFromKazisql " + ex.Message);
            }
            finally
            {
                // As in the file reader, binding in finally shows the rows already read after an
                // error.
                dgZimmer.DataSource = dtZimmer;
            }
        }

        /// <summary>
        /// Builds a separate table for the reports rather than reusing the grid. It applies the
        /// table card filter, the arrival filter and the sort chosen by the radio buttons, and it
        /// prefixes guest info and group names. The column order differs from the grid table, which
        /// does no harm because the reports access fields by name.
        /// </summary>
        private DataTable ReadZimmerFromKazisqlForReport()
        {
            // Same date text as in ReadZimmerFromKazisql, used for the arrival filter.
            string heute = clsHelpFunc.GetDate(DateTime.Now);
            bool isTischkarte = false;
            DataTable dt = new DataTable("Zimmer");
            dt.Columns.Add("ganame", typeof(System.String));
            dt.Columns.Add("zimmer", typeof(System.Decimal));
            dt.Columns.Add("ankunft", typeof(System.String));
            dt.Columns.Add("abreise", typeof(System.String));
            dt.Columns.Add("tinr", typeof(System.String));
            dt.Columns.Add("ganr", typeof(System.String));
            dt.Columns.Add("zinr", typeof(System.Decimal));
            dt.Columns.Add("ziarra", typeof(System.String));
            dt.Columns.Add("ziinfo", typeof(System.String));

            try
            {
                if (_con.State == ConnectionState.Closed) _con.Open();
                string query = "SELECT * FROM " + clsVariablen.sqlHandler.help.DB_NameEX_ZI + "kazisql";
                // With table cards only guests with a table number are listed. The arrival filter
                // is then joined with AND, and otherwise it starts its own WHERE.
                if (chkTischkarte.Checked)
                {
                    isTischkarte = true;
                    // A zero or empty table number does not pass this filter, so table cards list
                    // only guests that have a table.
                    query += " WHERE zitinr > 0";
                }
                if (chkNurAnreisen.Checked && chkTischkarte.Checked)
                    query = query + " AND ziank = " + heute;
                else
                {
                    if (chkNurAnreisen.Checked)
                    {
                        query = query + " WHERE ziank = " + heute;
                    }

                }
                // If none of the three sort buttons is checked, the query has no ORDER BY and rows
                // come in database order.
                if (rdZimmer.Checked)
                    query += " ORDER BY ziZinrMitNachkomma";

                else if (rdTischnummer.Checked)
                    query += " ORDER BY zitinr ";
                else if (rdName.Checked)
                    query += " ORDER BY ziname";

                _cmd = new PsqlCommand(query, _con);
                PsqlDataReader datareader = _cmd.ExecuteReader();
                while (datareader.Read())
                {
                    string nachname = datareader.GetString(1);
                    string zimmer = datareader.GetString(4).Trim();
                    string ziinfo = datareader.GetString(3).Trim();
                    // The prefix is added only to non-empty info, so a guest without info gets a
                    // blank field instead of a bare label.
                    if (!string.IsNullOrEmpty(ziinfo))
                        ziinfo = "Gastinfo: " + ziinfo;
                    // Column 8 holds the group name. Only the table card layout uses it, through
                    // the name prefix below.
                    string gruppenname = datareader.GetString(8).Trim();
                    string ziarra = datareader.GetString(9).Trim();

                    decimal zi = 0;
                    zi = (System.Math.Round(decimal.Parse(datareader.GetString(4).Trim()) / 10, 1));
                    string dank = clsHelpFunc.GetDateFromStringConToString(datareader.GetString(5));
                    string dankabr = clsHelpFunc.GetDateFromStringConToString(datareader.GetString(6));
                    string tinr = string.Empty;
                    tinr = datareader.GetString(2);
                    decimal ireadTinr = 0;
                    // Unlike the grid reader, there is no blank check here. A blank value fails
                    // TryParse and is kept as read, while "12.0" becomes "12" and "0" becomes
                    // empty.
                    if (decimal.TryParse(tinr, out ireadTinr))
                    {
                        if (ireadTinr == 0)
                        {
                            tinr = string.Empty;
                        }
                        else
                        {
                            tinr = ((int)ireadTinr).ToString();
                        }
                    }
                    string ganr = datareader.GetString(7).Trim();
                    // A non-numeric zinr throws into the catch. The method then returns the rows
                    // read up to that point.
                    decimal zinr = decimal.Parse(datareader.GetString(0));

                    DataRow it = dt.NewRow();
                    // Table cards show the group name before the guest name, e.g. "Reisegruppe
                    // Meier". An empty group leaves a leading space.
                    if (isTischkarte)
                    {
                        nachname = gruppenname + " " + nachname;
                    }

                    it["ganame"] = nachname;
                    it["zimmer"] = zi;
                    it["ankunft"] = dank;
                    it["abreise"] = dankabr;
                    it["tinr"] = tinr;
                    it["ganr"] = ganr;
                    it["zinr"] = zinr;
                    it["ziarra"] = ziarra;
                    it["ziinfo"] = ziinfo;
                    dt.Rows.Add(it);
                }

            }
            catch (PsqlException pe)
            {
                MessageBox.Show("Fehler beim Abrufen der Zimmerdaten! " + pe.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ReadZimmerFromKazisqlForReport " + ex.Message);
            }
            finally
            {
            }

            // The table is returned even after an error, so a report may render with partial data
            // or with no rows.
            return dt;
        }

        /// <summary>
        /// Sets headers, column sizing, font and heights for the bound grid. Load and RefreshZimmer
        /// call it after every read.
        /// </summary>
        private void SetDgZimmerCaption()
        {
            foreach (DataGridViewColumn col in dgZimmer.Columns)
            {
                // Columns size to the cells currently shown. Gastinfo sizes to all cells, so long
                // info text is not cut off while scrolling.
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                if (col.HeaderText == "Gastinfo")
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }

            }
            // Without this the header cell styles set below would be overridden by the system
            // visual style.
            dgZimmer.EnableHeadersVisualStyles = false;
            
            // A scale of 0 would give zero-sized fonts and rows, so it falls back to 1.
            if (clsVariablen.XScale == 0) clsVariablen.XScale = 1;
            if (clsVariablen.YScale == 0) clsVariablen.YScale = 1;
            // Font size follows the horizontal scale, e.g. 12 * 1.25 = 15 pt.
            float schriftgroesse = (float)(12 * clsVariablen.XScale);

            // Headers are set by position and rely on the column order built in
            // ReadZimmerFromKazisql and ReadZimmerFromBu.
            dgZimmer.Columns[0].HeaderText = "Gastname";

            // Index 1 holds the room for both data sources, so the room column header is set here.
            dgZimmer.Columns[1].HeaderText = "Zimmer";
            dgZimmer.Columns[2].HeaderText = "Ankunft";
            dgZimmer.Columns[3].HeaderText = "Abreise";
            // In SB mode the same column holds account numbers, so only the header text changes.
            if (clsVariablen.isSBModus)
                dgZimmer.Columns[4].HeaderText = "Kontonummer";
            else
                dgZimmer.Columns[4].HeaderText = "Tischnummer";
            dgZimmer.Columns[5].HeaderText = "Gastinfo";
            dgZimmer.Columns[6].HeaderText = "Arra/Personen";

            // For database data, guest number and room number are kept as hidden columns for the
            // table assignment.
            if (!_readFromBu)
            {
                // Only the database path hides these columns. For export-file data, columns 7 and
                // 8 stay visible and are empty.
                dgZimmer.Columns[7].Visible = false;
                dgZimmer.Columns[8].Visible = false;
            }
            // Row heights and header height are multiplied only on the first call. A second pass
            // would scale them again: 26 at 1.25 gives 32, then 40.
            if (!gridAngepasst)
            {
                foreach (DataGridViewRow dr in dgZimmer.Rows)
                {
                    // Only the rows present at the first call are scaled. Rows bound by a later
                    // reload take the template height.
                    dr.Height = (int)(dr.Height * clsVariablen.XScale);
                }
                // dg is the grid's own DefaultCellStyle object, not a copy, so changing its font
                // and alignment changes every cell.
                DataGridViewCellStyle dg = dgZimmer.DefaultCellStyle;

                dg.Font = new System.Drawing.Font("Arial", schriftgroesse);
                dg.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The header height is scaled by XScale like the rows, not by YScale.
                dgZimmer.ColumnHeadersHeight = (int)(dgZimmer.ColumnHeadersHeight * clsVariablen.XScale);


                foreach (DataGridViewColumn col in dgZimmer.Columns)
                {
                    if (col.HeaderText == "Gastname")
                    {
                        DataGridViewCellStyle dgc = dgZimmer.DefaultCellStyle;
                        dg.Font = new System.Drawing.Font("Arial", schriftgroesse);
                        dg.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    if (col.HeaderText == "Gastinfo")
                    {
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    }
                    // Every header cell gets the same style object as the cells, so the header
                    // font matches the cell font.
                    col.HeaderCell.Style = dg;
                }
            }
            // Set after the first pass, so later reloads change headers and visibility but not
            // sizes.
            gridAngepasst = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // "C" tells this workstation's till that the selection was cancelled.
            AlmeDex.KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            // Without this flag FormClosing would cancel the close.
            isClosingOK = true;
            this.Close();
        }

        /// <summary>
        /// Sends the chosen room and table to the till as an OK answer, then closes the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row, the answer uses whatever selZimmer and selTisch held
                // before, which is empty on a fresh dialog.
                if (dgZimmer.SelectedRows.Count > 0)
                {
                    // Column 1 is the room. Its text comes from the bound number's ToString, and
                    // the Swiss branch below adjusts the separator.
                    selZimmer = dgZimmer.SelectedRows[0].Cells[1].Value.ToString();
                    // An empty table cell holds an empty string or DBNull. DBNull's ToString is
                    // empty, so both cases take this branch.
                    if (string.IsNullOrEmpty(dgZimmer.SelectedRows[0].Cells[4].Value.ToString()))
                    {
                        selTisch = string.Empty;
                    }
                    else
                    {
                        if (usePsqlData)
                        {
                            // decimal.Parse accepts values such as "7.0" written back after a
                            // table assignment. Convert.ToInt32 then rounds to the nearest
                            // integer.
                            decimal ds = decimal.Parse(dgZimmer.SelectedRows[0].Cells[4].Value.ToString());
                            int i = Convert.ToInt32(ds);
                            // The till expects a four-digit table number, so 7 becomes "0007".
                            // Database values may hold a decimal text such as "7.0" after a table
                            // assignment, so they are parsed as decimal first.
                            selTisch = String.Format("{0:d4}", i);
                        }
                        else
                        {
                            // File data holds plain integers or empty strings, so int.Parse is
                            // used directly here.
                            selTisch = String.Format("{0:d4}", int.Parse(dgZimmer.SelectedRows[0].Cells[4].Value.ToString()));
                        }
                    }
                }
                // In Swiss mode the room goes back to the till with a decimal comma.
                if (clsVariablen.schweiz)
                {
                    if (selZimmer.Contains(".")) selZimmer = selZimmer.Replace('.', ',');
                }
                // The room is right-aligned to six characters. A room text "101.5" with table 7
                // gives " 101.5|0007".
                AlmeDex.KassePelrivexFilePCOM.WriteKasseFile("OK", selZimmer.PadLeft(6) + "|" + selTisch, _MKD.WS);
            }
            catch (Exception ex)
            {
                // Even after a failure the till still receives an "OK" answer, here with an empty
                // room and table.
                selZimmer = string.Empty;
                selTisch = string.Empty;
                MessageBox.Show("btnOK_click DboxZimmer " + ex.Message);
                AlmeDex.KassePelrivexFilePCOM.WriteKasseFile("OK", selZimmer.PadLeft(6) + "|" + selTisch, _MKD.WS);
            }
            // Set after the answer is written, so FormClosing lets this close through.
            isClosingOK = true;
            this.Close();
        }

        /// <summary>
        /// Reloads from the database table, then reapplies the sort chosen by the radio buttons,
        /// because rebinding drops the grid sort.
        /// </summary>
        private void RefreshZimmer()
        {
            // Reload order: read, then captions, then sort. The sort has to come after
            // SetDgZimmerCaption because it refers to columns by index.
            ReadZimmerFromKazisql();
            SetDgZimmerCaption();
            if (rdZimmer.Checked)
            {
                rdZimmer.Checked = true;
                dgZimmer.Sort(dgZimmer.Columns[1], ListSortDirection.Ascending);
            }
            if (rdName.Checked)
                dgZimmer.Sort(dgZimmer.Columns[0], ListSortDirection.Ascending);
            if (rdTischnummer.Checked)
                dgZimmer.Sort(dgZimmer.Columns[4], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Configures the dialog from the till's Daten flags. It picks the data source, the
        /// starting sort and the table assignment and report controls, then sets labels for SB
        /// mode.
        /// </summary>
        private void DboxZimmer_Load(object sender, EventArgs e)
        {
            // These resets run before any reader, so a reused instance starts unfiltered and reads
            // the database. Setting an already unticked box raises no CheckedChanged, so no reload
            // is triggered here.
            _readFromBu = false;
            chkTischkarte.Checked = false;
            chkNurAnreisen.Checked = false;
            try
            {
                // Without database data this whole block is skipped. The grid stays empty, and
                // only the button labels below are set.
                if (usePsqlData)
                {
                    // Daten is read as positional flags. [0] == '1' reads the export file instead
                    // of the database. [1] == 'Z' sorts by room, anything else by name. [2] == '1'
                    // shows table assignment and report output. [3] == '1' colours arriving and
                    // departing guests. A string shorter than three characters throws, and the
                    // exception is logged below.
                    char[] ch = _MKD.KasseDaten.Daten.ToCharArray();
                    // Flag '1' reads the export file. Colouring is turned off on this path because
                    // the file table has no zineu column.
                    if (ch[0] == '1')
                    {
                        _showArrivingDepartureGuests = false;
                        _readFromBu = true;
                        ReadZimmerFromBu();
                        SetDgZimmerCaption();
                        if (ch[1] == 'Z')
                        {
                            // Checking rdZimmer raises its CheckedChanged, which sorts again by
                            // column 1. The explicit Sort beside it does the same work.
                            rdZimmer.Checked = true;
                            dgZimmer.Sort(dgZimmer.Columns[1], ListSortDirection.Ascending);
                        }
                        else
                        {
                            // Sort runs before rdName is checked, and the CheckedChanged raised by
                            // checking it sorts by name again.
                            dgZimmer.Sort(dgZimmer.Columns[0], ListSortDirection.Ascending);
                            rdName.Checked = true;
                        }
                    }
                    else
                    {
                        // Flag [3] is optional. When Daten has only three characters, colouring
                        // stays as initialised, which is false on a new instance.
                        if (ch.Length > 3)
                        {
                            if (ch[3] == '1') _showArrivingDepartureGuests = true;
                            else _showArrivingDepartureGuests = false;
                        }
                        // The colouring flag must be set before the read, because binding raises
                        // DataBindingComplete, which checks it.
                        ReadZimmerFromKazisql();
                        SetDgZimmerCaption();
                        if (ch[1] == 'Z')
                        {
                            rdZimmer.Checked = true;
                            dgZimmer.Sort(dgZimmer.Columns[1], ListSortDirection.Ascending);
                        }
                        else
                        {
                            dgZimmer.Sort(dgZimmer.Columns[0], ListSortDirection.Ascending);
                            rdName.Checked = true;
                        }
                    }
                    
                    // Flag '1' shows table assignment, the numpad toggle and report output. Any
                    // other value hides them all.
                    if (ch[2] == '1')
                    {
                        txtTischUebernehmen.Visible = true;
                        btnTiUebernehemen.Visible = true;
                        btnShowReport.Visible = true;
                        this.groupBoxShowReport.Visible = true;
                        // The numpad starts hidden and is opened with btnTastatur.
                        pnNumpad.Visible = false;
                        btnTastatur.Visible = true;
                        txtTischUebernehmen.Text = "0";
                        // The first row must be selected before SetFirstTimeValuesTinrZimmer,
                        // which reads SelectedRows.
                        SetFirstSelectedItem();                        
                        // Selecting the first row raises SelectionChanged, which clears the text
                        // box. This call then fills the box again from the selected row.
                        SetFirstTimeValuesTinrZimmer();
                        // Both room list layouts are looked up in the shared Reports folder below
                        // the till path.
                        fileReportZi = clsVariablen.GetPathOfKasse(false) + @"Reports\da4_zimmermaske.drabelio";fileReportZiBon = clsVariablen.GetPathOfKasse(false) + @"Reports\dbo_zimmermaske.drabelio";
                        // The table card layout is looked up in the workstation's own folder. The
                        // room lists are shared by all workstations.
                        fileReportTiKarte = clsVariablen.GetPathOfKasse(false) + @"WS" + _MKD.WS + "\\da4_tischkarte.drabelio";
                    }
                    else
                    {
                        // With flag [2] not '1', report output and table assignment cannot be
                        // reached from the dialog.
                        btnShowReport.Visible = false;
                        groupBoxShowReport.Visible = false;
                        txtTischUebernehmen.Visible = false;
                        btnTiUebernehemen.Visible = false;
                        btnTastatur.Visible = false;
                        txtTischUebernehmen.Text = "0";
                        pnNumpad.Visible = false;
                    }
                }
                // SB mode renames the assignment button and the sort option to accounts. The SQL
                // and the cell indexes stay the same.
                if (clsVariablen.isSBModus)
                {
                    btnTiUebernehemen.Text = "Konto übernehmen";
                    rdTischnummer.Text = "Kontonummer";
                }
                else
                {
                    btnTiUebernehemen.Text = "Tisch übernehmen";
                    rdTischnummer.Text = "Tischnummer";
                }
            }
            catch (Exception ex)
            {
                AlmeDex.WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "DboxZimmer_Load-2", ex.Message, "DboxZimmer"));
            }

        }

        /// <summary>
        /// Column 1 is numeric in both data sources, so rooms sort by value: 9.0 comes before 10.5.
        /// </summary>
        private void rdZimmer_CheckedChanged(object sender, EventArgs e)
        {
            if (rdZimmer.Checked)
                dgZimmer.Sort(dgZimmer.Columns[1], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Sorting by name uses column 0, which holds the guest name in both data sources.
        /// </summary>
        private void rdName_CheckedChanged(object sender, EventArgs e)
        {
            if (rdName.Checked)
                dgZimmer.Sort(dgZimmer.Columns[0], ListSortDirection.Ascending);
        }

        private void rdTischnummer_CheckedChanged(object sender, EventArgs e)
        {
            // Column 4 holds text, so table numbers sort as strings: "10" comes before "9", and
            // empty cells come first.
            if (rdTischnummer.Checked)
                dgZimmer.Sort(dgZimmer.Columns[4], ListSortDirection.Ascending);
        }

        /// <summary>
        /// The grid gets focus before the page key is sent, so paging moves the grid's own
        /// selection.
        /// </summary>
        private void btnPageUp_Click(object sender, EventArgs e)
        {
            dgZimmer.Focus();
            clsHelpFunc.SendKeysSend(dgZimmer, "{PGUP}");
        }

        private void btnPageDown_Click(object sender, EventArgs e)
        {
            dgZimmer.Focus();
            clsHelpFunc.SendKeysSend(dgZimmer, "{PGDN}");
        }

        /// <summary>
        /// Focus moves to OK so the Return key confirms the selection instead of being taken by the
        /// grid.
        /// </summary>
        private void dgZimmer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOK.Focus();
        }

        private void dgZimmer_Enter(object sender, EventArgs e)
        {
            btnOK.Focus();
        }


        /// <summary>
        /// Row index -1 is the header row. Double-clicking it does not confirm a selection.
        /// </summary>
        private void dgZimmer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The double-clicked row is already selected under FullRowSelect, so btnOK_Click reads
            // it from SelectedRows.
            if (e.RowIndex < 0)
            { }
            else
                btnOK_Click(sender, new EventArgs());
        }

        /// <summary>
        /// The numpad C key resets the box to "0" and selects it, so the next digit replaces the
        /// zero instead of being appended.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                txtTischUebernehmen.Text = "0";
                txtTischUebernehmen.Focus();
                txtTischUebernehmen.SelectionStart = 0;
                txtTischUebernehmen.SelectionLength = txtTischUebernehmen.Text.Length;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Löschen des Textfeldes: " + ex.Message);
            }

        }

        /// <summary>
        /// Hides the numpad but leaves the typed value in the box.
        /// </summary>
        private void btnTastOff_Click(object sender, EventArgs e)
        {
            pnNumpad.Visible = false;
        }

        /// <summary>
        /// Copies values from the clicked row: cell 4 into ziTinr, and for database data cells 5
        /// and 6 into ziGanr and ziZinr. btnTiUebernehemen_Click overwrites all three from columns
        /// 4, 7 and 8 when a row is selected.
        /// </summary>
        private void dgZimmer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1) return;
                ziTinr = dgZimmer.Rows[e.RowIndex].Cells[4].Value.ToString();
                if (!_readFromBu)
                {
                    ziGanr = dgZimmer.Rows[e.RowIndex].Cells[5].Value.ToString();
                    ziZinr = dgZimmer.Rows[e.RowIndex].Cells[6].Value.ToString();
                    txtTischUebernehmen.Focus();
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler: " + ex.Message);
            }
            finally
            {
                // The finally focuses the box after a click on any cell content, whether or not an
                // error occurred.
                if (txtTischUebernehmen.Visible) txtTischUebernehmen.Focus();
            }

        }

        /// <summary>
        /// Assigns the number in txtTischUebernehmen to the selected guest. If kaztsql already has
        /// a row for the guest number, that row is updated, otherwise one is inserted. kazisql is
        /// updated only after exactly one kaztsql row changed. Every return inside try still runs
        /// the finally block, which either shows the new number in the grid or reports the failure.
        /// </summary>
        private void btnTiUebernehemen_Click(object sender, EventArgs e)
        {
            bool error = false;
            try
            {
                bool existWithRequeststring = false;

                // An empty box is not parsed, and nothing is written for it.
                if (!string.IsNullOrEmpty(txtTischUebernehmen.Text))
                {
                    // A value such as "abc" fails here. The box is reset to "0" and the method
                    // returns without writing.
                    if (!decimal.TryParse(txtTischUebernehmen.Text, out dziTinr))
                    {
                        MessageBox.Show("Bitte geben sie eine Tischnummer ein!");
                        txtTischUebernehmen.Text = "0";
                        txtTischUebernehmen.Focus();
                        return;
                    }
                }
                else
                {
                    // Setting error makes the finally block show the failure message for an empty
                    // box.
                    error = true;
                    txtTischUebernehmen.Focus();
                    return;
                }

                // ganr and zinr come from columns 7 and 8. These stay hidden in the grid but are
                // still bound.
                if (dgZimmer.SelectedRows.Count > 0)
                {   
                    ziTinr = dgZimmer.SelectedRows[0].Cells[4].Value.ToString();
                    ziGanr = dgZimmer.SelectedRows[0].Cells[7].Value.ToString();
                    ziZinr = dgZimmer.SelectedRows[0].Cells[8].Value.ToString();
                }

                if (_con.State == ConnectionState.Closed) _con.Open();
                string queryEx = "SELECT * FROM " + clsVariablen.sqlHandler.help.DB_NameEX_ZI + "kazisql WHERE ";
                // The kaztsql lookup uses a positional "?" parameter. Only whether a row exists
                // matters, not its contents.
                string query = "Select * from kaztsql WHERE ztganr = ?";
                PsqlCommand _command = new PsqlCommand(query, _con);
                PsqlParameter htm_ztganr = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                // ztganr is a 20-character Char field, so the guest number is padded to 20 for the
                // lookup.
                htm_ztganr.Value = ziGanr.PadRight(20);
                _command.Parameters.Add(htm_ztganr);
                PsqlDataReader _datareader = _command.ExecuteReader();
                // Existence decides the path. One or more matching rows lead to an update, none to
                // an insert.
                if (_datareader.HasRows)
                    existWithRequeststring = true;

                else
                    existWithRequeststring = false;
                // The reader is closed before the next command runs on the same connection.
                _datareader.Close();


                // The kazisql update is the same statement on both paths and is run only after the
                // kaztsql step succeeded.
                string queryExTI = "UPDATE " + clsVariablen.sqlHandler.help.DB_NameEX_ZI + "kazisql SET zitinr = ? WHERE ziganr = ?";
                string queryTI = "UPDATE kaztsql SET ztTinr = ? WHERE ztganr = ?";
                string queryNew = "INSERT INTO kaztsql (ztganr, ztzinr, zttinr) VALUES (?,?,?)";
                if (existWithRequeststring)
                {


                    // PsqlCommand binds "?" placeholders by position, so the parameters must be
                    // added in placeholder order: table number first, then guest number. The names
                    // given to them play no part.
                    _command = new PsqlCommand(queryTI, _con);
                    PsqlParameter htm_ztganr1 = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                    htm_ztganr1.Value = ziGanr;
                    PsqlParameter ziTI = new PsqlParameter("zttinr", PsqlDbType.Double);
                    // dziTinr is a decimal and is bound to a Double parameter. A value of 12
                    // becomes the stored table number 12.
                    ziTI.Value = dziTinr;
                    _command.Parameters.Add(ziTI);
                    _command.Parameters.Add(htm_ztganr1);
                    // Each write to kaztsql is wrapped in a kalock lock keyed by the guest number.
                    // The matching kazisql update uses the single key "GESAMT". When a lock cannot
                    // be taken, the method returns before writing.
                    if (!_kalock.Try_insert_lock(ziGanr, clsKalock.enumTabellen.KAZTSQL, true))
                    {
                        error = true;
                        return;
                    }
                    // The lock covers only this one statement and is released right after it
                    // returns.
                    int c = _command.ExecuteNonQuery();
                    _kalock.Delete_lock(ziGanr, clsKalock.enumTabellen.KAZTSQL);

                    // The guest table is updated only after exactly one kaztsql row changed. Any
                    // other count is reported as an error.
                    if (c == 1)
                    {
                        _command = new PsqlCommand(queryExTI, _con);
                        PsqlParameter htm_ztganr2 = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                        htm_ztganr2.Value = ziGanr;
                        PsqlParameter ziTIEX = new PsqlParameter("zttinr", PsqlDbType.Double);
                        ziTIEX.Value = dziTinr;
                        _command.Parameters.Add(ziTIEX);
                        _command.Parameters.Add(htm_ztganr2);
                        // The kazisql step takes a lock on the whole table under the key "GESAMT",
                        // not a per-guest key.
                        if (!_kalock.Try_insert_lock("GESAMT", clsKalock.enumTabellen.KAZISQL, true))
                        {
                            error = true;
                            return;
                        }
                        int d = _command.ExecuteNonQuery();
                        _kalock.Delete_lock("GESAMT", clsKalock.enumTabellen.KAZISQL);
                    }
                    else
                        error = true;
                }
                else
                {
                    // Placeholder order for the insert is guest number, room number, table number,
                    // and the Add calls follow it.
                    _command = new PsqlCommand(queryNew, _con);
                    // The insert stores guest number, room number and table number. ziZinr is the
                    // text read from the grid's zinr column.
                    PsqlParameter htm_ztganr1 = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                    htm_ztganr1.Value = ziGanr;
                    PsqlParameter htm_ztzinr = new PsqlParameter("ztzinr", PsqlDbType.Double);
                    htm_ztzinr.Value = ziZinr;
                    PsqlParameter htm_zttinr = new PsqlParameter("zttinr", PsqlDbType.Double);
                    htm_zttinr.Value = dziTinr;
                    _command.Parameters.Add(htm_ztganr1);
                    _command.Parameters.Add(htm_ztzinr);
                    _command.Parameters.Add(htm_zttinr);
                    if (!_kalock.Try_insert_lock(ziGanr, clsKalock.enumTabellen.KAZTSQL, true))
                    {
                        error = true;
                        return;
                    }
                    // A count other than 1 sets error, and the kazisql update is skipped.
                    int c = _command.ExecuteNonQuery();
                    _kalock.Delete_lock(ziGanr, clsKalock.enumTabellen.KAZTSQL);

                    if (c == 1)
                    {
                        _command = new PsqlCommand(queryExTI, _con);
                        PsqlParameter htm_ztganr2 = new PsqlParameter("ztganr", PsqlDbType.Char, 20);
                        htm_ztganr2.Value = ziGanr;
                        PsqlParameter ziTIEX = new PsqlParameter("zttinr", PsqlDbType.Double);
                        ziTIEX.Value = dziTinr;
                        _command.Parameters.Add(ziTIEX);
                        _command.Parameters.Add(htm_ztganr2);
                        if (!_kalock.Try_insert_lock("GESAMT", clsKalock.enumTabellen.KAZISQL, true))
                        {
                            error = true;
                            return;
                        }
                        int d = _command.ExecuteNonQuery();
                        _kalock.Delete_lock("GESAMT", clsKalock.enumTabellen.KAZISQL);
                    }
                    else
                        error = true;
                }
               
            }
            catch (Exception ex)
            {
                clsLogException le = new clsLogException(ex, clsVariablen.Workstation);
                error = true;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so vglziGanr follows the
                // last guest tried.
                vglziGanr = ziGanr;
                if (error == false)
                {
                    // A table number of 0 is shown as an empty cell, the same way the readers show
                    // a stored 0.
                    if (dziTinr == 0)
                    {
                        // Only the grid cell changes. The bound row is not reread from the
                        // database, so the table keeps its other values.
                        dgZimmer.SelectedRows[0].Cells[4].Value = string.Empty;
                    }
                    else
                    {
                        dgZimmer.SelectedRows[0].Cells[4].Value = dziTinr;
                    }
                }
                else
                    MessageBox.Show("Zimmer konnte nicht eingetragen werden!");
            }
        }

        /// <summary>
        /// Any change of row clears the box, so a number typed for one guest does not carry over to
        /// the next.
        /// </summary>
        private void dgZimmer_SelectionChanged(object sender, EventArgs e)
        {
            txtTischUebernehmen.Text = string.Empty;
            if (txtTischUebernehmen.Visible) txtTischUebernehmen.Focus();
        }

        /// <summary>
        /// Toggles the on-screen numpad, then puts focus in the box so its keys have a target.
        /// </summary>
        private void btnTastatur_Click(object sender, EventArgs e)
        {
            if (pnNumpad.Visible)
            {
                pnNumpad.Visible = false;

            }
            else
                pnNumpad.Visible = true;

            // Focusing here raises Enter with doNotSelect false. A keyboard-style focus then
            // selects the whole text.
            txtTischUebernehmen.Focus();
        }

        /// <summary>
        /// Selects the first row and makes its first cell current, so SelectedRows and keyboard
        /// navigation both start at the top. Nothing happens on an empty grid, and errors are
        /// swallowed.
        /// </summary>
        private void SetFirstSelectedItem()
        {
            try
            {
                if (dgZimmer.Rows.Count > 0)
                {
                    dgZimmer.Rows[0].Selected = true;
                    dgZimmer.CurrentCell = dgZimmer.Rows[0].Cells[0];
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks for the first row whose cell 5 text, trimmed, equals vglziGanr, and selects it and
        /// makes it current. break stops at the first match. Errors, for example a null cell value,
        /// are swallowed and leave the selection as it was.
        /// </summary>
        private void SetLastSelectedItem()
        {
            try
            {
                foreach (DataGridViewRow dr in dgZimmer.Rows)
                {
                    if (dr.Cells[5].Value.ToString().Trim() == vglziGanr)
                    {
                        dr.Selected = true;
                        dgZimmer.CurrentCell = dr.Cells[0];
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads cells 4, 5 and 6 of the selected row into ziTinr, ziGanr and ziZinr, and puts the
        /// table text into the box fully selected, so typing replaces it.
        /// </summary>
        private void SetFirstTimeValuesTinrZimmer()
        {
            try
            {
                if (dgZimmer.SelectedRows.Count > 0)
                {
                    ziTinr = dgZimmer.SelectedRows[0].Cells[4].Value.ToString();
                    ziGanr = dgZimmer.SelectedRows[0].Cells[5].Value.ToString();
                    ziZinr = dgZimmer.SelectedRows[0].Cells[6].Value.ToString();
                    txtTischUebernehmen.Text = ziTinr;
                    txtTischUebernehmen.Focus();
                    txtTischUebernehmen.SelectionStart = 0;
                    txtTischUebernehmen.SelectionLength = txtTischUebernehmen.Text.Length;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs once the form is first shown, after Load has filled the grid.
        /// </summary>
        private void DboxZimmer_Shown(object sender, EventArgs e)
        {
            // The position is applied again here, after loading, and the full-screen setting is
            // taken from the till data.
            Location = new System.Drawing.Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);
            if (_MKD.KasseDaten.Vollbild)
                WindowState = FormWindowState.Maximized;
            else
                WindowState = FormWindowState.Normal;
            // Resets the close permission, so a flag left over from earlier cannot let an
            // unrelated close through.
            this.isClosingOK = false;
            this.BringToFront();
        }

        private void DboxZimmer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close is cancelled unless a button handler set isClosingOK first. The flag is
            // cleared afterwards, so each close has to set it again.
            if(!isClosingOK)
            {
                e.Cancel = true;
            }
            else
            { }

            this.isClosingOK = false;

        }

        /// <summary>
        /// Table card and receipt format exclude each other.
        /// </summary>
        private void chkTischkarte_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the table card unticks receipt format. Unticking the table card changes
            // nothing else.
            if (chkTischkarte.Checked)
            {
                if (chkIsBonFormat.Checked)
                    chkIsBonFormat.Checked = false;
            }
        }

        /// <summary>
        /// The arrival filter applies to the grid too, not just to printed output.
        /// </summary>
        private void chkNurAnreisen_CheckedChanged(object sender, EventArgs e)
        {
            // The export file has no arrival filter, so ticking the box changes nothing for file
            // data.
            if (_readFromBu) return;
            RefreshZimmer();
        }

        /// <summary>
        /// Handler shared by the ten digit buttons. Each sends the digit in its Tag to
        /// txtTischUebernehmen.
        /// </summary>
        private void btnTast_Click(object sender, EventArgs e)
        {
            try
            {
                Button b = (Button)sender;
                // Set before Focus so the Enter handler skips select-all. A digit such as 5 after
                // 1 then gives "15" instead of replacing the "1".
                doNotSelect = true;
                txtTischUebernehmen.Focus();
                // SendKeys delivers to the focused control, so the box is focused first. Tag holds
                // the digit to type.
                clsHelpFunc.SendKeysSend(txtTischUebernehmen, b.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei der Zahleneingabe: " + ex.Message);
            }
        }

        /// <summary>
        /// Renders the guest list or table cards and shows them on screen or prints them.
        /// Afterwards both filter boxes are reset.
        /// </summary>
        private void btnShowReport_Click(object sender, EventArgs e)
        {

            try
            {
                // Layout choice: a report file on disk wins over the one embedded in the form. The
                // table card, when ticked, replaces both the room-list layouts.
                StiReport curReport = new StiReport();
                // Default printer settings. They are used unless the print dialog returns OK.
                PrinterSettings prnSetting = new PrinterSettings();
                // AusgabeA4Format from the till data picks between the A4 room list and the
                // receipt layout.
                if (!_MKD.KasseDaten.AusgabeA4Format)
                {
                    if(File.Exists(fileReportZiBon))
                    {
                        curReport.Load(fileReportZiBon);
                    }
                    else
                    {
                        curReport = stiZimmerBon;
                    }
                }
                else
                {
                    if (File.Exists(fileReportZi))
                    {
                        curReport.Load(fileReportZi);
                    }
                    else
                    {
                        curReport = this.stiZimmer;
                    }
                }
                if (chkTischkarte.Checked)
                {
                    if (File.Exists(fileReportTiKarte))
                    {
                        // A fresh instance is used, because curReport may already hold a loaded
                        // layout or point to an embedded report.
                        curReport = new StiReport();
                        curReport.Load(fileReportTiKarte);
                    }
                    else
                    {
                        curReport = stiTischKarte;
                    }
                }

                // "Zimmer" is the data source name the report layouts expect. The table is read
                // fresh from the database with the current filter and sort options, not taken from
                // the grid.
                curReport.RegData("Zimmer", ReadZimmerFromKazisqlForReport());
                // The data is registered before rendering, so the layout has the Zimmer source
                // filled.
                curReport.Render(false);
                if (rdScreen.Checked)
                    curReport.Show();
                else
                {
                    // If the print dialog is not confirmed, the report is still printed, using
                    // default printer settings.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        prnSetting = printDialog1.PrinterSettings;
                    }
                    curReport.Print(prnSetting);
                }
                // Unchecking chkNurAnreisen here raises its CheckedChanged event, which reloads
                // the grid whenever the box had been ticked.
                chkTischkarte.Checked = false;
                chkNurAnreisen.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei der Ausgabe! " + ex.Message);
            }
        }

        private void txtTischUebernehmen_Enter(object sender, EventArgs e)
        {

            // Focus from the keyboard selects all text, so a typed number replaces the old one.
            // Focus from a mouse press is left to MouseUp. Focus from the on-screen numpad sets
            // doNotSelect, so sent digits append instead of replacing each other.
            if (!doNotSelect)
            {
                // MouseButtons holds the current button state. None means focus did not come from
                // a mouse press.
                if (MouseButtons == System.Windows.Forms.MouseButtons.None)
                {
                    ((TextBox)sender).SelectAll();
                    alreadyFocused = true;
                }
            }
        }

        /// <summary>
        /// Selects the whole text on the first mouse click into the box, as a keyboard entry would.
        /// </summary>
        private void txtTischUebernehmen_MouseUp(object sender, MouseEventArgs e)
        {
            // On the first click the whole text is selected, unless the user already dragged a
            // selection.
            if (!alreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                alreadyFocused = true;
                ((TextBox)sender).SelectAll();
            }

        }

        /// <summary>
        /// Both flags are reset on leaving, so the next entry decides the selection again from
        /// scratch.
        /// </summary>
        private void txtTischUebernehmen_Leave(object sender, EventArgs e)
        {
            alreadyFocused = false;
            doNotSelect = false;
        }

        /// <summary>
        /// Only database data has the zineu column at index 9. The export-file path forces
        /// _showArrivingDepartureGuests to false, so Cells[9] is never read for it. Colours: 1
        /// light green, 2 light goldenrod, 3 salmon.
        /// </summary>
        private void dgZimmer_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Returns at once unless the fourth Daten flag turned colouring on.
            if (!_showArrivingDepartureGuests)
                return;
            // The guard skips colouring when the grid has no rows or no columns after binding.
            if(dgZimmer.Rows.Count > 0 && dgZimmer.Columns.Count > 0)
            { 
                foreach (DataGridViewRow dr in dgZimmer.Rows)
                {
                    // zineu is Int32, so its text is "1", "2" or "3". A row marked 0 keeps the
                    // default background.
                    if (dr.Cells[9].Value.ToString() == "1")
                    {
                        dr.DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                    if (dr.Cells[9].Value.ToString() == "2")
                    {
                        dr.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    if (dr.Cells[9].Value.ToString() == "3")
                    {
                        dr.DefaultCellStyle.BackColor = Color.Salmon;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the components created with it such as
        /// slResizer1, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. dgZimmer is read-only, with single full-row selection, which the
        /// handlers rely on when they read SelectedRows[0]. txtTischUebernehmen takes at most four
        /// digits, matching the d4 format sent to the till.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DboxZimmer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdTischnummer = new System.Windows.Forms.RadioButton();
            this.rdName = new System.Windows.Forms.RadioButton();
            this.rdZimmer = new System.Windows.Forms.RadioButton();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.btnTiUebernehemen = new System.Windows.Forms.Button();
            this.pnNumpad = new System.Windows.Forms.Panel();
            this.btnTastOff = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btnTastatur = new System.Windows.Forms.Button();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.stiZimmer = new Stimulsoft.Report.StiReport();
            this.btnShowReport = new System.Windows.Forms.Button();
            this.groupBoxShowReport = new System.Windows.Forms.GroupBox();
            this.chkNurAnreisen = new System.Windows.Forms.CheckBox();
            this.chkTischkarte = new System.Windows.Forms.CheckBox();
            this.rdPrinter = new System.Windows.Forms.RadioButton();
            this.rdScreen = new System.Windows.Forms.RadioButton();
            this.chkIsBonFormat = new System.Windows.Forms.CheckBox();
            this.stiTischKarte = new Stimulsoft.Report.StiReport();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.stiZimmerBon = new Stimulsoft.Report.StiReport();
            this.txtTischUebernehmen = new ExtendedTextBox.ExtTextBox();
            this.dgZimmer = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.pnNumpad.SuspendLayout();
            this.groupBoxShowReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZimmer)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(710, 638);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(233, 55);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(710, 695);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(233, 55);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdTischnummer);
            this.groupBox1.Controls.Add(this.rdName);
            this.groupBox1.Controls.Add(this.rdZimmer);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(12, 694);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 56);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sortierung";
            // 
            // rdTischnummer
            // 
            this.rdTischnummer.AutoSize = true;
            this.rdTischnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdTischnummer.Location = new System.Drawing.Point(268, 19);
            this.rdTischnummer.Name = "rdTischnummer";
            this.rdTischnummer.Size = new System.Drawing.Size(133, 24);
            this.rdTischnummer.TabIndex = 2;
            this.rdTischnummer.TabStop = true;
            this.rdTischnummer.Text = "Tischnummer";
            this.rdTischnummer.UseVisualStyleBackColor = true;
            this.rdTischnummer.CheckedChanged += new System.EventHandler(this.rdTischnummer_CheckedChanged);
            // 
            // rdName
            // 
            this.rdName.AutoSize = true;
            this.rdName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdName.Location = new System.Drawing.Point(141, 19);
            this.rdName.Name = "rdName";
            this.rdName.Size = new System.Drawing.Size(73, 24);
            this.rdName.TabIndex = 1;
            this.rdName.TabStop = true;
            this.rdName.Text = "Name";
            this.rdName.UseVisualStyleBackColor = true;
            this.rdName.CheckedChanged += new System.EventHandler(this.rdName_CheckedChanged);
            // 
            // rdZimmer
            // 
            this.rdZimmer.AutoSize = true;
            this.rdZimmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdZimmer.Location = new System.Drawing.Point(10, 19);
            this.rdZimmer.Name = "rdZimmer";
            this.rdZimmer.Size = new System.Drawing.Size(86, 24);
            this.rdZimmer.TabIndex = 0;
            this.rdZimmer.TabStop = true;
            this.rdZimmer.Text = "Zimmer";
            this.rdZimmer.UseVisualStyleBackColor = true;
            this.rdZimmer.CheckedChanged += new System.EventHandler(this.rdZimmer_CheckedChanged);
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(1022, 766);
            // 
            // btnTiUebernehemen
            // 
            this.btnTiUebernehemen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnTiUebernehemen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTiUebernehemen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTiUebernehemen.Location = new System.Drawing.Point(455, 704);
            this.btnTiUebernehemen.Name = "btnTiUebernehemen";
            this.btnTiUebernehemen.Size = new System.Drawing.Size(187, 42);
            this.btnTiUebernehemen.TabIndex = 40;
            this.btnTiUebernehemen.Text = "Tisch übernehmen";
            this.btnTiUebernehemen.UseVisualStyleBackColor = false;
            this.btnTiUebernehemen.Click += new System.EventHandler(this.btnTiUebernehemen_Click);
            // 
            // pnNumpad
            // 
            this.pnNumpad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnNumpad.Controls.Add(this.btnTastOff);
            this.pnNumpad.Controls.Add(this.button1);
            this.pnNumpad.Controls.Add(this.btn0);
            this.pnNumpad.Controls.Add(this.btn8);
            this.pnNumpad.Controls.Add(this.btn6);
            this.pnNumpad.Controls.Add(this.btn5);
            this.pnNumpad.Controls.Add(this.btn9);
            this.pnNumpad.Controls.Add(this.btn1);
            this.pnNumpad.Controls.Add(this.btn7);
            this.pnNumpad.Controls.Add(this.btn2);
            this.pnNumpad.Controls.Add(this.btn4);
            this.pnNumpad.Controls.Add(this.btn3);
            this.pnNumpad.Location = new System.Drawing.Point(714, 197);
            this.pnNumpad.Name = "pnNumpad";
            this.pnNumpad.Size = new System.Drawing.Size(298, 366);
            this.pnNumpad.TabIndex = 43;
            // 
            // btnTastOff
            // 
            this.btnTastOff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTastOff.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnTastOff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTastOff.BackgroundImage")));
            this.btnTastOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTastOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTastOff.Location = new System.Drawing.Point(7, 267);
            this.btnTastOff.Name = "btnTastOff";
            this.btnTastOff.Size = new System.Drawing.Size(90, 82);
            this.btnTastOff.TabIndex = 13;
            this.btnTastOff.Tag = "C";
            this.btnTastOff.UseVisualStyleBackColor = false;
            this.btnTastOff.Click += new System.EventHandler(this.btnTastOff_Click);
            // 
            // button1
            // 
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.BackColor = System.Drawing.Color.Silver;
            this.button1.BackgroundImage = global::AlmeDex.Properties.Resources.c_blue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(199, 268);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 82);
            this.button1.TabIndex = 11;
            this.button1.Tag = "C";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn0
            // 
            this.btn0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn0.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn0.BackgroundImage")));
            this.btn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0.Location = new System.Drawing.Point(103, 268);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(90, 81);
            this.btn0.TabIndex = 10;
            this.btn0.Tag = "0";
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn8
            // 
            this.btn8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn8.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.Image = ((System.Drawing.Image)(resources.GetObject("btn8.Image")));
            this.btn8.Location = new System.Drawing.Point(103, 2);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(90, 82);
            this.btn8.TabIndex = 1;
            this.btn8.Tag = "8";
            this.btn8.UseVisualStyleBackColor = false;
            this.btn8.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn6
            // 
            this.btn6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.Image = ((System.Drawing.Image)(resources.GetObject("btn6.Image")));
            this.btn6.Location = new System.Drawing.Point(199, 90);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(90, 82);
            this.btn6.TabIndex = 5;
            this.btn6.Tag = "6";
            this.btn6.UseVisualStyleBackColor = false;
            this.btn6.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn5
            // 
            this.btn5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5.Image = ((System.Drawing.Image)(resources.GetObject("btn5.Image")));
            this.btn5.Location = new System.Drawing.Point(103, 90);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(90, 82);
            this.btn5.TabIndex = 4;
            this.btn5.Tag = "5";
            this.btn5.UseVisualStyleBackColor = false;
            this.btn5.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn9
            // 
            this.btn9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.Image = ((System.Drawing.Image)(resources.GetObject("btn9.Image")));
            this.btn9.Location = new System.Drawing.Point(199, 2);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(90, 82);
            this.btn9.TabIndex = 2;
            this.btn9.Tag = "9";
            this.btn9.UseVisualStyleBackColor = false;
            this.btn9.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn1
            // 
            this.btn1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.Image = ((System.Drawing.Image)(resources.GetObject("btn1.Image")));
            this.btn1.Location = new System.Drawing.Point(7, 179);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(90, 82);
            this.btn1.TabIndex = 6;
            this.btn1.Tag = "1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn7
            // 
            this.btn7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn7.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.Image = ((System.Drawing.Image)(resources.GetObject("btn7.Image")));
            this.btn7.Location = new System.Drawing.Point(7, 2);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(90, 82);
            this.btn7.TabIndex = 12;
            this.btn7.Tag = "7";
            this.btn7.UseVisualStyleBackColor = false;
            this.btn7.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn2
            // 
            this.btn2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.Image = ((System.Drawing.Image)(resources.GetObject("btn2.Image")));
            this.btn2.Location = new System.Drawing.Point(103, 179);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(90, 82);
            this.btn2.TabIndex = 7;
            this.btn2.Tag = "2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn4
            // 
            this.btn4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.Image = ((System.Drawing.Image)(resources.GetObject("btn4.Image")));
            this.btn4.Location = new System.Drawing.Point(7, 90);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(90, 84);
            this.btn4.TabIndex = 3;
            this.btn4.Tag = "4";
            this.btn4.UseVisualStyleBackColor = false;
            this.btn4.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btn3
            // 
            this.btn3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.Image = ((System.Drawing.Image)(resources.GetObject("btn3.Image")));
            this.btn3.Location = new System.Drawing.Point(199, 179);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(90, 82);
            this.btn3.TabIndex = 8;
            this.btn3.Tag = "3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new System.EventHandler(this.btnTast_Click);
            // 
            // btnTastatur
            // 
            this.btnTastatur.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnTastatur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTastatur.Image = ((System.Drawing.Image)(resources.GetObject("btnTastatur.Image")));
            this.btnTastatur.Location = new System.Drawing.Point(603, 648);
            this.btnTastatur.Name = "btnTastatur";
            this.btnTastatur.Size = new System.Drawing.Size(39, 36);
            this.btnTastatur.TabIndex = 42;
            this.btnTastatur.UseVisualStyleBackColor = false;
            this.btnTastatur.Click += new System.EventHandler(this.btnTastatur_Click);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnPageDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPageDown.BackgroundImage")));
            this.btnPageDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPageDown.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnPageDown.Location = new System.Drawing.Point(949, 569);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(63, 54);
            this.btnPageDown.TabIndex = 38;
            this.btnPageDown.UseVisualStyleBackColor = false;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnPageUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPageUp.BackgroundImage")));
            this.btnPageUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPageUp.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnPageUp.Location = new System.Drawing.Point(949, 0);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(63, 54);
            this.btnPageUp.TabIndex = 37;
            this.btnPageUp.UseVisualStyleBackColor = false;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // stiZimmer
            // 
            this.stiZimmer.CookieContainer = null;
            this.stiZimmer.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiZimmer.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiZimmer.ReportAlias = "Report";
            this.stiZimmer.ReportGuid = "0888fda62fe14e58923184092066f77c";
            this.stiZimmer.ReportName = "Report";
            this.stiZimmer.ReportSource = resources.GetString("stiZimmer.ReportSource");
            this.stiZimmer.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiZimmer.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiZimmer.UseProgressInThread = false;
            // 
            // btnShowReport
            // 
            this.btnShowReport.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnShowReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowReport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnShowReport.Location = new System.Drawing.Point(12, 629);
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(168, 61);
            this.btnShowReport.TabIndex = 44;
            this.btnShowReport.Text = "Ausgabe";
            this.btnShowReport.UseVisualStyleBackColor = false;
            this.btnShowReport.Click += new System.EventHandler(this.btnShowReport_Click);
            // 
            // groupBoxShowReport
            // 
            this.groupBoxShowReport.Controls.Add(this.chkNurAnreisen);
            this.groupBoxShowReport.Controls.Add(this.chkTischkarte);
            this.groupBoxShowReport.Controls.Add(this.rdPrinter);
            this.groupBoxShowReport.Controls.Add(this.rdScreen);
            this.groupBoxShowReport.Location = new System.Drawing.Point(186, 625);
            this.groupBoxShowReport.Name = "groupBoxShowReport";
            this.groupBoxShowReport.Size = new System.Drawing.Size(263, 68);
            this.groupBoxShowReport.TabIndex = 45;
            this.groupBoxShowReport.TabStop = false;
            this.groupBoxShowReport.Text = "Ausgabe auf";
            // 
            // chkNurAnreisen
            // 
            this.chkNurAnreisen.AutoSize = true;
            this.chkNurAnreisen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNurAnreisen.Location = new System.Drawing.Point(121, 38);
            this.chkNurAnreisen.Name = "chkNurAnreisen";
            this.chkNurAnreisen.Size = new System.Drawing.Size(109, 22);
            this.chkNurAnreisen.TabIndex = 4;
            this.chkNurAnreisen.Text = "nur Anreisen";
            this.chkNurAnreisen.UseVisualStyleBackColor = true;
            this.chkNurAnreisen.CheckedChanged += new System.EventHandler(this.chkNurAnreisen_CheckedChanged);
            // 
            // chkTischkarte
            // 
            this.chkTischkarte.AutoSize = true;
            this.chkTischkarte.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTischkarte.Location = new System.Drawing.Point(121, 14);
            this.chkTischkarte.Name = "chkTischkarte";
            this.chkTischkarte.Size = new System.Drawing.Size(96, 22);
            this.chkTischkarte.TabIndex = 3;
            this.chkTischkarte.Text = "Tischkarte";
            this.chkTischkarte.UseVisualStyleBackColor = true;
            this.chkTischkarte.CheckedChanged += new System.EventHandler(this.chkTischkarte_CheckedChanged);
            // 
            // rdPrinter
            // 
            this.rdPrinter.AutoSize = true;
            this.rdPrinter.Location = new System.Drawing.Point(19, 41);
            this.rdPrinter.Name = "rdPrinter";
            this.rdPrinter.Size = new System.Drawing.Size(63, 17);
            this.rdPrinter.TabIndex = 1;
            this.rdPrinter.TabStop = true;
            this.rdPrinter.Text = "Drucker";
            this.rdPrinter.UseVisualStyleBackColor = true;
            // 
            // rdScreen
            // 
            this.rdScreen.AutoSize = true;
            this.rdScreen.Location = new System.Drawing.Point(19, 17);
            this.rdScreen.Name = "rdScreen";
            this.rdScreen.Size = new System.Drawing.Size(72, 17);
            this.rdScreen.TabIndex = 0;
            this.rdScreen.TabStop = true;
            this.rdScreen.Text = "Bildschirm";
            this.rdScreen.UseVisualStyleBackColor = true;
            // 
            // chkIsBonFormat
            // 
            this.chkIsBonFormat.AutoSize = true;
            this.chkIsBonFormat.Location = new System.Drawing.Point(488, 625);
            this.chkIsBonFormat.Name = "chkIsBonFormat";
            this.chkIsBonFormat.Size = new System.Drawing.Size(77, 17);
            this.chkIsBonFormat.TabIndex = 2;
            this.chkIsBonFormat.Text = "Bonformat ";
            this.chkIsBonFormat.UseVisualStyleBackColor = true;
            this.chkIsBonFormat.Visible = false;
            // 
            // stiTischKarte
            // 
            this.stiTischKarte.CookieContainer = null;
            this.stiTischKarte.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiTischKarte.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiTischKarte.ReportAlias = "Report";
            this.stiTischKarte.ReportGuid = "9447755f00064a39a356e2c91a44fa85";
            this.stiTischKarte.ReportName = "Report";
            this.stiTischKarte.ReportSource = resources.GetString("stiTischKarte.ReportSource");
            this.stiTischKarte.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiTischKarte.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiTischKarte.UseProgressInThread = false;
            // 
            // printDialog1
            // 
            this.printDialog1.AllowPrintToFile = false;
            this.printDialog1.ShowNetwork = false;
            // 
            // stiZimmerBon
            // 
            this.stiZimmerBon.CookieContainer = null;
            this.stiZimmerBon.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiZimmerBon.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiZimmerBon.ReportAlias = "Report";
            this.stiZimmerBon.ReportGuid = "96987308936247db889510cceee66a61";
            this.stiZimmerBon.ReportName = "Report";
            this.stiZimmerBon.ReportSource = resources.GetString("stiZimmerBon.ReportSource");
            this.stiZimmerBon.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiZimmerBon.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiZimmerBon.UseProgressInThread = false;
            // 
            // txtTischUebernehmen
            // 
            this.txtTischUebernehmen.DecimalKommaDigits = 0;
            this.txtTischUebernehmen.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTischUebernehmen.InputType = ExtendedTextBox.ExtTextBox.enmInputType.I;
            this.txtTischUebernehmen.Location = new System.Drawing.Point(455, 648);
            this.txtTischUebernehmen.MaxLength = 4;
            this.txtTischUebernehmen.Name = "txtTischUebernehmen";
            this.txtTischUebernehmen.OnAcceptMinus = false;
            this.txtTischUebernehmen.OnFocusColor = System.Drawing.Color.Empty;
            this.txtTischUebernehmen.OnFocusSelText = false;
            this.txtTischUebernehmen.OnLeaveColor = System.Drawing.Color.Empty;
            this.txtTischUebernehmen.PreDecimalKommaDigits = 4;
            this.txtTischUebernehmen.ShortcutsEnabled = false;
            this.txtTischUebernehmen.Size = new System.Drawing.Size(142, 35);
            this.txtTischUebernehmen.TabIndex = 41;
            this.txtTischUebernehmen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTischUebernehmen.Enter += new System.EventHandler(this.txtTischUebernehmen_Enter);
            this.txtTischUebernehmen.Leave += new System.EventHandler(this.txtTischUebernehmen_Leave);
            this.txtTischUebernehmen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtTischUebernehmen_MouseUp);
            // 
            // dgZimmer
            // 
            this.dgZimmer.AllowUserToAddRows = false;
            this.dgZimmer.AllowUserToDeleteRows = false;
            this.dgZimmer.AllowUserToResizeRows = false;
            this.dgZimmer.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgZimmer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgZimmer.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgZimmer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgZimmer.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgZimmer.GridColor = System.Drawing.Color.Red;
            this.dgZimmer.Location = new System.Drawing.Point(-1, 0);
            this.dgZimmer.MultiSelect = false;
            this.dgZimmer.Name = "dgZimmer";
            this.dgZimmer.ReadOnly = true;
            this.dgZimmer.RowTemplate.Height = 26;
            this.dgZimmer.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgZimmer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZimmer.ShowCellErrors = false;
            this.dgZimmer.ShowCellToolTips = false;
            this.dgZimmer.ShowEditingIcon = false;
            this.dgZimmer.ShowRowErrors = false;
            this.dgZimmer.Size = new System.Drawing.Size(944, 623);
            this.dgZimmer.TabIndex = 39;
            this.dgZimmer.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgZimmer_CellContentClick);
            this.dgZimmer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgZimmer_CellDoubleClick);
            this.dgZimmer.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgZimmer_DataBindingComplete);
            this.dgZimmer.SelectionChanged += new System.EventHandler(this.dgZimmer_SelectionChanged);
            // 
            // DboxZimmer
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1022, 766);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxShowReport);
            this.Controls.Add(this.chkIsBonFormat);
            this.Controls.Add(this.btnShowReport);
            this.Controls.Add(this.pnNumpad);
            this.Controls.Add(this.btnTastatur);
            this.Controls.Add(this.txtTischUebernehmen);
            this.Controls.Add(this.btnTiUebernehemen);
            this.Controls.Add(this.dgZimmer);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DboxZimmer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxZimmer_FormClosing);
            this.Load += new System.EventHandler(this.DboxZimmer_Load);
            this.Shown += new System.EventHandler(this.DboxZimmer_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.pnNumpad.ResumeLayout(false);
            this.groupBoxShowReport.ResumeLayout(false);
            this.groupBoxShowReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZimmer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
