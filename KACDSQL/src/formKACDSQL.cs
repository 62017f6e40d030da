using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KACDSQL
{
    /// <summary>
    /// List of the chip details (kacdsql): copy a chip to a number range through
    /// formKACDSQLkopieren, delete a number range through formKACDSQLcdloeschen. Opened from the
    /// guest card it hands the chosen chip number back in ChipNr.
    /// </summary>
    public class formKACDSQL : formStammdatenliste
    {
        #region Variablendefinition
        /// <summary>
        /// Who opened the form: the module call or the guest card, which takes a chip number back.
        /// </summary>
        public enum AufrufAus { Modul, FormKAGASQLDetails }

        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        private AufrufAus aufruf = AufrufAus.Modul;

        /// <summary>
        /// Chip number taken over with btnUebernehmen; 0 if the form was left without one.
        /// </summary>
        public long ChipNr = 0;

        private Button btnKopieren;
        private Button btnUebernehmen;
        #endregion

        public formKACDSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            // Kopieren and Übernehmen stand in the places of Neu and Bearbeiten; Löschen deletes a range
            this.Controls.Remove(this.btnNeu);
            this.Controls.Remove(this.btnBearbeiten);
            this.btnKopieren = Knopf_hinzufuegen("btnKopieren", "Kopieren", 12, 2, new EventHandler(this.btnKopieren_Click));
            this.btnUebernehmen = Knopf_hinzufuegen("btnUebernehmen", "Übernehmen", 136, 3, new EventHandler(this.btnUebernehmen_Click));
            this.btnUebernehmen.Visible = false;
            this.btnLoeschen.Text = "Bereich löschen";
            this.Name = "formKACDSQL";
            this.Text = "Chipdetails";
            eProtokoll = enumTabellen.CANTEENCD_CDET_X;
        }

        /// <summary>
        /// Shows the list with the given chip active; from the guest card the chosen chip is
        /// returned in ChipNr.
        /// </summary>
        public DialogResult form_show(AufrufAus Aufruf, long Chip)
        {
            aufruf = Aufruf;
            ChipNr = 0;
            btnUebernehmen.Visible = aufruf == AufrufAus.FormKAGASQLDetails;

            ultraGrid1_refresh();
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                if (Convert.ToInt64(row.Cells["Nr"].Value) == Chip)
                {
                    row.Activate();
                    break;
                }
            }
            return ShowDialog();
        }

        protected override void formStammdatenliste_Load(object sender, EventArgs e)
        {
            if (aufruf == AufrufAus.Modul)
                ultraGrid1_refresh();
        }

        protected override void formStammdatenliste_Shown(object sender, EventArgs e)
        {
            if (aufruf == AufrufAus.Modul)
                _formParent.Hide();
            help.SplashScreenClose();
        }

        protected override string ListenSQL()
        {
            return "SELECT cdnr AS Nr, cdchipgrnr AS Chipgruppe, RTRIM(cdnachname) AS Nachname, RTRIM(cdvorname) AS Vorname, " +
                "cdsaldo AS Saldo, CAST(cdgesperrt AS BIT) AS Gesperrt FROM " + help.DB_NameEX_CD + "kacdsql ORDER BY cdnr";
        }

        /// <summary>
        /// The chip details have no details form (no Neu and Bearbeiten)
        /// </summary>
        protected override Form Details(string sNr)
        {
            return null;
        }

        private void btnKopieren_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
            {
                help.log.Show_MessageBox(enumTabellen.CANTEENCD_CDET_X, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            formKACDSQLkopieren frm = new formKACDSQLkopieren(this, Convert.ToInt64(ultraGrid1.ActiveRow.Cells["Nr"].Value));
            frm.ShowDialog();
            frm.Dispose();
            if (frm.bRefresh)
                ultraGrid1_refresh();
        }

        protected override void btnLoeschen_Click(object sender, EventArgs e)
        {
            formKACDSQLcdloeschen frm = new formKACDSQLcdloeschen(this);
            frm.ShowDialog();
            frm.Dispose();
            if (frm.bRefresh)
                ultraGrid1_refresh();
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
            {
                help.log.Show_MessageBox(enumTabellen.CANTEENCD_CDET_X, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            ChipNr = Convert.ToInt64(ultraGrid1.ActiveRow.Cells["Nr"].Value);
            this.Close();
        }

        protected override void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (aufruf == AufrufAus.FormKAGASQLDetails)
                btnUebernehmen_Click(sender, e);
        }

        protected override void formStammdatenliste_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (aufruf == AufrufAus.Modul)
                base.formStammdatenliste_FormClosing(sender, e);
        }
    }
}
