using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAWHSQL
{
    /// <summary>
    /// Liste der Warenhauptgruppen (kawhsql); Neu und Bearbeiten über formKAWHSQLdetails.
    /// </summary>
    public partial class formKAWHSQL : Form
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
        /// Set by the details form after a save; the list reloads and activates iNewRow.
        /// </summary>
        public static bool bRefresh = false;
        public static int iNewRow = 0;

        public Form _formParent;
        private formKAWHSQLdetails formDetails;
        #endregion

        public formKAWHSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formKAWHSQL_Load(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        private void formKAWHSQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT whnr AS Nr, RTRIM(whbez) AS Bezeichnung FROM " + help.DB_NameEX_AR + "kawhsql ORDER BY whnr";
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
                help.log.Show_MessageBox_PSQLException(enumTabellen.Warenhauptgruppen, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.Warenhauptgruppen, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; 0 means a new record. For an existing record the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(int Nr)
        {
            if (Nr > 0 && !help.kalock.Try_insert_lock(Nr.ToString(), kalock.clsKalock.enumTabellen.Warenhauptgruppen, true))
                return;

            iNewRow = Nr;
            formDetails = new formKAWHSQLdetails(this, Nr);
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
                if (Convert.ToInt32(row.Cells["Nr"].Value) == iNewRow)
                {
                    row.Activate();
                    break;
                }
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            Details_zeigen(0);
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
                help.log.Show_MessageBox(enumTabellen.Warenhauptgruppen, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            else
                Details_zeigen(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["Nr"].Value));
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            btnBearbeiten_Click(sender, e);
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
            {
                help.log.Show_MessageBox(enumTabellen.Warenhauptgruppen, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            string sNr = ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString();

            if (help.kalock.Check_lock_exists(sNr, kalock.clsKalock.enumTabellen.Warenhauptgruppen, kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(enumTabellen.Warenhauptgruppen, "Warenhauptgruppe " + sNr + " wirklich löschen?", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.CommandText = "DELETE FROM " + help.DB_NameEX_AR + "kawhsql WHERE whnr = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("whnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
                cmd.ExecuteNonQuery();

                help.Write_Checkfile(clsKahelp.CheckfileModus.Warenhauptgruppen);
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(enumTabellen.Warenhauptgruppen, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAWHSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
