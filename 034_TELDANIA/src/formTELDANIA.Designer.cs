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
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Location = new System.Drawing.Point(10, 850);
            this.ultraGrid1.Size = new System.Drawing.Size(980, 140);
            this.ultraGrid1.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid1_AfterColPosChanged);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.ultraGrid1.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ultraGrid1_BeforeCustomRowFilterDialog);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            this.ultraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseDown);
            this.panel1.Controls.Add(this.ultraGrid1);
            // 
            // udtDatum
            // 
            this.udtDatum.Name = "udtDatum";
            this.udtDatum.Location = new System.Drawing.Point(10, 10);
            this.udtDatum.Size = new System.Drawing.Size(155, 24);
            this.udtDatum.ValueChanged += new System.EventHandler(this.udtDatum_ValueChanged);
            this.udtDatum.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatum.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.panel1.Controls.Add(this.udtDatum);
            // 
            // ucbBezahlt
            // 
            this.ucbBezahlt.Name = "ucbBezahlt";
            this.ucbBezahlt.Location = new System.Drawing.Point(175, 10);
            this.ucbBezahlt.Size = new System.Drawing.Size(155, 24);
            this.ucbBezahlt.CheckedChanged += new System.EventHandler(this.ucbBezahlt_CheckedChanged);
            this.panel1.Controls.Add(this.ucbBezahlt);
            // 
            // ulblDatum
            // 
            this.ulblDatum.Name = "ulblDatum";
            this.ulblDatum.Location = new System.Drawing.Point(340, 10);
            this.ulblDatum.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblDatum);
            // 
            // uceZA
            // 
            this.uceZA.Name = "uceZA";
            this.uceZA.Location = new System.Drawing.Point(505, 10);
            this.uceZA.Size = new System.Drawing.Size(155, 24);
            this.uceZA.ValueChanged += new System.EventHandler(this.uceZA_ValueChanged);
            this.panel1.Controls.Add(this.uceZA);
            // 
            // uDropDownBtnLief
            // 
            this.uDropDownBtnLief.Name = "uDropDownBtnLief";
            this.uDropDownBtnLief.Text = "Lieferant";
            this.uDropDownBtnLief.Location = new System.Drawing.Point(670, 10);
            this.uDropDownBtnLief.Size = new System.Drawing.Size(155, 24);
            this.uDropDownBtnLief.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnLief_DroppingDown);
            this.panel1.Controls.Add(this.uDropDownBtnLief);
            // 
            // uceUmbuBetrieb
            // 
            this.uceUmbuBetrieb.Name = "uceUmbuBetrieb";
            this.uceUmbuBetrieb.Location = new System.Drawing.Point(835, 10);
            this.uceUmbuBetrieb.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.uceUmbuBetrieb);
            // 
            // udtBezahlt
            // 
            this.udtBezahlt.Name = "udtBezahlt";
            this.udtBezahlt.Location = new System.Drawing.Point(10, 40);
            this.udtBezahlt.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.udtBezahlt);
            // 
            // udtFaelligkeit
            // 
            this.udtFaelligkeit.Name = "udtFaelligkeit";
            this.udtFaelligkeit.Location = new System.Drawing.Point(175, 40);
            this.udtFaelligkeit.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.udtFaelligkeit);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Location = new System.Drawing.Point(340, 40);
            this.ultraLabel1.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel1);
            // 
            // uDropDownBtnArtikel
            // 
            this.uDropDownBtnArtikel.Name = "uDropDownBtnArtikel";
            this.uDropDownBtnArtikel.Text = "Artikel";
            this.uDropDownBtnArtikel.Location = new System.Drawing.Point(505, 40);
            this.uDropDownBtnArtikel.Size = new System.Drawing.Size(155, 24);
            this.uDropDownBtnArtikel.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnArtikel_DroppingDown);
            this.panel1.Controls.Add(this.uDropDownBtnArtikel);
            // 
            // xtbGebinde
            // 
            this.xtbGebinde.Name = "xtbGebinde";
            this.xtbGebinde.Location = new System.Drawing.Point(670, 40);
            this.xtbGebinde.Size = new System.Drawing.Size(155, 24);
            this.xtbGebinde.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbGebinde.DigitsPredecimal = 6;
            this.xtbGebinde.DigitsDecimal = 0;
            this.xtbGebinde.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbGebinde.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbGebinde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbGebinde.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbGebinde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.xtbGebinde);
            // 
            // btnWE_Neu
            // 
            this.btnWE_Neu.Name = "btnWE_Neu";
            this.btnWE_Neu.Location = new System.Drawing.Point(835, 40);
            this.btnWE_Neu.Size = new System.Drawing.Size(155, 24);
            this.btnWE_Neu.Text = "WE_Neu";
            this.btnWE_Neu.Click += new System.EventHandler(this.btnWE_Neu_Click);
            this.panel1.Controls.Add(this.btnWE_Neu);
            // 
            // ulblVKP
            // 
            this.ulblVKP.Name = "ulblVKP";
            this.ulblVKP.Location = new System.Drawing.Point(10, 70);
            this.ulblVKP.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblVKP);
            // 
            // ulblVKP_Bez
            // 
            this.ulblVKP_Bez.Name = "ulblVKP_Bez";
            this.ulblVKP_Bez.Location = new System.Drawing.Point(175, 70);
            this.ulblVKP_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblVKP_Bez);
            // 
            // ulblEKP
            // 
            this.ulblEKP.Name = "ulblEKP";
            this.ulblEKP.Location = new System.Drawing.Point(340, 70);
            this.ulblEKP.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblEKP);
            // 
            // ulblEKP_Bez
            // 
            this.ulblEKP_Bez.Name = "ulblEKP_Bez";
            this.ulblEKP_Bez.Location = new System.Drawing.Point(505, 70);
            this.ulblEKP_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblEKP_Bez);
            // 
            // ulblInhalt
            // 
            this.ulblInhalt.Name = "ulblInhalt";
            this.ulblInhalt.Location = new System.Drawing.Point(670, 70);
            this.ulblInhalt.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblInhalt);
            // 
            // ulblInhalt_Bez
            // 
            this.ulblInhalt_Bez.Name = "ulblInhalt_Bez";
            this.ulblInhalt_Bez.Location = new System.Drawing.Point(835, 70);
            this.ulblInhalt_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblInhalt_Bez);
            // 
            // ulblME
            // 
            this.ulblME.Name = "ulblME";
            this.ulblME.Location = new System.Drawing.Point(10, 100);
            this.ulblME.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblME);
            // 
            // ulblME_Bez
            // 
            this.ulblME_Bez.Name = "ulblME_Bez";
            this.ulblME_Bez.Location = new System.Drawing.Point(175, 100);
            this.ulblME_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblME_Bez);
            // 
            // uceLager
            // 
            this.uceLager.Name = "uceLager";
            this.uceLager.Location = new System.Drawing.Point(340, 100);
            this.uceLager.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.uceLager);
            // 
            // btnEintragen
            // 
            this.btnEintragen.Name = "btnEintragen";
            this.btnEintragen.Location = new System.Drawing.Point(505, 100);
            this.btnEintragen.Size = new System.Drawing.Size(155, 24);
            this.btnEintragen.Text = "Eintragen";
            this.btnEintragen.Click += new System.EventHandler(this.btnEintragen_Click);
            this.panel1.Controls.Add(this.btnEintragen);
            // 
            // ulblEinheiten
            // 
            this.ulblEinheiten.Name = "ulblEinheiten";
            this.ulblEinheiten.Location = new System.Drawing.Point(670, 100);
            this.ulblEinheiten.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblEinheiten);
            // 
            // xtbEinheiten
            // 
            this.xtbEinheiten.Name = "xtbEinheiten";
            this.xtbEinheiten.Location = new System.Drawing.Point(835, 100);
            this.xtbEinheiten.Size = new System.Drawing.Size(155, 24);
            this.xtbEinheiten.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbEinheiten.DigitsPredecimal = 6;
            this.xtbEinheiten.DigitsDecimal = 3;
            this.xtbEinheiten.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEinheiten.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEinheiten.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEinheiten.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbEinheiten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.xtbEinheiten);
            // 
            // ulblGebinde
            // 
            this.ulblGebinde.Name = "ulblGebinde";
            this.ulblGebinde.Location = new System.Drawing.Point(10, 130);
            this.ulblGebinde.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGebinde);
            // 
            // ulblGesamtBrutto
            // 
            this.ulblGesamtBrutto.Name = "ulblGesamtBrutto";
            this.ulblGesamtBrutto.Location = new System.Drawing.Point(175, 130);
            this.ulblGesamtBrutto.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGesamtBrutto);
            // 
            // ulblGesamtBrutto_Bez
            // 
            this.ulblGesamtBrutto_Bez.Name = "ulblGesamtBrutto_Bez";
            this.ulblGesamtBrutto_Bez.Location = new System.Drawing.Point(340, 130);
            this.ulblGesamtBrutto_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGesamtBrutto_Bez);
            // 
            // ulblEinzelpreis
            // 
            this.ulblEinzelpreis.Name = "ulblEinzelpreis";
            this.ulblEinzelpreis.Location = new System.Drawing.Point(505, 130);
            this.ulblEinzelpreis.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblEinzelpreis);
            // 
            // ulblEinzelpreis_Bez
            // 
            this.ulblEinzelpreis_Bez.Name = "ulblEinzelpreis_Bez";
            this.ulblEinzelpreis_Bez.Location = new System.Drawing.Point(670, 130);
            this.ulblEinzelpreis_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblEinzelpreis_Bez);
            // 
            // ulblSteuer_Bez
            // 
            this.ulblSteuer_Bez.Name = "ulblSteuer_Bez";
            this.ulblSteuer_Bez.Location = new System.Drawing.Point(835, 130);
            this.ulblSteuer_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblSteuer_Bez);
            // 
            // xtbGesamtNetto
            // 
            this.xtbGesamtNetto.Name = "xtbGesamtNetto";
            this.xtbGesamtNetto.Location = new System.Drawing.Point(10, 160);
            this.xtbGesamtNetto.Size = new System.Drawing.Size(155, 24);
            this.xtbGesamtNetto.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbGesamtNetto.DigitsPredecimal = 7;
            this.xtbGesamtNetto.DigitsDecimal = 2;
            this.xtbGesamtNetto.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbGesamtNetto.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbGesamtNetto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbGesamtNetto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbGesamtNetto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.xtbGesamtNetto);
            // 
            // ulblGesamtNetto
            // 
            this.ulblGesamtNetto.Name = "ulblGesamtNetto";
            this.ulblGesamtNetto.Location = new System.Drawing.Point(175, 160);
            this.ulblGesamtNetto.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGesamtNetto);
            // 
            // groupBoxWE
            // 
            this.groupBoxWE.Name = "groupBoxWE";
            this.groupBoxWE.Location = new System.Drawing.Point(340, 160);
            this.groupBoxWE.Size = new System.Drawing.Size(180, 100);
            this.panel1.Controls.Add(this.groupBoxWE);
            // 
            // ucbSpeichernAusgabe
            // 
            this.ucbSpeichernAusgabe.Name = "ucbSpeichernAusgabe";
            this.ucbSpeichernAusgabe.Location = new System.Drawing.Point(10, 280);
            this.ucbSpeichernAusgabe.Size = new System.Drawing.Size(155, 24);
            this.ucbSpeichernAusgabe.CheckedChanged += new System.EventHandler(this.ucbSpeichernAusgabe_CheckedChanged);
            this.panel1.Controls.Add(this.ucbSpeichernAusgabe);
            // 
            // btnWE_Abbrechen
            // 
            this.btnWE_Abbrechen.Name = "btnWE_Abbrechen";
            this.btnWE_Abbrechen.Location = new System.Drawing.Point(175, 280);
            this.btnWE_Abbrechen.Size = new System.Drawing.Size(155, 24);
            this.btnWE_Abbrechen.Text = "WE_Abbrechen";
            this.btnWE_Abbrechen.Click += new System.EventHandler(this.btnWE_Abbrechen_Click);
            this.panel1.Controls.Add(this.btnWE_Abbrechen);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Location = new System.Drawing.Point(340, 280);
            this.ultraLabel3.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel3);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Location = new System.Drawing.Point(505, 280);
            this.ultraLabel2.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel2);
            // 
            // btnBestellungUbernehmen
            // 
            this.btnBestellungUbernehmen.Name = "btnBestellungUbernehmen";
            this.btnBestellungUbernehmen.Location = new System.Drawing.Point(670, 280);
            this.btnBestellungUbernehmen.Size = new System.Drawing.Size(155, 24);
            this.btnBestellungUbernehmen.Text = "BestellungUbernehmen";
            this.btnBestellungUbernehmen.Click += new System.EventHandler(this.btnBestellungUbernehmen_Click);
            this.panel1.Controls.Add(this.btnBestellungUbernehmen);
            // 
            // btnBestellvorschlag
            // 
            this.btnBestellvorschlag.Name = "btnBestellvorschlag";
            this.btnBestellvorschlag.Location = new System.Drawing.Point(835, 280);
            this.btnBestellvorschlag.Size = new System.Drawing.Size(155, 24);
            this.btnBestellvorschlag.Text = "Bestellvorschlag";
            this.btnBestellvorschlag.Click += new System.EventHandler(this.btnBestellvorschlag_Click);
            this.panel1.Controls.Add(this.btnBestellvorschlag);
            // 
            // btnImportLS
            // 
            this.btnImportLS.Name = "btnImportLS";
            this.btnImportLS.Location = new System.Drawing.Point(10, 310);
            this.btnImportLS.Size = new System.Drawing.Size(155, 24);
            this.btnImportLS.Text = "ImportLS";
            this.btnImportLS.Click += new System.EventHandler(this.btnImportLS_Click);
            this.panel1.Controls.Add(this.btnImportLS);
            // 
            // tbText
            // 
            this.tbText.Name = "tbText";
            this.tbText.Location = new System.Drawing.Point(175, 310);
            this.tbText.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.tbText);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Location = new System.Drawing.Point(340, 310);
            this.ultraLabel5.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel5);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Location = new System.Drawing.Point(505, 310);
            this.ultraLabel4.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel4);
            // 
            // xtbRgNr
            // 
            this.xtbRgNr.Name = "xtbRgNr";
            this.xtbRgNr.Location = new System.Drawing.Point(670, 310);
            this.xtbRgNr.Size = new System.Drawing.Size(155, 24);
            this.xtbRgNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Alphanumeric;
            this.xtbRgNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRgNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRgNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRgNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRgNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.xtbRgNr);
            // 
            // uGroupBoxFormular
            // 
            this.uGroupBoxFormular.Name = "uGroupBoxFormular";
            this.uGroupBoxFormular.Location = new System.Drawing.Point(835, 310);
            this.uGroupBoxFormular.Size = new System.Drawing.Size(180, 100);
            this.panel1.Controls.Add(this.uGroupBoxFormular);
            // 
            // btnZeileLoeschen
            // 
            this.btnZeileLoeschen.Name = "btnZeileLoeschen";
            this.btnZeileLoeschen.Location = new System.Drawing.Point(10, 430);
            this.btnZeileLoeschen.Size = new System.Drawing.Size(155, 24);
            this.btnZeileLoeschen.Text = "ZeileLoeschen";
            this.btnZeileLoeschen.Click += new System.EventHandler(this.btnZeileLoeschen_Click);
            this.panel1.Controls.Add(this.btnZeileLoeschen);
            // 
            // rbUmbuExtern
            // 
            this.rbUmbuExtern.Name = "rbUmbuExtern";
            this.rbUmbuExtern.Location = new System.Drawing.Point(10, 66);
            this.rbUmbuExtern.Size = new System.Drawing.Size(150, 22);
            this.rbUmbuExtern.Text = "UmbuExtern";
            this.rbUmbuExtern.CheckedChanged += new System.EventHandler(this.rbUmbuExtern_CheckedChanged);
            this.groupBoxWE.Controls.Add(this.rbUmbuExtern);
            // 
            // rbWE
            // 
            this.rbWE.Name = "rbWE";
            this.rbWE.Location = new System.Drawing.Point(10, 18);
            this.rbWE.Size = new System.Drawing.Size(150, 22);
            this.rbWE.Text = "WE";
            this.rbWE.CheckedChanged += new System.EventHandler(this.rbWE_CheckedChanged);
            this.groupBoxWE.Controls.Add(this.rbWE);
            // 
            // ulblBelegNr
            // 
            this.ulblBelegNr.Name = "ulblBelegNr";
            this.ulblBelegNr.Location = new System.Drawing.Point(175, 430);
            this.ulblBelegNr.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblBelegNr);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Location = new System.Drawing.Point(340, 430);
            this.ultraLabel6.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel6);
            // 
            // btnUmbuRgUebernehmen
            // 
            this.btnUmbuRgUebernehmen.Name = "btnUmbuRgUebernehmen";
            this.btnUmbuRgUebernehmen.Location = new System.Drawing.Point(505, 430);
            this.btnUmbuRgUebernehmen.Size = new System.Drawing.Size(155, 24);
            this.btnUmbuRgUebernehmen.Text = "UmbuRgUebernehmen";
            this.btnUmbuRgUebernehmen.Click += new System.EventHandler(this.btnUmbuRgUebernehmen_Click);
            this.panel1.Controls.Add(this.btnUmbuRgUebernehmen);
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Location = new System.Drawing.Point(10, 66);
            this.lblAusgabe.Size = new System.Drawing.Size(150, 22);
            this.uGroupBoxFormular.Controls.Add(this.lblAusgabe);
            // 
            // uceBetrieb
            // 
            this.uceBetrieb.Name = "uceBetrieb";
            this.uceBetrieb.Location = new System.Drawing.Point(670, 430);
            this.uceBetrieb.Size = new System.Drawing.Size(155, 24);
            this.uceBetrieb.ValueChanged += new System.EventHandler(this.uceBetrieb_ValueChanged);
            this.panel1.Controls.Add(this.uceBetrieb);
            // 
            // ulblBetrieb
            // 
            this.ulblBetrieb.Name = "ulblBetrieb";
            this.ulblBetrieb.Location = new System.Drawing.Point(835, 430);
            this.ulblBetrieb.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblBetrieb);
            // 
            // btnArtikelOK
            // 
            this.btnArtikelOK.Name = "btnArtikelOK";
            this.btnArtikelOK.Location = new System.Drawing.Point(10, 460);
            this.btnArtikelOK.Size = new System.Drawing.Size(155, 24);
            this.btnArtikelOK.Text = "ArtikelOK";
            this.btnArtikelOK.Click += new System.EventHandler(this.btnArtikelOK_Click);
            this.panel1.Controls.Add(this.btnArtikelOK);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Location = new System.Drawing.Point(175, 460);
            this.ultraLabel7.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel7);
            // 
            // btnRgUebersicht
            // 
            this.btnRgUebersicht.Name = "btnRgUebersicht";
            this.btnRgUebersicht.Location = new System.Drawing.Point(340, 460);
            this.btnRgUebersicht.Size = new System.Drawing.Size(155, 24);
            this.btnRgUebersicht.Text = "RgUebersicht";
            this.btnRgUebersicht.Click += new System.EventHandler(this.btnRgUebersicht_Click);
            this.panel1.Controls.Add(this.btnRgUebersicht);
            // 
            // btnRgLoeschen
            // 
            this.btnRgLoeschen.Name = "btnRgLoeschen";
            this.btnRgLoeschen.Location = new System.Drawing.Point(505, 460);
            this.btnRgLoeschen.Size = new System.Drawing.Size(155, 24);
            this.btnRgLoeschen.Text = "RgLoeschen";
            this.btnRgLoeschen.Click += new System.EventHandler(this.btnRgLoeschen_Click);
            this.panel1.Controls.Add(this.btnRgLoeschen);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Location = new System.Drawing.Point(670, 460);
            this.ultraLabel13.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel13);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Location = new System.Drawing.Point(835, 460);
            this.ultraLabel12.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel12);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Location = new System.Drawing.Point(10, 490);
            this.ultraLabel11.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel11);
            // 
            // ulblRgBrutto
            // 
            this.ulblRgBrutto.Name = "ulblRgBrutto";
            this.ulblRgBrutto.Location = new System.Drawing.Point(175, 490);
            this.ulblRgBrutto.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblRgBrutto);
            // 
            // ulblRgSteuer
            // 
            this.ulblRgSteuer.Name = "ulblRgSteuer";
            this.ulblRgSteuer.Location = new System.Drawing.Point(340, 490);
            this.ulblRgSteuer.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblRgSteuer);
            // 
            // ulblRgNetto
            // 
            this.ulblRgNetto.Name = "ulblRgNetto";
            this.ulblRgNetto.Location = new System.Drawing.Point(505, 490);
            this.ulblRgNetto.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblRgNetto);
            // 
            // xtbSteuerProz
            // 
            this.xtbSteuerProz.Name = "xtbSteuerProz";
            this.xtbSteuerProz.Location = new System.Drawing.Point(670, 490);
            this.xtbSteuerProz.Size = new System.Drawing.Size(155, 24);
            this.xtbSteuerProz.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSteuerProz.DigitsPredecimal = 3;
            this.xtbSteuerProz.DigitsDecimal = 2;
            this.xtbSteuerProz.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSteuerProz.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSteuerProz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSteuerProz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbSteuerProz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.xtbSteuerProz);
            // 
            // ulblSteuer
            // 
            this.ulblSteuer.Name = "ulblSteuer";
            this.ulblSteuer.Location = new System.Drawing.Point(835, 490);
            this.ulblSteuer.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblSteuer);
            // 
            // btnLiefOK
            // 
            this.btnLiefOK.Name = "btnLiefOK";
            this.btnLiefOK.Location = new System.Drawing.Point(10, 520);
            this.btnLiefOK.Size = new System.Drawing.Size(155, 24);
            this.btnLiefOK.Text = "LiefOK";
            this.btnLiefOK.Click += new System.EventHandler(this.btnLiefOK_Click);
            this.panel1.Controls.Add(this.btnLiefOK);
            // 
            // xtbLiefNr
            // 
            this.xtbLiefNr.Name = "xtbLiefNr";
            this.xtbLiefNr.Location = new System.Drawing.Point(175, 520);
            this.xtbLiefNr.Size = new System.Drawing.Size(155, 24);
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
            // ultraLabel8
            // 
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Location = new System.Drawing.Point(340, 520);
            this.ultraLabel8.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel8);
            // 
            // tbArtikelNr
            // 
            this.tbArtikelNr.Name = "tbArtikelNr";
            this.tbArtikelNr.Location = new System.Drawing.Point(505, 520);
            this.tbArtikelNr.Size = new System.Drawing.Size(155, 24);
            this.tbArtikelNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikelNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikelNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbArtikelNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbArtikelNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.tbArtikelNr);
            // 
            // ultraCalculatorDropDown1
            // 
            this.ultraCalculatorDropDown1.Name = "ultraCalculatorDropDown1";
            this.ultraCalculatorDropDown1.Location = new System.Drawing.Point(670, 520);
            this.ultraCalculatorDropDown1.Size = new System.Drawing.Size(155, 24);
            this.ultraCalculatorDropDown1.AfterCloseUp += new System.EventHandler(this.ultraCalculatorDropDown1_AfterCloseUp);
            this.ultraCalculatorDropDown1.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.ultraCalculatorDropDown1_BeforeDropDown);
            this.ultraCalculatorDropDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraCalculatorDropDown1_KeyDown);
            this.panel1.Controls.Add(this.ultraCalculatorDropDown1);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Location = new System.Drawing.Point(835, 520);
            this.ultraLabel9.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel9);
            // 
            // xtbRabattProz
            // 
            this.xtbRabattProz.Name = "xtbRabattProz";
            this.xtbRabattProz.Location = new System.Drawing.Point(10, 550);
            this.xtbRabattProz.Size = new System.Drawing.Size(155, 24);
            this.xtbRabattProz.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRabattProz.DigitsPredecimal = 3;
            this.xtbRabattProz.DigitsDecimal = 2;
            this.xtbRabattProz.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabattProz.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabattProz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabattProz.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRabattProz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.panel1.Controls.Add(this.xtbRabattProz);
            // 
            // ucbRabMerken
            // 
            this.ucbRabMerken.Name = "ucbRabMerken";
            this.ucbRabMerken.Location = new System.Drawing.Point(175, 550);
            this.ucbRabMerken.Size = new System.Drawing.Size(155, 24);
            this.ucbRabMerken.CheckedChanged += new System.EventHandler(this.ucbRabMerken_CheckedChanged);
            this.ucbRabMerken.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucbRabMerken_KeyDown);
            this.panel1.Controls.Add(this.ucbRabMerken);
            // 
            // btnKumulieren
            // 
            this.btnKumulieren.Name = "btnKumulieren";
            this.btnKumulieren.Location = new System.Drawing.Point(340, 550);
            this.btnKumulieren.Size = new System.Drawing.Size(155, 24);
            this.btnKumulieren.Text = "Kumulieren";
            this.btnKumulieren.Click += new System.EventHandler(this.btnKumulieren_Click);
            this.panel1.Controls.Add(this.btnKumulieren);
            // 
            // groupBoxProgressBar
            // 
            this.groupBoxProgressBar.Name = "groupBoxProgressBar";
            this.groupBoxProgressBar.Location = new System.Drawing.Point(505, 550);
            this.groupBoxProgressBar.Size = new System.Drawing.Size(180, 100);
            this.panel1.Controls.Add(this.groupBoxProgressBar);
            // 
            // uProgressBarImportLS
            // 
            this.uProgressBarImportLS.Name = "uProgressBarImportLS";
            this.uProgressBarImportLS.Location = new System.Drawing.Point(10, 18);
            this.uProgressBarImportLS.Size = new System.Drawing.Size(150, 22);
            this.groupBoxProgressBar.Controls.Add(this.uProgressBarImportLS);
            // 
            // btnKaarxUmschreiben
            // 
            this.btnKaarxUmschreiben.Name = "btnKaarxUmschreiben";
            this.btnKaarxUmschreiben.Location = new System.Drawing.Point(10, 670);
            this.btnKaarxUmschreiben.Size = new System.Drawing.Size(155, 24);
            this.btnKaarxUmschreiben.Text = "KaarxUmschreiben";
            this.btnKaarxUmschreiben.Click += new System.EventHandler(this.btnKaarxUmschreiben_Click);
            this.panel1.Controls.Add(this.btnKaarxUmschreiben);
            // 
            // ulblSollBest_Bez
            // 
            this.ulblSollBest_Bez.Name = "ulblSollBest_Bez";
            this.ulblSollBest_Bez.Location = new System.Drawing.Point(175, 670);
            this.ulblSollBest_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblSollBest_Bez);
            // 
            // ulblMindBest_Bez
            // 
            this.ulblMindBest_Bez.Name = "ulblMindBest_Bez";
            this.ulblMindBest_Bez.Location = new System.Drawing.Point(340, 670);
            this.ulblMindBest_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblMindBest_Bez);
            // 
            // ulblBestGeb
            // 
            this.ulblBestGeb.Name = "ulblBestGeb";
            this.ulblBestGeb.Location = new System.Drawing.Point(505, 670);
            this.ulblBestGeb.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblBestGeb);
            // 
            // ulblBest_Bez
            // 
            this.ulblBest_Bez.Name = "ulblBest_Bez";
            this.ulblBest_Bez.Location = new System.Drawing.Point(670, 670);
            this.ulblBest_Bez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblBest_Bez);
            // 
            // ulblBestOffen
            // 
            this.ulblBestOffen.Name = "ulblBestOffen";
            this.ulblBestOffen.Location = new System.Drawing.Point(835, 670);
            this.ulblBestOffen.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblBestOffen);
            // 
            // ulblBestEinh
            // 
            this.ulblBestEinh.Name = "ulblBestEinh";
            this.ulblBestEinh.Location = new System.Drawing.Point(10, 700);
            this.ulblBestEinh.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblBestEinh);
            // 
            // ulblSollBestOffen
            // 
            this.ulblSollBestOffen.Name = "ulblSollBestOffen";
            this.ulblSollBestOffen.Location = new System.Drawing.Point(175, 700);
            this.ulblSollBestOffen.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblSollBestOffen);
            // 
            // ulblSollBestEinh
            // 
            this.ulblSollBestEinh.Name = "ulblSollBestEinh";
            this.ulblSollBestEinh.Location = new System.Drawing.Point(340, 700);
            this.ulblSollBestEinh.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblSollBestEinh);
            // 
            // ulblSollBestGeb
            // 
            this.ulblSollBestGeb.Name = "ulblSollBestGeb";
            this.ulblSollBestGeb.Location = new System.Drawing.Point(505, 700);
            this.ulblSollBestGeb.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblSollBestGeb);
            // 
            // ulblMindBestOffen
            // 
            this.ulblMindBestOffen.Name = "ulblMindBestOffen";
            this.ulblMindBestOffen.Location = new System.Drawing.Point(670, 700);
            this.ulblMindBestOffen.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblMindBestOffen);
            // 
            // ulblMindBestEinh
            // 
            this.ulblMindBestEinh.Name = "ulblMindBestEinh";
            this.ulblMindBestEinh.Location = new System.Drawing.Point(835, 700);
            this.ulblMindBestEinh.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblMindBestEinh);
            // 
            // ulblMindBestGeb
            // 
            this.ulblMindBestGeb.Name = "ulblMindBestGeb";
            this.ulblMindBestGeb.Location = new System.Drawing.Point(10, 730);
            this.ulblMindBestGeb.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblMindBestGeb);
            // 
            // ulblInfoArtikelBez
            // 
            this.ulblInfoArtikelBez.Name = "ulblInfoArtikelBez";
            this.ulblInfoArtikelBez.Location = new System.Drawing.Point(175, 730);
            this.ulblInfoArtikelBez.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblInfoArtikelBez);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Location = new System.Drawing.Point(340, 730);
            this.ultraLabel14.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel14);
            // 
            // ulblGesamtNeu
            // 
            this.ulblGesamtNeu.Name = "ulblGesamtNeu";
            this.ulblGesamtNeu.Location = new System.Drawing.Point(505, 730);
            this.ulblGesamtNeu.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGesamtNeu);
            // 
            // ulblRgNettoNeu
            // 
            this.ulblRgNettoNeu.Name = "ulblRgNettoNeu";
            this.ulblRgNettoNeu.Location = new System.Drawing.Point(670, 730);
            this.ulblRgNettoNeu.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblRgNettoNeu);
            // 
            // ulblRgSteuerNeu
            // 
            this.ulblRgSteuerNeu.Name = "ulblRgSteuerNeu";
            this.ulblRgSteuerNeu.Location = new System.Drawing.Point(835, 730);
            this.ulblRgSteuerNeu.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblRgSteuerNeu);
            // 
            // ulblRgBruttoNeu
            // 
            this.ulblRgBruttoNeu.Name = "ulblRgBruttoNeu";
            this.ulblRgBruttoNeu.Location = new System.Drawing.Point(10, 760);
            this.ulblRgBruttoNeu.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblRgBruttoNeu);
            // 
            // ulblGesamtNeuNettoText
            // 
            this.ulblGesamtNeuNettoText.Name = "ulblGesamtNeuNettoText";
            this.ulblGesamtNeuNettoText.Location = new System.Drawing.Point(175, 760);
            this.ulblGesamtNeuNettoText.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGesamtNeuNettoText);
            // 
            // ulblGesamtNeuBruttoText
            // 
            this.ulblGesamtNeuBruttoText.Name = "ulblGesamtNeuBruttoText";
            this.ulblGesamtNeuBruttoText.Location = new System.Drawing.Point(340, 760);
            this.ulblGesamtNeuBruttoText.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGesamtNeuBruttoText);
            // 
            // ulblGesamtNeuSteuerText
            // 
            this.ulblGesamtNeuSteuerText.Name = "ulblGesamtNeuSteuerText";
            this.ulblGesamtNeuSteuerText.Location = new System.Drawing.Point(505, 760);
            this.ulblGesamtNeuSteuerText.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGesamtNeuSteuerText);
            // 
            // ulblGesamtNeuInfo
            // 
            this.ulblGesamtNeuInfo.Name = "ulblGesamtNeuInfo";
            this.ulblGesamtNeuInfo.Location = new System.Drawing.Point(670, 760);
            this.ulblGesamtNeuInfo.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblGesamtNeuInfo);
            // 
            // btnAusgabeBildschirmDrucker
            // 
            this.btnAusgabeBildschirmDrucker.Name = "btnAusgabeBildschirmDrucker";
            this.btnAusgabeBildschirmDrucker.Location = new System.Drawing.Point(835, 760);
            this.btnAusgabeBildschirmDrucker.Size = new System.Drawing.Size(155, 24);
            this.btnAusgabeBildschirmDrucker.Text = "AusgabeBildschirmDrucker";
            this.btnAusgabeBildschirmDrucker.Click += new System.EventHandler(this.btnAusgabeBildschirmDrucker_Click);
            this.panel1.Controls.Add(this.btnAusgabeBildschirmDrucker);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Location = new System.Drawing.Point(10, 790);
            this.ultraLabel15.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ultraLabel15);
            // 
            // rbAusgabeF2
            // 
            this.rbAusgabeF2.Name = "rbAusgabeF2";
            this.rbAusgabeF2.Location = new System.Drawing.Point(10, 42);
            this.rbAusgabeF2.Size = new System.Drawing.Size(150, 22);
            this.rbAusgabeF2.Text = "AusgabeF2";
            this.uGroupBoxFormular.Controls.Add(this.rbAusgabeF2);
            // 
            // rbAusgabeF1
            // 
            this.rbAusgabeF1.Name = "rbAusgabeF1";
            this.rbAusgabeF1.Location = new System.Drawing.Point(10, 18);
            this.rbAusgabeF1.Size = new System.Drawing.Size(150, 22);
            this.rbAusgabeF1.Text = "AusgabeF1";
            this.uGroupBoxFormular.Controls.Add(this.rbAusgabeF1);
            // 
            // ulblArWeArnr
            // 
            this.ulblArWeArnr.Name = "ulblArWeArnr";
            this.ulblArWeArnr.Location = new System.Drawing.Point(175, 790);
            this.ulblArWeArnr.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ulblArWeArnr);
            // 
            // btnArWeArnrInfo
            // 
            this.btnArWeArnrInfo.Name = "btnArWeArnrInfo";
            this.btnArWeArnrInfo.Location = new System.Drawing.Point(340, 790);
            this.btnArWeArnrInfo.Size = new System.Drawing.Size(155, 24);
            this.btnArWeArnrInfo.Text = "ArWeArnrInfo";
            this.panel1.Controls.Add(this.btnArWeArnrInfo);
            // 
            // ucbSpeichernEtiketten
            // 
            this.ucbSpeichernEtiketten.Name = "ucbSpeichernEtiketten";
            this.ucbSpeichernEtiketten.Location = new System.Drawing.Point(505, 790);
            this.ucbSpeichernEtiketten.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ucbSpeichernEtiketten);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Location = new System.Drawing.Point(670, 790);
            this.btnSchliessen.Size = new System.Drawing.Size(155, 24);
            this.btnSchliessen.Text = "Schliessen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            this.panel1.Controls.Add(this.btnSchliessen);
            // 
            // btnSwitch
            // 
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Location = new System.Drawing.Point(835, 790);
            this.btnSwitch.Size = new System.Drawing.Size(155, 24);
            this.btnSwitch.Text = "Switch";
            this.btnSwitch.Click += new System.EventHandler(this.btnSwitch_Click);
            this.panel1.Controls.Add(this.btnSwitch);
            // 
            // btnStatistik
            // 
            this.btnStatistik.Name = "btnStatistik";
            this.btnStatistik.Location = new System.Drawing.Point(10, 820);
            this.btnStatistik.Size = new System.Drawing.Size(155, 24);
            this.btnStatistik.Text = "Statistik";
            this.btnStatistik.Click += new System.EventHandler(this.btnStatistik_Click);
            this.panel1.Controls.Add(this.btnStatistik);
            // 
            // ucbPreisProGebinde
            // 
            this.ucbPreisProGebinde.Name = "ucbPreisProGebinde";
            this.ucbPreisProGebinde.Location = new System.Drawing.Point(175, 820);
            this.ucbPreisProGebinde.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.ucbPreisProGebinde);
            // 
            // rbUmbuIntern
            // 
            this.rbUmbuIntern.Name = "rbUmbuIntern";
            this.rbUmbuIntern.Location = new System.Drawing.Point(10, 42);
            this.rbUmbuIntern.Size = new System.Drawing.Size(150, 22);
            this.rbUmbuIntern.Text = "UmbuIntern";
            this.rbUmbuIntern.CheckedChanged += new System.EventHandler(this.rbUmbuIntern_CheckedChanged);
            this.groupBoxWE.Controls.Add(this.rbUmbuIntern);
            // 
            // uceLagerUmbuAuf
            // 
            this.uceLagerUmbuAuf.Name = "uceLagerUmbuAuf";
            this.uceLagerUmbuAuf.Location = new System.Drawing.Point(340, 820);
            this.uceLagerUmbuAuf.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.uceLagerUmbuAuf);
            // 
            // uceLagerUmbuVon
            // 
            this.uceLagerUmbuVon.Name = "uceLagerUmbuVon";
            this.uceLagerUmbuVon.Location = new System.Drawing.Point(505, 820);
            this.uceLagerUmbuVon.Size = new System.Drawing.Size(155, 24);
            this.panel1.Controls.Add(this.uceLagerUmbuVon);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // formTELDANIA
            // 
            this.ClientSize = new System.Drawing.Size(1000, 1000);
            this.Controls.Add(this.panel1);
            this.Name = "formTELDANIA";
            this.Text = "Wareneingang";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formTELDANIA_FormClosing);
            this.Load += new System.EventHandler(this.formTELDANIA_Load);
            this.Shown += new System.EventHandler(this.formTELDANIA_Shown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
