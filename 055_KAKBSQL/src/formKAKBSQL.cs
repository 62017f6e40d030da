using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAKBSQL
{
    /// <summary>
    /// Kassabuch: die Kassabücher (kakbsql), ihre Konten (kakbkosql) und die Buchungen (kakbbusql),
    /// je nach Ansicht in der Liste; Neu und Bearbeiten über formKAKBSQLdetails (Bücher und Konten) und
    /// formKAKBSQLbuchung.
    /// </summary>
    public partial class formKAKBSQL : Form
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
        /// Set by the details forms after a save; the list reloads and activates iNewRow.
        /// </summary>
        public static bool bRefresh = false;
        public static int iNewRow = 0;

        /// <summary>
        /// Per view (cbAnsicht): table, key column and lock of its rows
        /// </summary>
        private static readonly string[] sTabellen = { "kakbsql", "kakbkosql", "kakbbusql" };
        private static readonly string[] sSchluessel = { "kbnr", "kbkonr", "kbbunr" };
        private static readonly kalock.clsKalock.enumTabellen[] Sperren = { kalock.clsKalock.enumTabellen.Kassabuch,
            kalock.clsKalock.enumTabellen.KassabuchKonten, kalock.clsKalock.enumTabellen.KassabuchBuchung };

        public Form _formParent;
        #endregion

        public formKAKBSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

        private void formKAKBSQL_Load(object sender, EventArgs e)
        {
            // Setting the view loads the list
            cbAnsicht.SelectedIndex = 2;
        }

        private void formKAKBSQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void cbAnsicht_SelectedIndexChanged(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        private void ultraGrid1_refresh()
        {
            if (cbAnsicht.SelectedIndex == 0)
                sSQL = "SELECT kbnr AS Nr, RTRIM(kbbez) AS Bezeichnung FROM kakbsql ORDER BY kbnr";
            else if (cbAnsicht.SelectedIndex == 1)
                sSQL = "SELECT kbkonr AS Nr, RTRIM(kbkobez) AS Bezeichnung FROM kakbkosql ORDER BY kbkonr";
            else
                sSQL = "SELECT kbbunr AS Nr, kbbukbnr AS Kassabuch, kbbudatum AS Datum, kbbukonr AS Konto, RTRIM(kbbutext) AS Text, " +
                    "kbbubetrag AS Betrag FROM kakbbusql ORDER BY kbbukbnr, kbbunr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                tbl = new DataTable();
                _da.Fill(tbl);
                ultraGrid1.DataSource = tbl;

                lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.Count.ToString();
            }
            catch (PsqlException ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(enumTabellen.Kassabuch, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.Kassabuch, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The lock index of a row; bookings are locked with eight digits, of which the lock
        /// message leaves out the first four
        /// </summary>
        private string Sperrindex(int Nr)
        {
            return cbAnsicht.SelectedIndex == 2 ? Nr.ToString("00000000") : Nr.ToString();
        }

        /// <summary>
        /// Opens the details form of the view; 0 means a new record. For an existing record the
        /// lock is taken here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(int Nr)
        {
            if (Nr > 0 && !help.kalock.Try_insert_lock(Sperrindex(Nr), Sperren[cbAnsicht.SelectedIndex], true))
                return;

            iNewRow = Nr;
            Form formDetails;
            if (cbAnsicht.SelectedIndex < 2)
                formDetails = new formKAKBSQLdetails(this, Nr, cbAnsicht.SelectedIndex == 1);
            else
                formDetails = new formKAKBSQLbuchung(this, Nr);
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
                help.log.Show_MessageBox(enumTabellen.Kassabuch, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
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
                help.log.Show_MessageBox(enumTabellen.Kassabuch, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            int iNr = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["Nr"].Value);

            if (help.kalock.Check_lock_exists(Sperrindex(iNr), Sperren[cbAnsicht.SelectedIndex], kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(enumTabellen.Kassabuch, cbAnsicht.Text + ": " + iNr + " wirklich löschen?", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.CommandText = "DELETE FROM " + sTabellen[cbAnsicht.SelectedIndex] + " WHERE " + sSchluessel[cbAnsicht.SelectedIndex] + " = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add(sSchluessel[cbAnsicht.SelectedIndex], PsqlDbType.Integer).Value = iNr;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(enumTabellen.Kassabuch, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAKBSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
