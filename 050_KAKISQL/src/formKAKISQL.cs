using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAKISQL
{
    /// <summary>
    /// Liste der internen Konten (kakisql), Schlüssel ist das Kürzel (AI, BS, EV, PE, KU, BR, SC, VW);
    /// Neu und Bearbeiten über formKAKISQLdetails.
    /// </summary>
    public partial class formKAKISQL : Form
    {
        #region Variablendefinition
        public static PsqlConnection _con;
        private string sSQL;
        public PsqlCommand cmd;
        private PsqlDataAdapter _da;
        private DataTable tbl;

        public static string sDataPath;
        public static string sPRSTART;
        public static string sMyWSNR;

        public static clsKahelp help;

        /// <summary>
        /// Set by the details form after a save; the list reloads and activates sNewRow.
        /// </summary>
        public static bool bRefresh = false;
        public static string sNewRow = null;

        public Form _formParent;
        private formKAKISQLdetails formDetails;
        #endregion

        public formKAKISQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formKAKISQL_Load(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        private void formKAKISQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT RTRIM(kikurz) AS Kurz, RTRIM(kibez) AS Bezeichnung, RTRIM(kiart) AS Art FROM " + help.DB_NameEX_KI + "kakisql ORDER BY kikurz";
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
                help.log.Show_MessageBox_PSQLException(enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; null means a new record. For an existing record the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(string sNr)
        {
            if (sNr != null && !help.kalock.Try_insert_lock(sNr, kalock.clsKalock.enumTabellen.InterneKonten, true))
                return;

            sNewRow = sNr;
            formDetails = new formKAKISQLdetails(this, sNr);
            help.SetWindowStateLocationSize(true, this, formDetails);
            formDetails.ShowDialog();
            formDetails.Dispose();
            this.Show();

            if (bRefresh)
            {
                bRefresh = false;
                ultraGrid1_refresh();
            }
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                if (row.Cells["Kurz"].Value.ToString() == sNewRow)
                {
                    row.Activate();
                    break;
                }
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            Details_zeigen(null);
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
                help.log.Show_MessageBox(enumTabellen.InterneKonten, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            else
                Details_zeigen(ultraGrid1.ActiveRow.Cells["Kurz"].Value.ToString());
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            btnBearbeiten_Click(sender, e);
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
            {
                help.log.Show_MessageBox(enumTabellen.InterneKonten, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            string sNr = ultraGrid1.ActiveRow.Cells["Kurz"].Value.ToString();

            if (help.kalock.Check_lock_exists(sNr, kalock.clsKalock.enumTabellen.InterneKonten, kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(enumTabellen.InterneKonten, "Internes Konto " + sNr + " wirklich löschen?", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.CommandText = "DELETE FROM " + help.DB_NameEX_KI + "kakisql WHERE kikurz = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("kikurz", PsqlDbType.Char, 2).Value = sNr;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAKISQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
