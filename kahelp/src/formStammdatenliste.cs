using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace kahelp
{
    /// <summary>
    /// The list the master-data modules share: their records in the grid, new and edit through the
    /// module's details form (which releases the lock on close), delete after a question. Each module
    /// names its query, its log and lock tables, and opens its details form; a null key means new.
    /// </summary>
    public abstract partial class formStammdatenliste : Form
    {
        #region Variablendefinition
        public static PsqlConnection _con;
        public PsqlCommand cmd;
        private PsqlDataAdapter _da;

        public static string sDataPath;
        public static string sPRSTART;
        public static string sMyWSNR;

        public static clsKahelp help;

        /// <summary>
        /// Set by the details form after a save; the list reloads and activates iNewRow
        /// (sNewRow where the key is text).
        /// </summary>
        public static bool bRefresh = false;
        public static int iNewRow = 0;
        public static string sNewRow = null;

        public Form _formParent;

        protected enumTabellen eProtokoll;
        protected kalock.clsKalock.enumTabellen eSperre;
        /// <summary>
        /// Grid column of the key, whether it is text, and the record's name in the delete question
        /// </summary>
        protected string sSchluesselSpalte = "Nr";
        protected bool bTextSchluessel = false;
        protected string sSatz;
        /// <summary>
        /// The table holds one record only: nothing to delete, new only while it is missing
        /// </summary>
        protected bool bEinSatz = false;
        #endregion

        protected formStammdatenliste(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            _da = new PsqlDataAdapter();

            sDataPath = DataPath;
            sPRSTART = PRSTART;
            help = kahelp;
            sMyWSNR = WSNR;
            _formParent = formParent;

            help.SplashScreenShow(_formParent.Location, _formParent.Size);
            help.SetWindowStateLocationSize(true, _formParent, this);

            InitializeComponent();
        }

        /// <summary>
        /// A further button of the module in the row of Neu, Bearbeiten and Löschen
        /// </summary>
        protected Button Knopf_hinzufuegen(string sName, string sText, int x, int iTabIndex, EventHandler Klick)
        {
            Button btn = new Button();
            btn.Anchor = btnNeu.Anchor;
            btn.Font = btnNeu.Font;
            btn.Location = new System.Drawing.Point(x, btnNeu.Top);
            btn.Name = sName;
            btn.Size = btnNeu.Size;
            btn.TabIndex = iTabIndex;
            btn.Text = sText;
            btn.Click += Klick;
            this.Controls.Add(btn);
            return btn;
        }

        protected abstract string ListenSQL();

        protected abstract Form Details(string sNr);

        protected virtual string Sperrindex(string sNr)
        {
            return sNr;
        }

        protected virtual string LoeschFrage(string sNr)
        {
            return sSatz + " " + sNr + " wirklich löschen?";
        }

        protected virtual void Loeschen(string sNr)
        {
        }

        /// <summary>
        /// Shows the details form modally; a module whose details form loads its record on showing
        /// hands the key on (null for a new record)
        /// </summary>
        protected virtual void Details_anzeigen(Form formDetails, string sNr)
        {
            formDetails.ShowDialog();
        }

        protected virtual void formStammdatenliste_Load(object sender, EventArgs e)
        {
            ultraGrid1_refresh();
        }

        protected virtual void formStammdatenliste_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        protected virtual void ultraGrid1_refresh()
        {
            try
            {
                cmd.CommandText = ListenSQL();
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                DataTable tbl = new DataTable();
                _da.Fill(tbl);
                ultraGrid1.DataSource = tbl;

                lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.Count.ToString();
                btnLoeschen.Visible = !bEinSatz;
                if (bEinSatz)
                    btnNeu.Enabled = ultraGrid1.Rows.Count == 0;
            }
            catch (PsqlException ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(eProtokoll, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(eProtokoll, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens the details form; null means a new record. For an existing record the lock is taken
        /// here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(string sNr)
        {
            if (sNr != null && !help.kalock.Try_insert_lock(Sperrindex(sNr), eSperre, true))
                return;

            sNewRow = sNr;
            iNewRow = sNr == null || bTextSchluessel ? 0 : Convert.ToInt32(sNr);
            Form formDetails = Details(sNr);
            help.SetWindowStateLocationSize(false, this, formDetails);
            Details_anzeigen(formDetails, sNr);
            formDetails.Dispose();
            this.Show();

            if (bRefresh)
            {
                bRefresh = false;
                ultraGrid1_refresh();
            }
            string sZeile = bTextSchluessel ? sNewRow : iNewRow.ToString();
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                if (row.Cells[sSchluesselSpalte].Value.ToString() == sZeile)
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
                help.log.Show_MessageBox(eProtokoll, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            else
                Details_zeigen(ultraGrid1.ActiveRow.Cells[sSchluesselSpalte].Value.ToString());
        }

        protected virtual void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            btnBearbeiten_Click(sender, e);
        }

        protected virtual void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
            {
                help.log.Show_MessageBox(eProtokoll, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            string sNr = ultraGrid1.ActiveRow.Cells[sSchluesselSpalte].Value.ToString();

            if (help.kalock.Check_lock_exists(Sperrindex(sNr), eSperre, kalock.clsKalock.enumShowMessage.Delete))
                return;

            if (help.log.Show_MessageBox(eProtokoll, LoeschFrage(sNr), MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                cmd.Parameters.Clear();
                Loeschen(sNr);
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(eProtokoll, ex, MessageBoxButtons.OK);
            }
            ultraGrid1_refresh();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected virtual void formStammdatenliste_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
