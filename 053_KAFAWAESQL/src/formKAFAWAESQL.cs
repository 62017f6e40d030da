using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAFAWAESQL
{
    /// <summary>
    /// Die Währungen stehen in dem einen Satz FAWAE von kafawaesql: Währung 1 ist die Heimatwährung, ihr
    /// kleinstes Zahlungsmittel die Preisrundung. Neu legt den Satz an, solange er fehlt.
    /// </summary>
    public partial class formKAFAWAESQL : Form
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
        private formKAFAWAESQLdetails formDetails;
        #endregion

        public formKAFAWAESQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formKAFAWAESQL_Load(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        private void formKAFAWAESQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT RTRIM(fawaekey) AS Schluessel, RTRIM(fawaekurz1) AS Waehrung1Heimat, RTRIM(fawaekurz2) AS Waehrung2, RTRIM(fawaekurz3) AS Waehrung3, fawaekleinsteszm1 AS KleinstesZahlungsmittel FROM kafawaesql ORDER BY fawaekey";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                tbl.Clear();
                _da.Fill(tbl);
                ultraGrid1.DataSource = tbl;

                lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.Count.ToString();
                // Only the one record FAWAE is read; once it exists there is nothing to add
                btnNeu.Enabled = ultraGrid1.Rows.Count == 0;
            }
            catch (PsqlException ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(enumTabellen.Waehrungen, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.Waehrungen, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; null means a new record. For an existing record the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(string sNr)
        {
            if (sNr != null && !help.kalock.Try_insert_lock(sNr, kalock.clsKalock.enumTabellen.Waehrungen, true))
                return;

            sNewRow = sNr;
            formDetails = new formKAFAWAESQLdetails(this, sNr);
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
                if (row.Cells["Schluessel"].Value.ToString() == sNewRow)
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
                help.log.Show_MessageBox(enumTabellen.Waehrungen, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            else
                Details_zeigen(ultraGrid1.ActiveRow.Cells["Schluessel"].Value.ToString());
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            btnBearbeiten_Click(sender, e);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAFAWAESQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
