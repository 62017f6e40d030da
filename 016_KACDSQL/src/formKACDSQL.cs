using System;
using System.Data;
using System.Drawing;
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
    public partial class formKACDSQL : Form
    {
        #region Variablendefinition
        /// <summary>
        /// Who opened the form: the module call or the guest card, which takes a chip number back.
        /// </summary>
        public enum AufrufAus { Modul, FormKAGASQLDetails }

        public static PsqlConnection _con;
        private string sSQL;
        public PsqlCommand cmd;
        private PsqlDataAdapter _da;
        private DataTable tbl;

        public static string sDataPath;
        public static string sPRSTART;
        public static string sMyWSNR;

        public static clsKahelp help;
        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        public Form _formParent;
        private AufrufAus aufruf = AufrufAus.Modul;

        /// <summary>
        /// Chip number taken over with btnUebernehmen; 0 if the form was left without one.
        /// </summary>
        public long ChipNr = 0;
        #endregion

        public formKACDSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            _da = new PsqlDataAdapter();
            tbl = new DataTable();

            sDataPath = DataPath;
            sPRSTART = PRSTART;
            help = kahelp;
            sMyWSNR = WSNR;
            _formParent = formParent;

            help.SplashScreenShow(_formParent.Location, _formParent.Size);
            help.SetWindowStateLocationSize(true, _formParent, this);

            InitializeComponent();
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

        private void formKACDSQL_Load(object sender, EventArgs e)
        {
            if (aufruf == AufrufAus.Modul)
                ultraGrid1_refresh();
        }

        private void formKACDSQL_Shown(object sender, EventArgs e)
        {
            if (aufruf == AufrufAus.Modul)
                _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT cdnr AS Nr, cdchipgrnr AS Chipgruppe, RTRIM(cdnachname) AS Nachname, RTRIM(cdvorname) AS Vorname, " +
                "cdsaldo AS Saldo, CAST(cdgesperrt AS BIT) AS Gesperrt FROM " + help.DB_NameEX_CD + "kacdsql ORDER BY cdnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                tbl.Clear();
                _da.Fill(tbl);
                ultraGrid1.DataSource = tbl;

                lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.Count.ToString();
            }
            catch (PsqlException ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(enumTabellen.CANTEENCD_CDET_X, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.CANTEENCD_CDET_X, ex, MessageBoxButtons.OK);
            }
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

        private void btnLoeschen_Click(object sender, EventArgs e)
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

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (aufruf == AufrufAus.FormKAGASQLDetails)
                btnUebernehmen_Click(sender, e);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKACDSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (aufruf == AufrufAus.Modul)
                help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
