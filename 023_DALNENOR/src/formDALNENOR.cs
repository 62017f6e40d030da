using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace DALNENOR
{
    /// <summary>
    /// List of the suppliers: dalnenor in the grid, new and edit through formDALNENORdetails,
    /// delete, columns shown or hidden through formColumnChooser.
    /// </summary>
    public partial class formDALNENOR : Form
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
        public static string sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        /// <summary>
        /// Highest supplier number; the details form looks for a free number from 1 up to it.
        /// </summary>
        public static int iMaxNumber = 999;

        /// <summary>
        /// Set by the details form after a save; the list reloads and activates iNewRow.
        /// </summary>
        public static bool bRefresh = false;
        public static int iNewRow = 0;

        public static string[,] sSpaltennamen = new string[,] { { "lisqlnr", "Nr" }, { "lisqlname", "Name" }, { "lisqlname2", "Name2" },
            { "lisqlstr", "Strasse" }, { "lisqlort", "Ort" }, { "lisqltel", "Telefon" }, { "lisqlfax", "Fax" }, { "lisqlemail", "Email" },
            { "lisqlkunr", "KundenNr" } };

        public Form _formParent;
        private formDALNENORdetails formDetails;
        #endregion

        public formDALNENOR(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formDALNENOR_Load(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        private void formDALNENOR_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT " + sSpaltennamen[0, 0] + " AS " + sSpaltennamen[0, 1];
            for (int i = 1; i < sSpaltennamen.GetLength(0); i++)
                sSQL += ", RTRIM(" + sSpaltennamen[i, 0] + ") AS " + sSpaltennamen[i, 1];
            sSQL += " FROM " + help.DB_NameEX_LI + "dalnenor ORDER BY lisqlnr";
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
                help.log.Show_MessageBox_PSQLException(enumTabellen.dalnenor, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.dalnenor, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; 0 means a new supplier. For an existing group the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(int LieferantenNr)
        {
            if (LieferantenNr > 0 && !help.kalock.Try_insert_lock(LieferantenNr.ToString(), kalock.clsKalock.enumTabellen.dalnenor, true))
                return;

            iNewRow = LieferantenNr;
            formDetails = new formDALNENORdetails(this, LieferantenNr);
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
                help.log.Show_MessageBox(enumTabellen.dalnenor, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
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
                help.log.Show_MessageBox(enumTabellen.dalnenor, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            string sNr = ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString();

            if (help.kalock.Check_lock_exists(sNr, kalock.clsKalock.enumTabellen.dalnenor, kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(enumTabellen.dalnenor, "Lieferant " + sNr + " wirklich löschen?",
                MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.CommandText = "DELETE " + help.DB_NameEX_LI + "dalnenor WHERE lisqlnr = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("lisqlnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(enumTabellen.dalnenor, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        /// <summary>
        /// Replaces the grid's own column chooser with formColumnChooser, which receives each
        /// column's key and hidden flag.
        /// </summary>
        private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            e.Cancel = true;

            int iColumnCount = ultraGrid1.DisplayLayout.Bands[0].Columns.Count;
            object[,] ColumnHidden = new object[iColumnCount, 2];
            for (int i = 0; i < iColumnCount; i++)
            {
                ColumnHidden[i, 0] = ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key;
                ColumnHidden[i, 1] = ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden;
            }

            formColumnChooser frm = new formColumnChooser(ColumnHidden, this);
            frm.Height = 90 + (iColumnCount * 19);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formDALNENOR_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
