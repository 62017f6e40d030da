using System;
using System.Collections.Generic;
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
    public class formKAGASQL : formStammdatenliste
    {
        #region Variablendefinition
        public PsqlDataAdapter _da;

        public static string sFaName;

        public static bool bSB_Modus = false;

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

        private Button btnAnreden;
        private Button btnUmbenennen;
        #endregion

        public formKAGASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            _da = new PsqlDataAdapter();

            // Anreden and Umbenennen follow Neu, Bearbeiten and Löschen
            this.btnAnreden = Knopf_hinzufuegen("btnAnreden", "Anreden", 384, 5, new EventHandler(this.btnAnreden_Click));
            this.btnUmbenennen = Knopf_hinzufuegen("btnUmbenennen", "Umbenennen", 508, 6, new EventHandler(this.btnUmbenennen_Click));
            this.btnSchliessen.TabIndex = 7;
            this.Name = "formKAGASQL";
            this.Text = "Gästekartei";
            eProtokoll = enumTabellen.KAGASQL;
            eSperre = clsKalock.enumTabellen.gasqlke;
            sSchluesselSpalte = "Kurzbez";
            bTextSchluessel = true;
            sSatz = "Gast";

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

        protected override void formStammdatenliste_Load(object sender, EventArgs e)
        {
            bSB_Modus = help.SB_Modus;
            sFaName = help.FaName;
            this.Text = bSB_Modus ? "Kundenkartei" : "Gästekartei";
            this.FormBorderStyle = bAufrufAusBoniersystem ? FormBorderStyle.None : FormBorderStyle.Sizable;
        }

        protected override string ListenSQL()
        {
            return "SELECT RTRIM(gasqlkurz) AS Kurzbez, RTRIM(gasqlnachname) AS Nachname, RTRIM(gasqlvorname) AS Vorname, " +
                "RTRIM(gasqlort) AS Ort, CAST(gasqltinrka AS INTEGER) AS Sammeltisch, RTRIM(gasqlkartennr) AS ChipNr, CAST(gasqlgesperrt AS BIT) AS Gesperrt FROM " +
                help.DB_NameEX_GA + "kagasql ORDER BY gasqlkurz";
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
        /// The guest card; null means a new guest. For an existing guest the list takes the lock,
        /// the details form releases it on close.
        /// </summary>
        protected override Form Details(string sNr)
        {
            Speicherbild_anlegen();
            return new formKAGASQLdetails(this);
        }

        /// <summary>
        /// Each guest card and the salutation table hold the save image among their controls and
        /// dispose it with themselves: each gets a new one
        /// </summary>
        private static void Speicherbild_anlegen()
        {
            pictureBoxSave = new PictureBox();
            pictureBoxSave.Size = new Size(100, 100);
            pictureBoxSave.Visible = false;
        }

        /// <summary>
        /// The guest card loads its guest on showing; an empty code means a new guest
        /// </summary>
        protected override void Details_anzeigen(Form formDetails, string sNr)
        {
            ((formKAGASQLdetails)formDetails).form_show(sNr ?? string.Empty);
        }

        /// <summary>
        /// The guest with its discounts, travel motives and remark, as the renaming removes the old code
        /// </summary>
        protected override void Loeschen(string sNr)
        {
            foreach (string sTabelle in new string[] { "kagamosql WHERE gamosqlkurz", "kagarasql WHERE garasqlkurz", "kagabemsql WHERE gabemsqlkurz", "kagasql WHERE gasqlkurz" })
            {
                cmd.CommandText = "DELETE " + help.DB_NameEX_GA + sTabelle + " = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("gasqlkurz", PsqlDbType.VarChar, 8).Value = sNr;
                cmd.ExecuteNonQuery();
            }
        }

        private bool Zeile_gewaehlt()
        {
            if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Index >= 0)
                return true;
            help.log.Show_MessageBox(enumTabellen.KAGASQL, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            return false;
        }

        protected override void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (bAuswahl)
            {
                sAuswahlKurzbez = e.Row.Cells["Kurzbez"].Value.ToString();
                this.Close();
            }
            else
                base.ultraGrid1_DoubleClickRow(sender, e);
        }

        private void btnAnreden_Click(object sender, EventArgs e)
        {
            Speicherbild_anlegen();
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
    }
}
