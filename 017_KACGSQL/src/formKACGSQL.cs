using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KACGSQL
{
    /// <summary>
    /// List of the chip groups: kacgsql in the grid, new and edit through formKACGSQLdetails,
    /// delete.
    /// </summary>
    public partial class formKACGSQL : Form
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
        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        /// <summary>
        /// Set by the details form after a save; the list reloads and activates iNewRow.
        /// </summary>
        public static bool bRefresh = false;
        public static int iNewRow = 0;

        public static string[,] sSpaltennamen = new string[,] { { "cgnr", "Nr" }, { "cgname", "Bezeichnung" } };

        public Form _formParent;
        private formKACGSQLdetails formDetails;
        #endregion

        public formKACGSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formKACGSQL_Load(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        private void formKACGSQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT " + sSpaltennamen[0, 0] + " AS " + sSpaltennamen[0, 1] + ", RTRIM(" + sSpaltennamen[1, 0] + ") AS " +
                sSpaltennamen[1, 1] + " FROM " + help.DB_NameEX_CD + "kacgsql ORDER BY cgnr";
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
                help.log.Show_MessageBox_PSQLException(enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; 0 means a new group. For an existing group the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(int ChipGrNr)
        {
            if (ChipGrNr > 0 && !help.kalock.Try_insert_lock(ChipGrNr.ToString(), kalock.clsKalock.enumTabellen.kacgsql, true))
                return;

            iNewRow = ChipGrNr;
            formDetails = new formKACGSQLdetails(this, ChipGrNr);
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
                help.log.Show_MessageBox(enumTabellen.kacgsql, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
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
                help.log.Show_MessageBox(enumTabellen.kacgsql, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            string sNr = ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString();

            if (help.kalock.Check_lock_exists(sNr, kalock.clsKalock.enumTabellen.kacgsql, kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(enumTabellen.kacgsql, "Chipgruppe " + sNr + " wirklich löschen?",
                MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.CommandText = "DELETE " + help.DB_NameEX_CD + "kacgsql WHERE cgnr = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("cgnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKACGSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
