using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAWGSQL
{
    /// <summary>
    /// Liste der Warengruppen (kawgsql) mit den Bedienerprozenten der Ebenen 1 bis 9 (kawgxsql);
    /// Neu und Bearbeiten über formKAWGSQLdetails.
    /// </summary>
    public partial class formKAWGSQL : Form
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

        /// <summary>
        /// 1000 once a group was saved: the till reloads its article data, as after the article master
        /// </summary>
        public static int iReturnValue = 0;

        public Form _formParent;
        private formKAWGSQLdetails formDetails;
        #endregion

        public formKAWGSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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
            iReturnValue = 0;

            help.SplashScreenShow(_formParent.Location, _formParent.Size);
            help.SetWindowStateLocationSize(true, _formParent, this);

            InitializeComponent();
        }

        public int ReturnValue
        {
            get { return iReturnValue; }
        }

        private void formKAWGSQL_Load(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        private void formKAWGSQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT wgnr AS Nr, RTRIM(wgbez) AS Bezeichnung, wghauptgruppe AS Hauptgruppe, wgmwkz AS MwStKz FROM " + help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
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
                help.log.Show_MessageBox_PSQLException(enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; 0 means a new record. For an existing record the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(int Nr)
        {
            if (Nr > 0 && !help.kalock.Try_insert_lock(Nr.ToString(), kalock.clsKalock.enumTabellen.Warengruppen, true))
                return;

            iNewRow = Nr;
            formDetails = new formKAWGSQLdetails(this, Nr);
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
                help.log.Show_MessageBox(enumTabellen.Warengruppen, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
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
                help.log.Show_MessageBox(enumTabellen.Warengruppen, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            string sNr = ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString();

            if (help.kalock.Check_lock_exists(sNr, kalock.clsKalock.enumTabellen.Warengruppen, kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(enumTabellen.Warengruppen, "Warengruppe " + sNr + " wirklich löschen?", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.CommandText = "DELETE FROM " + help.DB_NameEX_AR + "kawgsql WHERE wgnr = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("wgnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
                cmd.ExecuteNonQuery();

                cmd.CommandText = "DELETE FROM " + help.DB_NameEX_AR + "kawgxsql WHERE wgxnr = ?";
                cmd.ExecuteNonQuery();

                help.Write_Checkfile(clsKahelp.CheckfileModus.Warengruppen);
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAWGSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
