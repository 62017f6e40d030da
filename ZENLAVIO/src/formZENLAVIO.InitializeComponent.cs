// Designer-Teil von formZENLAVIO: baut die Steuerelemente der Protokollmaske auf. Die
// Popup-Gruppen (Chip, Komprimierung) und die Grids legen Initialize_PopupControls und die
// ..._Initialize-Methoden im Code an.
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace ZENLAVIO
{
    partial class formZENLAVIO
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem filtereinstellungenToolStripMenuItem;
        private ToolStripMenuItem standardeinstellungenLadenToolStripMenuItem;
        private ToolStripMenuItem infoEingabeformatToolStripMenuItem;
        private ToolStripMenuItem schliessenToolStripMenuItem;
        private UltraGroupBox uGroupBoxAuswahl1;
        private UltraDateTimeEditor udtDatumVon;
        private UltraDateTimeEditor udtDatumBis;
        private UltraLabel ulblKassendatum;
        private UltraComboEditor uceBediener;
        private UltraDropDownButton uDropDownBtnArtikel;
        private UltraComboEditor uceWG;
        private UltraComboEditor uceWgHaupt;
        private UltraDropDownButton uDropDownBtnTischGr;
        private UltraCheckEditor ucbKarten;
        private UltraDropDownButton uDropDownBtnWS;
        private UltraComboEditor uceBetriebe;
        private UltraLabel ulblLagerVon;
        private UltraLabel ulblLagerAuf;
        private UltraDropDownButton uDropDownBtnKartei;
        private UltraDropDownButton uDropDownBtnKartei2;
        private UltraDropDownButton uDropDownBtnMotive;
        private UltraGroupBox uGroupBoxAuswahl2;
        private Button btnBMF_Explorer;
        private UltraGroupBox uGroupBoxAuswahl3;
        private UltraGroupBox uGroupBoxAuswahl4;
        private UltraGroupBox uGroupBoxAuswahl5;
        private UltraGroupBox uGroupBoxAusgabe;
        private Button btnAusgabe;
        private Label lblAusgabe;
        /// <summary>
        /// Of these containers, only upccArtikel receives a popup control inside
        /// InitializeComponent.
        /// </summary>
        private UltraPopupControlContainer upccChip;
        private UltraPopupControlContainer upccIK;
        private UltraPopupControlContainer upccKartei;
        private UltraPopupControlContainer upccKarten;
        private UltraPopupControlContainer upccKompArt;
        private UltraPopupControlContainer upccKompWG;
        private UltraPopupControlContainer upccLager;
        private UltraPopupControlContainer upccMotive;
        private UltraPopupControlContainer upccTischGr;
        private UltraPopupControlContainer upccWS;
        private UltraPopupControlContainer upccZA;
        private UltraPopupControlContainer upccArtikel;
        /// <summary>
        /// These group boxes and labels are declared here, but InitializeComponent does not create
        /// them.
        /// </summary>
        private UltraGroupBox uGroupBoxChip, uGroupBoxKompArt, uGroupBoxKompWG;
        private Label lblChipGruppe, lblChipBenutzerNr, lblChipPersonalNr, lblChipSerienNr, lblChipPreisKat, lblChipBenutzerKat, lblChipKostenstelle, lblKompArtSort, lblKompArtSaldosteuer;
        private UltraComboEditor uceChipGruppen;
        /// <summary>
        /// The popup containers are created into this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Creates every control, places it at fixed coordinates and wires its events. Most rows
        /// pair a left field at x 8 with a right field at x 300, spaced 22 pixels apart. A loop
        /// near the end puts a 100-pixel caption at the original position of each listed field and
        /// shifts the field right by 100, shrinking it by the same amount. For example, udtDatumVon
        /// set at x 8 with width 284 ends at x 108 with width 184. ultraGridArtikel stays hidden
        /// and opens as the popup of the Artikel drop-down button through upccArtikel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.filtereinstellungenToolStripMenuItem = new ToolStripMenuItem();
            this.standardeinstellungenLadenToolStripMenuItem = new ToolStripMenuItem();
            this.infoEingabeformatToolStripMenuItem = new ToolStripMenuItem();
            this.schliessenToolStripMenuItem = new ToolStripMenuItem();
            this.uGroupBoxAuswahl1 = new UltraGroupBox();
            this.udtDatumVon = new UltraDateTimeEditor();
            this.udtDatumBis = new UltraDateTimeEditor();
            this.ulblKassendatum = new UltraLabel();
            this.ucbDatumGrupp = new UltraCheckEditor();
            this.udtZeitVon = new UltraDateTimeEditor();
            this.udtZeitBis = new UltraDateTimeEditor();
            this.ucbUhrzeitAnfangEndeDatum = new UltraCheckEditor();
            this.uceWochentag = new UltraComboEditor();
            this.tbBediener = new TextBox();
            this.uceBediener = new UltraComboEditor();
            this.ucbBedGrupp = new UltraCheckEditor();
            this.ucbUebung = new UltraCheckEditor();
            this.tbCommis = new TextBox();
            this.tbTitel = new TextBox();
            this.tbArtikel = new TextBox();
            this.uDropDownBtnArtikel = new UltraDropDownButton();
            this.tbArtikelKZ = new TextBox();
            this.ucbArtikelKZgrupp = new UltraCheckEditor();
            this.tbWG = new TextBox();
            this.uceWG = new UltraComboEditor();
            this.tbWgHaupt = new TextBox();
            this.uceWgHaupt = new UltraComboEditor();
            this.tbEAN = new TextBox();
            this.tbPreis = new TextBox();
            this.tbTisch = new TextBox();
            this.tbPreisebene = new TextBox();
            this.tbTischgruppen = new TextBox();
            this.uDropDownBtnTischGr = new UltraDropDownButton();
            this.ucbTischgruppeGrupp = new UltraCheckEditor();
            this.ucbBonNrGrupp = new UltraCheckEditor();
            this.tbBonRgNr = new TextBox();
            this.uDropDownBtnKarten = new UltraDropDownButton();
            this.ucbKarten = new UltraCheckEditor();
            this.tbKasse = new TextBox();
            this.uDropDownBtnWS = new UltraDropDownButton();
            this.tbBetrieb = new TextBox();
            this.uceBetriebe = new UltraComboEditor();
            this.ulblLagerVon = new UltraLabel();
            this.uceLagerVon = new UltraComboEditor();
            this.ulblLagerAuf = new UltraLabel();
            this.uceLagerAuf = new UltraComboEditor();
            this.uDropDownBtnIK = new UltraDropDownButton();
            this.ucbIKGrupp = new UltraCheckEditor();
            this.tbKartei = new TextBox();
            this.uDropDownBtnKartei = new UltraDropDownButton();
            this.uDropDownBtnKartei2 = new UltraDropDownButton();
            this.uDropDownBtnMotive = new UltraDropDownButton();
            this.tbZimmer = new TextBox();
            this.tbGastnummer = new TextBox();
            this.ucbStundenintervall = new UltraCheckEditor();
            this.xtbStunden = new XTextBox.XTextBox();
            this.uGroupBoxAuswahl2 = new UltraGroupBox();
            this.rb2AlleBons = new RadioButton();
            this.rb2Minusbons = new RadioButton();
            this.rb2Stornos = new RadioButton();
            this.rb2Preisaenderungen = new RadioButton();
            this.rb2Rg = new RadioButton();
            this.rb2RgPos = new RadioButton();
            this.rb2Lager = new RadioButton();
            this.rb2BMF = new RadioButton();
            this.rb2Zimmer = new RadioButton();
            this.rb2Sammeltisch = new RadioButton();
            this.rb2Gaeste = new RadioButton();
            this.rb2Chipgruppen = new RadioButton();
            this.rb2Chipdetails = new RadioButton();
            this.rb2Abverkauf = new RadioButton();
            this.rb2CC_Kiew = new RadioButton();
            this.ucb2Stornogrund = new UltraCheckEditor();
            this.ucb2Rg_Positionen = new UltraCheckEditor();
            this.ucb2Rg_Namen = new UltraCheckEditor();
            this.ucb2PLZ_grupp = new UltraCheckEditor();
            this.ucb2RgPosRg = new UltraCheckEditor();
            this.ucb2RgPosLi = new UltraCheckEditor();
            this.ucb2RgPosSRg = new UltraCheckEditor();
            this.ucb2ZimmerGrupp = new UltraCheckEditor();
            this.ucb2SammeltischGrupp = new UltraCheckEditor();
            this.uDropDownBtnLager = new UltraDropDownButton();
            this.uDropDownBtnZA = new UltraDropDownButton();
            this.uDropDownBtnChip = new UltraDropDownButton();
            this.btnBMF_Explorer = new Button();
            this.lblBMF_Journal = new Label();
            this.uGroupBoxAuswahl3 = new UltraGroupBox();
            this.ucb3Kassenbon = new UltraCheckEditor();
            this.ucb3Kredit = new UltraCheckEditor();
            this.ucb3Debit = new UltraCheckEditor();
            this.ucb3Schankbediener = new UltraCheckEditor();
            this.uGroupBoxAuswahl4 = new UltraGroupBox();
            this.ucb4BS = new UltraCheckEditor();
            this.ucb4PE = new UltraCheckEditor();
            this.ucb4EV = new UltraCheckEditor();
            this.ucb4KU = new UltraCheckEditor();
            this.ucb4AI = new UltraCheckEditor();
            this.ucb4VW = new UltraCheckEditor();
            this.ucb4BR = new UltraCheckEditor();
            this.ucb4SC = new UltraCheckEditor();
            this.ucb4FA = new UltraCheckEditor();
            this.ucb4UmsNeutral = new UltraCheckEditor();
            this.ucb4NurUmsNeutral = new UltraCheckEditor();
            this.ucb4NurPauschal = new UltraCheckEditor();
            this.uGroupBoxAuswahl5 = new UltraGroupBox();
            this.rb5chron = new RadioButton();
            this.ucb5GrafBeil = new UltraCheckEditor();
            this.rb5kompArtikel = new RadioButton();
            this.uDropDownBtn5kompArt = new UltraDropDownButton();
            this.rb5kompWG = new RadioButton();
            this.ucb5kompWGgrupp = new UltraCheckEditor();
            this.rb5NurSummen = new RadioButton();
            this.uDropDownBtn5kompWG_NurSummen = new UltraDropDownButton();
            this.ucb5Diagramm = new UltraCheckEditor();
            this.uGroupBoxAusgabe = new UltraGroupBox();
            this.rbAusgabeBildschirm = new RadioButton();
            this.rbAusgabeDrucker = new RadioButton();
            this.btnAusgabe = new Button();
            this.lblAusgabe = new Label();
            this.upccChip = new UltraPopupControlContainer(this.components);
            this.upccIK = new UltraPopupControlContainer(this.components);
            this.upccKartei = new UltraPopupControlContainer(this.components);
            this.upccKarten = new UltraPopupControlContainer(this.components);
            this.upccKompArt = new UltraPopupControlContainer(this.components);
            this.upccKompWG = new UltraPopupControlContainer(this.components);
            this.upccLager = new UltraPopupControlContainer(this.components);
            this.upccMotive = new UltraPopupControlContainer(this.components);
            this.upccTischGr = new UltraPopupControlContainer(this.components);
            this.upccWS = new UltraPopupControlContainer(this.components);
            this.upccZA = new UltraPopupControlContainer(this.components);
            this.upccArtikel = new UltraPopupControlContainer(this.components);
            this.ultraGridArtikel = new UltraGrid();
            this.SuspendLayout();

            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(1004, 24);
            this.menuStrip1.Name = "menuStrip1";
            this.Controls.Add(this.menuStrip1);
            // 
            // filtereinstellungenToolStripMenuItem
            // 
            this.filtereinstellungenToolStripMenuItem.Name = "filtereinstellungenToolStripMenuItem";
            this.filtereinstellungenToolStripMenuItem.Text = "Filtereinstellungen";
            this.filtereinstellungenToolStripMenuItem.Click += new System.EventHandler(this.filtereinstellungenToolStripMenuItem_Click);
            // 
            // standardeinstellungenLadenToolStripMenuItem
            // 
            this.standardeinstellungenLadenToolStripMenuItem.Name = "standardeinstellungenLadenToolStripMenuItem";
            this.standardeinstellungenLadenToolStripMenuItem.Text = "Standardeinstellungen laden";
            this.standardeinstellungenLadenToolStripMenuItem.Click += new System.EventHandler(this.standardeinstellungenLadenToolStripMenuItem_Click);
            // 
            // infoEingabeformatToolStripMenuItem
            // 
            this.infoEingabeformatToolStripMenuItem.Name = "infoEingabeformatToolStripMenuItem";
            this.infoEingabeformatToolStripMenuItem.Text = "Info Eingabeformat";
            this.infoEingabeformatToolStripMenuItem.Click += new System.EventHandler(this.infoEingabeformatToolStripMenuItem_Click);
            // 
            // schliessenToolStripMenuItem
            // 
            this.schliessenToolStripMenuItem.Name = "schliessenToolStripMenuItem";
            this.schliessenToolStripMenuItem.Text = "Schließen";
            this.schliessenToolStripMenuItem.Click += delegate { Close(); };
            // 
            // uGroupBoxAuswahl1
            // 
            this.uGroupBoxAuswahl1.Location = new System.Drawing.Point(8, 30);
            this.uGroupBoxAuswahl1.Size = new System.Drawing.Size(600, 610);
            this.uGroupBoxAuswahl1.Name = "uGroupBoxAuswahl1";
            this.uGroupBoxAuswahl1.Text = "Auswahl";
            this.Controls.Add(this.uGroupBoxAuswahl1);
            // 
            // udtDatumVon
            // 
            this.udtDatumVon.Location = new System.Drawing.Point(8, 22);
            this.udtDatumVon.Size = new System.Drawing.Size(284, 22);
            this.udtDatumVon.Name = "udtDatumVon";
            this.udtDatumVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtDatumVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.udtDatumVon);
            // 
            // udtDatumBis
            // 
            this.udtDatumBis.Location = new System.Drawing.Point(300, 22);
            this.udtDatumBis.Size = new System.Drawing.Size(284, 22);
            this.udtDatumBis.Name = "udtDatumBis";
            this.udtDatumBis.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumBis.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtDatumBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.udtDatumBis);
            // 
            // ulblKassendatum
            // 
            this.ulblKassendatum.Location = new System.Drawing.Point(8, 44);
            this.ulblKassendatum.Size = new System.Drawing.Size(284, 22);
            this.ulblKassendatum.Name = "ulblKassendatum";
            this.uGroupBoxAuswahl1.Controls.Add(this.ulblKassendatum);
            // 
            // ucbDatumGrupp
            // 
            this.ucbDatumGrupp.Location = new System.Drawing.Point(300, 44);
            this.ucbDatumGrupp.Size = new System.Drawing.Size(284, 22);
            this.ucbDatumGrupp.Name = "ucbDatumGrupp";
            this.ucbDatumGrupp.Text = "Datum gruppiert";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbDatumGrupp);
            // 
            // udtZeitVon
            // 
            this.udtZeitVon.Location = new System.Drawing.Point(8, 66);
            this.udtZeitVon.Size = new System.Drawing.Size(284, 22);
            this.udtZeitVon.Name = "udtZeitVon";
            this.udtZeitVon.MaskInput = "{LOC}hh:mm";
            this.udtZeitVon.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.udtZeitVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtZeitVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtZeitVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtZeitVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.udtZeitVon);
            // 
            // udtZeitBis
            // 
            this.udtZeitBis.Location = new System.Drawing.Point(300, 66);
            this.udtZeitBis.Size = new System.Drawing.Size(284, 22);
            this.udtZeitBis.Name = "udtZeitBis";
            this.udtZeitBis.MaskInput = "{LOC}hh:mm";
            this.udtZeitBis.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.udtZeitBis.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtZeitBis.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtZeitBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtZeitBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.udtZeitBis);
            // 
            // ucbUhrzeitAnfangEndeDatum
            // 
            this.ucbUhrzeitAnfangEndeDatum.Location = new System.Drawing.Point(8, 88);
            this.ucbUhrzeitAnfangEndeDatum.Size = new System.Drawing.Size(284, 22);
            this.ucbUhrzeitAnfangEndeDatum.Name = "ucbUhrzeitAnfangEndeDatum";
            this.ucbUhrzeitAnfangEndeDatum.Text = "Uhrzeit Anfang/Ende Datum";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbUhrzeitAnfangEndeDatum);
            // 
            // uceWochentag
            // 
            this.uceWochentag.Location = new System.Drawing.Point(300, 88);
            this.uceWochentag.Size = new System.Drawing.Size(284, 22);
            this.uceWochentag.Name = "uceWochentag";
            this.uGroupBoxAuswahl1.Controls.Add(this.uceWochentag);
            // 
            // tbBediener
            // 
            this.tbBediener.Location = new System.Drawing.Point(8, 110);
            this.tbBediener.Size = new System.Drawing.Size(284, 22);
            this.tbBediener.Name = "tbBediener";
            this.tbBediener.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBediener.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBediener.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbBediener.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbBediener);
            // 
            // uceBediener
            // 
            this.uceBediener.Location = new System.Drawing.Point(300, 110);
            this.uceBediener.Size = new System.Drawing.Size(284, 22);
            this.uceBediener.Name = "uceBediener";
            this.uGroupBoxAuswahl1.Controls.Add(this.uceBediener);
            // 
            // ucbBedGrupp
            // 
            this.ucbBedGrupp.Location = new System.Drawing.Point(8, 132);
            this.ucbBedGrupp.Size = new System.Drawing.Size(284, 22);
            this.ucbBedGrupp.Name = "ucbBedGrupp";
            this.ucbBedGrupp.Text = "Bediener gruppiert";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbBedGrupp);
            // 
            // ucbUebung
            // 
            this.ucbUebung.Location = new System.Drawing.Point(300, 132);
            this.ucbUebung.Size = new System.Drawing.Size(284, 22);
            this.ucbUebung.Name = "ucbUebung";
            this.ucbUebung.Text = "inkl. Übung";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbUebung);
            // 
            // tbCommis
            // 
            this.tbCommis.Location = new System.Drawing.Point(8, 154);
            this.tbCommis.Size = new System.Drawing.Size(284, 22);
            this.tbCommis.Name = "tbCommis";
            this.tbCommis.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbCommis.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbCommis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbCommis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbCommis);
            // 
            // tbTitel
            // 
            this.tbTitel.Location = new System.Drawing.Point(300, 154);
            this.tbTitel.Size = new System.Drawing.Size(284, 22);
            this.tbTitel.Name = "tbTitel";
            this.tbTitel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbTitel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbTitel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbTitel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbTitel);
            // 
            // tbArtikel
            // 
            this.tbArtikel.Location = new System.Drawing.Point(8, 176);
            this.tbArtikel.Size = new System.Drawing.Size(284, 22);
            this.tbArtikel.Name = "tbArtikel";
            this.tbArtikel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbArtikel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbArtikel);
            // 
            // uDropDownBtnArtikel
            // 
            this.uDropDownBtnArtikel.Location = new System.Drawing.Point(300, 176);
            this.uDropDownBtnArtikel.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtnArtikel.Name = "uDropDownBtnArtikel";
            this.uDropDownBtnArtikel.Text = "Artikel";
            this.uGroupBoxAuswahl1.Controls.Add(this.uDropDownBtnArtikel);
            // 
            // tbArtikelKZ
            // 
            this.tbArtikelKZ.Location = new System.Drawing.Point(8, 198);
            this.tbArtikelKZ.Size = new System.Drawing.Size(284, 22);
            this.tbArtikelKZ.Name = "tbArtikelKZ";
            this.tbArtikelKZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikelKZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikelKZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbArtikelKZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbArtikelKZ);
            // 
            // ucbArtikelKZgrupp
            // 
            this.ucbArtikelKZgrupp.Location = new System.Drawing.Point(300, 198);
            this.ucbArtikelKZgrupp.Size = new System.Drawing.Size(284, 22);
            this.ucbArtikelKZgrupp.Name = "ucbArtikelKZgrupp";
            this.ucbArtikelKZgrupp.Text = "Artikel-KZ gruppiert";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbArtikelKZgrupp);
            // 
            // tbWG
            // 
            this.tbWG.Location = new System.Drawing.Point(8, 220);
            this.tbWG.Size = new System.Drawing.Size(284, 22);
            this.tbWG.Name = "tbWG";
            this.tbWG.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWG.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbWG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbWG);
            // 
            // uceWG
            // 
            this.uceWG.Location = new System.Drawing.Point(300, 220);
            this.uceWG.Size = new System.Drawing.Size(284, 22);
            this.uceWG.Name = "uceWG";
            this.uGroupBoxAuswahl1.Controls.Add(this.uceWG);
            // 
            // tbWgHaupt
            // 
            this.tbWgHaupt.Location = new System.Drawing.Point(8, 242);
            this.tbWgHaupt.Size = new System.Drawing.Size(284, 22);
            this.tbWgHaupt.Name = "tbWgHaupt";
            this.tbWgHaupt.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWgHaupt.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWgHaupt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbWgHaupt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbWgHaupt);
            // 
            // uceWgHaupt
            // 
            this.uceWgHaupt.Location = new System.Drawing.Point(300, 242);
            this.uceWgHaupt.Size = new System.Drawing.Size(284, 22);
            this.uceWgHaupt.Name = "uceWgHaupt";
            this.uGroupBoxAuswahl1.Controls.Add(this.uceWgHaupt);
            // 
            // tbEAN
            // 
            this.tbEAN.Location = new System.Drawing.Point(8, 264);
            this.tbEAN.Size = new System.Drawing.Size(284, 22);
            this.tbEAN.Name = "tbEAN";
            this.tbEAN.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEAN.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEAN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbEAN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbEAN);
            // 
            // tbPreis
            // 
            this.tbPreis.Location = new System.Drawing.Point(300, 264);
            this.tbPreis.Size = new System.Drawing.Size(284, 22);
            this.tbPreis.Name = "tbPreis";
            this.tbPreis.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbPreis.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbPreis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbPreis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbPreis);
            // 
            // tbTisch
            // 
            this.tbTisch.Location = new System.Drawing.Point(8, 286);
            this.tbTisch.Size = new System.Drawing.Size(284, 22);
            this.tbTisch.Name = "tbTisch";
            this.tbTisch.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbTisch.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbTisch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbTisch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbTisch);
            // 
            // tbPreisebene
            // 
            this.tbPreisebene.Location = new System.Drawing.Point(300, 286);
            this.tbPreisebene.Size = new System.Drawing.Size(284, 22);
            this.tbPreisebene.Name = "tbPreisebene";
            this.tbPreisebene.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbPreisebene.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbPreisebene.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbPreisebene.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbPreisebene);
            // 
            // tbTischgruppen
            // 
            this.tbTischgruppen.Location = new System.Drawing.Point(8, 308);
            this.tbTischgruppen.Size = new System.Drawing.Size(284, 22);
            this.tbTischgruppen.Name = "tbTischgruppen";
            this.tbTischgruppen.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbTischgruppen.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbTischgruppen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbTischgruppen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbTischgruppen);
            // 
            // uDropDownBtnTischGr
            // 
            this.uDropDownBtnTischGr.Location = new System.Drawing.Point(300, 308);
            this.uDropDownBtnTischGr.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtnTischGr.Name = "uDropDownBtnTischGr";
            this.uDropDownBtnTischGr.Text = "Tischgruppen";
            this.uDropDownBtnTischGr.ClosedUp += new System.EventHandler(this.uDropDownBtnTischGr_ClosedUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.uDropDownBtnTischGr);
            // 
            // ucbTischgruppeGrupp
            // 
            this.ucbTischgruppeGrupp.Location = new System.Drawing.Point(8, 330);
            this.ucbTischgruppeGrupp.Size = new System.Drawing.Size(284, 22);
            this.ucbTischgruppeGrupp.Name = "ucbTischgruppeGrupp";
            this.ucbTischgruppeGrupp.Text = "Tischgruppe gruppiert";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbTischgruppeGrupp);
            // 
            // ucbBonNrGrupp
            // 
            this.ucbBonNrGrupp.Location = new System.Drawing.Point(300, 330);
            this.ucbBonNrGrupp.Size = new System.Drawing.Size(284, 22);
            this.ucbBonNrGrupp.Name = "ucbBonNrGrupp";
            this.ucbBonNrGrupp.Text = "Bon-Nr. gruppiert";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbBonNrGrupp);
            // 
            // tbBonRgNr
            // 
            this.tbBonRgNr.Location = new System.Drawing.Point(8, 352);
            this.tbBonRgNr.Size = new System.Drawing.Size(284, 22);
            this.tbBonRgNr.Name = "tbBonRgNr";
            this.tbBonRgNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBonRgNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBonRgNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbBonRgNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbBonRgNr);
            // 
            // uDropDownBtnKarten
            // 
            this.uDropDownBtnKarten.Location = new System.Drawing.Point(300, 352);
            this.uDropDownBtnKarten.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtnKarten.Name = "uDropDownBtnKarten";
            this.uDropDownBtnKarten.Text = "Karten: Alle";
            this.uDropDownBtnKarten.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.uDropDownBtnKarten);
            // 
            // ucbKarten
            // 
            this.ucbKarten.Location = new System.Drawing.Point(8, 374);
            this.ucbKarten.Size = new System.Drawing.Size(284, 22);
            this.ucbKarten.Name = "ucbKarten";
            this.ucbKarten.Text = "Karten";
            this.ucbKarten.CheckedChanged += new System.EventHandler(this.ucbKarten_CheckedChanged);
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbKarten);
            // 
            // tbKasse
            // 
            this.tbKasse.Location = new System.Drawing.Point(300, 374);
            this.tbKasse.Size = new System.Drawing.Size(284, 22);
            this.tbKasse.Name = "tbKasse";
            this.tbKasse.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKasse.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKasse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbKasse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbKasse);
            // 
            // uDropDownBtnWS
            // 
            this.uDropDownBtnWS.Location = new System.Drawing.Point(8, 396);
            this.uDropDownBtnWS.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtnWS.Name = "uDropDownBtnWS";
            this.uDropDownBtnWS.Text = "Arbeitsstationen";
            this.uGroupBoxAuswahl1.Controls.Add(this.uDropDownBtnWS);
            // 
            // tbBetrieb
            // 
            this.tbBetrieb.Location = new System.Drawing.Point(300, 396);
            this.tbBetrieb.Size = new System.Drawing.Size(284, 22);
            this.tbBetrieb.Name = "tbBetrieb";
            this.tbBetrieb.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBetrieb.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBetrieb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbBetrieb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbBetrieb);
            // 
            // uceBetriebe
            // 
            this.uceBetriebe.Location = new System.Drawing.Point(8, 418);
            this.uceBetriebe.Size = new System.Drawing.Size(284, 22);
            this.uceBetriebe.Name = "uceBetriebe";
            this.uGroupBoxAuswahl1.Controls.Add(this.uceBetriebe);
            // 
            // ulblLagerVon
            // 
            this.ulblLagerVon.Location = new System.Drawing.Point(8, 440);
            this.ulblLagerVon.Size = new System.Drawing.Size(100, 22);
            this.ulblLagerVon.Name = "ulblLagerVon";
            this.ulblLagerVon.Text = "Lagerfassung von";
            this.uGroupBoxAuswahl1.Controls.Add(this.ulblLagerVon);
            // 
            // uceLagerVon
            // 
            this.uceLagerVon.Location = new System.Drawing.Point(108, 440);
            this.uceLagerVon.Size = new System.Drawing.Size(184, 22);
            this.uceLagerVon.Name = "uceLagerVon";
            this.uGroupBoxAuswahl1.Controls.Add(this.uceLagerVon);
            // 
            // ulblLagerAuf
            // 
            this.ulblLagerAuf.Location = new System.Drawing.Point(8, 462);
            this.ulblLagerAuf.Size = new System.Drawing.Size(100, 22);
            this.ulblLagerAuf.Name = "ulblLagerAuf";
            this.ulblLagerAuf.Text = "auf";
            this.uGroupBoxAuswahl1.Controls.Add(this.ulblLagerAuf);
            // 
            // uceLagerAuf
            // 
            this.uceLagerAuf.Location = new System.Drawing.Point(108, 462);
            this.uceLagerAuf.Size = new System.Drawing.Size(184, 22);
            this.uceLagerAuf.Name = "uceLagerAuf";
            this.uGroupBoxAuswahl1.Controls.Add(this.uceLagerAuf);
            // 
            // uDropDownBtnIK
            // 
            this.uDropDownBtnIK.Location = new System.Drawing.Point(300, 462);
            this.uDropDownBtnIK.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtnIK.Name = "uDropDownBtnIK";
            this.uDropDownBtnIK.Text = "Interne Konten";
            this.uDropDownBtnIK.ClosedUp += new System.EventHandler(this.uDropDownBtnIK_ClosedUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.uDropDownBtnIK);
            // 
            // ucbIKGrupp
            // 
            this.ucbIKGrupp.Location = new System.Drawing.Point(8, 484);
            this.ucbIKGrupp.Size = new System.Drawing.Size(284, 22);
            this.ucbIKGrupp.Name = "ucbIKGrupp";
            this.ucbIKGrupp.Text = "Int. Konten gruppiert";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbIKGrupp);
            // 
            // tbKartei
            // 
            this.tbKartei.Location = new System.Drawing.Point(300, 484);
            this.tbKartei.Size = new System.Drawing.Size(284, 22);
            this.tbKartei.Name = "tbKartei";
            this.tbKartei.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKartei.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKartei.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbKartei.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbKartei);
            // 
            // uDropDownBtnKartei
            // 
            this.uDropDownBtnKartei.Location = new System.Drawing.Point(8, 506);
            this.uDropDownBtnKartei.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtnKartei.Name = "uDropDownBtnKartei";
            this.uDropDownBtnKartei.Text = "Kartei";
            this.uDropDownBtnKartei.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKartei_DroppingDown);
            this.uGroupBoxAuswahl1.Controls.Add(this.uDropDownBtnKartei);
            // 
            // uDropDownBtnKartei2
            // 
            this.uDropDownBtnKartei2.Location = new System.Drawing.Point(300, 506);
            this.uDropDownBtnKartei2.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtnKartei2.Name = "uDropDownBtnKartei2";
            this.uDropDownBtnKartei2.Text = "Kartei";
            this.uDropDownBtnKartei2.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKartei2_DroppingDown);
            this.uGroupBoxAuswahl1.Controls.Add(this.uDropDownBtnKartei2);
            // 
            // uDropDownBtnMotive
            // 
            this.uDropDownBtnMotive.Location = new System.Drawing.Point(8, 528);
            this.uDropDownBtnMotive.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtnMotive.Name = "uDropDownBtnMotive";
            this.uDropDownBtnMotive.Text = "Motive";
            this.uDropDownBtnMotive.ClosedUp += new System.EventHandler(this.uDropDownBtnMotive_ClosedUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.uDropDownBtnMotive);
            // 
            // tbZimmer
            // 
            this.tbZimmer.Location = new System.Drawing.Point(300, 528);
            this.tbZimmer.Size = new System.Drawing.Size(284, 22);
            this.tbZimmer.Name = "tbZimmer";
            this.tbZimmer.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbZimmer.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbZimmer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbZimmer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbZimmer);
            // 
            // tbGastnummer
            // 
            this.tbGastnummer.Location = new System.Drawing.Point(8, 550);
            this.tbGastnummer.Size = new System.Drawing.Size(284, 22);
            this.tbGastnummer.Name = "tbGastnummer";
            this.tbGastnummer.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbGastnummer.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbGastnummer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbGastnummer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBoxAuswahl1.Controls.Add(this.tbGastnummer);
            // 
            // ucbStundenintervall
            // 
            this.ucbStundenintervall.Location = new System.Drawing.Point(300, 550);
            this.ucbStundenintervall.Size = new System.Drawing.Size(284, 22);
            this.ucbStundenintervall.Name = "ucbStundenintervall";
            this.ucbStundenintervall.Text = "Stundenintervall";
            this.uGroupBoxAuswahl1.Controls.Add(this.ucbStundenintervall);
            // 
            // xtbStunden
            // 
            this.xtbStunden.Location = new System.Drawing.Point(8, 572);
            this.xtbStunden.Size = new System.Drawing.Size(284, 22);
            this.xtbStunden.Name = "xtbStunden";
            this.uGroupBoxAuswahl1.Controls.Add(this.xtbStunden);
            // 
            // uGroupBoxAuswahl2
            // 
            this.uGroupBoxAuswahl2.Location = new System.Drawing.Point(616, 30);
            this.uGroupBoxAuswahl2.Size = new System.Drawing.Size(380, 400);
            this.uGroupBoxAuswahl2.Name = "uGroupBoxAuswahl2";
            this.uGroupBoxAuswahl2.Text = "Berichtsart";
            this.Controls.Add(this.uGroupBoxAuswahl2);
            // 
            // rb2AlleBons
            // 
            this.rb2AlleBons.Location = new System.Drawing.Point(8, 22);
            this.rb2AlleBons.Size = new System.Drawing.Size(174, 22);
            this.rb2AlleBons.Name = "rb2AlleBons";
            this.rb2AlleBons.Text = "Alle Bons";
            this.rb2AlleBons.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2AlleBons);
            // 
            // rb2Minusbons
            // 
            this.rb2Minusbons.Location = new System.Drawing.Point(190, 22);
            this.rb2Minusbons.Size = new System.Drawing.Size(174, 22);
            this.rb2Minusbons.Name = "rb2Minusbons";
            this.rb2Minusbons.Text = "Minusbons";
            this.rb2Minusbons.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Minusbons);
            // 
            // rb2Stornos
            // 
            this.rb2Stornos.Location = new System.Drawing.Point(8, 48);
            this.rb2Stornos.Size = new System.Drawing.Size(174, 22);
            this.rb2Stornos.Name = "rb2Stornos";
            this.rb2Stornos.Text = "Stornos";
            this.rb2Stornos.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Stornos);
            // 
            // rb2Preisaenderungen
            // 
            this.rb2Preisaenderungen.Location = new System.Drawing.Point(190, 48);
            this.rb2Preisaenderungen.Size = new System.Drawing.Size(174, 22);
            this.rb2Preisaenderungen.Name = "rb2Preisaenderungen";
            this.rb2Preisaenderungen.Text = "Preisänderungen";
            this.rb2Preisaenderungen.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Preisaenderungen);
            // 
            // rb2Rg
            // 
            this.rb2Rg.Location = new System.Drawing.Point(8, 74);
            this.rb2Rg.Size = new System.Drawing.Size(174, 22);
            this.rb2Rg.Name = "rb2Rg";
            this.rb2Rg.Text = "Rechnungen";
            this.rb2Rg.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Rg);
            // 
            // rb2RgPos
            // 
            this.rb2RgPos.Location = new System.Drawing.Point(190, 74);
            this.rb2RgPos.Size = new System.Drawing.Size(174, 22);
            this.rb2RgPos.Name = "rb2RgPos";
            this.rb2RgPos.Text = "Rechnungspositionen";
            this.rb2RgPos.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2RgPos);
            // 
            // rb2Lager
            // 
            this.rb2Lager.Location = new System.Drawing.Point(8, 100);
            this.rb2Lager.Size = new System.Drawing.Size(174, 22);
            this.rb2Lager.Name = "rb2Lager";
            this.rb2Lager.Text = "Lager";
            this.rb2Lager.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Lager);
            // 
            // rb2BMF
            // 
            this.rb2BMF.Location = new System.Drawing.Point(190, 100);
            this.rb2BMF.Size = new System.Drawing.Size(174, 22);
            this.rb2BMF.Name = "rb2BMF";
            this.rb2BMF.Text = "BMF-Journal";
            this.rb2BMF.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.rb2BMF.CheckedChanged += new System.EventHandler(this.rb2BMF_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2BMF);
            // 
            // rb2Zimmer
            // 
            this.rb2Zimmer.Location = new System.Drawing.Point(8, 126);
            this.rb2Zimmer.Size = new System.Drawing.Size(174, 22);
            this.rb2Zimmer.Name = "rb2Zimmer";
            this.rb2Zimmer.Text = "Zimmer";
            this.rb2Zimmer.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Zimmer);
            // 
            // rb2Sammeltisch
            // 
            this.rb2Sammeltisch.Location = new System.Drawing.Point(190, 126);
            this.rb2Sammeltisch.Size = new System.Drawing.Size(174, 22);
            this.rb2Sammeltisch.Name = "rb2Sammeltisch";
            this.rb2Sammeltisch.Text = "Sammeltische";
            this.rb2Sammeltisch.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Sammeltisch);
            // 
            // rb2Gaeste
            // 
            this.rb2Gaeste.Location = new System.Drawing.Point(8, 152);
            this.rb2Gaeste.Size = new System.Drawing.Size(174, 22);
            this.rb2Gaeste.Name = "rb2Gaeste";
            this.rb2Gaeste.Text = "Gäste";
            this.rb2Gaeste.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Gaeste);
            // 
            // rb2Chipgruppen
            // 
            this.rb2Chipgruppen.Location = new System.Drawing.Point(190, 152);
            this.rb2Chipgruppen.Size = new System.Drawing.Size(174, 22);
            this.rb2Chipgruppen.Name = "rb2Chipgruppen";
            this.rb2Chipgruppen.Text = "Chipgruppen";
            this.rb2Chipgruppen.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Chipgruppen);
            // 
            // rb2Chipdetails
            // 
            this.rb2Chipdetails.Location = new System.Drawing.Point(8, 178);
            this.rb2Chipdetails.Size = new System.Drawing.Size(174, 22);
            this.rb2Chipdetails.Name = "rb2Chipdetails";
            this.rb2Chipdetails.Text = "Chipdetails";
            this.rb2Chipdetails.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Chipdetails);
            // 
            // rb2Abverkauf
            // 
            this.rb2Abverkauf.Location = new System.Drawing.Point(190, 178);
            this.rb2Abverkauf.Size = new System.Drawing.Size(174, 22);
            this.rb2Abverkauf.Name = "rb2Abverkauf";
            this.rb2Abverkauf.Text = "Abverkauf";
            this.rb2Abverkauf.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2Abverkauf);
            // 
            // rb2CC_Kiew
            // 
            this.rb2CC_Kiew.Location = new System.Drawing.Point(8, 204);
            this.rb2CC_Kiew.Size = new System.Drawing.Size(174, 22);
            this.rb2CC_Kiew.Name = "rb2CC_Kiew";
            this.rb2CC_Kiew.Text = "CC Kiew";
            this.rb2CC_Kiew.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.rb2CC_Kiew);
            // 
            // ucb2Stornogrund
            // 
            this.ucb2Stornogrund.Location = new System.Drawing.Point(190, 204);
            this.ucb2Stornogrund.Size = new System.Drawing.Size(174, 22);
            this.ucb2Stornogrund.Name = "ucb2Stornogrund";
            this.ucb2Stornogrund.Text = "Stornogrund";
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2Stornogrund);
            // 
            // ucb2Rg_Positionen
            // 
            this.ucb2Rg_Positionen.Location = new System.Drawing.Point(8, 230);
            this.ucb2Rg_Positionen.Size = new System.Drawing.Size(174, 22);
            this.ucb2Rg_Positionen.Name = "ucb2Rg_Positionen";
            this.ucb2Rg_Positionen.Text = "mit Positionen";
            this.ucb2Rg_Positionen.CheckedChanged += new System.EventHandler(this.ucb2Rg_Positionen_CheckedChanged);
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2Rg_Positionen);
            // 
            // ucb2Rg_Namen
            // 
            this.ucb2Rg_Namen.Location = new System.Drawing.Point(190, 230);
            this.ucb2Rg_Namen.Size = new System.Drawing.Size(174, 22);
            this.ucb2Rg_Namen.Name = "ucb2Rg_Namen";
            this.ucb2Rg_Namen.Text = "mit Namen";
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2Rg_Namen);
            // 
            // ucb2PLZ_grupp
            // 
            this.ucb2PLZ_grupp.Location = new System.Drawing.Point(8, 256);
            this.ucb2PLZ_grupp.Size = new System.Drawing.Size(174, 22);
            this.ucb2PLZ_grupp.Name = "ucb2PLZ_grupp";
            this.ucb2PLZ_grupp.Text = "PLZ gruppiert";
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2PLZ_grupp);
            // 
            // ucb2RgPosRg
            // 
            this.ucb2RgPosRg.Location = new System.Drawing.Point(190, 256);
            this.ucb2RgPosRg.Size = new System.Drawing.Size(174, 22);
            this.ucb2RgPosRg.Name = "ucb2RgPosRg";
            this.ucb2RgPosRg.Text = "Rechnungen";
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2RgPosRg);
            // 
            // ucb2RgPosLi
            // 
            this.ucb2RgPosLi.Location = new System.Drawing.Point(8, 282);
            this.ucb2RgPosLi.Size = new System.Drawing.Size(174, 22);
            this.ucb2RgPosLi.Name = "ucb2RgPosLi";
            this.ucb2RgPosLi.Text = "Lieferscheine";
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2RgPosLi);
            // 
            // ucb2RgPosSRg
            // 
            this.ucb2RgPosSRg.Location = new System.Drawing.Point(190, 282);
            this.ucb2RgPosSRg.Size = new System.Drawing.Size(174, 22);
            this.ucb2RgPosSRg.Name = "ucb2RgPosSRg";
            this.ucb2RgPosSRg.Text = "Sammelrechnungen";
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2RgPosSRg);
            // 
            // ucb2ZimmerGrupp
            // 
            this.ucb2ZimmerGrupp.Location = new System.Drawing.Point(8, 308);
            this.ucb2ZimmerGrupp.Size = new System.Drawing.Size(174, 22);
            this.ucb2ZimmerGrupp.Name = "ucb2ZimmerGrupp";
            this.ucb2ZimmerGrupp.Text = "Zimmer gruppiert";
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2ZimmerGrupp);
            // 
            // ucb2SammeltischGrupp
            // 
            this.ucb2SammeltischGrupp.Location = new System.Drawing.Point(190, 308);
            this.ucb2SammeltischGrupp.Size = new System.Drawing.Size(174, 22);
            this.ucb2SammeltischGrupp.Name = "ucb2SammeltischGrupp";
            this.ucb2SammeltischGrupp.Text = "Sammeltisch gruppiert";
            this.uGroupBoxAuswahl2.Controls.Add(this.ucb2SammeltischGrupp);
            // 
            // uDropDownBtnLager
            // 
            this.uDropDownBtnLager.Location = new System.Drawing.Point(8, 334);
            this.uDropDownBtnLager.Size = new System.Drawing.Size(174, 22);
            this.uDropDownBtnLager.Name = "uDropDownBtnLager";
            this.uDropDownBtnLager.Text = "Lager";
            this.uDropDownBtnLager.ClosedUp += new System.EventHandler(this.uDropDownBtnLager_ClosedUp);
            this.uGroupBoxAuswahl2.Controls.Add(this.uDropDownBtnLager);
            // 
            // uDropDownBtnZA
            // 
            this.uDropDownBtnZA.Location = new System.Drawing.Point(190, 334);
            this.uDropDownBtnZA.Size = new System.Drawing.Size(174, 22);
            this.uDropDownBtnZA.Name = "uDropDownBtnZA";
            this.uDropDownBtnZA.Text = "Zahlungsarten";
            this.uDropDownBtnZA.ClosedUp += new System.EventHandler(this.uDropDownBtnZA_ClosedUp);
            this.uGroupBoxAuswahl2.Controls.Add(this.uDropDownBtnZA);
            // 
            // uDropDownBtnChip
            // 
            this.uDropDownBtnChip.Location = new System.Drawing.Point(8, 360);
            this.uDropDownBtnChip.Size = new System.Drawing.Size(174, 22);
            this.uDropDownBtnChip.Name = "uDropDownBtnChip";
            this.uDropDownBtnChip.Text = "Chip-Selektion";
            this.uDropDownBtnChip.ClosedUp += new System.EventHandler(this.uDropDownBtnChip_ClosedUp);
            this.uGroupBoxAuswahl2.Controls.Add(this.uDropDownBtnChip);
            // 
            // btnBMF_Explorer
            // 
            this.btnBMF_Explorer.Location = new System.Drawing.Point(190, 360);
            this.btnBMF_Explorer.Size = new System.Drawing.Size(174, 22);
            this.btnBMF_Explorer.Name = "btnBMF_Explorer";
            this.btnBMF_Explorer.Text = "BMF-Ordner...";
            this.btnBMF_Explorer.Click += new System.EventHandler(this.btnBMF_Explorer_Click);
            this.uGroupBoxAuswahl2.Controls.Add(this.btnBMF_Explorer);
            // 
            // lblBMF_Journal
            // 
            this.lblBMF_Journal.Location = new System.Drawing.Point(8, 386);
            this.lblBMF_Journal.Size = new System.Drawing.Size(174, 22);
            this.lblBMF_Journal.Name = "lblBMF_Journal";
            this.uGroupBoxAuswahl2.Controls.Add(this.lblBMF_Journal);
            // 
            // uGroupBoxAuswahl3
            // 
            this.uGroupBoxAuswahl3.Location = new System.Drawing.Point(616, 436);
            this.uGroupBoxAuswahl3.Size = new System.Drawing.Size(380, 80);
            this.uGroupBoxAuswahl3.Name = "uGroupBoxAuswahl3";
            this.uGroupBoxAuswahl3.Text = "Bons";
            this.Controls.Add(this.uGroupBoxAuswahl3);
            // 
            // ucb3Kassenbon
            // 
            this.ucb3Kassenbon.Location = new System.Drawing.Point(8, 22);
            this.ucb3Kassenbon.Size = new System.Drawing.Size(174, 22);
            this.ucb3Kassenbon.Name = "ucb3Kassenbon";
            this.ucb3Kassenbon.Text = "Kassenbon";
            this.ucb3Kassenbon.CheckedChanged += new System.EventHandler(this.ucb3Kassenbon_CheckedChanged);
            this.uGroupBoxAuswahl3.Controls.Add(this.ucb3Kassenbon);
            // 
            // ucb3Kredit
            // 
            this.ucb3Kredit.Location = new System.Drawing.Point(190, 22);
            this.ucb3Kredit.Size = new System.Drawing.Size(174, 22);
            this.ucb3Kredit.Name = "ucb3Kredit";
            this.ucb3Kredit.Text = "nur Kredit";
            this.ucb3Kredit.CheckedChanged += new System.EventHandler(this.ucb3Kredit_CheckedChanged);
            this.uGroupBoxAuswahl3.Controls.Add(this.ucb3Kredit);
            // 
            // ucb3Debit
            // 
            this.ucb3Debit.Location = new System.Drawing.Point(8, 48);
            this.ucb3Debit.Size = new System.Drawing.Size(174, 22);
            this.ucb3Debit.Name = "ucb3Debit";
            this.ucb3Debit.Text = "Debit";
            this.ucb3Debit.CheckedChanged += new System.EventHandler(this.ucb3Debit_CheckedChanged);
            this.uGroupBoxAuswahl3.Controls.Add(this.ucb3Debit);
            // 
            // ucb3Schankbediener
            // 
            this.ucb3Schankbediener.Location = new System.Drawing.Point(190, 48);
            this.ucb3Schankbediener.Size = new System.Drawing.Size(174, 22);
            this.ucb3Schankbediener.Name = "ucb3Schankbediener";
            this.ucb3Schankbediener.Text = "nur Schankbediener";
            this.ucb3Schankbediener.CheckedChanged += new System.EventHandler(this.ucb3Schankbediener_CheckedChanged);
            this.uGroupBoxAuswahl3.Controls.Add(this.ucb3Schankbediener);
            // 
            // uGroupBoxAuswahl4
            // 
            this.uGroupBoxAuswahl4.Location = new System.Drawing.Point(616, 520);
            this.uGroupBoxAuswahl4.Size = new System.Drawing.Size(380, 180);
            this.uGroupBoxAuswahl4.Name = "uGroupBoxAuswahl4";
            this.uGroupBoxAuswahl4.Text = "Interne Konten";
            this.Controls.Add(this.uGroupBoxAuswahl4);
            // 
            // ucb4BS
            // 
            this.ucb4BS.Location = new System.Drawing.Point(8, 22);
            this.ucb4BS.Size = new System.Drawing.Size(174, 22);
            this.ucb4BS.Name = "ucb4BS";
            this.ucb4BS.Text = "Besprechung";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4BS);
            // 
            // ucb4PE
            // 
            this.ucb4PE.Location = new System.Drawing.Point(190, 22);
            this.ucb4PE.Size = new System.Drawing.Size(174, 22);
            this.ucb4PE.Name = "ucb4PE";
            this.ucb4PE.Text = "Personal";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4PE);
            // 
            // ucb4EV
            // 
            this.ucb4EV.Location = new System.Drawing.Point(8, 48);
            this.ucb4EV.Size = new System.Drawing.Size(174, 22);
            this.ucb4EV.Name = "ucb4EV";
            this.ucb4EV.Text = "Eigenverbrauch";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4EV);
            // 
            // ucb4KU
            // 
            this.ucb4KU.Location = new System.Drawing.Point(190, 48);
            this.ucb4KU.Size = new System.Drawing.Size(174, 22);
            this.ucb4KU.Name = "ucb4KU";
            this.ucb4KU.Text = "Küchenfassung";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4KU);
            // 
            // ucb4AI
            // 
            this.ucb4AI.Location = new System.Drawing.Point(8, 74);
            this.ucb4AI.Size = new System.Drawing.Size(174, 22);
            this.ucb4AI.Name = "ucb4AI";
            this.ucb4AI.Text = "All inclusive";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4AI);
            // 
            // ucb4VW
            // 
            this.ucb4VW.Location = new System.Drawing.Point(190, 74);
            this.ucb4VW.Size = new System.Drawing.Size(174, 22);
            this.ucb4VW.Name = "ucb4VW";
            this.ucb4VW.Text = "Verdorbene Waren";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4VW);
            // 
            // ucb4BR
            // 
            this.ucb4BR.Location = new System.Drawing.Point(8, 100);
            this.ucb4BR.Size = new System.Drawing.Size(174, 22);
            this.ucb4BR.Name = "ucb4BR";
            this.ucb4BR.Text = "Bruch";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4BR);
            // 
            // ucb4SC
            // 
            this.ucb4SC.Location = new System.Drawing.Point(190, 100);
            this.ucb4SC.Size = new System.Drawing.Size(174, 22);
            this.ucb4SC.Name = "ucb4SC";
            this.ucb4SC.Text = "Schwund";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4SC);
            // 
            // ucb4FA
            // 
            this.ucb4FA.Location = new System.Drawing.Point(8, 126);
            this.ucb4FA.Size = new System.Drawing.Size(174, 22);
            this.ucb4FA.Name = "ucb4FA";
            this.ucb4FA.Text = "FA";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4FA);
            // 
            // ucb4UmsNeutral
            // 
            this.ucb4UmsNeutral.Location = new System.Drawing.Point(190, 126);
            this.ucb4UmsNeutral.Size = new System.Drawing.Size(174, 22);
            this.ucb4UmsNeutral.Name = "ucb4UmsNeutral";
            this.ucb4UmsNeutral.Text = "umsatzneutral";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4UmsNeutral);
            // 
            // ucb4NurUmsNeutral
            // 
            this.ucb4NurUmsNeutral.Location = new System.Drawing.Point(8, 152);
            this.ucb4NurUmsNeutral.Size = new System.Drawing.Size(174, 22);
            this.ucb4NurUmsNeutral.Name = "ucb4NurUmsNeutral";
            this.ucb4NurUmsNeutral.Text = "nur umsatzneutral";
            this.ucb4NurUmsNeutral.CheckedChanged += new System.EventHandler(this.ucb4NurUmsNeutral_CheckedChanged);
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4NurUmsNeutral);
            // 
            // ucb4NurPauschal
            // 
            this.ucb4NurPauschal.Location = new System.Drawing.Point(190, 152);
            this.ucb4NurPauschal.Size = new System.Drawing.Size(174, 22);
            this.ucb4NurPauschal.Name = "ucb4NurPauschal";
            this.ucb4NurPauschal.Text = "nur Pauschal";
            this.uGroupBoxAuswahl4.Controls.Add(this.ucb4NurPauschal);
            // 
            // uGroupBoxAuswahl5
            // 
            this.uGroupBoxAuswahl5.Location = new System.Drawing.Point(8, 646);
            this.uGroupBoxAuswahl5.Size = new System.Drawing.Size(600, 156);
            this.uGroupBoxAuswahl5.Name = "uGroupBoxAuswahl5";
            this.uGroupBoxAuswahl5.Text = "Ausgabeart";
            this.Controls.Add(this.uGroupBoxAuswahl5);
            // 
            // rb5chron
            // 
            this.rb5chron.Location = new System.Drawing.Point(8, 22);
            this.rb5chron.Size = new System.Drawing.Size(284, 22);
            this.rb5chron.Name = "rb5chron";
            this.rb5chron.Text = "chronologisch";
            this.rb5chron.CheckedChanged += new System.EventHandler(this.rb5chron_CheckedChanged);
            this.uGroupBoxAuswahl5.Controls.Add(this.rb5chron);
            // 
            // ucb5GrafBeil
            // 
            this.ucb5GrafBeil.Location = new System.Drawing.Point(300, 22);
            this.ucb5GrafBeil.Size = new System.Drawing.Size(284, 22);
            this.ucb5GrafBeil.Name = "ucb5GrafBeil";
            this.ucb5GrafBeil.Text = "Beilagen grafisch";
            this.uGroupBoxAuswahl5.Controls.Add(this.ucb5GrafBeil);
            // 
            // rb5kompArtikel
            // 
            this.rb5kompArtikel.Location = new System.Drawing.Point(8, 48);
            this.rb5kompArtikel.Size = new System.Drawing.Size(284, 22);
            this.rb5kompArtikel.Name = "rb5kompArtikel";
            this.rb5kompArtikel.Text = "komprimiert pro Artikel";
            this.rb5kompArtikel.CheckedChanged += new System.EventHandler(this.rb5kompArtikel_CheckedChanged);
            this.uGroupBoxAuswahl5.Controls.Add(this.rb5kompArtikel);
            // 
            // uDropDownBtn5kompArt
            // 
            this.uDropDownBtn5kompArt.Location = new System.Drawing.Point(300, 48);
            this.uDropDownBtn5kompArt.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtn5kompArt.Name = "uDropDownBtn5kompArt";
            this.uDropDownBtn5kompArt.Text = "Optionen";
            this.uDropDownBtn5kompArt.ClosedUp += new System.EventHandler(this.uDropDownBtn5kompArt_ClosedUp);
            this.uGroupBoxAuswahl5.Controls.Add(this.uDropDownBtn5kompArt);
            // 
            // rb5kompWG
            // 
            this.rb5kompWG.Location = new System.Drawing.Point(8, 74);
            this.rb5kompWG.Size = new System.Drawing.Size(284, 22);
            this.rb5kompWG.Name = "rb5kompWG";
            this.rb5kompWG.Text = "komprimiert pro Warengruppe";
            this.rb5kompWG.CheckedChanged += new System.EventHandler(this.rb5kompWG_CheckedChanged);
            this.uGroupBoxAuswahl5.Controls.Add(this.rb5kompWG);
            // 
            // ucb5kompWGgrupp
            // 
            this.ucb5kompWGgrupp.Location = new System.Drawing.Point(300, 74);
            this.ucb5kompWGgrupp.Size = new System.Drawing.Size(284, 22);
            this.ucb5kompWGgrupp.Name = "ucb5kompWGgrupp";
            this.ucb5kompWGgrupp.Text = "Warengruppen gruppiert";
            this.uGroupBoxAuswahl5.Controls.Add(this.ucb5kompWGgrupp);
            // 
            // rb5NurSummen
            // 
            this.rb5NurSummen.Location = new System.Drawing.Point(8, 100);
            this.rb5NurSummen.Size = new System.Drawing.Size(284, 22);
            this.rb5NurSummen.Name = "rb5NurSummen";
            this.rb5NurSummen.Text = "nur Summen";
            this.rb5NurSummen.CheckedChanged += new System.EventHandler(this.rb5NurSummen_CheckedChanged);
            this.uGroupBoxAuswahl5.Controls.Add(this.rb5NurSummen);
            // 
            // uDropDownBtn5kompWG_NurSummen
            // 
            this.uDropDownBtn5kompWG_NurSummen.Location = new System.Drawing.Point(300, 100);
            this.uDropDownBtn5kompWG_NurSummen.Size = new System.Drawing.Size(284, 22);
            this.uDropDownBtn5kompWG_NurSummen.Name = "uDropDownBtn5kompWG_NurSummen";
            this.uDropDownBtn5kompWG_NurSummen.Text = "Optionen";
            this.uDropDownBtn5kompWG_NurSummen.ClosedUp += new System.EventHandler(this.uDropDownBtn5kompWG_NurSummen_ClosedUp);
            this.uGroupBoxAuswahl5.Controls.Add(this.uDropDownBtn5kompWG_NurSummen);
            // 
            // ucb5Diagramm
            // 
            this.ucb5Diagramm.Location = new System.Drawing.Point(8, 126);
            this.ucb5Diagramm.Size = new System.Drawing.Size(284, 22);
            this.ucb5Diagramm.Name = "ucb5Diagramm";
            this.ucb5Diagramm.Text = "Diagramm";
            this.uGroupBoxAuswahl5.Controls.Add(this.ucb5Diagramm);
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(616, 704);
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(380, 98);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Text = "Ausgabe";
            this.Controls.Add(this.uGroupBoxAusgabe);
            // 
            // rbAusgabeBildschirm
            // 
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(8, 22);
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(113, 22);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(129, 22);
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(113, 22);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Text = "Drucker";
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Location = new System.Drawing.Point(250, 22);
            this.btnAusgabe.Size = new System.Drawing.Size(113, 22);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Location = new System.Drawing.Point(8, 48);
            this.lblAusgabe.Size = new System.Drawing.Size(113, 22);
            this.lblAusgabe.Name = "lblAusgabe";
            this.uGroupBoxAusgabe.Controls.Add(this.lblAusgabe);
            // 
            // ultraGridArtikel
            // 
            this.ultraGridArtikel.Location = new System.Drawing.Point(0, 0);
            this.ultraGridArtikel.Size = new System.Drawing.Size(540, 500);
            this.ultraGridArtikel.Name = "ultraGridArtikel";
            this.Controls.Add(this.ultraGridArtikel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.filtereinstellungenToolStripMenuItem, this.standardeinstellungenLadenToolStripMenuItem, this.infoEingabeformatToolStripMenuItem, this.schliessenToolStripMenuItem });
            foreach (string sTag in new string[] { "Alle Wochentage", "Montag", "Dienstag", "Mittwoch", "Donnerstag", "Freitag", "Samstag", "Sonntag" }) this.uceWochentag.Items.Add(sTag);
            this.uceWochentag.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraGridArtikel.Visible = false;
            this.ultraGridArtikel.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridArtikel_InitializeLayout);
            this.ultraGridArtikel.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridArtikel_DoubleClickRow);
            this.upccArtikel.PopupControl = this.ultraGridArtikel;
            this.uDropDownBtnArtikel.PopupItemProvider = this.upccArtikel;
            this.MainMenuStrip = this.menuStrip1;
            // Beschriftungen der Filterfelder: jedes Feld rückt um die Breite seiner Beschriftung nach rechts
            foreach (object[] o in new object[][] {
                new object[] { this.udtDatumVon, "Datum von" }, new object[] { this.udtDatumBis, "Datum bis" }, new object[] { this.udtZeitVon, "Uhrzeit von" },
                new object[] { this.udtZeitBis, "Uhrzeit bis" }, new object[] { this.uceWochentag, "Wochentag" }, new object[] { this.tbBediener, "Bediener" },
                new object[] { this.uceBediener, "Bedienerliste" }, new object[] { this.tbCommis, "Commis" }, new object[] { this.tbTitel, "Titel" },
                new object[] { this.tbArtikel, "Artikel" }, new object[] { this.tbArtikelKZ, "Artikel-KZ" }, new object[] { this.tbWG, "Warengruppe" },
                new object[] { this.uceWG, "Warengruppen" }, new object[] { this.tbWgHaupt, "Hauptgruppe" }, new object[] { this.uceWgHaupt, "Hauptgruppen" },
                new object[] { this.tbEAN, "EAN" }, new object[] { this.tbPreis, "Preis" }, new object[] { this.tbTisch, "Tisch" },
                new object[] { this.tbPreisebene, "Preisebene" }, new object[] { this.tbTischgruppen, "Tischgruppen" }, new object[] { this.tbBonRgNr, "Bon/Rg.-Nr." },
                new object[] { this.tbKasse, "Arbeitsstation" }, new object[] { this.tbBetrieb, "Betrieb" }, new object[] { this.uceBetriebe, "Betriebe" },
                new object[] { this.tbKartei, "Kartei" }, new object[] { this.tbZimmer, "Zimmer" }, new object[] { this.tbGastnummer, "Gastnummer" },
                new object[] { this.xtbStunden, "Stunden" } })
            {
                System.Windows.Forms.Control c = (System.Windows.Forms.Control)o[0];
                c.Parent.Controls.Add(new System.Windows.Forms.Label() { Text = (string)o[1], Location = c.Location, Size = new System.Drawing.Size(100, 20), TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
                c.SetBounds(c.Left + 100, c.Top, c.Width - 100, c.Height);
            }
            // 
            // formZENLAVIO
            // 
            this.ClientSize = new System.Drawing.Size(1004, 810);
            this.Name = "formZENLAVIO";
            this.Text = "Protokoll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.formZENLAVIO_Load);
            this.Shown += new System.EventHandler(this.formZENLAVIO_Shown);
            this.ResumeLayout(false);
        }
    }
}
