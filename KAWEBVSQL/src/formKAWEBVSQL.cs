/*
 * Lets the user choose Lager rows and a Lieferant, set output options, and then opens the choice
 * as a modal dialog. The constructor stores the caller's PsqlConnection, builds one PsqlCommand
 * and adapter that every query here reuses, derives the report path, and creates the Lieferant
 * grid. form_show must run before each showing: it refreshes the Kassendatum, refills both lists
 * from the database and resets every option. The Lager list and the Lieferant grid are created in
 * code, not by the designer, and are hosted as popups of the two drop-down buttons. A choice is
 * kept only as the text and check states of those controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Pervasive.Data.SqlClient;

using kahelp;
using kalog;

namespace KAWEBVSQL
{
    public partial class formKAWEBVSQL : Form
    {
        /// <summary>
        /// Supplied by the caller; this form neither opens nor closes it.
        /// </summary>
        private PsqlConnection _con = null;             //ADO-Connection
        /// <summary>
        /// Overwritten by each query builder, so it only ever holds the most recent statement.
        /// </summary>
        private string sSQL = null;                     //String zum speichern der SQL-Anweisungen
        /// <summary>
        /// One command is shared by the Lager and Lieferant queries; each use clears its parameters
        /// first, and FormClosing disposes it.
        /// </summary>
        private PsqlCommand cmd = null;                 //ADO-Command
        /// <summary>
        /// Used only to fill tblLief, with cmd as its SelectCommand.
        /// </summary>
        private PsqlDataAdapter _da = null;             //ADO-Adapter
        /// <summary>
        /// Reader for the Lager query, closed as soon as its loop ends.
        /// </summary>
        private PsqlDataReader _dr = null;              //ADO-DataReader
        private string sPRSTART = null;                 //Programmstart
        private string sDataPath = null;                //DataPath 
        /// <summary>
        /// Set in the constructor from DataPath.
        /// </summary>
        private string sReportPath = null;              //Report-Path
        /// <summary>
        /// When true, Load closes the splash screen and then the form itself.
        /// </summary>
        private bool bExit = false;                     //Fenster nicht anzeigen
        /// <summary>
        /// Set by Refresh_Kassendatum from help.KassendatumDateTime.
        /// </summary>
        private DateTime dtKassendatum;                 //Kassendatum
        public string sMyWSNR = null;                   //WSNR

        //Kahelp erstellen
        public clsKahelp help = null;                   //clsKahelp initialisieren

        //Formular aufrufen wenn von anderer Routine aus benötigt
        public System.Windows.Forms.Form _formParent = null;
        #region "Form-Objekte statisch"
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ulblKassendatum;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeDrucker;
        private System.Windows.Forms.RadioButton rbAusgabeBildschirm;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLief;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLager;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccLief;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccLager;
        private System.Windows.Forms.RadioButton rbLiefEinzeln;
        private System.Windows.Forms.RadioButton rbLiefAlle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.CheckBox cbGebindeAufrunden;
        private System.Windows.Forms.CheckBox cbLiefAlleGrupp;
        private System.Windows.Forms.Label lblAusgabe;
        private System.Windows.Forms.CheckBox cbArtikelBezLang;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSort;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.CheckBox cbBestMindSoll;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Button btnAusgabe;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.CheckBox cbVKPreis;

        #endregion

        #region "Form-Objekte dynamisch"
        /// <summary>
        /// Created in ultraGridLief_Initialize and shown only as the popup of uDropDownBtnLief.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridLief;
        /// <summary>
        /// Created on the first refresh and reused afterwards; it is cleared and refilled on each
        /// later call.
        /// </summary>
        private DataTable tblLief = null;
        /// <summary>
        /// Created lazily by the first Auswahllisten_fuellen call and kept for the life of the
        /// form.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView ulvLager = null;
        #endregion

        /// <summary>
        /// Counts ItemActivating events since ulvLager last lost focus; while it is 0 an activation
        /// does not toggle the check box.
        /// </summary>
        int iULVcount = 0;

        /// <summary>
        /// Copied from help each time form_show runs.
        /// </summary>
        private bool bBestandAbspeichernNullEintragen = false;

        //Constructor
        public formKAWEBVSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, System.Windows.Forms.Form formParent)
        {
            _con = con;
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            _da = new PsqlDataAdapter();
            // The next line needs DataPath to contain PSQL (the search ignores case): it cuts the
            // path at the last occurrence and appends Reports\, so C:\X\PSQL\DATA\ gives
            // C:\X\Reports\. Without PSQL, LastIndexOf returns -1 and Remove throws.
            sDataPath = DataPath;
            //Reportpfad:
            sReportPath = sDataPath.Remove(sDataPath.ToUpper().LastIndexOf("PSQL")) + "Reports\\";

            sPRSTART = PRSTART;
            help = kahelp;
            sMyWSNR = WSNR;

            _formParent = formParent;

            // The splash covers the parent's bounds while the form and its lists are built; Shown
            // closes it.
            help.SplashScreenShow(_formParent.Location, _formParent.Size);

            help.SetWindowStateLocationSize(true, _formParent, this);

            // Must come before ultraGridLief_Initialize, which uses upccLief and uDropDownBtnLief,
            // and both are created here.
            InitializeComponent();
            ultraGridLief_Initialize();

        }
        //Form erstellen
        private void formKAWEBVSQL_Load(System.Object sender, System.EventArgs e)
        {
            // Shows the splash again, this time over this form's own bounds.
            help.SplashScreenShow(this.Location, this.Size);
            if (bExit == true)
            {
                help.SplashScreenClose();
                this.Close();
                return;
            }
        }
        //Nach Form-Load
        private void formKAWEBVSQL_Shown(System.Object sender, System.EventArgs e)
        {
            // The parent stays hidden while this dialog is visible.
            this._formParent.Hide();
            help.SplashScreenClose();
        }
        //Form öffnen
        public DialogResult form_show()
        {
            //Kassendatum bereitstellen
            Refresh_Kassendatum();
            // Re-read on each opening, so a changed setting in help takes effect the next time the
            // dialog opens.
            bBestandAbspeichernNullEintragen = help.BestandAbspeichernNullEintragen;
            //Lager und Lieferanten-Auswahl zurücksetzen
            Auswahllisten_fuellen();
            ((Infragistics.Win.Misc.UltraButtonBase)uDropDownBtnLief).Text = "Lieferant";
            // If rbLiefAlle was unchecked, this raises rbLiefAlle_CheckedChanged, which disables
            // the Lieferant button and sets its text to "Lieferanten". If it was already checked,
            // no event fires and the text "Lieferant" from the line above stays.
            this.rbLiefAlle.Checked = true;
            this.cbLiefAlleGrupp.Checked = false;
            this.cbBestMindSoll.Checked = false;
            this.cbGebindeAufrunden.Checked = false;
            this.cbArtikelBezLang.Checked = false;
            this.cbVKPreis.Checked = false;
            this.rbAusgabeBildschirm.Checked = true;
            // Index 0 is the ArtikelNr item, whose DataValue is 0.
            this.uceSort.SelectedIndex = 0;          //ArtikNr

            // Modal, so control returns here only after the form closes. Because a form shown this
            // way is hidden rather than disposed, form_show can be called again on the same
            // instance.
            return this.ShowDialog();
        }
        //Lieferanten und Lager Listen füllen und initialisieren
        private void Auswahllisten_fuellen()
        {
            // The Lieferant grid is refreshed on every call, before the Lager list is rebuilt.
            ultraGridLief_refresh();

            // Handlers are attached only when the list is first created, so a repeated call does
            // not add duplicate handlers.
            if (ulvLager == null)
            {
                ulvLager = new Infragistics.Win.UltraWinListView.UltraListView();
                ulvLager.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
                ulvLager.ViewSettingsList.MultiColumn = false;
                ulvLager.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
                ulvLager.ViewSettingsList.ImageSize = System.Drawing.Size.Empty;
                // Takes its text colour from the Lager button so the popup matches it.
                ulvLager.Appearance.ForeColor = ((Infragistics.Win.Misc.UltraButtonBase)uDropDownBtnLager).Appearance.ForeColor;

                ulvLager.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(ulvLager_ItemActivating);
                ulvLager.Leave += new EventHandler(ulvLager_Leave);
                ulvLager.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ulvLager_ItemCheckStateChanged);
            }
            else
            {
                // On reuse, only the items are dropped; settings and handlers stay.
                ulvLager.Items.Clear();
            }
            // The popup is as wide as the button it drops from.
            ulvLager.Width = uDropDownBtnLager.Width;
            //1. Zeile: "Alle/Kein"
            ulvLager.Items.Add(null, "Alle / keine");
            //2. Zeile "0 Hauptlager" immer vorhanden
            ulvLager.Items.Add("0", "0 - Hauptlager");

            //Schriftgröße
            ulvLager.Appearance.FontData.SizeInPoints = 10;
            // Row 0 has a null key and acts as the check-all/uncheck-all toggle (see
            // ulvLager_ItemCheckStateChanged).
            ulvLager.Items[0].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            //Höhe der Liste dynamisch bestimmen;
            ulvLager.Height = 44;

            // Table name prefixed with help.DB_NameEX_AR. Each row becomes one list item keyed by
            // lasqlnr.
            sSQL = "SELECT lasqlnr, RTRIM(lasqlbez) " +
                 "  FROM " + help.DB_NameEX_AR + "kalasql " +
                 " ORDER BY lasqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                // ExecuteReader needs the connection to be open already.
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    // Key is the number as text; display text is "number - trimmed name".
                    ulvLager.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    // Height starts at 44 for the two fixed rows and grows by 22 per database row:
                    // 5 rows give 154. From 21 rows on (506) the cap below brings it to 500.
                    ulvLager.Height += 22;
                }

                // Closed before the check states are set and before any other query reuses cmd.
                _dr.Close();

                // Default selection: everything unchecked, then row 1 (key "0", Hauptlager)
                // checked. Setting row 0 unchecked propagates unchecked to all rows, and setting
                // row 1 does not propagate, so only row 1 ends up checked.
                ulvLager.Items.SetCheckState(CheckState.Unchecked);
                ulvLager.Items[1].CheckState = CheckState.Checked;
                // Beyond 500 pixels the list scrolls instead of growing.
                if (ulvLager.Height > 500) ulvLager.Height = 500;

                // Called directly to label the button for the default selection: with rows from
                // the database this gives "Lager: 0", with none it gives "Lager: Alle".
                this.uDropDownBtnLager_ClosedUp(uDropDownBtnLager, new EventArgs());
            }
            catch (PsqlException ex)
            {
                // Errors are only reported; the popup is still attached below, because those two
                // lines sit outside the try.
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.DALNENOR, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.DALNENOR, ex, MessageBoxButtons.OK);
            }

            // Reattached on every call; harmless, since it is the same list object.
            upccLager.PopupControl = ulvLager;
            uDropDownBtnLager.PopupItemProvider = upccLager;

        }
        //Events für eigenes Kontrollverhalten bei ULV
        private void ulvLager_ItemActivating(object sender, Infragistics.Win.UltraWinListView.ItemActivatingEventArgs e)
        {
            // The first activation after the list gains focus only counts; later activations flip
            // the check state. Cancelling stops the list's own activation handling.
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == CheckState.Checked)
                    e.Item.CheckState = CheckState.Unchecked;
                else
                    e.Item.CheckState = CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }
        private void ulvLager_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            // Only a change on row 0 propagates: its state is copied to every other row, so
            // checking it selects all rows and unchecking it clears them.
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvLager.Items.Count; i++)
                {
                    ulvLager.Items[i].CheckState = ulvLager.Items[0].CheckState;
                }
            }
        }
        private void ulvLager_Leave(System.Object sender, System.EventArgs e)
        {
            // Resets the counter so the next visit to the list starts with an ignored first
            // activation again.
            iULVcount = 0;
        }
        private void uDropDownBtnLager_ClosedUp(System.Object sender, System.EventArgs e)
        {
            // Builds the button label from rows 1 onward; the check state of row 0 plays no part.
            string text = string.Empty;
            bool alle = true;
            bool keins = true;
            // Example: keys 0 and 2 checked, 5 unchecked gives "0, 2, ", trimmed to "Lager: 0, 2".
            // All checked gives "Lager: Alle"; none checked gives "Lager: Keine".
            for (int i = 1; i < ulvLager.Items.Count; i++)               //Überschriftszeile überspringen!
            {
                if (ulvLager.Items[i].CheckState == CheckState.Checked)
                {
                    text = text + ulvLager.Items[i].Key + ", ";
                    keins = false;
                }
                else
                {
                    alle = false;
                }
            }
            if (keins == true)
            {
                uDropDownBtnLager.Text = "Lager: Keine";
            }
            else
            {
                if (alle == true)
                {
                    uDropDownBtnLager.Text = "Lager: Alle";
                }
                else
                {
                    // Drops the trailing ", ". This is reached only when at least one key was
                    // appended, so the text is never shorter than two characters.
                    text = text.Remove(text.Length - 2);
                    uDropDownBtnLager.Text = "Lager: " + text;
                }
            }

        }
        
        //Auswahlliste Lieferanten initialisieren und füllen
        private void ultraGridLief_Initialize()
        {
            // Added to the form's Controls and also set as the popup control below.
            ultraGridLief = new Infragistics.Win.UltraWinGrid.UltraGrid();
            
            Controls.Add(ultraGridLief);

            ultraGridLief.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ultraGridLief_InitializeLayout);
            ultraGridLief.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ultraGridLief_DoubleClickRow);
            ultraGridLief.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(ultraGridLief_ClickCellButton);

            // Opening uDropDownBtnLief shows this grid as its dropdown.
            upccLief.PopupControl = ultraGridLief;
            uDropDownBtnLief.PopupItemProvider = upccLief;
        }
        private void ultraGridLief_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Fixed width, unlike the Lager list, which follows its button's width.
            ultraGridLief.Width = 650;
            ultraGridLief.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);

            //Farben
            e.Layout.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            // Same background colour as the form; the active row is highlighted in a separate
            // colour.
            e.Layout.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            e.Layout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);

            //Spalten in der Breite füllen lassen
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            //Keine Änderungen und kein neu anlegen zulassen
            e.Layout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            e.Layout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            e.Layout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;

            //Zeile bei Klick selektieren
            e.Layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            // A header click sorts by that column alone.
            e.Layout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;

            //gesamte Zeile anzeigen bei langem Text
            e.Layout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;

            //Filterzeile
            e.Layout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            e.Layout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            e.Layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;

            // These five operators are offered in the filter row's drop-downs.
            e.Layout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Equals |
                                                            Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.LessThanOrEqualTo |
                                                            Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.GreaterThanOrEqualTo |
                                                            Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.StartsWith |
                                                            Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains;
            // Rows cannot be selected; a Lieferant is chosen only by double-click or the OK
            // button.
            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;

            //ScrollBarLook
            e.Layout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            e.Layout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;

            //Filter**
            e.Layout.Bands[0].Columns[0].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            // Column indexes follow the column order of the SELECT in ultraGridLief_refresh, and
            // the layout needs all 13 columns; reordering that SELECT shifts every setting here.
            e.Layout.Bands[0].Columns[1].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            e.Layout.Bands[0].Columns[2].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;

            
            //Spalten
            e.Layout.Bands[0].Columns[0].Width = 100;
            e.Layout.Bands[0].Columns[0].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // Of the 13 columns, only Nr (0), Name (1), Ort (4) and the OK column (12) stay
            // visible.
            e.Layout.Bands[0].Columns[2].Hidden = true;
            e.Layout.Bands[0].Columns[3].Hidden = true;
            e.Layout.Bands[0].Columns[5].Hidden = true;
            e.Layout.Bands[0].Columns[6].Hidden = true;
            e.Layout.Bands[0].Columns[7].Hidden = true;
            e.Layout.Bands[0].Columns[8].Hidden = true;
            e.Layout.Bands[0].Columns[9].Hidden = true;
            e.Layout.Bands[0].Columns[10].Hidden = true;
            e.Layout.Bands[0].Columns[11].Hidden = true;
            //Auswahl-Button
            e.Layout.Bands[0].Columns[12].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            // Column 12 holds the constant 'OK' from the query and is rendered as a clickable
            // button with a fixed width of 100.
            e.Layout.Bands[0].Columns[12].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns[12].MinWidth = 100;
            e.Layout.Bands[0].Columns[12].MaxWidth = 100;
            e.Layout.Bands[0].Columns[12].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Bands[0].Columns[12].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

        }
        private void ultraGridLief_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Double-clicking a row chooses it.
            Lieferant_auswaehlen(e.Row);
        }
        private void Lieferant_auswaehlen(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            // The choice is kept only as button text, e.g. "12 - name", and the popup is closed.
            uDropDownBtnLief.Text = row.Cells[0].Value + " - " + row.Cells[1].Value;
            this.uDropDownBtnLief.CloseUp();
        }
        private void ultraGridLief_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // A button click is routed through the double-click handler with synthetic event
            // arguments, so both paths choose the row the same way.
            ultraGridLief_DoubleClickRow(ultraGridLief, new Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(e.Cell.Row, Infragistics.Win.UltraWinGrid.RowArea.Data));
        }
        private void ultraGridLief_refresh()
        {
            try
            {
                // Aliases become the grid's column names; lisqlziel is cast to INT, and
                // lisqldrnetto and lisqlimportpfeiffer are cast to BIT. The table name is prefixed
                // with help.DB_NameEX_LI.
                sSQL = "SELECT lisqlnr AS Nr, RTRIM(lisqlname) AS Name, RTRIM(lisqlname2) AS Name_2, RTRIM(lisqlstr) AS Adresse, RTRIM(lisqlort) AS Ort, RTRIM(lisqltel) AS Telefon, RTRIM(lisqlfax) AS Fax, RTRIM(lisqlemail) AS Email, RTRIM(lisqlkunr) AS KundenNr, CAST(lisqlziel AS INT) AS Zahlungsziel, CAST(lisqldrnetto AS BIT) AS Nettoverrechnung, CAST(lisqlimportpfeiffer AS BIT) AS ImportLieferschein, 'OK' AS OK " +
                     "  FROM " + help.DB_NameEX_LI + "dalnenor" +
                     " ORDER BY lisqlnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _da.SelectCommand = cmd;
                // The table is kept between refreshes, so the grid is bound to the same DataTable
                // each time.
                if (tblLief == null) tblLief = new DataTable();
                else tblLief.Clear();
                _da.Fill(tblLief);

                // Rows come back sorted by Nr, so the last row holds the highest number. An extra
                // row numbered help.MaxLieferanten is appended unless that last row already has
                // that number; an empty result always gets the extra row.
                if (tblLief.Rows.Count == 0 || Convert.ToInt32(tblLief.Rows[tblLief.Rows.Count - 1][0]) != help.MaxLieferanten)
                {
                    //einmalig Zeile "Diverse Lieferanten" anhängen
                    tblLief.Rows.InsertAt(tblLief.NewRow(), tblLief.Rows.Count);
                    tblLief.Rows[tblLief.Rows.Count - 1][0] = help.MaxLieferanten;
                    tblLief.Rows[tblLief.Rows.Count - 1][1] = "Diverse Lieferanten";
                    tblLief.Rows[tblLief.Rows.Count - 1][2] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1][3] = "OK";
                    tblLief.Rows[tblLief.Rows.Count - 1][4] = 0;
                    tblLief.Rows[tblLief.Rows.Count - 1][5] = false;
                }

                // The grid's layout comes from ultraGridLief_InitializeLayout for this bound
                // table.
                ultraGridLief.DataSource = tblLief;
            
                // 50 pixels plus 22 per row, capped at 500: 10 rows give 270, 21 rows would give
                // 512 and are capped to 500.
                ultraGridLief.Height = 50 + ultraGridLief.Rows.Count * 22;
                if (ultraGridLief.Height > 500) ultraGridLief.Height = 500;
            }
            catch (PsqlException ex)
            {
                // The splash shown by the constructor can still be open here, because form_show
                // runs before ShowDialog; it is closed before the message box appears.
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.DALNENOR, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.DALNENOR, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Fires both when rbLiefAlle is checked and when it is unchecked because rbLiefEinzeln was
        /// chosen.
        /// </summary>
        private void rbLiefAlle_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                this.cbLiefAlleGrupp.Enabled = true;
                uDropDownBtnLief.Enabled = false;
                // Overwrites any Lieferant chosen earlier, so going back to all Lieferanten
                // discards that choice.
                uDropDownBtnLief.Text = "Lieferanten";
            }
            else
            {
                // Grouping applies only to all Lieferanten, so it is cleared and locked when a
                // single Lieferant is chosen.
                this.cbLiefAlleGrupp.Checked = false;
                this.cbLiefAlleGrupp.Enabled = false;
                uDropDownBtnLief.Enabled = true;
            }
        }
        //Kassendatum anzeigen
        private void Refresh_Kassendatum()
        {
            //Kassendatum bereitstellen
            dtKassendatum = help.KassendatumDateTime;
            // Shown as day.month.four-digit year, separated by dots.
            ulblKassendatum.Text = "Kassendatum: " + dtKassendatum.ToString("dd.MM.yyyy");
        }
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            // Goes through formKAWEBVSQL_FormClosing.
            this.Close();
        }
        private void formKAWEBVSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the command is disposed here; the connection belongs to the caller.
            if (cmd != null) cmd.Dispose();
            // The list object is kept; the next form_show refills it through
            // Auswahllisten_fuellen.
            ulvLager.Items.Clear();
        }

    }
}
