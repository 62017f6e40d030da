/*
 * Provides a dialog, opened from a formOBROVIK instance, that prepares bulk changes to articles.
 * It borrows the parent's Pervasive command and data adapter, builds a grid of on/off article
 * options, and hosts the article and card grids as drop-down popups. On Load it fills the choice
 * lists for Warengruppen, Filialen, Lager, discount groups and recipes from database tables,
 * reusing the same command, reader field and SQL string for each query in turn, and then formats
 * the XTextBox inputs. On Shown it picks a border style from how the parent was called and hides
 * the parent. The discount-group choice is a checkbox list in a popup: its first entry toggles all
 * the others, and the checked entries are summarised on the drop-down button when the popup
 * closes.
 */
using System;
using Exception = System.Exception;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

using Pervasive.Data.SqlClient;

using BtLib;

namespace OBROVIK
{
    //**************************************************************************
    public partial class formOBROVIKartaendprog : Form
    {
        /// <summary>
        /// Reused for every query; each section in Auswahllisten_fuellen overwrites it before
        /// assigning it to cmd.CommandText.
        /// </summary>
        String sSQL;
        /// <summary>
        /// Taken from the parent form in the constructor rather than created here, so it is the
        /// same object the parent uses; every query here clears Parameters before running.
        /// </summary>
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        private DataSet _dsArtikel;
        private DataSet _dsKarten;
        /// <summary>
        /// A single reader field reused by each query in turn; it is closed after each read loop so
        /// the shared command can run the next query.
        /// </summary>
        private PsqlDataReader _dr;
        private Int16 retval;
        private formOBROVIK _form;
        clsStammdatenAend _clsStammdatenAend;
        private bool bAlreadyFocused = false;
        private bool bFilialverwaltung;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridKarten;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridArtikel;
        string sDecSep;
        /// <summary>
        /// Allocated in the constructor as 9 rows by 2 columns of doubles, all starting at 0.
        /// </summary>
        double[,] dblArrayPreise;
        double dblPreis1;
        List<Int32> iListSchankprogramme;
        int iArtikelNrAendernUm;
        int iArtikelVonNeu, iArtikelBisNeu;
        DialogResult result;
        bool bAenderungAktiviert;
        bool bFilialeZuordnen;
        int iCount, iFilialeZuordnen;
        int iFiliale;
        /// <summary>
        /// Checkbox list of discount groups, shown as the popup of uDropDownBtnRabatt. Item 0 is
        /// the 'Alle / keine' entry; items 1 onward carry faxzeilennr as key and the formatted
        /// discount as text.
        /// </summary>
        private UltraListView ulvRabatt;
        /// <summary>
        /// Created lazily in Auswahllisten_fuellen and set in uDropDownBtnRabatt_ClosedUp to the
        /// button's text.
        /// </summary>
        private ToolTip tooltipRabatt;
        string sMessageFormat;
        /// <summary>
        /// Counts activations in ulvRabatt since it last lost focus: ulv_ItemActivating flips a
        /// checkbox only while this is above zero, and ulv_Leave resets it to 0.
        /// </summary>
        private int iULVcount; // hilfsweise für Rückgabe des Staus bei Änderung
        // für Artikelmodus
        string sArtikel;
        string[] sArrayArtikel;
        int[,] iArrayArtikel;
        // für Warengruppenmodus
        string sWG;
        string[] sArrayWG;
        int[,] iArrayWG;
        // für Kartenzuordnung
        bool bKeineKarten;
        bool bAlleKarten;
        List<string> sListKarten;
        List<string> sListKarten2;
        private ToolTip tooltipKarten;
        /// <summary>
        /// Backs ultraGridDiv: one row per option, with the option text between two Boolean flags,
        /// filled in the constructor.
        /// </summary>
        private System.Data.DataTable tblDiv;
        private GroupBox groupBox1;
        private TextBox tbKartenzuordnung;
        private TextBox tbMengeneinh;
        private XTextBox.XTextBox xtbKarteFeld;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbKartenzuordnung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbArtikelNrAendern;
        private XTextBox.XTextBox xtbArtikelNrAendern;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbArtikelNrKopieren;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbMengeneinh;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLagernummer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisNeuAktuell;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisNeu0;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFilialeKopieren;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFilialeLoeschen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbFilialeAufArtikel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private XTextBox.XTextBox xtbPreis2bis9;
        private XTextBox.XTextBox xtbProzPreis1;
        private XTextBox.XTextBox xtbAbzugAufschlag;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisformel;
        private XTextBox.XTextBox xtbSortKZ;
        private TextBox tbKZ4;
        private TextBox tbKZ3;
        private TextBox tbKZ2;
        private TextBox tbKZ1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbKennzeichen;
        private TextBox tbDruckerzuordnung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbDruckerzuordnung;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceWG2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceWG1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbWarengruppe;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSortKZ;
        private UltraPopupControlContainer upccKarten;
        private UltraDropDownButton uDropDownBtnKarten;
        private UltraPopupControlContainer upccArtikel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLager;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisformelProzent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisformelAufschlag;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFiliale_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFiliale_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFiliale_0;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceWG;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten_1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnArtikel_1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisNeuBasisAktuell;
        private XTextBox.XTextBox xtbPreisNeuBasisAktuellEbene;
        private XTextBox.XTextBox xtbPreisNeuBasisAktuellProzent;
        private XTextBox.XTextBox xtbPreisNeuBasisAktuellBetrag;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisNeuBasisAktuellProzent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisNeuBasisAktuellBetrag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ulblKarten;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePreisNeuBasisAktuellRunden;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbPreisNeuBasisAktuellRunden;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbRabatt;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxRabatt;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnRabatt;
        private RadioButton rbRabattGruppen;
        private RadioButton rbRabattBeliebig;
        private RadioButton rbRabattSperren;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccRabatt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbRabattgruppenAendern;
        private Button btnStarten;
        private Button btnSchliessen;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxRezeptur;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbRezeptur;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezeptur2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRezeptur1;
        private RadioButton rbRezepturLoeschen;
        private RadioButton rbRezepturKopieren;
        private GroupBox groupBoxEinschraenkungen;
        private TextBox tbArtikel;
        private TextBox tbWG;
        private TextBox tbDrucker;
        private System.Windows.Forms.Button btnFormatInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbKarten;
        private GroupBox groupBoxDiv;
        public UltraGrid ultraGridDiv;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbInhalt;
        private XTextBox.XTextBox xtbInhalt;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceInhalt;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceEinheitOffene;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSchwund;
        private XTextBox.XTextBox xtbSchwund;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbEinheitOffene;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSchwund;
        private Button btnInfoInhalt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.ComponentModel.IContainer components = null;
        #region initialize

        //*****************************************
        private void ultraGridArtikel_Initialize()
        {
            // Creates the article grid, adds it to the form's controls and wires its layout, key,
            // double-click and cell-button handlers, then hands it to upccArtikel so it appears as
            // the drop-down of uDropDownBtnArtikel_1. Because it dereferences upccArtikel and
            // uDropDownBtnArtikel_1, the constructor runs it after InitializeComponent.
            ultraGridArtikel = new UltraGrid();

            this.Controls.Add(ultraGridArtikel);

            ultraGridArtikel.InitializeLayout += new InitializeLayoutEventHandler(ultraGridArtikel_InitializeLayout);
            ultraGridArtikel.KeyDown += new System.Windows.Forms.KeyEventHandler(ultraGridArtikel_KeyDown);
            ultraGridArtikel.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ultraGridArtikel_DoubleClickRow);
            ultraGridArtikel.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(ultraGridArtikel_ClickCellButton);

            upccArtikel.Opened += new EventHandler(upccArtikel_Opened);
            // Setting the grid as PopupControl and the container as PopupItemProvider is what
            // makes the button open the grid as its drop-down. The Opened handler is attached
            // before this, so it is already in place for the first opening.
            upccArtikel.PopupControl = ultraGridArtikel;
            uDropDownBtnArtikel_1.PopupItemProvider = upccArtikel;        
        }
        #endregion initialize

        //*************************************
        public formOBROVIKartaendprog(formOBROVIK form) //Konstruktor
        {
            // Must run first, because the steps below use ultraGridDiv, upccArtikel and
            // uDropDownBtnArtikel_1, which must already exist when they run.
            InitializeComponent();

            _form = form;
            // The command and adapter are the parent's own objects; Parameters is cleared so that
            // leftovers from the parent's last query are not sent with the next query here.
            cmd = _form.cmd; 
            cmd.Parameters.Clear();
            _da = _form._da; 
            // Static fields of formOBROVIK supply the shared helper instance and the decimal
            // separator.
            _clsStammdatenAend = formOBROVIK._clsStammdatenAend;
            sDecSep = formOBROVIK.sDecSep;
            dblArrayPreise = new double[9, 2];
            iListSchankprogramme = new List<int>();
            _dsArtikel = new DataSet();
            _dsKarten = new DataSet();
            // Both grid setups run after the data sets are created; the article grid setup also
            // links its popup to the drop-down button.
            ultraGridKarten_Initialize();
            ultraGridArtikel_Initialize();
            sMessageFormat = "Die Eingabezeichenfolge hat das falsche Format!";
            sListKarten = new List<string>();
            sListKarten2 = new List<string>();
            tooltipKarten = new ToolTip();

            //für Gridview Div Einstellungen
            tblDiv = new DataTable();
            // Three columns: the 'Ändern' and 'Aktivieren' Booleans, with the option text between
            // them; every row below starts with both flags false.
            tblDiv.Columns.Add("Ändern", typeof(System.Boolean));
            tblDiv.Columns.Add("Parameter", typeof(string));
            tblDiv.Columns.Add("Aktivieren", typeof(System.Boolean));
            tblDiv.Rows.Add(new object[] { false, "Artikel inaktiv", false });
            tblDiv.Rows.Add(new object[] { false, "Artikel = Einkaufsartikel", false });
            tblDiv.Rows.Add(new object[] { false, "Artikel als Beilage verwenden", false });
            tblDiv.Rows.Add(new object[] { false, "Preis 0 darf boniert werden", false });
            tblDiv.Rows.Add(new object[] { false, "Bezeichnung änderbar", false });
            tblDiv.Rows.Add(new object[] { false, "Auf 'Busbon' anführen", false });
            tblDiv.Rows.Add(new object[] { false, "Küchendisplay VIP Bon", false });
            tblDiv.Rows.Add(new object[] { false, "Küchendisplay Gang abrufen", false });
            tblDiv.Rows.Add(new object[] { false, "Minusartikel", false });
            tblDiv.Rows.Add(new object[] { false, "Artikel soll trotz Preis 0 auf Rechnung stehen", false });
            tblDiv.Rows.Add(new object[] { false, "Artikel bei 'Bedienerabrechnung Artikeldetailsummen' anführen", false });
            tblDiv.Rows.Add(new object[] { false, "Mengeneingabe mit Nachkommastellen", false });
            tblDiv.Rows.Add(new object[] { false, "Gewichts- bzw. Preiseingabe nach Bondruck erlauben", false });
            tblDiv.Rows.Add(new object[] { false, "Auf Bon rot/invers drucken", false });
            tblDiv.Rows.Add(new object[] { false, "Mengeneingabe als Preis verwenden", false });
            tblDiv.Rows.Add(new object[] { false, "Bei Artikelübersicht VK anzeigen", false });
            tblDiv.Rows.Add(new object[] { false, "Etiketten drucken", false });
            tblDiv.Rows.Add(new object[] { false, "Beim Speichern bei EAN 1 Prüfziffer berechnen", false });
            tblDiv.Rows.Add(new object[] { false, "Schank Kreditartikel", false });
            // Binding happens after all rows are added, so ultraGridDiv shows all 19 options in
            // the order of the Rows.Add calls above.
            ultraGridDiv.DataSource = tblDiv;
        }

        #region Laden

        //**********************************
        private void formOBROVIKartaendprog_Load(object sender, System.EventArgs e)
        {
            // Read from a static flag of formOBROVIK at load time, not at construction.
            bFilialverwaltung = formOBROVIK.bFilialverwZentrale;
            // Enabled in three cases: bFilialverwZentrale is set; or bFilialverwFiliale is set
            // with bFilialverwArtikelExportImport clear and help.DB_EX_AR set; or
            // bBetriebsverwaltung and bBetriebsverwTouchbelegungProBetrieb are both set. Example:
            // bFilialverwFiliale with bFilialverwArtikelExportImport set and no Betriebsverwaltung
            // leaves both checkboxes disabled.
            ucbFilialeAufArtikel.Enabled =  (formOBROVIK.bFilialverwZentrale || (formOBROVIK.bFilialverwFiliale && ! formOBROVIK.bFilialverwArtikelExportImport && formOBROVIK.help.DB_EX_AR) || (formOBROVIK.bBetriebsverwaltung && formOBROVIK.bBetriebsverwTouchbelegungProBetrieb));
            // Copying follows the same rule, so here both checkboxes are enabled or disabled
            // together.
            ucbFilialeKopieren.Enabled = ucbFilialeAufArtikel.Enabled;
            // The choice lists are filled before the XTextBox formatting runs.
            Auswahllisten_fuellen();
            XTextBox_alle_formatieren();
        }

        //**********************************
        private void formOBROVIKartaendprog_Shown(object sender, System.EventArgs e)
        {
            // The size is captured before the border change and restored afterwards, because
            // changing FormBorderStyle in WinForms can resize the window.
            System.Drawing.Size sizeTemp = this.Size;

            // No border when the parent was called from formOBROVIK.AufrufAus.Boniersystem;
            // sizable otherwise.
            this.FormBorderStyle = (_form._AufrufAus == formOBROVIK.AufrufAus.Boniersystem ? System.Windows.Forms.FormBorderStyle.None : System.Windows.Forms.FormBorderStyle.Sizable);
            this.Size = sizeTemp;
            // The parent is hidden only once this dialog is being shown.
            _form.Hide();
        }

        //***********************************
        private void Auswahllisten_fuellen()
        {
            // The grids are refreshed first. Each section below then runs its own query on the
            // shared cmd and _dr, and a failure in one section shows a message box while the
            // following sections still run.
            ultraGridArtikel_refresh();
            ultraGridKarten_refresh();

            uceWG1.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceWG2.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceWG.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;

            // Each Warengruppe combo starts with key 0 and empty text, so index 0 means no
            // Warengruppe chosen; database rows are appended after it in wgnr order.
            uceWG1.Items.Add(0, string.Empty);
            uceWG2.Items.Add(0, string.Empty);
            uceWG.Items.Add(0, string.Empty);
            // The table name is prefixed with help.DB_NameEX_AR, and only the first two columns
            // are used for the entries.
            sSQL = "SELECT wgnr, RTRIM(wgbez), wgmwkz FROM " + formOBROVIK.help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();    //Warengruppen ins Cobo Lesen
                while (_dr.Read())
                {
                    // The value is the raw wgnr and the text is 'nr - name'; for example, 3 and
                    // 'Bier' give '3 - Bier'.
                    uceWG1.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    uceWG2.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    uceWG.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                // Index 0 selects the empty entry; this line is reached only when the read loop
                // completes without an exception.
                uceWG1.SelectedIndex = 0;
                uceWG2.SelectedIndex = 0;
                uceWG.SelectedIndex = 0;
            }
            catch (PsqlException PSQLex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, PSQLex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // The reader is closed in finally here, so the next ExecuteReader on cmd does not
                // meet an open reader even after a failed read.
                if (_dr != null) _dr.Close();
            }
            // Filialzuordnung
            uceFiliale_0.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceFiliale_1.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceFiliale_2.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            // uceFiliale_0 starts with an empty key-0 entry, while uceFiliale_1 and uceFiliale_2
            // label key 0 as '0 - (diese Filiale)'.
            uceFiliale_0.Items.Add(0, string.Empty);
            uceFiliale_1.Items.Add(0, "0 - (diese Filiale)");
            uceFiliale_2.Items.Add(0, "0 - (diese Filiale)");
            try
            {
                // kabesql is queried without the help.DB_NameEX_AR prefix that the Warengruppen,
                // Lager and recipe tables use.
                sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uceFiliale_0.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    uceFiliale_1.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    uceFiliale_2.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
                uceFiliale_0.SelectedIndex = 0;
                uceFiliale_1.SelectedIndex = 0;
                uceFiliale_2.SelectedIndex = 0;
            }
            catch (PsqlException PSQLex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, PSQLex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
            // Lagerzuordnung
            uceLager.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            // Two leading entries: an empty-string key at index 0 for no Lager, then key 0 for '0
            // - Hauptlager'. This keeps "nothing chosen" distinct from Lager 0.
            uceLager.Items.Add(string.Empty, string.Empty);
            uceLager.Items.Add(0, "0 - Hauptlager");
            try
            {
                sSQL = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uceLager.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
                // Index 0 selects the empty-string entry, not the Hauptlager.
                uceLager.SelectedIndex = 0;
            }
            catch (PsqlException PSQLex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, PSQLex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
            // Rabattgruppenzuordnung
            if (ulvRabatt == null)
            {
                // The list view is built and its handlers attached only on the first call; later
                // calls just clear its items, so the handlers are not attached twice.
                ulvRabatt = new UltraListView();
                ulvRabatt.View = UltraListViewStyle.SingleColumn;
                ulvRabatt.ViewSettingsList.MultiColumn = false;
                ulvRabatt.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
                ulvRabatt.ViewSettingsList.ImageSize = Size.Empty; // anderenfalls erscheinen die Checkboxen nicht an der linken Seite
                // Width follows the drop-down button; height is set per row below.
                ulvRabatt.Width = uDropDownBtnRabatt.Width;
                ulvRabatt.Appearance.ForeColor = uDropDownBtnRabatt.Appearance.ForeColor; // wegen Transparenz
                ulvRabatt.ItemActivating += new ItemActivatingEventHandler(ulv_ItemActivating); // alle Items werden nur bei Mausklick aktiviert
                ulvRabatt.Leave += new EventHandler(ulv_Leave);
                ulvRabatt.ItemCheckStateChanged += new ItemCheckStateChangedEventHandler(ulvRabatt_ItemCheckStateChanged); // bei Alle/Keine
            }
            else
            {
                ulvRabatt.Items.Clear();
            }
            if (tooltipRabatt == null) tooltipRabatt = new ToolTip();
            // Height starts at 20 for the 'Alle / keine' row and grows by 20 per group; three
            // groups, for example, give 80.
            ulvRabatt.Height = 20;
            // Item 0 has a null key and is shown in bold; ulvRabatt_ItemCheckStateChanged treats
            // index 0 as the toggle for all the others.
            ulvRabatt.Items.Add((string)null, "Alle / keine");
            ulvRabatt.Items[0].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            // Only rows with faxrabattgruppe above 0 become groups, in faxzeilennr order.
            sSQL = "SELECT faxzeilennr, faxrabattgruppe FROM kafaxsql WHERE faxrabattgruppe > 0 ORDER by faxzeilennr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // The key is faxzeilennr as text. The visible text is the discount with two
                    // decimals and a '%' in the current culture; for example, 12.5 becomes
                    // '12,50%' under German formatting.
                    ulvRabatt.Items.Add(_dr.GetValue(0).ToString(), Convert.ToDouble(_dr.GetValue(1)).ToString("#,0.00") + "%");
                    ulvRabatt.Height = ulvRabatt.Height + 20;
                }
                _dr.Close();
                ulvRabatt.Items[0].CheckState = CheckState.Unchecked;
                // The popup is wired only after a successful read; if the query fails, this call
                // gives the button no popup provider.
                upccRabatt.PopupControl = ulvRabatt;
                uDropDownBtnRabatt.PopupItemProvider = upccRabatt;
            }
            catch (PsqlException PSQLex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, PSQLex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
            // Rezeptur
            uceRezeptur1.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            uceRezeptur2.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            // Both recipe combos have key 0 'Standard' first, so index 0 chooses it rather than an
            // empty entry.
            uceRezeptur1.Items.Add(0,  "Standard");
            uceRezeptur2.Items.Add(0,  "Standard");
            try
            {
                // The recipe table name is prefixed with help.DB_NameEX_AR, like the Warengruppen
                // and Lager tables.
                sSQL = "SELECT arrzrezeptnr, RTRIM(arrzbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarrzsql ORDER BY arrzrezeptnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uceRezeptur1.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    uceRezeptur2.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
                uceRezeptur1.SelectedIndex = 0;
                uceRezeptur2.SelectedIndex = 0;
            }
            catch (PsqlException PSQLex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, PSQLex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
        }

        #endregion Laden

        #region Rabatt-Gruppen-Zuordnungsliste
        //*******************************************
        private void ulv_ItemActivating(Object sender, Infragistics.Win.UltraWinListView.ItemActivatingEventArgs e)
        //**********************************************************************
        // alle Items werden nur bei Mausklick aktiviert; die Checkbox wird dabei berücksichtigt und umgedreht
        {
            // The handler flips the checkbox itself. The first activation after ulv_Leave has
            // reset the counter only raises it from 0 to 1, without flipping. From then on each
            // activation toggles the item, e.g. Checked becomes Unchecked.
            if (iULVcount > 0) // ist der Rückgabestatus 
            {
                if (e.Item.CheckState == CheckState.Checked) e.Item.CheckState = CheckState.Unchecked;
                else e.Item.CheckState = CheckState.Checked;
            }
            iULVcount++;
            // Every activation is cancelled, so the item never becomes the active item and only
            // its checkbox state changes.
            e.Cancel = true;
        }

        //*********************************************
        private void ulv_Leave(Object sender, System.EventArgs e)
        //************************************************************
        // preset für eine Neueingabe setzen
        {
            // Back to 0, so ulv_ItemActivating again skips the first activation after the list is
            // re-entered.
            iULVcount = 0;
        }

        //***************************************
        private void ulvRabatt_ItemCheckStateChanged(System.Object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        //***********************************************************************************************
        {
            // Only a change on item 0 is passed on: its state is copied to items 1 onward. If
            // those assignments raise this handler again, their index is not 0, so no further
            // copying happens.
            if (e.Item.Index == 0) // Alle / keine Checkbox
            {
                for (int i = 1; i < ulvRabatt.Items.Count; i++)
                {
                    ulvRabatt.Items[i].CheckState = ulvRabatt.Items[0].CheckState;
                }
            }
        }

        //******************************************
        private void uDropDownBtnRabatt_ClosedUp(Object sender, System.EventArgs e)
        //********************************************************************
        {
            // Summarises the checked groups on the button when the popup closes. bAlle stays true
            // only if every group is checked, and bKeine only if none is. With no groups at all
            // both stay true, and 'Keine' wins because it is tested first.
            string sTemp = string.Empty;
            bool bAlle = true;
            bool bKeine = true;
            for (int i = 1; i < ulvRabatt.Items.Count; i++)
            {
                if (ulvRabatt.Items[i].CheckState == CheckState.Checked)
                {
                    // Example: groups '5,00%' and '10,00%' with only the first checked give sTemp
                    // '5,00%, ', which is trimmed to '5,00%' below.
                    sTemp += ulvRabatt.Items[i].Text + ", ";
                    bKeine = false;
                }
                else
                    bAlle = false;
            }
            if (bKeine)
            {
                uDropDownBtnRabatt.Text = "Rabattgruppen: Keine";
            }
            else
            {
                if (bAlle)
                {
                    uDropDownBtnRabatt.Text = "Rabattgruppen: Alle";
                }
                else
                {
                    // Reached only when at least one group is checked, so sTemp ends with ', ' and
                    // the trim removes exactly that separator.
                    sTemp = sTemp.Remove(sTemp.Length - 2); // letzte 2 Zeichen (==> ", ") löschen
                    uDropDownBtnRabatt.Text = sTemp;
                }
            }
            // The tooltip repeats the button text, so a long list of groups can be read in full.
            tooltipRabatt.SetToolTip(uDropDownBtnRabatt, uDropDownBtnRabatt.Text);
        }
        #endregion Rabatt-Gruppen-Zuordnungsliste
    }
}
