using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using kalock;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAGASQL
{
    /// <summary>
    /// List of the guest file (customer file in SB mode): kagasql in the grid, new and edit
    /// through formKAGASQLdetails, the salutation table through formKAGASQLanreden and the
    /// renaming of a short code through formKAGASQLkurbezumbenennen.
    /// </summary>
    public partial class formKAGASQL : Form
    {
        #region Variablendefinition
        public static PsqlConnection _con;
        private string sSQL;
        public PsqlCommand cmd;
        public PsqlDataAdapter _da;
        private DataTable tbl;

        public static string sDataPath;
        public static string sPRSTART;
        public static string sMyWSNR;
        public static string sFaName;

        public static clsKahelp help;
        public static bool bSB_Modus = false;

        /// <summary>
        /// Set by the dialogs after a save; the list reloads and activates sNewRow.
        /// </summary>
        public static bool bRefresh = false;
        public static string sNewRow = string.Empty;
        public static PictureBox pictureBoxSave;

        /// <summary>
        /// Columns of kagasql with their captions; the details form reads them by position.
        /// </summary>
        public static string[,] sSpaltennamen = new string[,] {
            { "gasqlkurz", "Kurzbez" }, { "gasqlanrede", "Anrede" }, { "gasqltitel", "Titel" }, { "gasqlnachname", "Nachname" },
            { "gasqlvorname", "Vorname" }, { "gasqlname2", "Name2" }, { "gasqlexportmarketing", "Export" }, { "gasqlstr", "Adresse" },
            { "gasqlgeburtsdatum", "Geburtsdatum" }, { "gasqlpostfach", "Postfach" }, { "gasqlstaat", "Staat" }, { "gasqlplz", "PLZ" },
            { "gasqlort", "Ort" }, { "gasqltel", "Telefon" }, { "gasqlfax", "Fax" }, { "gasqlemail", "Email" },
            { "gasqlkundennr", "KundenNr" }, { "gasqluid", "UID" }, { "gasqlbem", "Bemerkung" }, { "gasqlke", "Sammelbediener" },
            { "gasqlkonto", "Konto" }, { "gasqlverrechnet", "Verrechnet" }, { "gasqltinrka", "Sammeltisch" }, { "gasqlkartennr", "Karte" },
            { "gasqlkartennr", "ChipNr" }, { "gasqlkarteauf", "ChipAuf" }, { "gasqlkarteab", "ChipAb" }, { "gasqlpreisebene", "Preisebene" },
            { "gasqlmwebene", "MwStEbene" }, { "gasqlrabbetr", "RabattBetrag" }, { "gasqlrabstandard", "RabattStandard" },
            { "gasqlstammga", "Stammgast" }, { "gasqlgesperrt", "Gesperrt" }, { "gasqlakonto", "AkontoAb" }, { "gasqlrahmen", "Rahmen" } };

        public Form _formParent;
        public bool bAufrufAusBoniersystem = false;
        private bool bAuswahl = false;

        /// <summary>
        /// Short code taken over in selection mode; empty if the form was left without one.
        /// </summary>
        public string sAuswahlKurzbez = string.Empty;

        public bool bOrdercardModul = false;
        public bool bOrdercardAktiv = false;
        public int iOrdercardCOM = 0;
        public int iOrdercardBaud = 0;
        public Ordercard.frmOrdercard formOrdercard;
        public KACDSQL.formKACDSQL _formKacd;
        #endregion

        public formKAGASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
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

            pictureBoxSave = new PictureBox();
            pictureBoxSave.Size = new Size(100, 100);
            pictureBoxSave.Visible = false;

            // [0] module licensed, [1] reader at this workstation, [3] COM line, [4] baud
            List<object> Ordercard = help.OrdercardSettings;
            bOrdercardModul = (bool)Ordercard[0];
            bOrdercardAktiv = (bool)Ordercard[1];
            iOrdercardCOM = Convert.ToInt32(Ordercard[3]);
            iOrdercardBaud = Convert.ToInt32(Ordercard[4]);
            _formKacd = new KACDSQL.formKACDSQL(_con, sDataPath, sPRSTART, help, sMyWSNR, this);
        }

        /// <summary>
        /// Shows the list modally. In selection mode a double click takes the guest's short code
        /// over into sAuswahlKurzbez; Sammeltisch activates the guest with that collective table.
        /// </summary>
        public DialogResult form_show(bool AufrufAusBoniersystem, bool Auswahl, int Sammeltisch)
        {
            bAufrufAusBoniersystem = AufrufAusBoniersystem;
            bAuswahl = Auswahl;
            sAuswahlKurzbez = string.Empty;

            ultraGrid1_refresh();
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                if (Sammeltisch > 0 && Convert.ToInt32(row.Cells["Sammeltisch"].Value) == Sammeltisch)
                {
                    row.Activate();
                    break;
                }
            }
            return ShowDialog();
        }

        private void formKAGASQL_Load(object sender, EventArgs e)
        {
            bSB_Modus = help.SB_Modus;
            sFaName = help.FaName;
            this.Text = bSB_Modus ? "Kundenkartei" : "Gästekartei";
            this.FormBorderStyle = bAufrufAusBoniersystem ? FormBorderStyle.None : FormBorderStyle.Sizable;
        }

        private void formKAGASQL_Shown(object sender, EventArgs e)
        {
            _formParent.Hide();
            help.SplashScreenClose();
        }

        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT RTRIM(gasqlkurz) AS Kurzbez, RTRIM(gasqlnachname) AS Nachname, RTRIM(gasqlvorname) AS Vorname, " +
                "RTRIM(gasqlort) AS Ort, CAST(gasqltinrka AS INTEGER) AS Sammeltisch, RTRIM(gasqlkartennr) AS ChipNr FROM " +
                help.DB_NameEX_GA + "kagasql ORDER BY gasqlkurz";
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
                help.log.Show_MessageBox_PSQLException(enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(enumTabellen.KAGASQL, ex, MessageBoxButtons.OK);
            }
        }

        private void Zeile_aktivieren(string Kurzbez)
        {
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                if (row.Cells["Kurzbez"].Value.ToString() == Kurzbez)
                {
                    row.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the guest card; an empty code means a new guest. For an existing guest the lock
        /// is taken here, the details form releases it on close.
        /// </summary>
        private void Details_zeigen(string Kurzbez)
        {
            if (Kurzbez != string.Empty && !help.kalock.Try_insert_lock(Kurzbez, clsKalock.enumTabellen.gasqlke, true))
                return;

            sNewRow = Kurzbez;
            formKAGASQLdetails formDetails = new formKAGASQLdetails(this);
            help.SetWindowStateLocationSize(true, this, formDetails);
            formDetails.form_show(Kurzbez);
            formDetails.Dispose();
            this.Show();

            if (bRefresh)
            {
                bRefresh = false;
                ultraGrid1_refresh();
            }
            Zeile_aktivieren(sNewRow);
        }

        private bool Zeile_gewaehlt()
        {
            if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Index >= 0)
                return true;
            help.log.Show_MessageBox(enumTabellen.KAGASQL, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            return false;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            Details_zeigen(string.Empty);
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            if (Zeile_gewaehlt())
                Details_zeigen(ultraGrid1.ActiveRow.Cells["Kurzbez"].Value.ToString());
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (bAuswahl)
            {
                sAuswahlKurzbez = e.Row.Cells["Kurzbez"].Value.ToString();
                this.Close();
            }
            else
                btnBearbeiten_Click(sender, e);
        }

        private void btnAnreden_Click(object sender, EventArgs e)
        {
            formKAGASQLanreden formAnreden = new formKAGASQLanreden(this);
            help.SetWindowStateLocationSize(true, this, formAnreden);
            formAnreden.ShowDialog();
            formAnreden.Dispose();
            this.Show();
            bRefresh = false;
        }

        private void btnUmbenennen_Click(object sender, EventArgs e)
        {
            if (!Zeile_gewaehlt())
                return;
            formKAGASQLkurbezumbenennen formUmbenennen = new formKAGASQLkurbezumbenennen(this, ultraGrid1.ActiveRow.Cells["Kurzbez"].Value.ToString());
            formUmbenennen.ShowDialog();
            if (formUmbenennen.bRefresh)
            {
                ultraGrid1_refresh();
                Zeile_aktivieren(formUmbenennen.sKurzbezNeu ?? string.Empty);
            }
            formUmbenennen.Dispose();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAGASQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            help.SetWindowStateLocationSize(false, _formParent, this);
        }
    }
}
