/*
 * Shows reservations in a grid, filtered by date range, status, guest name, table number and group
 * flag, and prints or previews them as a list report or as table cards. Every filter control's
 * change handler calls GetReservationData, which queries the ReservationHandler passed to the
 * constructor, replaces the name of hotel-guest rows with their room details and binds the result
 * to the grid. The output button runs the same query with the _ausgabeclicked flag raised and
 * hands the table either straight to the list report or, reshaped by GetDatenResKarte, to the
 * table-card report.
 */
#region

using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Reservierung.Classes;
using Stimulsoft.Report;

#endregion

namespace Reservierung
{
    public partial class frmReservierung : Form
    {
        private ReservationHandler _handler = null;
        /// <summary>
        /// Raised only while ulBtnAusgabe_Click fetches data; its negation is passed as the fifth
        /// argument of GetExistingReservations, so grid refreshes and output queries differ in that
        /// argument.
        /// </summary>
        private bool _ausgabeclicked = false;
        public frmReservierung(ReservationHandler handler)
        {
            _handler = handler;
            InitializeComponent();
            // Index 0 is the "Alle" entry, so GetReservationData always finds a selected item
            // whose DataValue it can read.
            ulCboStatus.SelectedIndex = 0;
            ulTxtNachname.Enabled = false;
            txtTischnummer.Enabled = false;
            ulchkTischnummer.Checked = false;
            ulchkName.Checked = false;


        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        void frmKartei_Load(object sender, EventArgs e)
        {
            GetReservationData();
        }
        /// <summary>
        /// Turns one row per reservation into one row per printed card: a hotel-guest reservation
        /// gives one row per entry in its room list, with the personal name fields left empty and
        /// the room columns filled. Any other reservation gives exactly one row with the name
        /// fields filled and the room columns empty. Example: a hotel guest with two rooms yields
        /// two rows sharing the same ID; a hotel guest with an empty room list yields no row at
        /// all.
        /// </summary>
        private DataTable GetDatenResKarte(DataTable dt)
        {
            DataTable dtResKarte = CreateDataTableResKarte();
            ReservationData resData = null;
            DataRow newRow;
            foreach (DataRow row in dt.Rows)
            {
                resData = new ReservationData(row);
                if (resData.Hotelgast)
                {
                    foreach (var item in resData._zimmerList)
                    {
                        newRow = dtResKarte.NewRow();
                        newRow["ID"] = resData.ID;
                        newRow["Status"] = resData.Status;
                        newRow["DateFrom"] = resData.DateFrom;
                        newRow["DateTo"] = resData.DateTo;
                        newRow["TimeFrom"] = resData.TimeFrom;
                        newRow["TimeTo"] = resData.TimeTo;
                        newRow["TableNr"] = resData.Table;
                        newRow["Roomnumber"] = resData.RoomNumber;
                        newRow["Titel"] = string.Empty;
                        newRow["Anrede"] = string.Empty;
                        newRow["Name"] = string.Empty;
                        newRow["Vorname"] = string.Empty;
                        newRow["Telefon"] = resData.Telefon;
                        newRow["Email"] = resData.Email;
                        newRow["Personen"] = resData.PersonenAnzahl;
                        newRow["Notiz"] = resData.Notiz;
                        newRow["StatusBez"] = resData.StatusBez;
                        newRow["zi"] = item.Zimmernummer;
                        newRow["ziname"] = item.Name;
                        // Arrival and departure are stored as short date strings in the current
                        // culture, since the room columns are typed as string.
                        newRow["zianreise"] = item.AnreiseDatum.ToShortDateString();
                        newRow["ziabreise"] = item.AbreiseDatum.ToShortDateString();
                        dtResKarte.Rows.Add(newRow);
                    }

                }
                else
                {
                    newRow = dtResKarte.NewRow();
                    newRow["ID"] = resData.ID;
                    newRow["Status"] = resData.Status;
                    newRow["DateFrom"] = resData.DateFrom;
                    newRow["DateTo"] = resData.DateTo;
                    newRow["TimeFrom"] = resData.TimeFrom;
                    newRow["TimeTo"] = resData.TimeTo;
                    newRow["TableNr"] = resData.Table;
                    newRow["Roomnumber"] = resData.RoomNumber;
                    newRow["Titel"] = resData.Titel;
                    newRow["Anrede"] = resData.Anrede;
                    newRow["Name"] = resData.Name;
                    newRow["Vorname"] = resData.Vorname;
                    newRow["Telefon"] = resData.Telefon;
                    newRow["Email"] = resData.Email;
                    newRow["Personen"] = resData.PersonenAnzahl;
                    newRow["Notiz"] = resData.Notiz;
                    newRow["StatusBez"] = resData.StatusBez;
                    newRow["zi"] = string.Empty;
                    newRow["ziname"] = string.Empty;
                    newRow["zianreise"] = string.Empty;
                    newRow["ziabreise"] = string.Empty;
                    dtResKarte.Rows.Add(newRow);
                }
                    
            }
            return dtResKarte;
        }
        /// <summary>
        /// The table name "reskarte" must match the name used in RegData for the table-card report,
        /// and every column name written in GetDatenResKarte must exist here or the assignment
        /// throws.
        /// </summary>
        private DataTable CreateDataTableResKarte()
        {
            DataTable t = new DataTable("reskarte");
            DataColumn c;
            c = t.Columns.Add("ID", typeof(string));
            c = t.Columns.Add("Status", typeof(string));
            c = t.Columns.Add("DateFrom", typeof(DateTime));
            c = t.Columns.Add("DateTo", typeof(DateTime));
            c = t.Columns.Add("TimeFrom", typeof(DateTime));
            c = t.Columns.Add("TimeTo", typeof(DateTime));
            c = t.Columns.Add("TableNr", typeof(Int64));
            c = t.Columns.Add("Roomnumber", typeof(Int64));
            c = t.Columns.Add("Titel", typeof(string));
            c = t.Columns.Add("Anrede", typeof(string));
            c = t.Columns.Add("Name", typeof(string));
            c = t.Columns.Add("Vorname", typeof(string));
            c = t.Columns.Add("Telefon", typeof(string));
            c = t.Columns.Add("Email", typeof(string));
            c = t.Columns.Add("Personen", typeof(int));
            c = t.Columns.Add("Notiz", typeof(string));
            c = t.Columns.Add("StatusBez", typeof(string));
            c = t.Columns.Add("zi", typeof(string));
            c = t.Columns.Add("ziname", typeof(string));
            c = t.Columns.Add("zianreise", typeof(string));
            c = t.Columns.Add("ziabreise", typeof(string));

            return t;
        }
    /// <summary>
    /// Builds the filters from the controls, runs the query, rewrites hotel-guest names and rebinds
    /// the grid; it is called on load, by every filter handler and once per output.
    /// </summary>
    private DataTable GetReservationData()
        {
            RSearchReservationState searchState = RSearchReservationState.All;
            // Maps the status code of the selected combo entry to the search state; "X" and any
            // unknown code both mean all reservations.
            switch (ulCboStatus.SelectedItem.DataValue.ToString())
            {
                case "A":
                    searchState = RSearchReservationState.Open;
                    break;
                case "E":
                    searchState = RSearchReservationState.Closed;
                    break;
                case "V":
                    searchState = RSearchReservationState.Delayed;
                    break;
                case "U":
                    searchState = RSearchReservationState.BehindTime;
                    break;
                case "N":
                    searchState = RSearchReservationState.Arrived;
                    break;
                case "X":
                    searchState = RSearchReservationState.All;
                    break;
                default:
                    searchState = RSearchReservationState.All;
                    break;
            }

            DataTable dt = null;
            string name = string.Empty;
            long tischnummer = 0;
            if (ulchkName.Checked)
                name = ulTxtNachname.Text.Trim();
            if (ulchkTischnummer.Checked)
            {
                // On a failed parse TryParse leaves tischnummer at 0, so after the message the
                // query still runs with table number 0. Clearing the text does not refresh again,
                // because txtTischnummer_ValueChanged ignores empty text.
                if (!Int64.TryParse(txtTischnummer.Text, out tischnummer))
                {
                    MessageBox.Show("Tischnummer nicht korrekt eingeben!");
                    txtTischnummer.Text = string.Empty;
                    txtTischnummer.Focus();
                }
            }
            // Only the date part of both editors is passed, so the time of day shown in the
            // editors does not narrow the range.
            dt = _handler.GetExistingReservations(ulDateFrom.DateTime.Date,
                ulDateTo.DateTime.Date, searchState, name,!(_ausgabeclicked), ulchkGroupReservation.Checked, tischnummer);
            foreach (DataRow row in dt.Rows)
            {
                // A non-empty hotelganr holds room keys separated by semicolons; each key is
                // looked up and every room found adds a "Zimmer: number name guest-info" line.
                // Example: "12;14" with both rooms found gives two lines; if none is found the
                // name becomes an empty string.
                if (!string.IsNullOrEmpty(row["hotelganr"].ToString().Trim()))
                {
                    clsZimmer zi = null;
                    string zinummernamen = string.Empty;
                    string[] za = row["hotelganr"].ToString().Trim().Split(';');
                    foreach (string item in za)
                    {
                        zi = _handler.GetZimmer(item);
                        if (zi != null)
                        {
                            zinummernamen += "Zimmer: " + zi.Zimmernummer + " " + zi.Name + zi.Gastinfo + Environment.NewLine + " ";
                            zi = null;
                        }
                    }
                    row["name"] = zinummernamen;

                }
            }

            ulGridReservierung.DataSource = dt;
            var timePattern = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            // Columns are addressed by position, so the column order returned by
            // GetExistingReservations decides which columns get the long time format and which
            // last column is hidden.
            ulGridReservierung.DisplayLayout.Bands[0].Columns[3].Format = timePattern;
            ulGridReservierung.DisplayLayout.Bands[0].Columns[4].Format = timePattern;
            ulGridReservierung.DisplayLayout.Bands[0].Columns[0].Hidden = false;
            ulGridReservierung.DisplayLayout.Bands[0].Columns[(ulGridReservierung.DisplayLayout.Bands[0].Columns.Count - 1)].Hidden = true;
            return dt;
        }

        private void ulGridKartei_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

        }


        void ulUebernehmen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ulBtnAusgabe_Click(object sender, EventArgs e)
        {
            try
            {
                bool printer = false;
                string name = string.Empty;
                // Index 0 is the "Bildschirm" option, which previews on screen; the other option
                // prints.
                if ((int)ulOptAusgabe.CheckedIndex == 0)
                {
                    printer = false;
                }
                else
                {
                    printer = true;
                }
                DataTable dtReservierungen = null;
                if (ulchkName.Checked)
                {
                    name = ulTxtNachname.Text;
                }
                // Must be set before GetReservationData so the output query gets the negated flag;
                // it is cleared again before rendering and in finally, so an exception cannot
                // leave later grid refreshes querying in output mode.
                _ausgabeclicked = true;
                dtReservierungen = GetReservationData();
                clsZimmer zi = null;
                string zinummernamen = string.Empty;
                string[] za;
                foreach (DataRow row in dtReservierungen.Rows)
                {
                    if (!string.IsNullOrEmpty(row["hotelganr"].ToString().Trim()))
                    {
                        zi = null;
                        zinummernamen = string.Empty;
                        za = row["hotelganr"].ToString().Trim().Split(';');
                        foreach(string item in za)
                        {
                            zi = _handler.GetZimmer(item);
                            if (zi != null)
                            {
                                zinummernamen += "Zimmer: " + zi.Zimmernummer + " " + zi.Name + zi.Gastinfo + Environment.NewLine + " ";
                                zi = null;
                            }
                        }
                            row["name"] = zinummernamen;
                        
                    }
                }
                if (chkTischKarte.Checked)
                {
                    // A template file in the working directory replaces the table-card layout
                    // embedded from the form resources; without it the embedded layout is used.
                    if (File.Exists("stiTischkarteRes.drabelio"))
                    {
                        stiTischKarteRes.Load("stiTischkarteres.drabelio");
                    }
                    DataTable dtNew = GetDatenResKarte(dtReservierungen);
                    _ausgabeclicked = false;
                    // The names given to RegData, "reskarte" here and "karessql" below, must match
                    // the data source names inside the report templates.
                    stiTischKarteRes.RegData("reskarte", dtNew);
                    // Render(false) builds the pages without a progress window; Print(true) then
                    // prints with the print dialog, Show opens the preview.
                    stiTischKarteRes.Render(false);
                    if (printer)
                    {
                        stiTischKarteRes.Print(true);
                    }
                    else
                    {
                        stiTischKarteRes.Show();
                    }
                }
                else
                {
                    _ausgabeclicked = false;
                    stiReport1.RegData("karessql", dtReservierungen);
                    stiReport1.Render(false);
                    if (printer)
                    {
                        stiReport1.Print(true);
                    }
                    else
                    {
                        stiReport1.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler bei der Ausgabe: " + ex.Message);
            }
            finally
            {
                _ausgabeclicked = false;
            }
        }

        /// <summary>
        /// No range check here, so a start date later than the end date is passed to the query
        /// unchanged.
        /// </summary>
        private void ulDateFrom_ValueChanged(object sender, EventArgs e)
        {
            GetReservationData();
        }

        private void ulDateTo_ValueChanged(object sender, EventArgs e)
        {
            // Pulls the end date up to the start date; the assignment can raise this handler
            // again, and that pass finds the range valid and queries as well.
            if (ulDateTo.DateTime < ulDateFrom.DateTime)
                ulDateTo.DateTime = ulDateFrom.DateTime;
            GetReservationData();
        }

        private void ulGridReservierung_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Ticking only enables the empty name box and waits for typing; unticking clears the box
        /// and refreshes without the name filter.
        /// </summary>
        private void ulchkName_CheckedChanged(object sender, EventArgs e)
        {
            if (ulchkName.Checked)
            {
                ulTxtNachname.Text = string.Empty;
                ulTxtNachname.Enabled = true;
                ulTxtNachname.Focus();
            }
            else
            {
                ulTxtNachname.Enabled = false;
                ulTxtNachname.Text = string.Empty;
                GetReservationData();
            }
        }

        private void ulTxtNachname_ValueChanged(object sender, EventArgs e)
        {
            // Every typed character refreshes the grid; emptying the box does not, so the last
            // filtered result stays shown until the checkbox is cleared.
            if (!string.IsNullOrEmpty(ulTxtNachname.Text))
            {
                GetReservationData();

            }

        }

        private void ulchkGroupReservation_CheckedChanged(object sender, EventArgs e)
        {
            GetReservationData();
        }

        private void ulCboStatus_ValueChanged(object sender, EventArgs e)
        {
            GetReservationData();
        }

        /// <summary>
        /// Same pattern as the name filter: ticking waits for input, unticking clears the number
        /// and refreshes unfiltered.
        /// </summary>
        private void ulchkTischnummer_CheckedChanged(object sender, EventArgs e)
        {
            if (ulchkTischnummer.Checked)
            {
                txtTischnummer.Text = string.Empty;
                txtTischnummer.Enabled = true;
                txtTischnummer.Focus();
            }
            else
            {
                txtTischnummer.Text = string.Empty;
                txtTischnummer.Enabled = false;
                GetReservationData();
            }
        }

        private void txtTischnummer_ValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtTischnummer.Text))
            {
                Int64 tischnummer = 0;
                // The editor allows at most 14 characters, so any digit string it holds fits in
                // Int64; non-numeric input is wiped instead of queried, and the wipe does not
                // re-query because empty text is ignored.
                if (!Int64.TryParse(txtTischnummer.Text, out tischnummer))
                {
                    txtTischnummer.Text = string.Empty;
                    txtTischnummer.Focus();
                }
                else
                {
                    GetReservationData();
                }
            }
        }
    }
}
