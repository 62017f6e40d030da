using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KATGSQL
{
    /// <summary>
    /// List of the table groups (account groups in SB mode): katgsql in the grid, new and edit
    /// through formKATGSQLdetails, delete together with the table ranges in katgtisql.
    /// </summary>
    public partial class formKATGSQL : Form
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
        public static bool bSB_Modus = false;

        /// <summary>
        /// Set by the details form after a save; the list reloads and activates iNewRow.
        /// </summary>
        public static bool bRefresh = false;
        public static int iNewRow = 0;

        public static string[,] sSpaltennamen = new string[,] { { "tgnr", "Nr" }, { "tgbez", "Bezeichnung" } };

        public Form _formParent;
        private formKATGSQLdetails formDetails;
        #endregion

        public formKATGSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formKATGSQL_Load(object sender, EventArgs e)
        {
            bSB_Modus = help.SB_Modus;
            this.Text = bSB_Modus ? "Kontogruppen" : "Tischgruppen";

            ultraGrid1_refresh();
        }

        private void formKATGSQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT " + sSpaltennamen[0, 0] + " AS " + sSpaltennamen[0, 1] + ", RTRIM(" + sSpaltennamen[1, 0] + ") AS " +
                sSpaltennamen[1, 1] + " FROM katgsql ORDER BY tgnr";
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
                help.log.Show_MessageBox_PSQLException(enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; 0 means a new group. For an existing group the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(int TischgrNr)
        {
            if (TischgrNr > 0 && !help.kalock.Try_insert_lock(TischgrNr.ToString(), kalock.clsKalock.enumTabellen.katgsql, true))
                return;

            iNewRow = TischgrNr;
            formDetails = new formKATGSQLdetails(this, TischgrNr);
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
                help.log.Show_MessageBox(enumTabellen.katgsql, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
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
                help.log.Show_MessageBox(enumTabellen.katgsql, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            string sNr = ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString();

            if (help.kalock.Check_lock_exists(sNr, kalock.clsKalock.enumTabellen.katgsql, kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(enumTabellen.katgsql, (bSB_Modus ? "Kontogruppe " : "Tischgruppe ") + sNr + " wirklich löschen?",
                MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.CommandText = "DELETE katgtisql WHERE tgtinr = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("tgtinr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
                cmd.ExecuteNonQuery();

                cmd.CommandText = "DELETE katgsql WHERE tgnr = ?";
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKATGSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
