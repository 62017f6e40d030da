/*
 * Shows the records of the kazisql table in a grid as a modal dialog and passes the chosen row
 * back to the caller through public string fields. On Load, ReadZimmerFromKazisql fills dtZimmer
 * and binds it to the grid, SetDgZimmerCaption sets headers and styles, and the rows are sorted by
 * name; the radio buttons then re-sort the bound grid in memory. OK, a double-click on a row or a
 * double-click on cell content copies the selected row into Gastname, Zimmer, Ankunft, Abreise and
 * Gastnummer, and Cancel clears them. Both paths set isClosingOK before calling Close, because
 * FormClosing cancels every close where that flag is not set. The connection comes from the
 * ReservationHandler and is shared with ReadZimmerFromKazisqlForReport, which closes it when it
 * finishes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kalock;
using System.Drawing.Printing;
using Dbi;
using Stimulsoft.Report;

namespace Reservierung
{
    public partial class DboxZimmer : Form
    {
        /// <summary>
        /// Rebuilt on every load and bound to the grid. Its column order (ganame, zimmer, ankunft,
        /// abreise, tinr, ganr, zinr) gives the grid columns 0 to 6, and SetDgZimmerCaption and the
        /// click handlers address the columns by those numbers.
        /// </summary>
        DataTable dtZimmer;
        BindingSource bs;
        /// <summary>
        /// Comes from the ReservationHandler rather than being created here. Each reader opens it
        /// when it is closed, and the report reader closes it again.
        /// </summary>
        private PsqlConnection _con;
        private PsqlCommand _cmd;
        /// <summary>
        /// Filled as text from grid cells 4, 5 and 6 of the clicked or selected row.
        /// </summary>
        private string ziTinr;
        private string ziGanr;
        private string ziZinr;

        /// <summary>
        /// Together with doNotSelect, lets a text box select all its text once when it gets focus,
        /// without a later mouse click undoing that selection.
        /// </summary>
        private bool alreadyFocused = false;
        private bool doNotSelect = false;

        private string selectedZimmer = string.Empty;

        private ReservationHandler _rHandler;

        /// <summary>
        /// Results for the caller to read after the dialog closes. They are set to empty on Cancel,
        /// or when OK is pressed with no row selected.
        /// </summary>
        public string Gastname;
        public string Zimmer;
        public string Ankunft;
        public string Abreise;
        public string Gastnummer;

        private string selZimmer = string.Empty;
        private string selTisch = string.Empty;

        /// <summary>
        /// Makes the header styling in SetDgZimmerCaption run only on its first call.
        /// </summary>
        private bool gridAngepasst = false;

        private kalock.clsKalock _kalock = null;
        private string m_servername = string.Empty;
        private string m_database = string.Empty;

        /// <summary>
        /// While false, SetDgZimmerCaption shows grid columns 5 and 6, and the content-click
        /// handler also reads them.
        /// </summary>
        private bool _readFromBu = false;

        /// <summary>
        /// Checked by FormClosing. Only the OK and Cancel handlers set it, right before Close, and
        /// it is reset on Shown and after every closing check.
        /// </summary>
        private bool isClosingOK = false;
        //---------------------  Methoden ---------------------
        public DboxZimmer(ReservationHandler rHandler)
        {
            InitializeComponent();

            try
            {
                _rHandler = rHandler;

                foreach (String printer in PrinterSettings.InstalledPrinters)
                {
                    var printerSettings = new PrinterSettings();
                }
                    
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Aufruf der Zimmer!" + ex.Message);
            }

            try
            {
                // A failure here only shows a message, so the dialog still opens. The read methods
                // try to open the connection again when they find it closed.
                _con = _rHandler.PCon;
                if (_con.State == ConnectionState.Closed)
                    _con.Open();
            }
            catch (PsqlException ex)
            { MessageBox.Show("Fehler beim Aufruf der Zimmerdatei " + ex.Message); }
        }

        /// <summary>
        /// Reads every kazisql row, ordered by ziZinrMitNachkomma, into a new dtZimmer and binds it
        /// to the grid. Reader columns are taken by position: 0 room key, 1 name, 2 table, 4 room,
        /// 5 arrival, 6 departure, 7 guest field.
        /// </summary>
        private void ReadZimmerFromKazisql()
        {
            dtZimmer = new DataTable("Zimmer");

            dtZimmer.Columns.Add("ganame", typeof(string));
            dtZimmer.Columns.Add("zimmer", typeof(Decimal));
            dtZimmer.Columns.Add("ankunft", typeof(string));
            dtZimmer.Columns.Add("abreise", typeof(string));
            dtZimmer.Columns.Add("tinr", typeof(string));
            dtZimmer.Columns.Add("ganr", typeof(string));
            dtZimmer.Columns.Add("zinr", typeof(Decimal));

            try
            {
                if (_con.State == ConnectionState.Closed)
                    _con.Open();

                string query = "SELECT * FROM kazisql";
                query += " ORDER BY ziZinrMitNachkomma";
                // The two using statements wrap the whole while loop, so the command and reader
                // are disposed when reading ends or throws.
                using (_cmd = new PsqlCommand(query, _con))
                using (PsqlDataReader dr = _cmd.ExecuteReader())

                while (dr.Read())
                {
                    string ziName;
                    string ziKoennenKonvertiertWerden;
                    Decimal ziZimmer;
                    string ziAnTag;
                    string ziAbTag;
                    string ziTinr;
                    string ziWasAnderes;
                    Decimal ziZinr;

                    ziName = dr.GetString(1);
                    ziKoennenKonvertiertWerden = dr.GetString(4).Trim();
                    ziZimmer = new decimal(0);
                    // The stored room value is ten times the shown one. For example, "1235"
                    // becomes 123.5 after dividing by 10 and rounding to one decimal. Text that is
                    // not a number throws; the general catch stops the loop, and the rows read so
                    // far are kept.
                    ziZimmer = System.Math.Round(decimal.Parse(dr.GetString(4).Trim()) / 10, 1);
                    ziAnTag = GetDateFromStringConToString(dr.GetString(5));
                    ziAbTag = GetDateFromStringConToString(dr.GetString(6));

                    // Numeric table numbers are normalised to whole numbers: "0" becomes empty,
                    // and "007" becomes 7 and then "7". Text that is not numeric is kept as it is.
                    ziTinr = string.Empty;
                    ziTinr = dr.GetString(2);
                    decimal dummy = new decimal(0);
                    if (decimal.TryParse(ziTinr, out dummy))
                    {
                        if (dummy == 0)
                        {
                            ziTinr = string.Empty;
                        }
                        else
                        {
                            ziTinr = ((int)dummy).ToString();
                        }
                    }

                    ziWasAnderes = dr.GetString(7).Trim();
                    // Has to be numeric; otherwise the row is lost and reading stops, the same as
                    // with the room column.
                    ziZinr = decimal.Parse(dr.GetString(0));

                    //Übertragung in die Tabelle
                    DataRow dr1 = dtZimmer.NewRow();
                    dr1["ganame"] = ziName;
                    dr1["zimmer"] = ziZimmer;
                    dr1["ankunft"] = ziAnTag;
                    dr1["abreise"] = ziAbTag;
                    dr1["tinr"] = ziTinr;
                    dr1["ganr"] = ziWasAnderes;
                    dr1["zinr"] = ziZinr;

                    dtZimmer.Rows.Add(dr1);
                }
            }
            catch (PsqlException ex)
            { MessageBox.Show("Fehler beim Abrufen der Zimmerdaten! " + ex.Message); }
            catch (Exception ex)
            { MessageBox.Show("ReadZimmerFromKazisql " + ex.Message); }
            finally
            {
                // Runs even after an error, so the grid shows whatever rows were loaded before the
                // failure.
                dgZimmer.DataSource = dtZimmer;
            }
        }

        /// <summary>
        /// Reads the first six characters as two-digit groups: characters 0-1 give the year plus
        /// 2000, 2-3 the month and 4-5 the day. The result uses the current culture's short date
        /// format. Strings that are too short, contain non-digits or give an impossible month or
        /// day end in the catch and return an empty string.
        /// </summary>
        private string GetDateFromStringConToString(string data)
        {
            try
            {
                int year = int.Parse(data.Substring(0, 2)) + 2000;
                int month = int.Parse(data.Substring(2, 2));
                int day = int.Parse(data.Substring(4, 2));
                DateTime dt = new DateTime(year, month, day);

                return dt.ToShortDateString();
            }
            catch
            {
                //Report wirft Exeption wenn Ankunft sowie Abreise Daten leer sind.
                //In diesem Fall soll es auf jeden Fall zuerst ausgegeben werden und nicht abgebrochen werden
                return String.Empty;
            }
        }

        /// <summary>
        /// Does the same column mapping and value conversion as ReadZimmerFromKazisql, but returns
        /// a new table instead of binding it. The row order follows the checked radio button, and
        /// the shared connection is closed afterwards.
        /// </summary>
        private System.Data.DataTable ReadZimmerFromKazisqlForReport()
        {
            System.Data.DataTable tempTab = new System.Data.DataTable("Zimmer");

            tempTab.Columns.Add("ganame", typeof(string));
            tempTab.Columns.Add("zimmer", typeof(Decimal));
            tempTab.Columns.Add("ankunft", typeof(string));
            tempTab.Columns.Add("abreise", typeof(string));
            tempTab.Columns.Add("tinr", typeof(string));
            tempTab.Columns.Add("ganr", typeof(string));
            tempTab.Columns.Add("zinr", typeof(Decimal));

            try
            {
                if (_con.State == ConnectionState.Closed)
                    _con.Open();

                string query = "SELECT * FROM kazisql";
                // When no radio button is checked, the query has no ORDER BY and the database
                // decides the row order.
                if (rdZimmer.Checked)
                    query += " ORDER BY ziZinrMitNachkomma";
                else if (rdTischnummer.Checked)
                    query += " ORDER BY zitinr ";
                else if (rdName.Checked)
                    query += " ORDER BY ziname";                   

                _cmd = new PsqlCommand(query, _con);
                PsqlDataReader dr = _cmd.ExecuteReader();

                while (dr.Read())
                {
                    string ziName;
                    string ziKoennenKonvertiertWerden;
                    Decimal ziZimmer;
                    string ziAnTag;
                    string ziAbTag;
                    string ziTinr;
                    string ziWasAnderes;
                    Decimal ziZinr;

                    ziName = dr.GetString(1);
                    ziKoennenKonvertiertWerden = dr.GetString(4).Trim();
                    ziZimmer = new decimal(0);
                    ziZimmer = System.Math.Round(decimal.Parse(dr.GetString(4).Trim()) / 10, 1);
                    ziAnTag = GetDateFromStringConToString(dr.GetString(5));
                    ziAbTag = GetDateFromStringConToString(dr.GetString(6));

                    ziTinr = string.Empty;
                    ziTinr = dr.GetString(2);
                    decimal dummy = new decimal(0);
                    if (decimal.TryParse(ziTinr, out dummy))
                    {
                        if (dummy == 0)
                        {
                            ziTinr = string.Empty;
                        }
                        else
                        {
                            ziTinr = ((int)dummy).ToString();
                        }
                    }

                    ziWasAnderes = dr.GetString(7).Trim();
                    ziZinr = decimal.Parse(dr.GetString(0));

                    //Übertragung in die Tabelle
                    DataRow dr1 = tempTab.NewRow();
                    dr1["ganame"] = ziName;
                    dr1["zimmer"] = ziZimmer;
                    dr1["ankunft"] = ziAnTag;
                    dr1["abreise"] = ziAbTag;
                    dr1["tinr"] = ziTinr;
                    dr1["ganr"] = ziWasAnderes;
                    dr1["zinr"] = ziZinr;

                    tempTab.Rows.Add(dr1);
                }
            }
            catch (PsqlException ex)
            { MessageBox.Show("Fehler beim Abrufen der Zimmerdaten! " + ex.Message); }
            catch (Exception ex)
            { MessageBox.Show("ReadZimmerFromKazisqlForReport " + ex.Message); }
            finally
            {
                // Closes the connection shared through the ReservationHandler.
                // ReadZimmerFromKazisql reopens it when it is needed again.
                if (_con.State == ConnectionState.Open)
                    _con.Close();
            }

            return tempTab;
        }

        /// <summary>
        /// Relies on the grid columns having been created from dtZimmer in table order, so indexes
        /// 0 to 6 match ganame to zinr.
        /// </summary>
        private void SetDgZimmerCaption()
        {
            foreach (DataGridViewColumn column in dgZimmer.Columns)
            { column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells; }

            dgZimmer.EnableHeadersVisualStyles = false;
            dgZimmer.Columns[0].HeaderText = "Gastname";
            dgZimmer.Columns[1].HeaderText = "Zimmer";
            dgZimmer.Columns[2].HeaderText = "Ankunft";
            dgZimmer.Columns[3].HeaderText = "Abreise";
            dgZimmer.Columns[4].HeaderText = "Tischnummer";
            if (!_readFromBu)
            {
                dgZimmer.Columns[5].Visible = true;
                dgZimmer.Columns[6].Visible = true;
            }

            // On later calls, only the header texts, visibility and auto-size mode are applied
            // again; the header cell styles are left unchanged.
            if (!gridAngepasst)
            {
                DataGridViewCellStyle columnHeaderStyle = dgZimmer.DefaultCellStyle;
                columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                columnHeaderStyle.Font = new Font("Arial", 12);

                foreach (DataGridViewColumn column in dgZimmer.Columns)
                {
                    if (column.HeaderText == "Gastname")
                    {
                        DataGridViewCellStyle style = dgZimmer.DefaultCellStyle;
                        columnHeaderStyle.Font = new Font("Arial", 12);
                        columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    column.HeaderCell.Style = columnHeaderStyle;
                }
            }

            gridAngepasst = true;

        }

        //------------------------------------------------------- Ereignisssteuerung ------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Gastname = String.Empty;
            Zimmer = String.Empty;
            Ankunft = String.Empty;
            Abreise = String.Empty;
            // Without this flag, FormClosing would cancel the Close call below.
            isClosingOK = true;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off and FullRowSelect is on, so at most one row is selected;
                // index 0 is that row.
                if (dgZimmer.SelectedRows.Count > 0)
                {
                    Gastname = dgZimmer.SelectedRows[0].Cells[0].Value.ToString();
                    Zimmer = dgZimmer.SelectedRows[0].Cells[1].Value.ToString();
                    Ankunft = dgZimmer.SelectedRows[0].Cells[2].Value.ToString();
                    Abreise = dgZimmer.SelectedRows[0].Cells[3].Value.ToString();
                    // Cell 5 is the ganr column, taken from reader column 7.
                    Gastnummer = dgZimmer.SelectedRows[0].Cells[5].Value.ToString();
                }
                else
                {
                    Gastname = String.Empty;
                    Zimmer = String.Empty;
                    Ankunft = String.Empty;
                    Abreise = String.Empty;
                }

                // With the Swiss setting, the room number uses a comma instead of a point, so
                // "123.5" becomes "123,5".
                if (clsVariablen.schweiz)
                {
                    if (Zimmer.Contains("."))
                        Zimmer = Zimmer.Replace('.', ',');
                }
            }
            catch (Exception ex)
            {
                // The public fields keep any values assigned before the failing cell, and the
                // dialog still closes below.
                selZimmer = String.Empty;
                selTisch = String.Empty;
                MessageBox.Show("btnOK_click DboxZimmer " + ex.Message);
            }

            isClosingOK = true;
            Close();
        }
        
        /// <summary>
        /// Any exception is swallowed, so the dialog opens even with an empty or partly loaded
        /// grid.
        /// </summary>
        private void DboxZimmer_Load(object sender, EventArgs e)
        {
            try
            {
                ReadZimmerFromKazisql();
                SetDgZimmerCaption();

                dgZimmer.Sort(dgZimmer.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                // Checking rdName also fires its CheckedChanged, which sorts by column 0 again and
                // marks Name as the current sort order.
                rdName.Checked = true;
            }
            catch (Exception) { /*Nothing*/}
            

        }

        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being checked; the
        /// guard sorts only for the checked one. Column 1 holds decimals, so it sorts by number.
        /// </summary>
        private void rdZimmer_CheckedChanged(object sender, EventArgs e)
        {
            if (rdZimmer.Checked)
                dgZimmer.Sort(dgZimmer.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void rdName_CheckedChanged(object sender, EventArgs e)
        {
            if (rdName.Checked)
                dgZimmer.Sort(dgZimmer.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void rdTischnummer_CheckedChanged(object sender, EventArgs e)
        {
            // Column 4 holds text, so table numbers sort as text: "10" comes before "9".
            if (rdTischnummer.Checked)
                dgZimmer.Sort(dgZimmer.Columns[4], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void btnPageUp_Click(object sender, EventArgs e)
        {
            // The grid must have focus first, or the simulated key press would go to the button.
            dgZimmer.Focus();
            SendKeys.Send("{PGUP}");
        }

        private void btnPageDown_Click(object sender, EventArgs e)
        {
            dgZimmer.Focus();
            SendKeys.Send("{PGDN}");
        }

        private void dgZimmer_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            btnOK.Focus();
        }

        private void dgZimmer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOK.Focus();
        }

        private void dgZimmer_Enter(object sender, EventArgs e)
        {
            btnOK.Focus();
        }

        /// <summary>
        /// A row index of -1 means a header cell. Ignoring it keeps a double-click on a header from
        /// closing the dialog.
        /// </summary>
        private void dgZimmer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            btnOK_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Stores the clicked row's values as text; clicks on the header row are skipped.
        /// </summary>
        private void dgZimmer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex != -1)
                {
                    ziTinr = dgZimmer.Rows[e.RowIndex].Cells[4].Value.ToString();
                    if (!_readFromBu)
                    {
                        ziGanr = dgZimmer.Rows[e.RowIndex].Cells[5].Value.ToString();
                        ziZinr = dgZimmer.Rows[e.RowIndex].Cells[6].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show("Fehler: " + ex.Message); }
            finally
            {

            }
        }

        /// <summary>
        /// Setting CurrentCell as well as Selected places keyboard navigation on the first row, not
        /// just its highlight.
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
            catch (Exception) { /* nothing */ }
        }

        private void SetLastSelectedItem()
        {
            try
            { }
            catch (Exception) { /*Nothing*/ }
        }

        /// <summary>
        /// Fills the same three fields as the content-click handler, but from the selected row and
        /// always including columns 5 and 6.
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
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler: " + ex.Message);
            }

        }

        private void dgZimmer_SelectionChanged(object sender, EventArgs e)
        {

        }
        private void txtTischUebernehmen_Enter(object sender, EventArgs e)
        {
            if (!doNotSelect)
            {
                // Selects all only when focus arrives without a mouse button held down, for
                // example by Tab. Otherwise the MouseUp handler does the selecting, so the click
                // does not clear it.
                if (Control.MouseButtons == MouseButtons.None)
                {
                    ((TextBox)sender).SelectAll();
                    alreadyFocused = true;
                }
            }
        }

        private void txtTischUebernehmen_MouseUp(object sender, MouseEventArgs e)
        {
            // Selects all only on the first mouse-up after focus, and only if the user has not
            // dragged out a selection.
            if ((!alreadyFocused) && (((TextBox)sender).SelectionLength == 0))
            {
                alreadyFocused = true;
                ((TextBox)sender).SelectAll();
            }
        }

        /// <summary>
        /// Resets both flags so the next time focus arrives, the text box selects all again.
        /// </summary>
        private void txtTischUebernehmen_Leave(object sender, EventArgs e)
        {
            alreadyFocused = false;
            doNotSelect = false;
        }

        private void DboxZimmer_Shown(object sender, EventArgs e)
        {
            // Resets the flag each time the dialog appears, so a value left over from an earlier
            // showing cannot let a close through.
            isClosingOK = false;
        }

        /// <summary>
        /// The control box is hidden, and this check also blocks other closes such as Alt+F4, so
        /// only the OK and Cancel paths end the dialog.
        /// </summary>
        private void DboxZimmer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isClosingOK)
                e.Cancel = true; //Close bleibt abgearbeitet
            // Cleared after every check, so each later close must set the flag again.
            isClosingOK = false;
        }

        private void chkTischkarte_CheckedChanged(object sender, EventArgs e)
        {           
           
        }

        /// <summary>
        /// Unlike the cell double-click handler, this passes on to OK without checking the row
        /// index.
        /// </summary>
        private void dgZimmer_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOK_Click(new object(), new EventArgs());
        }
    }
}
