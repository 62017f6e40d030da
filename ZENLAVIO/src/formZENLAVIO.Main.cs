/*
 * Part of a report-selection dialog. It holds the database connection and selection state, fills
 * its choice lists and resets every filter control to its defaults on load, and produces reports
 * either interactively or as a chain of saved filters. Load shows a splash screen and loads the
 * defaults, and Shown closes the splash and hides the parent form. The public chained Ausgabe
 * overload loads each saved filter, overrides its date range and title, and calls the per-filter
 * output. Shared handlers give date and text fields select-all on entry, keep the date range
 * ordered, and drive check-list dropdowns whose row 0 toggles every other row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

using kahelp;

namespace ZENLAVIO
{
    public partial class formZENLAVIO : Form
    {
        /// <summary>
        /// Connection supplied by the caller; the constructor also hands it to cmd.
        /// </summary>
        PsqlConnection _con;
        PsqlDataAdapter _da;
        DataSet _ds;
        DataSet _dsKarten;
        DataSet _dsTischGr;
        DataTable tblArtikel, tblKartei, tblWS;
        object[] oArrayFilter;
        List<string> sListKarten;
        bool bAlleKarten, bKeineKarten;
        bool bSB_Modus;
        /// <summary>
        /// True only while the chained Ausgabe overload runs its loop; it is reset to false
        /// afterwards.
        /// </summary>
        bool bAusgabeAlsProtKette;
        /// <summary>
        /// Set once a field's text has been selected on entry or first click, so later mouse-ups in
        /// the same focus leave the caret alone; Leave clears it.
        /// </summary>
        bool bAlreadyFocused;
        /// <summary>
        /// Fallback value for either date editor when it is left empty.
        /// </summary>
        DateTime dtKassendatum;
        uint uiUltraGridKartei;
        UltraGrid ultraGridArtikel, ultraGridKartei, ultraGridWS, ultraGridTischGr;
        ToolTip tooltipBMF, tooltipKarten, tooltipListen;
        /// <summary>
        /// Counts item activations in the focused check list. The first activation is only counted,
        /// not toggled, and each list's Leave handler resets it to 0.
        /// </summary>
        int iULVcount;
        int iPasswortEbeneAktiv;
        /// <summary>
        /// Filled from item 2 of help.Auswertungen_FaName_Kassendatum_AuswFrueherNurChef in
        /// Standardeinstellungen_laden; item 3 fills the next field.
        /// </summary>
        int iAuswFrueherNurChefTage;
        string sAuswFrueherNurChefAusnahmen;
        string sDataPath, sReportPath, sDrucker;
        /// <summary>
        /// Static, so all instances share it and the most recently constructed form sets it.
        /// </summary>
        public static string sMyWSNR;
        public Form _formParent;
        Point splash2location;

        public formZENLAVIO(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            cmd.CommandTimeout = 60000;
            _da = new PsqlDataAdapter();
            _ds = new DataSet();
            sDataPath = DataPath;
            // Der Berichtsordner liegt neben dem PSQL-Ordner (siehe die übrigen Auswertungen).
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + "Reports\\";
            help = kahelp;
            sMyWSNR = WSNR;
            _formParent = formParent;
            bSB_Modus = help.SB_Modus;
            sListKarten = new List<string>();
            tblArtikel = new DataTable();
            tblWS = new DataTable();
            _dsKarten = new DataSet();
            tooltipBMF = new ToolTip();
            tooltipKarten = new ToolTip();
            tooltipListen = new ToolTip();

            // Must run before the initializers below, because they work on designer-created
            // controls.
            InitializeComponent();

            Initialize_PopupControls();
            ultraGridTischGr_Initialize();
            ultraGridKarten_Initialize();
            ultraGridKartei_Initialize();
            ultraGridWS_Initialize();
        }

        /// <summary>
        /// Stores the password level before the modal dialog opens, so it is set while the form is
        /// shown.
        /// </summary>
        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void formZENLAVIO_Load(object sender, EventArgs e)
        {
            // The splash gets the form's bounds and stays up until formZENLAVIO_Shown closes it.
            help.SplashScreenShow(Location, Size);
            Standardeinstellungen_laden();
        }

        private void formZENLAVIO_Shown(object sender, EventArgs e)
        {
            // The parent is hidden only once this form is visible.
            if (_formParent != null) _formParent.Hide();
            help.SplashScreenClose();
            udtDatumVon.Focus();
        }

        private void Standardeinstellungen_laden()
        {
            // Items are cleared before Auswahllisten_fuellen, so repeated calls (for example from
            // the chained Ausgabe) do not add duplicate entries.
            uceBediener.Items.Clear();
            uceWgHaupt.Items.Clear();
            uceWG.Items.Clear();
            uceBetriebe.Items.Clear();
            uceLagerVon.Items.Clear();
            uceLagerAuf.Items.Clear();
            uceChipGruppen.Items.Clear();
            Auswahllisten_fuellen();

            // Indexes 1 to 3 are read here: the cash date, the day count and the exception string.
            // Index 0 is not used in this method.
            List<object> o = help.Auswertungen_FaName_Kassendatum_AuswFrueherNurChef;
            Refresh_Kassendatum((DateTime)o[1], false);
            iAuswFrueherNurChefTage = Convert.ToInt32(o[2]);
            sAuswFrueherNurChefAusnahmen = o[3].ToString();

            // Text boxes are cleared only in these two group boxes; the groups in the next loop
            // only have their check boxes reset.
            foreach (UltraGroupBox g in new UltraGroupBox[] { uGroupBoxAuswahl1, uGroupBoxChip })
            {
                foreach (Control c in g.Controls)
                {
                    if (c is TextBox) c.Text = string.Empty;
                    if (c is UltraCheckEditor) ((UltraCheckEditor)c).Checked = false;
                }
            }
            foreach (UltraGroupBox g in new UltraGroupBox[] { uGroupBoxAuswahl2, uGroupBoxAuswahl3, uGroupBoxAuswahl4, uGroupBoxAuswahl5, uGroupBoxKompArt, uGroupBoxKompWG })
            {
                foreach (Control c in g.Controls)
                {
                    if (c is UltraCheckEditor) ((UltraCheckEditor)c).Checked = false;
                }
            }
            xtbKompArtSaldosteuer.Text = "0";
            xtbKompArtSaldosteuer.FormateXTextBox();
            rbKompArtSortNr.Checked = true;
            uceWochentag.SelectedIndex = 0;
            folderBrowserDialog1.SelectedPath = string.Empty;
            lblBMF_Journal.Text = string.Empty;
            rb2AlleBons.Checked = true;
            rb5chron.Checked = true;
            // Called directly because CheckedChanged does not fire when rb2AlleBons was already
            // checked, so dependent controls would otherwise keep stale state.
            rb2_CheckedChanged(rb2AlleBons, EventArgs.Empty);

            // Refreshes each dropdown caption to match the lists and chip fields just reset.
            uDropDownBtnZA_ClosedUp(uDropDownBtnZA, EventArgs.Empty);
            uDropDownBtnIK_ClosedUp(uDropDownBtnIK, EventArgs.Empty);
            uDropDownBtnLager_ClosedUp(uDropDownBtnLager, EventArgs.Empty);
            uDropDownBtnMotive_ClosedUp(uDropDownBtnMotive, EventArgs.Empty);
            uDropDownBtnChip_ClosedUp(uDropDownBtnChip, EventArgs.Empty);

            if (help.Monatsauswertungen && help.MonatsauswertungenDrucker)
                rbAusgabeDrucker.Checked = true;
            else
                rbAusgabeBildschirm.Checked = true;
        }

        private void ShowSplashScreen2()
        {
            // Places the second splash at a fixed 142/57 pixel offset from the output group box,
            // converted to screen coordinates.
            splash2location.X = PointToScreen(uGroupBoxAusgabe.Location).X + 142;
            splash2location.Y = PointToScreen(uGroupBoxAusgabe.Location).Y + 57;
            help.ShowSplashScreen2(splash2location);
        }

        private void Ausgabe_Status_Reset()
        {
            lblAusgabe.Text = string.Empty;
            help.CloseSplashScreen2();
            btnAusgabe.Enabled = true;
        }

        /// <summary>
        /// Protokollkette: gibt nacheinander jede gespeicherte Filtereinstellung aus der Liste für
        /// den Zeitraum aus (von der Warengruppenstatistik aufgerufen). Meldungen schließen sich
        /// dabei nach 5 Sekunden selbst.
        /// </summary>
        public void Ausgabe(DateTime DatumVon, DateTime DatumBis, List<int> FilterIDs, bool Bildschirm, bool Meldungen, string Drucker, string Titel, bool Standardeinstellungen)
        {
            // Defaults are loaded when the caller asks for them or when ulvZA is null.
            if (ulvZA == null || Standardeinstellungen) Standardeinstellungen_laden();
            bAusgabeAlsProtKette = true;
            sDrucker = Drucker;
            for (int i = 0; i < FilterIDs.Count; i++)
            {
                // A filter that fails to load is skipped, but numbering still uses its list
                // position. Example: IDs [4,7,9] with 7 failing give runs numbered 1 and 3.
                if (!FilterLaden(FilterIDs[i])) continue;
                // The dates are set after FilterLaden, so they override whatever dates the loaded
                // filter contained.
                udtDatumVon.DateTime = DatumVon;
                udtDatumBis.DateTime = DatumBis;
                // An empty title keeps the title stored with the filter.
                if (Titel != string.Empty) tbTitel.Text = Titel;
                Ausgabe(Bildschirm, Meldungen, FilterIDs[i], (uint)i + 1);
            }
            bAusgabeAlsProtKette = false;
            // Clearing sDrucker after the loop means later interactive output does not inherit the
            // chain's printer.
            sDrucker = null;
            Ausgabe_Status_Reset();
        }

        #region Eingabefelder
        private void textBox_Enter(object sender, EventArgs e)
        {
            // Selects only on keyboard entry. A mouse entry is handled in textBox_MouseUp, because
            // the click would place the caret and undo a selection made here.
            if (Control.MouseButtons == MouseButtons.None)
            {
                if (sender is UltraDateTimeEditor) ((UltraDateTimeEditor)sender).SelectAll();
                else ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            if (sender == udtDatumVon)
            {
                // An emptied date falls back to the cash date, and the other end is pulled along.
                // Example: Von set to 10.05 with Bis 01.05 moves Bis to 10.05.
                if (udtDatumVon.Value == null) udtDatumVon.DateTime = dtKassendatum;
                if (udtDatumBis.Value != null && udtDatumBis.DateTime < udtDatumVon.DateTime) udtDatumBis.DateTime = udtDatumVon.DateTime;
            }
            if (sender == udtDatumBis)
            {
                if (udtDatumBis.Value == null) udtDatumBis.DateTime = dtKassendatum;
                if (udtDatumVon.Value != null && udtDatumVon.DateTime > udtDatumBis.DateTime) udtDatumVon.DateTime = udtDatumBis.DateTime;
            }
            bAlreadyFocused = false;
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender is UltraDateTimeEditor)
            {
                // Selects all only on the first click of this focus and only when the user has not
                // dragged a selection.
                if (!bAlreadyFocused && ((UltraDateTimeEditor)sender).SelectionLength == 0)
                {
                    ((UltraDateTimeEditor)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
            else if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 33 || e.KeyValue == 34)//PageUp/Down
            {
                // Re-selecting after paging means the next typed input replaces the whole field.
                if (sender is UltraDateTimeEditor) ((UltraDateTimeEditor)sender).SelectAll();
                else ((TextBox)sender).SelectAll();
            }
        }
        #endregion

        #region Auswahllisten (Alle / keine in Zeile 0)
        /// <summary>
        /// The control's own activation is always cancelled and the check state is toggled by hand.
        /// With iULVcount at 0 the activation is only counted, so the first activation after
        /// entering the list changes nothing.
        /// </summary>
        private void ulv_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            // Anklicken bewirkt Auswahl, deshalb Auswahl invertieren
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == CheckState.Checked) e.Item.CheckState = CheckState.Unchecked;
                else e.Item.CheckState = CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }

        private void ulv_ItemCheckStateChanged(UltraListView ulv, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.Index == 0)
            {
                // Row 0 is the all/none row, and its state is copied to every other row. Changing
                // another row does not update row 0.
                for (int i = 1; i < ulv.Items.Count; i++) ulv.Items[i].CheckState = ulv.Items[0].CheckState;
            }
        }

        /// <summary>
        /// Builds the button caption from rows 1 onward; row 0 is ignored.
        /// </summary>
        private void ulv_ClosedUp(UltraListView ulv, UltraDropDownButton btn, string Bezeichnung)
        {
            string sAuswahl = string.Empty;
            bool boAll = true;
            bool boNone = true;
            // A null list, or one holding only row 0, leaves boNone true and shows "Keine".
            for (int i = 1; ulv != null && i < ulv.Items.Count; i++)
            {
                if (ulv.Items[i].CheckState == CheckState.Checked)
                {
                    sAuswahl = sAuswahl + ulv.Items[i].Key + ", ";
                    boNone = false;
                }
                else boAll = false;
            }
            // Because boNone is tested first, a list with no item rows reads "Keine" rather than
            // "Alle".
            if (boNone) btn.Text = Bezeichnung + ": Keine";
            else if (boAll) btn.Text = Bezeichnung + ": Alle";
            else btn.Text = Bezeichnung + ": " + sAuswahl.Remove(sAuswahl.Length - 2);
            // The tooltip repeats the caption so a long selection stays readable when the button
            // truncates it.
            tooltipListen.SetToolTip(btn, btn.Text);
        }

        private void ulvIK_ItemActivating(object sender, ItemActivatingEventArgs e) { ulv_ItemActivating(sender, e); }
        private void ulvIK_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e) { ulv_ItemCheckStateChanged(ulvIK, e); }
        /// <summary>
        /// Resets the activation count so the next entry into the list starts again at 0.
        /// </summary>
        private void ulvIK_Leave(object sender, EventArgs e) { iULVcount = 0; }
        private void uDropDownBtnIK_ClosedUp(object sender, EventArgs e) { ulv_ClosedUp(ulvIK, uDropDownBtnIK, "Interne Konten"); }

        private void ulvLager_ItemActivating(object sender, ItemActivatingEventArgs e) { ulv_ItemActivating(sender, e); }
        private void ulvLager_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e) { ulv_ItemCheckStateChanged(ulvLager, e); }
        private void ulvLager_Leave(object sender, EventArgs e) { iULVcount = 0; }
        private void uDropDownBtnLager_ClosedUp(object sender, EventArgs e) { ulv_ClosedUp(ulvLager, uDropDownBtnLager, "Lager"); }

        private void ulvMotive_ItemActivating(object sender, ItemActivatingEventArgs e) { ulv_ItemActivating(sender, e); }
        private void ulvMotive_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e) { ulv_ItemCheckStateChanged(ulvMotive, e); }
        private void ulvMotive_Leave(object sender, EventArgs e) { iULVcount = 0; }
        private void uDropDownBtnMotive_ClosedUp(object sender, EventArgs e) { ulv_ClosedUp(ulvMotive, uDropDownBtnMotive, "Motive"); }

        private void ulvZA_ItemActivating(object sender, ItemActivatingEventArgs e) { ulv_ItemActivating(sender, e); }
        private void ulvZA_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e) { ulv_ItemCheckStateChanged(ulvZA, e); }
        private void ulvZA_Leave(object sender, EventArgs e) { iULVcount = 0; }
        private void uDropDownBtnZA_ClosedUp(object sender, EventArgs e) { ulv_ClosedUp(ulvZA, uDropDownBtnZA, "Zahlungsarten"); }

        private void uDropDownBtnChip_ClosedUp(object sender, EventArgs e)
        {
            bool bAuswahl = false;
            // Any non-empty text box or checked box in the chip group counts as a selection. The
            // caption only says "Auswahl" and lists no details.
            foreach (Control c in uGroupBoxChip.Controls)
            {
                if (c is TextBox && c.Text != string.Empty) bAuswahl = true;
                if (c is UltraCheckEditor && ((UltraCheckEditor)c).Checked) bAuswahl = true;
            }
            uDropDownBtnChip.Text = "Chip-Selektion: " + (bAuswahl ? "Auswahl" : "Alle");
        }
        #endregion
    }
}
