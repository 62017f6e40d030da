using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAZASQL
{
    /// <summary>
    /// List of the payment types: kazasql in the grid, new and edit through formKAZASQLdetails,
    /// delete together with the table ranges in kazatisql.
    /// </summary>
    public partial class formKAZASQL : Form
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
        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        /// <summary>
        /// Set by the details form after a save; the list reloads and activates sNewRow.
        /// </summary>
        public static bool bRefresh = false;
        public static string sNewRow = string.Empty;

        public static string[,] sSpaltennamen = new string[,] { { "zakurz", "Kurzbez" }, { "zabez", "Bezeichnung" } };

        public Form _formParent;
        private formKAZASQLdetails formDetails;
        #endregion

        public formKAZASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formKAZASQL_Load(object sender, EventArgs e)
        {
            bSB_Modus = help.SB_Modus;

            ultraGrid1_refresh();
        }

        private void formKAZASQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT RTRIM(" + sSpaltennamen[0, 0] + ") AS " + sSpaltennamen[0, 1] + ", RTRIM(" + sSpaltennamen[1, 0] + ") AS " +
                sSpaltennamen[1, 1] + " FROM kazasql ORDER BY zakurz";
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
                help.log.Show_MessageBox_PSQLException(enumTabellen.kazasql, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.kazasql, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; an empty short code means a new payment type. For an existing group the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(string Kurzbez)
        {
            if (Kurzbez != String.Empty && !help.kalock.Try_insert_lock(Kurzbez, kalock.clsKalock.enumTabellen.kazasql, true))
                return;

            sNewRow = Kurzbez;
            formDetails = new formKAZASQLdetails(this, Kurzbez);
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
                if (row.Cells["Kurzbez"].Value.ToString() == sNewRow)
                {
                    row.Activate();
                    break;
                }
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            Details_zeigen(String.Empty);
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
                help.log.Show_MessageBox(enumTabellen.kazasql, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            else
                Details_zeigen(ultraGrid1.ActiveRow.Cells["Kurzbez"].Value.ToString());
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            btnBearbeiten_Click(sender, e);
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
            {
                help.log.Show_MessageBox(enumTabellen.kazasql, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            string sNr = ultraGrid1.ActiveRow.Cells["Kurzbez"].Value.ToString();

            if (help.kalock.Check_lock_exists(sNr, kalock.clsKalock.enumTabellen.kazasql, kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(enumTabellen.kazasql, "Zahlungsart " + sNr + " wirklich löschen?",
                MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.CommandText = "DELETE kazatisql WHERE zatikurz = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("zatikurz", PsqlDbType.VarChar).Value = sNr;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "DELETE kazasql WHERE zakurz = ?";
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(enumTabellen.kazasql, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAZASQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
