using System;
using System.Windows.Forms;

namespace TELDANIA
{
    partial class formTELDANIA
    {
        /// <summary>
        /// Erstellt die Steuerelemente des Wareneingangs, ordnet sie an und verbindet ihre Ereignisse.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udtDatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucbBezahlt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulblDatum = new Infragistics.Win.Misc.UltraLabel();
            this.uceZA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uDropDownBtnLief = new Infragistics.Win.Misc.UltraDropDownButton();
            this.upccLief = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.uceUmbuBetrieb = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.udtBezahlt = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtFaelligkeit = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uDropDownBtnArtikel = new Infragistics.Win.Misc.UltraDropDownButton();
            this.xtbGebinde = new XTextBox.XTextBox();
            this.btnWE_Neu = new System.Windows.Forms.Button();
            this.upccArtikel = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ulblVKP = new Infragistics.Win.Misc.UltraLabel();
            this.ulblVKP_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.ulblEKP = new Infragistics.Win.Misc.UltraLabel();
            this.ulblEKP_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.ulblInhalt = new Infragistics.Win.Misc.UltraLabel();
            this.ulblInhalt_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.ulblME = new Infragistics.Win.Misc.UltraLabel();
            this.ulblME_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.uceLager = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnEintragen = new System.Windows.Forms.Button();
            this.ulblEinheiten = new Infragistics.Win.Misc.UltraLabel();
            this.xtbEinheiten = new XTextBox.XTextBox();
            this.ulblGebinde = new Infragistics.Win.Misc.UltraLabel();
            this.ulblGesamtBrutto = new Infragistics.Win.Misc.UltraLabel();
            this.ulblGesamtBrutto_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.ulblEinzelpreis = new Infragistics.Win.Misc.UltraLabel();
            this.ulblEinzelpreis_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSteuer_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.xtbGesamtNetto = new XTextBox.XTextBox();
            this.ulblGesamtNetto = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxWE = new System.Windows.Forms.GroupBox();
            this.ucbSpeichernAusgabe = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnWE_Abbrechen = new System.Windows.Forms.Button();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnBestellungUbernehmen = new System.Windows.Forms.Button();
            this.btnBestellvorschlag = new System.Windows.Forms.Button();
            this.btnImportLS = new System.Windows.Forms.Button();
            this.tbText = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRgNr = new XTextBox.XTextBox();
            this.uGroupBoxFormular = new System.Windows.Forms.GroupBox();
            this.btnZeileLoeschen = new System.Windows.Forms.Button();
            this.rbUmbuExtern = new System.Windows.Forms.RadioButton();
            this.rbWE = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ulblBelegNr = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.btnUmbuRgUebernehmen = new System.Windows.Forms.Button();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.uceBetrieb = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblBetrieb = new Infragistics.Win.Misc.UltraLabel();
            this.btnArtikelOK = new System.Windows.Forms.Button();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.btnRgUebersicht = new System.Windows.Forms.Button();
            this.btnRgLoeschen = new System.Windows.Forms.Button();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRgBrutto = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRgSteuer = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRgNetto = new Infragistics.Win.Misc.UltraLabel();
            this.xtbSteuerProz = new XTextBox.XTextBox();
            this.ulblSteuer = new Infragistics.Win.Misc.UltraLabel();
            this.btnLiefOK = new System.Windows.Forms.Button();
            this.xtbLiefNr = new XTextBox.XTextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.tbArtikelNr = new System.Windows.Forms.TextBox();
            this.ultraCalculatorDropDown1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculatorDropDown();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRabattProz = new XTextBox.XTextBox();
            this.ucbRabMerken = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnKumulieren = new System.Windows.Forms.Button();
            this.groupBoxProgressBar = new System.Windows.Forms.GroupBox();
            this.uProgressBarImportLS = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.btnKaarxUmschreiben = new System.Windows.Forms.Button();
            this.ulblSollBest_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMindBest_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.ulblBestGeb = new Infragistics.Win.Misc.UltraLabel();
            this.ulblBest_Bez = new Infragistics.Win.Misc.UltraLabel();
            this.ulblBestOffen = new Infragistics.Win.Misc.UltraLabel();
            this.ulblBestEinh = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSollBestOffen = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSollBestEinh = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSollBestGeb = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMindBestOffen = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMindBestEinh = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMindBestGeb = new Infragistics.Win.Misc.UltraLabel();
            this.ulblInfoArtikelBez = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblGesamtNeu = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRgNettoNeu = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRgSteuerNeu = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRgBruttoNeu = new Infragistics.Win.Misc.UltraLabel();
            this.ulblGesamtNeuNettoText = new Infragistics.Win.Misc.UltraLabel();
            this.ulblGesamtNeuBruttoText = new Infragistics.Win.Misc.UltraLabel();
            this.ulblGesamtNeuSteuerText = new Infragistics.Win.Misc.UltraLabel();
            this.ulblGesamtNeuInfo = new Infragistics.Win.Misc.UltraLabel();
            this.btnAusgabeBildschirmDrucker = new System.Windows.Forms.Button();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.rbAusgabeF2 = new System.Windows.Forms.RadioButton();
            this.rbAusgabeF1 = new System.Windows.Forms.RadioButton();
            this.ulblArWeArnr = new Infragistics.Win.Misc.UltraLabel();
            this.btnArWeArnrInfo = new System.Windows.Forms.Button();
            this.ucbSpeichernEtiketten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.btnSwitch = new System.Windows.Forms.Button();
            this.btnStatistik = new System.Windows.Forms.Button();
            this.ucbPreisProGebinde = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbUmbuIntern = new System.Windows.Forms.RadioButton();
            this.uceLagerUmbuAuf = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceLagerUmbuVon = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            this.groupBoxWE.SuspendLayout();
            this.uGroupBoxFormular.SuspendLayout();
            this.groupBoxProgressBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Location = new System.Drawing.Point(10, 13);
            this.ultraLabel8.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel8.Text = "Lieferant Nr.";
            this.panel1.Controls.Add(this.ultraLabel8);
            // 
            // xtbLiefNr
            // 
            this.xtbLiefNr.Name = "xtbLiefNr";
            this.xtbLiefNr.Location = new System.Drawing.Point(108, 10);
            this.xtbLiefNr.Size = new System.Drawing.Size(72, 22);
            this.xtbLiefNr.ShowGroupSeparator = false;
            this.xtbLiefNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbLiefNr.DigitsPredecimal = 6;
            this.xtbLiefNr.DigitsDecimal = 0;
            this.xtbLiefNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbLiefNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbLiefNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbLiefNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbLiefNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.xtbLiefNr);
            // 
            // btnLiefOK
            // 
            this.btnLiefOK.Name = "btnLiefOK";
            this.btnLiefOK.Location = new System.Drawing.Point(184, 9);
            this.btnLiefOK.Size = new System.Drawing.Size(40, 24);
            this.btnLiefOK.Text = "OK";
            this.btnLiefOK.Click += new System.EventHandler(this.btnLiefOK_Click);
            this.panel1.Controls.Add(this.btnLiefOK);
            // 
            // uDropDownBtnLief
            // 
            this.uDropDownBtnLief.Name = "uDropDownBtnLief";
            this.uDropDownBtnLief.Location = new System.Drawing.Point(228, 9);
            this.uDropDownBtnLief.Size = new System.Drawing.Size(300, 24);
            this.uDropDownBtnLief.Text = "Lieferant";
            this.uDropDownBtnLief.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnLief_DroppingDown);
            this.panel1.Controls.Add(this.uDropDownBtnLief);
            // 
            // ulblBetrieb
            // 
            this.ulblBetrieb.Name = "ulblBetrieb";
            this.ulblBetrieb.Location = new System.Drawing.Point(545, 13);
            this.ulblBetrieb.Size = new System.Drawing.Size(60, 20);
            this.ulblBetrieb.Text = "Betrieb";
            this.panel1.Controls.Add(this.ulblBetrieb);
            // 
            // uceBetrieb
            // 
            this.uceBetrieb.Name = "uceBetrieb";
            this.uceBetrieb.Location = new System.Drawing.Point(608, 10);
            this.uceBetrieb.Size = new System.Drawing.Size(228, 22);
            this.uceBetrieb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceBetrieb.ValueChanged += new System.EventHandler(this.uceBetrieb_ValueChanged);
            this.panel1.Controls.Add(this.uceBetrieb);
            // 
            // ulblDatum
            // 
            this.ulblDatum.Name = "ulblDatum";
            this.ulblDatum.Location = new System.Drawing.Point(10, 43);
            this.ulblDatum.Size = new System.Drawing.Size(95, 20);
            this.ulblDatum.Text = "Datum";
            this.panel1.Controls.Add(this.ulblDatum);
            // 
            // udtDatum
            // 
            this.udtDatum.Name = "udtDatum";
            this.udtDatum.Location = new System.Drawing.Point(108, 40);
            this.udtDatum.Size = new System.Drawing.Size(140, 22);
            this.udtDatum.MaskInput = "dd.mm.yyyy";
            this.udtDatum.ValueChanged += new System.EventHandler(this.udtDatum_ValueChanged);
            this.udtDatum.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatum.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.panel1.Controls.Add(this.udtDatum);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Location = new System.Drawing.Point(265, 43);
            this.ultraLabel6.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel6.Text = "Beleg-Nr.";
            this.panel1.Controls.Add(this.ultraLabel6);
            // 
            // ulblBelegNr
            // 
            this.ulblBelegNr.Name = "ulblBelegNr";
            this.ulblBelegNr.Location = new System.Drawing.Point(338, 43);
            this.ulblBelegNr.Size = new System.Drawing.Size(100, 20);
            this.ulblBelegNr.Text = string.Empty;
            this.panel1.Controls.Add(this.ulblBelegNr);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Location = new System.Drawing.Point(545, 43);
            this.ultraLabel3.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel3.Text = "Lager";
            this.panel1.Controls.Add(this.ultraLabel3);
            // 
            // uceLager
            // 
            this.uceLager.Name = "uceLager";
            this.uceLager.Location = new System.Drawing.Point(608, 40);
            this.uceLager.Size = new System.Drawing.Size(228, 22);
            this.uceLager.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.panel1.Controls.Add(this.uceLager);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Location = new System.Drawing.Point(10, 73);
            this.ultraLabel4.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel4.Text = "Rechnungs-Nr.";
            this.panel1.Controls.Add(this.ultraLabel4);
            // 
            // xtbRgNr
            // 
            this.xtbRgNr.Name = "xtbRgNr";
            this.xtbRgNr.Location = new System.Drawing.Point(108, 70);
            this.xtbRgNr.Size = new System.Drawing.Size(140, 22);
            this.xtbRgNr.ShowGroupSeparator = false;
            this.xtbRgNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRgNr.DigitsPredecimal = 10;
            this.xtbRgNr.DigitsDecimal = 0;
            this.xtbRgNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRgNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRgNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRgNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRgNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.xtbRgNr);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Location = new System.Drawing.Point(265, 73);
            this.ultraLabel5.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel5.Text = "Text";
            this.panel1.Controls.Add(this.ultraLabel5);
            // 
            // tbText
            // 
            this.tbText.Name = "tbText";
            this.tbText.Location = new System.Drawing.Point(338, 70);
            this.tbText.Size = new System.Drawing.Size(498, 22);
            this.panel1.Controls.Add(this.tbText);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Location = new System.Drawing.Point(10, 103);
            this.ultraLabel1.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel1.Text = "Zahlungsart";
            this.panel1.Controls.Add(this.ultraLabel1);
            // 
            // uceZA
            // 
            this.uceZA.Name = "uceZA";
            this.uceZA.Location = new System.Drawing.Point(108, 100);
            this.uceZA.Size = new System.Drawing.Size(200, 22);
            this.uceZA.ValueChanged += new System.EventHandler(this.uceZA_ValueChanged);
            this.panel1.Controls.Add(this.uceZA);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Location = new System.Drawing.Point(325, 103);
            this.ultraLabel2.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel2.Text = "Fällig am";
            this.panel1.Controls.Add(this.ultraLabel2);
            // 
            // udtFaelligkeit
            // 
            this.udtFaelligkeit.Name = "udtFaelligkeit";
            this.udtFaelligkeit.Location = new System.Drawing.Point(398, 100);
            this.udtFaelligkeit.Size = new System.Drawing.Size(140, 22);
            this.udtFaelligkeit.MaskInput = "dd.mm.yyyy";
            this.panel1.Controls.Add(this.udtFaelligkeit);
            // 
            // ucbBezahlt
            // 
            this.ucbBezahlt.Name = "ucbBezahlt";
            this.ucbBezahlt.Location = new System.Drawing.Point(560, 100);
            this.ucbBezahlt.Size = new System.Drawing.Size(90, 22);
            this.ucbBezahlt.Text = "bezahlt am";
            this.ucbBezahlt.CheckedChanged += new System.EventHandler(this.ucbBezahlt_CheckedChanged);
            this.panel1.Controls.Add(this.ucbBezahlt);
            // 
            // udtBezahlt
            // 
            this.udtBezahlt.Name = "udtBezahlt";
            this.udtBezahlt.Location = new System.Drawing.Point(653, 100);
            this.udtBezahlt.Size = new System.Drawing.Size(140, 22);
            this.udtBezahlt.MaskInput = "dd.mm.yyyy";
            this.udtBezahlt.Enabled = false;
            this.panel1.Controls.Add(this.udtBezahlt);
            // 
            // rbWE
            // 
            this.rbWE.Name = "rbWE";
            this.rbWE.Location = new System.Drawing.Point(10, 132);
            this.rbWE.Size = new System.Drawing.Size(115, 22);
            this.rbWE.Text = "Wareneingang";
            this.rbWE.CheckedChanged += new System.EventHandler(this.rbWE_CheckedChanged);
            this.panel1.Controls.Add(this.rbWE);
            // 
            // rbUmbuIntern
            // 
            this.rbUmbuIntern.Name = "rbUmbuIntern";
            this.rbUmbuIntern.Location = new System.Drawing.Point(130, 132);
            this.rbUmbuIntern.Size = new System.Drawing.Size(180, 22);
            this.rbUmbuIntern.Text = "Umbuchung Lager von / auf";
            this.rbUmbuIntern.CheckedChanged += new System.EventHandler(this.rbUmbuIntern_CheckedChanged);
            this.panel1.Controls.Add(this.rbUmbuIntern);
            // 
            // uceLagerUmbuVon
            // 
            this.uceLagerUmbuVon.Name = "uceLagerUmbuVon";
            this.uceLagerUmbuVon.Location = new System.Drawing.Point(313, 132);
            this.uceLagerUmbuVon.Size = new System.Drawing.Size(150, 22);
            this.uceLagerUmbuVon.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceLagerUmbuVon.Enabled = false;
            this.panel1.Controls.Add(this.uceLagerUmbuVon);
            // 
            // uceLagerUmbuAuf
            // 
            this.uceLagerUmbuAuf.Name = "uceLagerUmbuAuf";
            this.uceLagerUmbuAuf.Location = new System.Drawing.Point(470, 132);
            this.uceLagerUmbuAuf.Size = new System.Drawing.Size(150, 22);
            this.uceLagerUmbuAuf.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceLagerUmbuAuf.Enabled = false;
            this.panel1.Controls.Add(this.uceLagerUmbuAuf);
            // 
            // rbUmbuExtern
            // 
            this.rbUmbuExtern.Name = "rbUmbuExtern";
            this.rbUmbuExtern.Location = new System.Drawing.Point(130, 160);
            this.rbUmbuExtern.Size = new System.Drawing.Size(180, 22);
            this.rbUmbuExtern.Text = "Umbuchung auf Betrieb";
            this.rbUmbuExtern.CheckedChanged += new System.EventHandler(this.rbUmbuExtern_CheckedChanged);
            this.panel1.Controls.Add(this.rbUmbuExtern);
            // 
            // uceUmbuBetrieb
            // 
            this.uceUmbuBetrieb.Name = "uceUmbuBetrieb";
            this.uceUmbuBetrieb.Location = new System.Drawing.Point(313, 160);
            this.uceUmbuBetrieb.Size = new System.Drawing.Size(150, 22);
            this.uceUmbuBetrieb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceUmbuBetrieb.Enabled = false;
            this.panel1.Controls.Add(this.uceUmbuBetrieb);
            // 
            // groupBoxWE
            // 
            this.groupBoxWE.Name = "groupBoxWE";
            this.groupBoxWE.Location = new System.Drawing.Point(10, 188);
            this.groupBoxWE.Size = new System.Drawing.Size(826, 236);
            this.groupBoxWE.Text = "Artikel";
            this.groupBoxWE.Visible = false;
            this.panel1.Controls.Add(this.groupBoxWE);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Location = new System.Drawing.Point(10, 23);
            this.ultraLabel7.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel7.Text = "Artikel-Nr./EAN";
            this.groupBoxWE.Controls.Add(this.ultraLabel7);
            // 
            // tbArtikelNr
            // 
            this.tbArtikelNr.Name = "tbArtikelNr";
            this.tbArtikelNr.Location = new System.Drawing.Point(108, 20);
            this.tbArtikelNr.Size = new System.Drawing.Size(110, 22);
            this.tbArtikelNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikelNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikelNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbArtikelNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbArtikelNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.groupBoxWE.Controls.Add(this.tbArtikelNr);
            // 
            // btnArtikelOK
            // 
            this.btnArtikelOK.Name = "btnArtikelOK";
            this.btnArtikelOK.Location = new System.Drawing.Point(222, 19);
            this.btnArtikelOK.Size = new System.Drawing.Size(40, 24);
            this.btnArtikelOK.Text = "OK";
            this.btnArtikelOK.Click += new System.EventHandler(this.btnArtikelOK_Click);
            this.groupBoxWE.Controls.Add(this.btnArtikelOK);
            // 
            // uDropDownBtnArtikel
            // 
            this.uDropDownBtnArtikel.Name = "uDropDownBtnArtikel";
            this.uDropDownBtnArtikel.Location = new System.Drawing.Point(266, 19);
            this.uDropDownBtnArtikel.Size = new System.Drawing.Size(420, 24);
            this.uDropDownBtnArtikel.Text = "Artikel";
            this.uDropDownBtnArtikel.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnArtikel_DroppingDown);
            this.groupBoxWE.Controls.Add(this.uDropDownBtnArtikel);
            // 
            // btnEintragen
            // 
            this.btnEintragen.Name = "btnEintragen";
            this.btnEintragen.Location = new System.Drawing.Point(694, 18);
            this.btnEintragen.Size = new System.Drawing.Size(126, 26);
            this.btnEintragen.Text = "Eintragen";
            this.btnEintragen.Click += new System.EventHandler(this.btnEintragen_Click);
            this.groupBoxWE.Controls.Add(this.btnEintragen);
            // 
            // ulblGebinde
            // 
            this.ulblGebinde.Name = "ulblGebinde";
            this.ulblGebinde.Location = new System.Drawing.Point(10, 53);
            this.ulblGebinde.Size = new System.Drawing.Size(95, 20);
            this.ulblGebinde.Text = "Gebinde à";
            this.groupBoxWE.Controls.Add(this.ulblGebinde);
            // 
            // xtbGebinde
            // 
            this.xtbGebinde.Name = "xtbGebinde";
            this.xtbGebinde.Location = new System.Drawing.Point(108, 50);
            this.xtbGebinde.Size = new System.Drawing.Size(72, 22);
            this.xtbGebinde.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbGebinde.DigitsPredecimal = 6;
            this.xtbGebinde.DigitsDecimal = 0;
            this.xtbGebinde.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbGebinde.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbGebinde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbGebinde.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbGebinde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.groupBoxWE.Controls.Add(this.xtbGebinde);
            // 
            // ulblEinheiten
            // 
            this.ulblEinheiten.Name = "ulblEinheiten";
            this.ulblEinheiten.Location = new System.Drawing.Point(240, 53);
            this.ulblEinheiten.Size = new System.Drawing.Size(80, 20);
            this.ulblEinheiten.Text = "Einheiten";
            this.groupBoxWE.Controls.Add(this.ulblEinheiten);
            // 
            // xtbEinheiten
            // 
            this.xtbEinheiten.Name = "xtbEinheiten";
            this.xtbEinheiten.Location = new System.Drawing.Point(322, 50);
            this.xtbEinheiten.Size = new System.Drawing.Size(85, 22);
            this.xtbEinheiten.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbEinheiten.DigitsPredecimal = 6;
            this.xtbEinheiten.DigitsDecimal = 3;
            this.xtbEinheiten.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEinheiten.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEinheiten.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEinheiten.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbEinheiten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.groupBoxWE.Controls.Add(this.xtbEinheiten);
            // 
            // ulblGesamtNetto
            // 
            this.ulblGesamtNetto.Name = "ulblGesamtNetto";
            this.ulblGesamtNetto.Location = new System.Drawing.Point(420, 53);
            this.ulblGesamtNetto.Size = new System.Drawing.Size(90, 20);
            this.ulblGesamtNetto.Text = "Gesamt-Netto";
            this.groupBoxWE.Controls.Add(this.ulblGesamtNetto);
            // 
            // xtbGesamtNetto
            // 
            this.xtbGesamtNetto.Name = "xtbGesamtNetto";
            this.xtbGesamtNetto.Location = new System.Drawing.Point(512, 50);
            this.xtbGesamtNetto.Size = new System.Drawing.Size(90, 22);
            this.xtbGesamtNetto.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbGesamtNetto.DigitsPredecimal = 7;
            this.xtbGesamtNetto.DigitsDecimal = 2;
            this.xtbGesamtNetto.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbGesamtNetto.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbGesamtNetto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbGesamtNetto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbGesamtNetto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.groupBoxWE.Controls.Add(this.xtbGesamtNetto);
            // 
            // ultraCalculatorDropDown1
            // 
            this.ultraCalculatorDropDown1.Name = "ultraCalculatorDropDown1";
            this.ultraCalculatorDropDown1.Location = new System.Drawing.Point(608, 50);
            this.ultraCalculatorDropDown1.Size = new System.Drawing.Size(78, 22);
            this.ultraCalculatorDropDown1.Text = "Calc";
            this.ultraCalculatorDropDown1.AfterCloseUp += new System.EventHandler(this.ultraCalculatorDropDown1_AfterCloseUp);
            this.ultraCalculatorDropDown1.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.ultraCalculatorDropDown1_BeforeDropDown);
            this.ultraCalculatorDropDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraCalculatorDropDown1_KeyDown);
            this.groupBoxWE.Controls.Add(this.ultraCalculatorDropDown1);
            // 
            // btnZeileLoeschen
            // 
            this.btnZeileLoeschen.Name = "btnZeileLoeschen";
            this.btnZeileLoeschen.Location = new System.Drawing.Point(694, 48);
            this.btnZeileLoeschen.Size = new System.Drawing.Size(126, 26);
            this.btnZeileLoeschen.Text = "Zeile löschen";
            this.btnZeileLoeschen.Click += new System.EventHandler(this.btnZeileLoeschen_Click);
            this.groupBoxWE.Controls.Add(this.btnZeileLoeschen);
            // 
            // ulblSteuer_Bez
            // 
            this.ulblSteuer_Bez.Name = "ulblSteuer_Bez";
            this.ulblSteuer_Bez.Location = new System.Drawing.Point(10, 83);
            this.ulblSteuer_Bez.Size = new System.Drawing.Size(95, 20);
            this.ulblSteuer_Bez.Text = "Steuer %";
            this.groupBoxWE.Controls.Add(this.ulblSteuer_Bez);
            // 
            // xtbSteuerProz
            // 
            this.xtbSteuerProz.Name = "xtbSteuerProz";
            this.xtbSteuerProz.Location = new System.Drawing.Point(108, 80);
            this.xtbSteuerProz.Size = new System.Drawing.Size(72, 22);
            this.xtbSteuerProz.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSteuerProz.DigitsPredecimal = 3;
            this.xtbSteuerProz.DigitsDecimal = 2;
            this.xtbSteuerProz.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSteuerProz.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSteuerProz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSteuerProz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbSteuerProz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.groupBoxWE.Controls.Add(this.xtbSteuerProz);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Location = new System.Drawing.Point(240, 83);
            this.ultraLabel15.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel15.Text = "Steuer";
            this.groupBoxWE.Controls.Add(this.ultraLabel15);
            // 
            // ulblSteuer
            // 
            this.ulblSteuer.Name = "ulblSteuer";
            this.ulblSteuer.Location = new System.Drawing.Point(322, 83);
            this.ulblSteuer.Size = new System.Drawing.Size(85, 20);
            this.groupBoxWE.Controls.Add(this.ulblSteuer);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Location = new System.Drawing.Point(420, 83);
            this.ultraLabel9.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel9.Text = "Rabatt %";
            this.groupBoxWE.Controls.Add(this.ultraLabel9);
            // 
            // xtbRabattProz
            // 
            this.xtbRabattProz.Name = "xtbRabattProz";
            this.xtbRabattProz.Location = new System.Drawing.Point(512, 80);
            this.xtbRabattProz.Size = new System.Drawing.Size(50, 22);
            this.xtbRabattProz.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRabattProz.DigitsPredecimal = 3;
            this.xtbRabattProz.DigitsDecimal = 2;
            this.xtbRabattProz.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabattProz.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabattProz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabattProz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRabattProz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.groupBoxWE.Controls.Add(this.xtbRabattProz);
            // 
            // ucbRabMerken
            // 
            this.ucbRabMerken.Name = "ucbRabMerken";
            this.ucbRabMerken.Location = new System.Drawing.Point(568, 80);
            this.ucbRabMerken.Size = new System.Drawing.Size(80, 22);
            this.ucbRabMerken.Text = "merken";
            this.ucbRabMerken.CheckedChanged += new System.EventHandler(this.ucbRabMerken_CheckedChanged);
            this.ucbRabMerken.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucbRabMerken_KeyDown);
            this.groupBoxWE.Controls.Add(this.ucbRabMerken);
            // 
            // btnKumulieren
            // 
            this.btnKumulieren.Name = "btnKumulieren";
            this.btnKumulieren.Location = new System.Drawing.Point(694, 78);
            this.btnKumulieren.Size = new System.Drawing.Size(126, 26);
            this.btnKumulieren.Text = "Kumulieren";
            this.btnKumulieren.Click += new System.EventHandler(this.btnKumulieren_Click);
            this.groupBoxWE.Controls.Add(this.btnKumulieren);
            // 
            // ulblEinzelpreis_Bez
            // 
            this.ulblEinzelpreis_Bez.Name = "ulblEinzelpreis_Bez";
            this.ulblEinzelpreis_Bez.Location = new System.Drawing.Point(10, 113);
            this.ulblEinzelpreis_Bez.Size = new System.Drawing.Size(95, 20);
            this.ulblEinzelpreis_Bez.Text = "Einzelpreis";
            this.groupBoxWE.Controls.Add(this.ulblEinzelpreis_Bez);
            // 
            // ulblEinzelpreis
            // 
            this.ulblEinzelpreis.Name = "ulblEinzelpreis";
            this.ulblEinzelpreis.Location = new System.Drawing.Point(108, 113);
            this.ulblEinzelpreis.Size = new System.Drawing.Size(125, 20);
            this.groupBoxWE.Controls.Add(this.ulblEinzelpreis);
            // 
            // ulblGesamtBrutto_Bez
            // 
            this.ulblGesamtBrutto_Bez.Name = "ulblGesamtBrutto_Bez";
            this.ulblGesamtBrutto_Bez.Location = new System.Drawing.Point(420, 113);
            this.ulblGesamtBrutto_Bez.Size = new System.Drawing.Size(90, 20);
            this.ulblGesamtBrutto_Bez.Text = "Gesamt-Brutto";
            this.groupBoxWE.Controls.Add(this.ulblGesamtBrutto_Bez);
            // 
            // ulblGesamtBrutto
            // 
            this.ulblGesamtBrutto.Name = "ulblGesamtBrutto";
            this.ulblGesamtBrutto.Location = new System.Drawing.Point(512, 113);
            this.ulblGesamtBrutto.Size = new System.Drawing.Size(90, 20);
            this.groupBoxWE.Controls.Add(this.ulblGesamtBrutto);
            // 
            // ulblEKP_Bez
            // 
            this.ulblEKP_Bez.Name = "ulblEKP_Bez";
            this.ulblEKP_Bez.Location = new System.Drawing.Point(240, 113);
            this.ulblEKP_Bez.Size = new System.Drawing.Size(80, 20);
            this.ulblEKP_Bez.Text = "EK-Preis";
            this.groupBoxWE.Controls.Add(this.ulblEKP_Bez);
            // 
            // ulblEKP
            // 
            this.ulblEKP.Name = "ulblEKP";
            this.ulblEKP.Location = new System.Drawing.Point(322, 113);
            this.ulblEKP.Size = new System.Drawing.Size(85, 20);
            this.groupBoxWE.Controls.Add(this.ulblEKP);
            // 
            // ucbPreisProGebinde
            // 
            this.ucbPreisProGebinde.Name = "ucbPreisProGebinde";
            this.ucbPreisProGebinde.Location = new System.Drawing.Point(608, 110);
            this.ucbPreisProGebinde.Size = new System.Drawing.Size(200, 22);
            this.ucbPreisProGebinde.Text = "Preis pro Gebinde";
            this.groupBoxWE.Controls.Add(this.ucbPreisProGebinde);
            // 
            // ulblME_Bez
            // 
            this.ulblME_Bez.Name = "ulblME_Bez";
            this.ulblME_Bez.Location = new System.Drawing.Point(10, 141);
            this.ulblME_Bez.Size = new System.Drawing.Size(95, 20);
            this.ulblME_Bez.Text = "ME";
            this.groupBoxWE.Controls.Add(this.ulblME_Bez);
            // 
            // ulblME
            // 
            this.ulblME.Name = "ulblME";
            this.ulblME.Location = new System.Drawing.Point(108, 141);
            this.ulblME.Size = new System.Drawing.Size(125, 20);
            this.groupBoxWE.Controls.Add(this.ulblME);
            // 
            // ulblInhalt_Bez
            // 
            this.ulblInhalt_Bez.Name = "ulblInhalt_Bez";
            this.ulblInhalt_Bez.Location = new System.Drawing.Point(240, 141);
            this.ulblInhalt_Bez.Size = new System.Drawing.Size(80, 20);
            this.ulblInhalt_Bez.Text = "Inhalt";
            this.groupBoxWE.Controls.Add(this.ulblInhalt_Bez);
            // 
            // ulblInhalt
            // 
            this.ulblInhalt.Name = "ulblInhalt";
            this.ulblInhalt.Location = new System.Drawing.Point(322, 141);
            this.ulblInhalt.Size = new System.Drawing.Size(85, 20);
            this.groupBoxWE.Controls.Add(this.ulblInhalt);
            // 
            // ulblVKP_Bez
            // 
            this.ulblVKP_Bez.Name = "ulblVKP_Bez";
            this.ulblVKP_Bez.Location = new System.Drawing.Point(420, 141);
            this.ulblVKP_Bez.Size = new System.Drawing.Size(90, 20);
            this.ulblVKP_Bez.Text = "VK-Preis";
            this.groupBoxWE.Controls.Add(this.ulblVKP_Bez);
            // 
            // ulblVKP
            // 
            this.ulblVKP.Name = "ulblVKP";
            this.ulblVKP.Location = new System.Drawing.Point(512, 141);
            this.ulblVKP.Size = new System.Drawing.Size(90, 20);
            this.groupBoxWE.Controls.Add(this.ulblVKP);
            // 
            // ulblBest_Bez
            // 
            this.ulblBest_Bez.Name = "ulblBest_Bez";
            this.ulblBest_Bez.Location = new System.Drawing.Point(10, 167);
            this.ulblBest_Bez.Size = new System.Drawing.Size(95, 20);
            this.ulblBest_Bez.Text = "Bestand";
            this.groupBoxWE.Controls.Add(this.ulblBest_Bez);
            // 
            // ulblBestGeb
            // 
            this.ulblBestGeb.Name = "ulblBestGeb";
            this.ulblBestGeb.Location = new System.Drawing.Point(108, 167);
            this.ulblBestGeb.Size = new System.Drawing.Size(125, 20);
            this.groupBoxWE.Controls.Add(this.ulblBestGeb);
            // 
            // ulblBestEinh
            // 
            this.ulblBestEinh.Name = "ulblBestEinh";
            this.ulblBestEinh.Location = new System.Drawing.Point(240, 167);
            this.ulblBestEinh.Size = new System.Drawing.Size(80, 20);
            this.groupBoxWE.Controls.Add(this.ulblBestEinh);
            // 
            // ulblBestOffen
            // 
            this.ulblBestOffen.Name = "ulblBestOffen";
            this.ulblBestOffen.Location = new System.Drawing.Point(322, 167);
            this.ulblBestOffen.Size = new System.Drawing.Size(85, 20);
            this.groupBoxWE.Controls.Add(this.ulblBestOffen);
            // 
            // ulblMindBest_Bez
            // 
            this.ulblMindBest_Bez.Name = "ulblMindBest_Bez";
            this.ulblMindBest_Bez.Location = new System.Drawing.Point(10, 189);
            this.ulblMindBest_Bez.Size = new System.Drawing.Size(95, 20);
            this.ulblMindBest_Bez.Text = "Mindestbestand";
            this.groupBoxWE.Controls.Add(this.ulblMindBest_Bez);
            // 
            // ulblMindBestGeb
            // 
            this.ulblMindBestGeb.Name = "ulblMindBestGeb";
            this.ulblMindBestGeb.Location = new System.Drawing.Point(108, 189);
            this.ulblMindBestGeb.Size = new System.Drawing.Size(125, 20);
            this.groupBoxWE.Controls.Add(this.ulblMindBestGeb);
            // 
            // ulblMindBestEinh
            // 
            this.ulblMindBestEinh.Name = "ulblMindBestEinh";
            this.ulblMindBestEinh.Location = new System.Drawing.Point(240, 189);
            this.ulblMindBestEinh.Size = new System.Drawing.Size(80, 20);
            this.groupBoxWE.Controls.Add(this.ulblMindBestEinh);
            // 
            // ulblMindBestOffen
            // 
            this.ulblMindBestOffen.Name = "ulblMindBestOffen";
            this.ulblMindBestOffen.Location = new System.Drawing.Point(322, 189);
            this.ulblMindBestOffen.Size = new System.Drawing.Size(85, 20);
            this.groupBoxWE.Controls.Add(this.ulblMindBestOffen);
            // 
            // ulblSollBest_Bez
            // 
            this.ulblSollBest_Bez.Name = "ulblSollBest_Bez";
            this.ulblSollBest_Bez.Location = new System.Drawing.Point(10, 211);
            this.ulblSollBest_Bez.Size = new System.Drawing.Size(95, 20);
            this.ulblSollBest_Bez.Text = "Sollbestand";
            this.groupBoxWE.Controls.Add(this.ulblSollBest_Bez);
            // 
            // ulblSollBestGeb
            // 
            this.ulblSollBestGeb.Name = "ulblSollBestGeb";
            this.ulblSollBestGeb.Location = new System.Drawing.Point(108, 211);
            this.ulblSollBestGeb.Size = new System.Drawing.Size(125, 20);
            this.groupBoxWE.Controls.Add(this.ulblSollBestGeb);
            // 
            // ulblSollBestEinh
            // 
            this.ulblSollBestEinh.Name = "ulblSollBestEinh";
            this.ulblSollBestEinh.Location = new System.Drawing.Point(240, 211);
            this.ulblSollBestEinh.Size = new System.Drawing.Size(80, 20);
            this.groupBoxWE.Controls.Add(this.ulblSollBestEinh);
            // 
            // ulblSollBestOffen
            // 
            this.ulblSollBestOffen.Name = "ulblSollBestOffen";
            this.ulblSollBestOffen.Location = new System.Drawing.Point(322, 211);
            this.ulblSollBestOffen.Size = new System.Drawing.Size(85, 20);
            this.groupBoxWE.Controls.Add(this.ulblSollBestOffen);
            // 
            // ulblArWeArnr
            // 
            this.ulblArWeArnr.Name = "ulblArWeArnr";
            this.ulblArWeArnr.Location = new System.Drawing.Point(420, 167);
            this.ulblArWeArnr.Size = new System.Drawing.Size(270, 64);
            this.ulblArWeArnr.Text = string.Empty;
            this.ulblArWeArnr.Visible = false;
            this.groupBoxWE.Controls.Add(this.ulblArWeArnr);
            // 
            // btnArWeArnrInfo
            // 
            this.btnArWeArnrInfo.Name = "btnArWeArnrInfo";
            this.btnArWeArnrInfo.Location = new System.Drawing.Point(694, 166);
            this.btnArWeArnrInfo.Size = new System.Drawing.Size(126, 26);
            this.btnArWeArnrInfo.Text = "Buchungsartikel";
            this.btnArWeArnrInfo.Visible = false;
            this.groupBoxWE.Controls.Add(this.btnArWeArnrInfo);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Location = new System.Drawing.Point(10, 430);
            this.ultraGrid1.Size = new System.Drawing.Size(826, 198);
            this.ultraGrid1.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid1_AfterColPosChanged);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.ultraGrid1.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ultraGrid1_BeforeCustomRowFilterDialog);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            this.ultraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseDown);
            this.panel1.Controls.Add(this.ultraGrid1);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Location = new System.Drawing.Point(10, 636);
            this.ultraLabel14.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel14.Text = "Beleg gesamt";
            this.panel1.Controls.Add(this.ultraLabel14);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Location = new System.Drawing.Point(108, 636);
            this.ultraLabel11.Size = new System.Drawing.Size(45, 20);
            this.ultraLabel11.Text = "Netto";
            this.panel1.Controls.Add(this.ultraLabel11);
            // 
            // ulblRgNetto
            // 
            this.ulblRgNetto.Name = "ulblRgNetto";
            this.ulblRgNetto.Location = new System.Drawing.Point(155, 636);
            this.ulblRgNetto.Size = new System.Drawing.Size(80, 20);
            this.panel1.Controls.Add(this.ulblRgNetto);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Location = new System.Drawing.Point(245, 636);
            this.ultraLabel12.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel12.Text = "Steuer";
            this.panel1.Controls.Add(this.ultraLabel12);
            // 
            // ulblRgSteuer
            // 
            this.ulblRgSteuer.Name = "ulblRgSteuer";
            this.ulblRgSteuer.Location = new System.Drawing.Point(297, 636);
            this.ulblRgSteuer.Size = new System.Drawing.Size(80, 20);
            this.panel1.Controls.Add(this.ulblRgSteuer);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Location = new System.Drawing.Point(387, 636);
            this.ultraLabel13.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel13.Text = "Brutto";
            this.panel1.Controls.Add(this.ultraLabel13);
            // 
            // ulblRgBrutto
            // 
            this.ulblRgBrutto.Name = "ulblRgBrutto";
            this.ulblRgBrutto.Location = new System.Drawing.Point(439, 636);
            this.ulblRgBrutto.Size = new System.Drawing.Size(80, 20);
            this.panel1.Controls.Add(this.ulblRgBrutto);
            // 
            // ulblInfoArtikelBez
            // 
            this.ulblInfoArtikelBez.Name = "ulblInfoArtikelBez";
            this.ulblInfoArtikelBez.Location = new System.Drawing.Point(530, 636);
            this.ulblInfoArtikelBez.Size = new System.Drawing.Size(310, 20);
            this.ulblInfoArtikelBez.Text = "Bezeichnungen sind in der Tabelle änderbar";
            this.ulblInfoArtikelBez.Visible = false;
            this.panel1.Controls.Add(this.ulblInfoArtikelBez);
            // 
            // ulblGesamtNeu
            // 
            this.ulblGesamtNeu.Name = "ulblGesamtNeu";
            this.ulblGesamtNeu.Location = new System.Drawing.Point(10, 658);
            this.ulblGesamtNeu.Size = new System.Drawing.Size(95, 20);
            this.ulblGesamtNeu.Text = "davon neu";
            this.ulblGesamtNeu.Visible = false;
            this.panel1.Controls.Add(this.ulblGesamtNeu);
            // 
            // ulblGesamtNeuNettoText
            // 
            this.ulblGesamtNeuNettoText.Name = "ulblGesamtNeuNettoText";
            this.ulblGesamtNeuNettoText.Location = new System.Drawing.Point(108, 658);
            this.ulblGesamtNeuNettoText.Size = new System.Drawing.Size(45, 20);
            this.ulblGesamtNeuNettoText.Text = "Netto";
            this.ulblGesamtNeuNettoText.Visible = false;
            this.panel1.Controls.Add(this.ulblGesamtNeuNettoText);
            // 
            // ulblRgNettoNeu
            // 
            this.ulblRgNettoNeu.Name = "ulblRgNettoNeu";
            this.ulblRgNettoNeu.Location = new System.Drawing.Point(155, 658);
            this.ulblRgNettoNeu.Size = new System.Drawing.Size(80, 20);
            this.ulblRgNettoNeu.Visible = false;
            this.panel1.Controls.Add(this.ulblRgNettoNeu);
            // 
            // ulblGesamtNeuSteuerText
            // 
            this.ulblGesamtNeuSteuerText.Name = "ulblGesamtNeuSteuerText";
            this.ulblGesamtNeuSteuerText.Location = new System.Drawing.Point(245, 658);
            this.ulblGesamtNeuSteuerText.Size = new System.Drawing.Size(50, 20);
            this.ulblGesamtNeuSteuerText.Text = "Steuer";
            this.ulblGesamtNeuSteuerText.Visible = false;
            this.panel1.Controls.Add(this.ulblGesamtNeuSteuerText);
            // 
            // ulblRgSteuerNeu
            // 
            this.ulblRgSteuerNeu.Name = "ulblRgSteuerNeu";
            this.ulblRgSteuerNeu.Location = new System.Drawing.Point(297, 658);
            this.ulblRgSteuerNeu.Size = new System.Drawing.Size(80, 20);
            this.ulblRgSteuerNeu.Visible = false;
            this.panel1.Controls.Add(this.ulblRgSteuerNeu);
            // 
            // ulblGesamtNeuBruttoText
            // 
            this.ulblGesamtNeuBruttoText.Name = "ulblGesamtNeuBruttoText";
            this.ulblGesamtNeuBruttoText.Location = new System.Drawing.Point(387, 658);
            this.ulblGesamtNeuBruttoText.Size = new System.Drawing.Size(50, 20);
            this.ulblGesamtNeuBruttoText.Text = "Brutto";
            this.ulblGesamtNeuBruttoText.Visible = false;
            this.panel1.Controls.Add(this.ulblGesamtNeuBruttoText);
            // 
            // ulblRgBruttoNeu
            // 
            this.ulblRgBruttoNeu.Name = "ulblRgBruttoNeu";
            this.ulblRgBruttoNeu.Location = new System.Drawing.Point(439, 658);
            this.ulblRgBruttoNeu.Size = new System.Drawing.Size(80, 20);
            this.ulblRgBruttoNeu.Visible = false;
            this.panel1.Controls.Add(this.ulblRgBruttoNeu);
            // 
            // ulblGesamtNeuInfo
            // 
            this.ulblGesamtNeuInfo.Name = "ulblGesamtNeuInfo";
            this.ulblGesamtNeuInfo.Location = new System.Drawing.Point(530, 658);
            this.ulblGesamtNeuInfo.Size = new System.Drawing.Size(310, 20);
            this.ulblGesamtNeuInfo.Text = "neu: in dieser Bearbeitung hinzugefügte Zeilen";
            this.ulblGesamtNeuInfo.Visible = false;
            this.panel1.Controls.Add(this.ulblGesamtNeuInfo);
            // 
            // btnSwitch
            // 
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Location = new System.Drawing.Point(844, 9);
            this.btnSwitch.Size = new System.Drawing.Size(160, 28);
            this.btnSwitch.Text = "> Wareneingang";
            this.btnSwitch.Click += new System.EventHandler(this.btnSwitch_Click);
            this.panel1.Controls.Add(this.btnSwitch);
            // 
            // btnWE_Neu
            // 
            this.btnWE_Neu.Name = "btnWE_Neu";
            this.btnWE_Neu.Location = new System.Drawing.Point(844, 45);
            this.btnWE_Neu.Size = new System.Drawing.Size(160, 28);
            this.btnWE_Neu.Text = "Neuer Wareneingang";
            this.btnWE_Neu.Click += new System.EventHandler(this.btnWE_Neu_Click);
            this.panel1.Controls.Add(this.btnWE_Neu);
            // 
            // btnWE_Abbrechen
            // 
            this.btnWE_Abbrechen.Name = "btnWE_Abbrechen";
            this.btnWE_Abbrechen.Location = new System.Drawing.Point(844, 77);
            this.btnWE_Abbrechen.Size = new System.Drawing.Size(160, 28);
            this.btnWE_Abbrechen.Text = "Wareneingang abbrechen";
            this.btnWE_Abbrechen.Enabled = false;
            this.btnWE_Abbrechen.Click += new System.EventHandler(this.btnWE_Abbrechen_Click);
            this.panel1.Controls.Add(this.btnWE_Abbrechen);
            // 
            // btnRgUebersicht
            // 
            this.btnRgUebersicht.Name = "btnRgUebersicht";
            this.btnRgUebersicht.Location = new System.Drawing.Point(844, 115);
            this.btnRgUebersicht.Size = new System.Drawing.Size(160, 28);
            this.btnRgUebersicht.Text = "Rechnungsübersicht";
            this.btnRgUebersicht.Click += new System.EventHandler(this.btnRgUebersicht_Click);
            this.panel1.Controls.Add(this.btnRgUebersicht);
            // 
            // btnRgLoeschen
            // 
            this.btnRgLoeschen.Name = "btnRgLoeschen";
            this.btnRgLoeschen.Location = new System.Drawing.Point(844, 147);
            this.btnRgLoeschen.Size = new System.Drawing.Size(160, 28);
            this.btnRgLoeschen.Text = "Rechnung löschen";
            this.btnRgLoeschen.Enabled = false;
            this.btnRgLoeschen.Click += new System.EventHandler(this.btnRgLoeschen_Click);
            this.panel1.Controls.Add(this.btnRgLoeschen);
            // 
            // btnBestellungUbernehmen
            // 
            this.btnBestellungUbernehmen.Name = "btnBestellungUbernehmen";
            this.btnBestellungUbernehmen.Location = new System.Drawing.Point(844, 185);
            this.btnBestellungUbernehmen.Size = new System.Drawing.Size(160, 28);
            this.btnBestellungUbernehmen.Text = "Bestellung übernehmen";
            this.btnBestellungUbernehmen.Enabled = false;
            this.btnBestellungUbernehmen.Click += new System.EventHandler(this.btnBestellungUbernehmen_Click);
            this.panel1.Controls.Add(this.btnBestellungUbernehmen);
            // 
            // btnUmbuRgUebernehmen
            // 
            this.btnUmbuRgUebernehmen.Name = "btnUmbuRgUebernehmen";
            this.btnUmbuRgUebernehmen.Location = new System.Drawing.Point(844, 185);
            this.btnUmbuRgUebernehmen.Size = new System.Drawing.Size(160, 28);
            this.btnUmbuRgUebernehmen.Text = "Beleg übernehmen";
            this.btnUmbuRgUebernehmen.Enabled = false;
            this.btnUmbuRgUebernehmen.Click += new System.EventHandler(this.btnUmbuRgUebernehmen_Click);
            this.panel1.Controls.Add(this.btnUmbuRgUebernehmen);
            // 
            // btnBestellvorschlag
            // 
            this.btnBestellvorschlag.Name = "btnBestellvorschlag";
            this.btnBestellvorschlag.Location = new System.Drawing.Point(844, 217);
            this.btnBestellvorschlag.Size = new System.Drawing.Size(160, 28);
            this.btnBestellvorschlag.Text = "Bestellvorschlag";
            this.btnBestellvorschlag.Enabled = false;
            this.btnBestellvorschlag.Click += new System.EventHandler(this.btnBestellvorschlag_Click);
            this.panel1.Controls.Add(this.btnBestellvorschlag);
            // 
            // btnImportLS
            // 
            this.btnImportLS.Name = "btnImportLS";
            this.btnImportLS.Location = new System.Drawing.Point(844, 249);
            this.btnImportLS.Size = new System.Drawing.Size(160, 28);
            this.btnImportLS.Text = "Lieferschein importieren";
            this.btnImportLS.Enabled = false;
            this.btnImportLS.Click += new System.EventHandler(this.btnImportLS_Click);
            this.panel1.Controls.Add(this.btnImportLS);
            // 
            // btnStatistik
            // 
            this.btnStatistik.Name = "btnStatistik";
            this.btnStatistik.Location = new System.Drawing.Point(844, 287);
            this.btnStatistik.Size = new System.Drawing.Size(160, 28);
            this.btnStatistik.Text = "Statistik";
            this.btnStatistik.Click += new System.EventHandler(this.btnStatistik_Click);
            this.panel1.Controls.Add(this.btnStatistik);
            // 
            // btnKaarxUmschreiben
            // 
            this.btnKaarxUmschreiben.Name = "btnKaarxUmschreiben";
            this.btnKaarxUmschreiben.Location = new System.Drawing.Point(844, 319);
            this.btnKaarxUmschreiben.Size = new System.Drawing.Size(160, 28);
            this.btnKaarxUmschreiben.Text = "Lief.-Art.-Nr. umschreiben";
            this.btnKaarxUmschreiben.Click += new System.EventHandler(this.btnKaarxUmschreiben_Click);
            this.panel1.Controls.Add(this.btnKaarxUmschreiben);
            // 
            // ucbSpeichernAusgabe
            // 
            this.ucbSpeichernAusgabe.Name = "ucbSpeichernAusgabe";
            this.ucbSpeichernAusgabe.Location = new System.Drawing.Point(844, 357);
            this.ucbSpeichernAusgabe.Size = new System.Drawing.Size(160, 22);
            this.ucbSpeichernAusgabe.Text = "Beleg ausgeben";
            this.ucbSpeichernAusgabe.CheckedChanged += new System.EventHandler(this.ucbSpeichernAusgabe_CheckedChanged);
            this.panel1.Controls.Add(this.ucbSpeichernAusgabe);
            // 
            // uGroupBoxFormular
            // 
            this.uGroupBoxFormular.Name = "uGroupBoxFormular";
            this.uGroupBoxFormular.Location = new System.Drawing.Point(844, 381);
            this.uGroupBoxFormular.Size = new System.Drawing.Size(160, 126);
            this.uGroupBoxFormular.Text = "Formular";
            this.uGroupBoxFormular.Enabled = false;
            this.panel1.Controls.Add(this.uGroupBoxFormular);
            // 
            // rbAusgabeF1
            // 
            this.rbAusgabeF1.Name = "rbAusgabeF1";
            this.rbAusgabeF1.Location = new System.Drawing.Point(10, 20);
            this.rbAusgabeF1.Size = new System.Drawing.Size(140, 22);
            this.rbAusgabeF1.Text = "Formular 1";
            this.rbAusgabeF1.Checked = true;
            this.uGroupBoxFormular.Controls.Add(this.rbAusgabeF1);
            // 
            // rbAusgabeF2
            // 
            this.rbAusgabeF2.Name = "rbAusgabeF2";
            this.rbAusgabeF2.Location = new System.Drawing.Point(10, 44);
            this.rbAusgabeF2.Size = new System.Drawing.Size(140, 22);
            this.rbAusgabeF2.Text = "Formular 2";
            this.uGroupBoxFormular.Controls.Add(this.rbAusgabeF2);
            // 
            // btnAusgabeBildschirmDrucker
            // 
            this.btnAusgabeBildschirmDrucker.Name = "btnAusgabeBildschirmDrucker";
            this.btnAusgabeBildschirmDrucker.Location = new System.Drawing.Point(10, 70);
            this.btnAusgabeBildschirmDrucker.Size = new System.Drawing.Size(140, 26);
            this.btnAusgabeBildschirmDrucker.Text = "Bildschirm";
            this.btnAusgabeBildschirmDrucker.Click += new System.EventHandler(this.btnAusgabeBildschirmDrucker_Click);
            this.uGroupBoxFormular.Controls.Add(this.btnAusgabeBildschirmDrucker);
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Location = new System.Drawing.Point(10, 100);
            this.lblAusgabe.Size = new System.Drawing.Size(140, 20);
            this.lblAusgabe.Text = string.Empty;
            this.uGroupBoxFormular.Controls.Add(this.lblAusgabe);
            // 
            // ucbSpeichernEtiketten
            // 
            this.ucbSpeichernEtiketten.Name = "ucbSpeichernEtiketten";
            this.ucbSpeichernEtiketten.Location = new System.Drawing.Point(844, 513);
            this.ucbSpeichernEtiketten.Size = new System.Drawing.Size(160, 22);
            this.ucbSpeichernEtiketten.Text = "Etiketten drucken";
            this.panel1.Controls.Add(this.ucbSpeichernEtiketten);
            // 
            // groupBoxProgressBar
            // 
            this.groupBoxProgressBar.Name = "groupBoxProgressBar";
            this.groupBoxProgressBar.Location = new System.Drawing.Point(844, 545);
            this.groupBoxProgressBar.Size = new System.Drawing.Size(160, 56);
            this.groupBoxProgressBar.Text = "Import Lieferschein";
            this.groupBoxProgressBar.Visible = false;
            this.panel1.Controls.Add(this.groupBoxProgressBar);
            // 
            // uProgressBarImportLS
            // 
            this.uProgressBarImportLS.Name = "uProgressBarImportLS";
            this.uProgressBarImportLS.Location = new System.Drawing.Point(8, 24);
            this.uProgressBarImportLS.Size = new System.Drawing.Size(144, 22);
            this.groupBoxProgressBar.Controls.Add(this.uProgressBarImportLS);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Location = new System.Drawing.Point(844, 690);
            this.btnSchliessen.Size = new System.Drawing.Size(160, 30);
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            this.panel1.Controls.Add(this.btnSchliessen);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // formTELDANIA
            // 
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panel1);
            this.Name = "formTELDANIA";
            this.Text = "Wareneingang";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formTELDANIA_FormClosing);
            this.Load += new System.EventHandler(this.formTELDANIA_Load);
            this.Shown += new System.EventHandler(this.formTELDANIA_Shown);
            this.groupBoxProgressBar.ResumeLayout(false);
            this.uGroupBoxFormular.ResumeLayout(false);
            this.groupBoxWE.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
