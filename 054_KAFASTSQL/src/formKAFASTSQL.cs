using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAFASTSQL
{
    /// <summary>
    /// Die Steuertabelle steht in dem einen Satz FAST von kafastsql: die MwSt-Sätze 1 bis 4 und je internem
    /// Konto, ob MwSt und Bedienungsentgelt anfallen. Neu legt den Satz an, solange er fehlt.
    /// </summary>
    public partial class formKAFASTSQL : Form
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
        private formKAFASTSQLdetails formDetails;
        #endregion

        public formKAFASTSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formKAFASTSQL_Load(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        private void formKAFASTSQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT RTRIM(fastkey) AS Schluessel, fastmwpr1 AS MwSt1in, fastmwpr2 AS MwSt2in, fastmwpr3 AS MwSt3in, fastmwpr4 AS MwSt4in FROM kafastsql ORDER BY fastkey";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                tbl.Clear();
                _da.Fill(tbl);
                ultraGrid1.DataSource = tbl;

                lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.Count.ToString();
                // Only the one record FAST is read; once it exists there is nothing to add
                btnNeu.Enabled = ultraGrid1.Rows.Count == 0;
            }
            catch (PsqlException ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(enumTabellen.Steuertabelle, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.Steuertabelle, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; null means a new record. For an existing record the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(string sNr)
        {
            if (sNr != null && !help.kalock.Try_insert_lock(sNr, kalock.clsKalock.enumTabellen.Steuertabelle, true))
                return;

            sNewRow = sNr;
            formDetails = new formKAFASTSQLdetails(this, sNr);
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
                help.log.Show_MessageBox(enumTabellen.Steuertabelle, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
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

        private void formKAFASTSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
