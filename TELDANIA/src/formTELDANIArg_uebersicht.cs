/*
 * Lets the user pick a document. form_show queries kawzsql, filtered by mode and by the owner
 * form's iBelegBetriebNr, binds the rows to the grid and shows it as a modal dialog. OK or a
 * double-click copies the active row's columns into the public fields, turning blanks into 0 or
 * MinValue, and closes the dialog with OK. After form_show returns OK the caller reads those
 * fields. The query runs on the owner form's _con.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Pervasive.Data.SqlClient;

namespace TELDANIA
{
    /// <summary>
    /// Belegübersicht: listet die Bestellungen, Wareneingänge oder Umbuchungen des Betriebs;
    /// der gewählte Beleg wird in den Eigenschaften an formTELDANIA zurückgegeben
    /// </summary>
    public class formTELDANIArg_uebersicht : Form
    {
        /// <summary>
        /// Supplies the connection and the business number that every query is filtered by.
        /// </summary>
        private formTELDANIA _formKawe;
        private UltraGrid ultraGrid1;
        private Button btnOK;
        private Button btnAbbrechen;
        private DataTable tblBelege;

        /// <summary>
        /// Belegdatum, DateTime.MinValue wenn kein Beleg gewählt wurde
        /// </summary>
        public DateTime Datum;
        public DateTime Faellig;
        public DateTime Bezahlt;
        public long BelegNr;
        public int BelegWSNR;
        public string RgNr;
        public string RgText;
        public int Lieferant;
        public string Zahlungsart;
        public int Lager;
        public int LagerUmbuVon;
        public int LagerUmbuAuf;
        public int UmbuAufBetrieb;

        public formTELDANIArg_uebersicht(formTELDANIA formKawe)
        {
            _formKawe = formKawe;

            this.ultraGrid1 = new UltraGrid();
            this.btnOK = new Button();
            this.btnAbbrechen = new Button();
            this.ultraGrid1.Location = new System.Drawing.Point(12, 12);
            this.ultraGrid1.Size = new System.Drawing.Size(760, 400);
            this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.btnOK.Location = new System.Drawing.Point(12, 420);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnAbbrechen.Location = new System.Drawing.Point(100, 420);
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbrechen);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Belegübersicht";
        }

        /// <summary>
        /// Modus 1 Bestellungen, 2 Wareneingänge, 3 interne, 4 externe Umbuchungen,
        /// 5 und 6 zu übernehmende interne und externe Umbuchungen
        /// </summary>
        public DialogResult form_show(int Modus)
        {
            // Only Datum is reset, so after a cancel it reads MinValue while the other fields keep
            // the values of an earlier pick.
            Datum = DateTime.MinValue;

            string sWhere;
            // Modes 3 and 5, and any other number, all fall to the 'U' query. Mode 6 compares the
            // business number with wzlaumbuaufbetr instead of wzbenr, so it lists rows aimed at
            // this business rather than rows owned by it.
            switch (Modus)
            {
                case 1: sWhere = "wzart = 'B' AND wzbenr = ?"; break;
                case 2: sWhere = "wzart = 'R' AND wzlaumbuaufbetr = 0 AND wzbenr = ?"; break;
                case 4: sWhere = "wzart = 'R' AND wzlaumbuaufbetr <> 0 AND wzbenr = ?"; break;
                case 6: sWhere = "wzart = 'R' AND wzlaumbuaufbetr = ?"; break;
                default: sWhere = "wzart = 'U' AND wzbenr = ?"; break;
            }

            tblBelege = new DataTable();
            // Every WHERE variant holds exactly one positional '?', which is bound below. The
            // column aliases must match the cell keys read in btnOK_Click.
            PsqlCommand cmd = new PsqlCommand("SELECT wzdatum AS Datum, wzbelegnr AS BelegNr, wzlinr AS Lieferant, RTRIM(wzliname) AS Name, RTRIM(wzrenr) AS RgNr, wzbrutto AS Brutto, " +
                "wzfaelligkeitsdatum AS Faellig, wzzahlungsdatum AS Bezahlt, RTRIM(wztext) AS RgText, RTRIM(wzzart) AS Zahlungsart, wzlanrx AS Lager, wzwsnr AS WSNR, " +
                "wzumbuinternvonlager AS LagerUmbuVon, wzumbuinternauflager AS LagerUmbuAuf, wzlaumbuaufbetr AS UmbuAufBetrieb FROM kawzsql WHERE " + sWhere +
                " ORDER BY wzdatum DESC, wzbelegnr DESC", _formKawe._con);
            cmd.Parameters.Add(new PsqlParameter("wzbenr", _formKawe.iBelegBetriebNr));
            new PsqlDataAdapter(cmd).Fill(tblBelege);
            ultraGrid1.DataSource = tblBelege;

            return this.ShowDialog();
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click reuses the OK logic, so both paths fill the fields the same way.
            btnOK_Click(btnOK, new EventArgs());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no active row the click does nothing and the dialog stays open.
            if (ultraGrid1.ActiveRow == null) return;
            UltraGridRow ugr = ultraGrid1.ActiveRow;

            // Unlike Faellig and Bezahlt, Datum goes straight to DatumParsen with no check for
            // blanks.
            Datum = formTELDANIA.help.DatumParsen(ugr.Cells["Datum"].Value.ToString());
            Faellig = DatumOderMinValue(ugr.Cells["Faellig"].Value);
            Bezahlt = DatumOderMinValue(ugr.Cells["Bezahlt"].Value);
            BelegNr = Convert.ToInt64(ugr.Cells["BelegNr"].Value);
            BelegWSNR = ZahlOderNull(ugr.Cells["WSNR"].Value);
            RgNr = ugr.Cells["RgNr"].Value.ToString();
            RgText = ugr.Cells["RgText"].Value.ToString();
            Lieferant = Convert.ToInt32(ugr.Cells["Lieferant"].Value);
            Zahlungsart = ugr.Cells["Zahlungsart"].Value.ToString();
            Lager = ZahlOderNull(ugr.Cells["Lager"].Value);
            LagerUmbuVon = ZahlOderNull(ugr.Cells["LagerUmbuVon"].Value);
            LagerUmbuAuf = ZahlOderNull(ugr.Cells["LagerUmbuAuf"].Value);
            UmbuAufBetrieb = ZahlOderNull(ugr.Cells["UmbuAufBetrieb"].Value);

            // Setting DialogResult on the modal form closes it and makes ShowDialog in form_show
            // return OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string. A stored 0 arrives as "0",
        /// so both cases give DateTime.MinValue instead of being parsed.
        /// </summary>
        private static DateTime DatumOderMinValue(object Wert)
        {
            string s = Convert.ToString(Wert).Trim();
            if (s == string.Empty || s == "0") return DateTime.MinValue;
            return formTELDANIA.help.DatumParsen(s);
        }

        /// <summary>
        /// A blank or DBNull value gives 0, and " 12 " gives 12 after the trim. Text that is not
        /// numeric throws FormatException.
        /// </summary>
        private static int ZahlOderNull(object Wert)
        {
            string s = Convert.ToString(Wert).Trim();
            return s == string.Empty ? 0 : Convert.ToInt32(s);
        }
    }
}
