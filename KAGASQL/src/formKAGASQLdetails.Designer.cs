namespace KAGASQL
{
    partial class formKAGASQLdetails
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbKurzbez = new XTextBox.XTextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uComboEditorAnrede = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uComboEditorTitel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbNachname = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tbVorname = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.tbName2 = new System.Windows.Forms.TextBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.tbAdresse = new System.Windows.Forms.TextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.tbPostfach = new System.Windows.Forms.TextBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.uComboEditorStaat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbPLZ = new XTextBox.XTextBox();
            this.tbOrt = new System.Windows.Forms.TextBox();
            this.btnOrt = new System.Windows.Forms.Button();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.tbTelefon = new System.Windows.Forms.TextBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.tbKundenNr = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tbUID = new System.Windows.Forms.TextBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.tbBemerkung = new System.Windows.Forms.TextBox();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.udtGebDatum = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbStammgast = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbGesperrt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxVerrechnungsdaten = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulblSammeltisch = new Infragistics.Win.Misc.UltraLabel();
            this.xtbSammeltisch = new XTextBox.XTextBox();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbKonto = new XTextBox.XTextBox();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.tbChipNr = new System.Windows.Forms.TextBox();
            this.btnOrdercard = new System.Windows.Forms.Button();
            this.btnChipdetails = new System.Windows.Forms.Button();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbChipAuf = new XTextBox.XTextBox();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbChipAb = new XTextBox.XTextBox();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblChipSaldo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblBisherVerrechnet = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSaldoTischText = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSaldoTisch = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSaldoSammeltischText = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSaldoSammeltisch = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBoxRabatt = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRabBetrag = new XTextBox.XTextBox();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbRabStandard = new XTextBox.XTextBox();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.uComboEditorWG1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbRab1 = new XTextBox.XTextBox();
            this.uComboEditorWG2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbRab2 = new XTextBox.XTextBox();
            this.uComboEditorWG3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbRab3 = new XTextBox.XTextBox();
            this.uComboEditorWG4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbRab4 = new XTextBox.XTextBox();
            this.uComboEditorWG5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbRab5 = new XTextBox.XTextBox();
            this.uGroupBoxPreisebene = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbPreisebene = new XTextBox.XTextBox();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbMwStEbene = new XTextBox.XTextBox();
            this.uGroupBoxAkontierung = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbAkontoAb = new XTextBox.XTextBox();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbAkontoRahmen = new XTextBox.XTextBox();
            this.uGroupBoxMotive = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulvMotive = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblGast = new Infragistics.Win.Misc.UltraLabel();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.btnVor = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(10, 12);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel19.TabIndex = 0;
            this.ultraLabel19.Text = "Kurzbez.:";
            // 
            // xtbKurzbez
            // 
            this.xtbKurzbez.AcceptMinus = false;
            this.xtbKurzbez.AcceptSpaces = false;
            this.xtbKurzbez.DigitsPredecimal = 0;
            this.xtbKurzbez.DigitsDecimal = 0;
            this.xtbKurzbez.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbKurzbez.FormateNumericOnLeave = true;
            this.xtbKurzbez.InsertMode = XTextBox.XTextBox.enumInsertMode.Alphanumeric;
            this.xtbKurzbez.NumericAcceptStringEmpty = false;
            this.xtbKurzbez.ShowGroupSeparator = false;
            this.xtbKurzbez.Suppress_0_Values = false;
            this.xtbKurzbez.MaxLength = 8;
            this.xtbKurzbez.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbKurzbez.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKurzbez.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKurzbez.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbKurzbez.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKurzbez.Location = new System.Drawing.Point(150, 10);
            this.xtbKurzbez.Name = "xtbKurzbez";
            this.xtbKurzbez.Size = new System.Drawing.Size(100, 22);
            this.xtbKurzbez.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(10, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Anrede:";
            // 
            // uComboEditorAnrede
            // 
            this.uComboEditorAnrede.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorAnrede.Location = new System.Drawing.Point(150, 38);
            this.uComboEditorAnrede.Name = "uComboEditorAnrede";
            this.uComboEditorAnrede.Size = new System.Drawing.Size(220, 22);
            this.uComboEditorAnrede.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(10, 68);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Titel:";
            // 
            // uComboEditorTitel
            // 
            this.uComboEditorTitel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorTitel.Location = new System.Drawing.Point(150, 66);
            this.uComboEditorTitel.Name = "uComboEditorTitel";
            this.uComboEditorTitel.Size = new System.Drawing.Size(220, 22);
            this.uComboEditorTitel.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(10, 96);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Nachname:";
            // 
            // tbNachname
            // 
            this.tbNachname.MaxLength = 60;
            this.tbNachname.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbNachname.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbNachname.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbNachname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbNachname.Location = new System.Drawing.Point(150, 94);
            this.tbNachname.Name = "tbNachname";
            this.tbNachname.Size = new System.Drawing.Size(300, 22);
            this.tbNachname.TabIndex = 7;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(10, 124);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Vorname:";
            // 
            // tbVorname
            // 
            this.tbVorname.MaxLength = 60;
            this.tbVorname.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbVorname.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbVorname.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbVorname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbVorname.Location = new System.Drawing.Point(150, 122);
            this.tbVorname.Name = "tbVorname";
            this.tbVorname.Size = new System.Drawing.Size(300, 22);
            this.tbVorname.TabIndex = 9;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(10, 152);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Name 2:";
            // 
            // tbName2
            // 
            this.tbName2.MaxLength = 60;
            this.tbName2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbName2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbName2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbName2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbName2.Location = new System.Drawing.Point(150, 150);
            this.tbName2.Name = "tbName2";
            this.tbName2.Size = new System.Drawing.Size(300, 22);
            this.tbName2.TabIndex = 11;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(10, 180);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel9.TabIndex = 12;
            this.ultraLabel9.Text = "Adresse:";
            // 
            // tbAdresse
            // 
            this.tbAdresse.MaxLength = 60;
            this.tbAdresse.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbAdresse.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbAdresse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbAdresse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbAdresse.Location = new System.Drawing.Point(150, 178);
            this.tbAdresse.Name = "tbAdresse";
            this.tbAdresse.Size = new System.Drawing.Size(300, 22);
            this.tbAdresse.TabIndex = 13;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(10, 208);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel8.TabIndex = 14;
            this.ultraLabel8.Text = "Postfach:";
            // 
            // tbPostfach
            // 
            this.tbPostfach.MaxLength = 60;
            this.tbPostfach.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbPostfach.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbPostfach.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbPostfach.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbPostfach.Location = new System.Drawing.Point(150, 206);
            this.tbPostfach.Name = "tbPostfach";
            this.tbPostfach.Size = new System.Drawing.Size(300, 22);
            this.tbPostfach.TabIndex = 15;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(10, 236);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel11.TabIndex = 16;
            this.ultraLabel11.Text = "Staat:";
            // 
            // uComboEditorStaat
            // 
            this.uComboEditorStaat.Location = new System.Drawing.Point(150, 234);
            this.uComboEditorStaat.Name = "uComboEditorStaat";
            this.uComboEditorStaat.Size = new System.Drawing.Size(80, 22);
            this.uComboEditorStaat.TabIndex = 17;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(10, 264);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel12.TabIndex = 18;
            this.ultraLabel12.Text = "PLZ / Ort:";
            // 
            // xtbPLZ
            // 
            this.xtbPLZ.AcceptMinus = false;
            this.xtbPLZ.AcceptSpaces = false;
            this.xtbPLZ.DigitsPredecimal = 0;
            this.xtbPLZ.DigitsDecimal = 0;
            this.xtbPLZ.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbPLZ.FormateNumericOnLeave = true;
            this.xtbPLZ.InsertMode = XTextBox.XTextBox.enumInsertMode.Alphanumeric;
            this.xtbPLZ.NumericAcceptStringEmpty = false;
            this.xtbPLZ.ShowGroupSeparator = false;
            this.xtbPLZ.Suppress_0_Values = false;
            this.xtbPLZ.MaxLength = 6;
            this.xtbPLZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPLZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPLZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbPLZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPLZ.Location = new System.Drawing.Point(150, 262);
            this.xtbPLZ.Name = "xtbPLZ";
            this.xtbPLZ.Size = new System.Drawing.Size(70, 22);
            this.xtbPLZ.TabIndex = 19;
            // 
            // tbOrt
            // 
            this.tbOrt.MaxLength = 30;
            this.tbOrt.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbOrt.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbOrt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbOrt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbOrt.Location = new System.Drawing.Point(226, 262);
            this.tbOrt.Name = "tbOrt";
            this.tbOrt.Size = new System.Drawing.Size(190, 22);
            this.tbOrt.TabIndex = 20;
            // 
            // btnOrt
            // 
            this.btnOrt.Click += new System.EventHandler(this.btnOrt_Click);
            this.btnOrt.Location = new System.Drawing.Point(420, 261);
            this.btnOrt.Name = "btnOrt";
            this.btnOrt.Size = new System.Drawing.Size(30, 24);
            this.btnOrt.TabIndex = 21;
            this.btnOrt.Text = "...";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(10, 292);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel15.TabIndex = 22;
            this.ultraLabel15.Text = "Telefon:";
            // 
            // tbTelefon
            // 
            this.tbTelefon.MaxLength = 16;
            this.tbTelefon.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbTelefon.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbTelefon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbTelefon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbTelefon.Location = new System.Drawing.Point(150, 290);
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Size = new System.Drawing.Size(300, 22);
            this.tbTelefon.TabIndex = 23;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(10, 320);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel14.TabIndex = 24;
            this.ultraLabel14.Text = "Fax:";
            // 
            // tbFax
            // 
            this.tbFax.MaxLength = 16;
            this.tbFax.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbFax.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbFax.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbFax.Location = new System.Drawing.Point(150, 318);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(300, 22);
            this.tbFax.TabIndex = 25;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(10, 348);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel10.TabIndex = 26;
            this.ultraLabel10.Text = "E-Mail:";
            // 
            // tbEmail
            // 
            this.tbEmail.MaxLength = 50;
            this.tbEmail.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbEmail.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbEmail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbEmail.Location = new System.Drawing.Point(150, 346);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(300, 22);
            this.tbEmail.TabIndex = 27;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(10, 376);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel3.TabIndex = 28;
            this.ultraLabel3.Text = "Kunden-Nr.:";
            // 
            // tbKundenNr
            // 
            this.tbKundenNr.MaxLength = 20;
            this.tbKundenNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKundenNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKundenNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbKundenNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKundenNr.Location = new System.Drawing.Point(150, 374);
            this.tbKundenNr.Name = "tbKundenNr";
            this.tbKundenNr.Size = new System.Drawing.Size(300, 22);
            this.tbKundenNr.TabIndex = 29;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(10, 404);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel6.TabIndex = 30;
            this.ultraLabel6.Text = "UID:";
            // 
            // tbUID
            // 
            this.tbUID.MaxLength = 20;
            this.tbUID.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbUID.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbUID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbUID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbUID.Location = new System.Drawing.Point(150, 402);
            this.tbUID.Name = "tbUID";
            this.tbUID.Size = new System.Drawing.Size(300, 22);
            this.tbUID.TabIndex = 31;
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(10, 432);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel16.TabIndex = 32;
            this.ultraLabel16.Text = "Bemerkung:";
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.MaxLength = 120;
            this.tbBemerkung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBemerkung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBemerkung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbBemerkung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbBemerkung.Location = new System.Drawing.Point(150, 430);
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.Size = new System.Drawing.Size(300, 22);
            this.tbBemerkung.TabIndex = 33;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(10, 460);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel20.TabIndex = 34;
            this.ultraLabel20.Text = "Geburtsdatum:";
            // 
            // udtGebDatum
            // 
            this.udtGebDatum.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtGebDatum.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtGebDatum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtGebDatum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtGebDatum.Location = new System.Drawing.Point(150, 458);
            this.udtGebDatum.Name = "udtGebDatum";
            this.udtGebDatum.Size = new System.Drawing.Size(140, 22);
            this.udtGebDatum.TabIndex = 35;
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.Location = new System.Drawing.Point(10, 488);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel38.TabIndex = 36;
            this.ultraLabel38.Text = "Status:";
            // 
            // ucbStammgast
            // 
            this.ucbStammgast.Location = new System.Drawing.Point(150, 486);
            this.ucbStammgast.Name = "ucbStammgast";
            this.ucbStammgast.Size = new System.Drawing.Size(110, 22);
            this.ucbStammgast.TabIndex = 37;
            this.ucbStammgast.Text = "Stammgast";
            // 
            // ucbGesperrt
            // 
            this.ucbGesperrt.Location = new System.Drawing.Point(270, 486);
            this.ucbGesperrt.Name = "ucbGesperrt";
            this.ucbGesperrt.Size = new System.Drawing.Size(110, 22);
            this.ucbGesperrt.TabIndex = 38;
            this.ucbGesperrt.Text = "Gesperrt";
            // 
            // uGroupBoxVerrechnungsdaten
            // 
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ulblSammeltisch);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.xtbSammeltisch);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ultraLabel30);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.xtbKonto);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ultraLabel28);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.tbChipNr);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.btnOrdercard);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.btnChipdetails);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ultraLabel29);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.xtbChipAuf);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ultraLabel33);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.xtbChipAb);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ultraLabel34);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ulblChipSaldo);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ultraLabel35);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ulblBisherVerrechnet);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ulblSaldoTischText);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ulblSaldoTisch);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ulblSaldoSammeltischText);
            this.uGroupBoxVerrechnungsdaten.Controls.Add(this.ulblSaldoSammeltisch);
            this.uGroupBoxVerrechnungsdaten.Location = new System.Drawing.Point(470, 6);
            this.uGroupBoxVerrechnungsdaten.Name = "uGroupBoxVerrechnungsdaten";
            this.uGroupBoxVerrechnungsdaten.Size = new System.Drawing.Size(500, 200);
            this.uGroupBoxVerrechnungsdaten.TabIndex = 39;
            this.uGroupBoxVerrechnungsdaten.Text = "Verrechnungsdaten";
            // 
            // ulblSammeltisch
            // 
            this.ulblSammeltisch.Location = new System.Drawing.Point(10, 24);
            this.ulblSammeltisch.Name = "ulblSammeltisch";
            this.ulblSammeltisch.Size = new System.Drawing.Size(130, 20);
            this.ulblSammeltisch.TabIndex = 40;
            this.ulblSammeltisch.Text = "Sammeltisch:";
            // 
            // xtbSammeltisch
            // 
            this.xtbSammeltisch.AcceptMinus = false;
            this.xtbSammeltisch.AcceptSpaces = false;
            this.xtbSammeltisch.DigitsPredecimal = 4;
            this.xtbSammeltisch.DigitsDecimal = 0;
            this.xtbSammeltisch.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbSammeltisch.FormateNumericOnLeave = true;
            this.xtbSammeltisch.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSammeltisch.NumericAcceptStringEmpty = false;
            this.xtbSammeltisch.ShowGroupSeparator = false;
            this.xtbSammeltisch.Suppress_0_Values = false;
            this.xtbSammeltisch.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSammeltisch.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSammeltisch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbSammeltisch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSammeltisch.Location = new System.Drawing.Point(145, 22);
            this.xtbSammeltisch.Name = "xtbSammeltisch";
            this.xtbSammeltisch.Size = new System.Drawing.Size(80, 22);
            this.xtbSammeltisch.TabIndex = 41;
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.Location = new System.Drawing.Point(250, 24);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel30.TabIndex = 42;
            this.ultraLabel30.Text = "Konto:";
            // 
            // xtbKonto
            // 
            this.xtbKonto.AcceptMinus = false;
            this.xtbKonto.AcceptSpaces = false;
            this.xtbKonto.DigitsPredecimal = 8;
            this.xtbKonto.DigitsDecimal = 0;
            this.xtbKonto.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbKonto.FormateNumericOnLeave = true;
            this.xtbKonto.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbKonto.NumericAcceptStringEmpty = false;
            this.xtbKonto.ShowGroupSeparator = false;
            this.xtbKonto.Suppress_0_Values = false;
            this.xtbKonto.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKonto.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKonto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbKonto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKonto.Location = new System.Drawing.Point(335, 22);
            this.xtbKonto.Name = "xtbKonto";
            this.xtbKonto.Size = new System.Drawing.Size(100, 22);
            this.xtbKonto.TabIndex = 43;
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Location = new System.Drawing.Point(10, 52);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel28.TabIndex = 44;
            this.ultraLabel28.Text = "Chip-Nr.:";
            // 
            // tbChipNr
            // 
            this.tbChipNr.MaxLength = 15;
            this.tbChipNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbChipNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbChipNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbChipNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbChipNr.Location = new System.Drawing.Point(145, 50);
            this.tbChipNr.Name = "tbChipNr";
            this.tbChipNr.Size = new System.Drawing.Size(180, 22);
            this.tbChipNr.TabIndex = 45;
            // 
            // btnOrdercard
            // 
            this.btnOrdercard.Click += new System.EventHandler(this.btnOrdercard_Click);
            this.btnOrdercard.Location = new System.Drawing.Point(330, 49);
            this.btnOrdercard.Name = "btnOrdercard";
            this.btnOrdercard.Size = new System.Drawing.Size(80, 24);
            this.btnOrdercard.TabIndex = 46;
            this.btnOrdercard.Text = "Ordercard";
            // 
            // btnChipdetails
            // 
            this.btnChipdetails.Click += new System.EventHandler(this.btnChipdetails_Click);
            this.btnChipdetails.Location = new System.Drawing.Point(414, 49);
            this.btnChipdetails.Name = "btnChipdetails";
            this.btnChipdetails.Size = new System.Drawing.Size(80, 24);
            this.btnChipdetails.TabIndex = 47;
            this.btnChipdetails.Text = "Chips";
            // 
            // ultraLabel29
            // 
            this.ultraLabel29.Location = new System.Drawing.Point(10, 80);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel29.TabIndex = 48;
            this.ultraLabel29.Text = "Chip aufladen:";
            // 
            // xtbChipAuf
            // 
            this.xtbChipAuf.AcceptMinus = false;
            this.xtbChipAuf.AcceptSpaces = false;
            this.xtbChipAuf.DigitsPredecimal = 6;
            this.xtbChipAuf.DigitsDecimal = 2;
            this.xtbChipAuf.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbChipAuf.FormateNumericOnLeave = true;
            this.xtbChipAuf.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbChipAuf.NumericAcceptStringEmpty = false;
            this.xtbChipAuf.ShowGroupSeparator = false;
            this.xtbChipAuf.Suppress_0_Values = false;
            this.xtbChipAuf.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbChipAuf.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbChipAuf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbChipAuf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbChipAuf.Location = new System.Drawing.Point(145, 78);
            this.xtbChipAuf.Name = "xtbChipAuf";
            this.xtbChipAuf.Size = new System.Drawing.Size(80, 22);
            this.xtbChipAuf.TabIndex = 49;
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(250, 80);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel33.TabIndex = 50;
            this.ultraLabel33.Text = "Chip abbuchen:";
            // 
            // xtbChipAb
            // 
            this.xtbChipAb.AcceptMinus = false;
            this.xtbChipAb.AcceptSpaces = false;
            this.xtbChipAb.DigitsPredecimal = 6;
            this.xtbChipAb.DigitsDecimal = 2;
            this.xtbChipAb.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbChipAb.FormateNumericOnLeave = true;
            this.xtbChipAb.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbChipAb.NumericAcceptStringEmpty = false;
            this.xtbChipAb.ShowGroupSeparator = false;
            this.xtbChipAb.Suppress_0_Values = false;
            this.xtbChipAb.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbChipAb.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbChipAb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbChipAb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbChipAb.Location = new System.Drawing.Point(335, 78);
            this.xtbChipAb.Name = "xtbChipAb";
            this.xtbChipAb.Size = new System.Drawing.Size(100, 22);
            this.xtbChipAb.TabIndex = 51;
            // 
            // ultraLabel34
            // 
            this.ultraLabel34.Location = new System.Drawing.Point(10, 108);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel34.TabIndex = 52;
            this.ultraLabel34.Text = "Chip-Saldo:";
            // 
            // ulblChipSaldo
            // 
            this.ulblChipSaldo.Location = new System.Drawing.Point(145, 108);
            this.ulblChipSaldo.Name = "ulblChipSaldo";
            this.ulblChipSaldo.Size = new System.Drawing.Size(100, 20);
            this.ulblChipSaldo.TabIndex = 53;
            this.ulblChipSaldo.Text = "";
            // 
            // ultraLabel35
            // 
            this.ultraLabel35.Location = new System.Drawing.Point(250, 108);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel35.TabIndex = 54;
            this.ultraLabel35.Text = "Verrechnet:";
            // 
            // ulblBisherVerrechnet
            // 
            this.ulblBisherVerrechnet.Location = new System.Drawing.Point(335, 108);
            this.ulblBisherVerrechnet.Name = "ulblBisherVerrechnet";
            this.ulblBisherVerrechnet.Size = new System.Drawing.Size(100, 20);
            this.ulblBisherVerrechnet.TabIndex = 55;
            this.ulblBisherVerrechnet.Text = "";
            // 
            // ulblSaldoTischText
            // 
            this.ulblSaldoTischText.Location = new System.Drawing.Point(10, 136);
            this.ulblSaldoTischText.Name = "ulblSaldoTischText";
            this.ulblSaldoTischText.Size = new System.Drawing.Size(130, 20);
            this.ulblSaldoTischText.TabIndex = 56;
            this.ulblSaldoTischText.Text = "Saldo Tisch:";
            // 
            // ulblSaldoTisch
            // 
            this.ulblSaldoTisch.Location = new System.Drawing.Point(145, 136);
            this.ulblSaldoTisch.Name = "ulblSaldoTisch";
            this.ulblSaldoTisch.Size = new System.Drawing.Size(100, 20);
            this.ulblSaldoTisch.TabIndex = 57;
            this.ulblSaldoTisch.Text = "";
            // 
            // ulblSaldoSammeltischText
            // 
            this.ulblSaldoSammeltischText.Location = new System.Drawing.Point(10, 164);
            this.ulblSaldoSammeltischText.Name = "ulblSaldoSammeltischText";
            this.ulblSaldoSammeltischText.Size = new System.Drawing.Size(130, 20);
            this.ulblSaldoSammeltischText.TabIndex = 58;
            this.ulblSaldoSammeltischText.Text = "Saldo Sammeltisch:";
            // 
            // ulblSaldoSammeltisch
            // 
            this.ulblSaldoSammeltisch.Location = new System.Drawing.Point(145, 164);
            this.ulblSaldoSammeltisch.Name = "ulblSaldoSammeltisch";
            this.ulblSaldoSammeltisch.Size = new System.Drawing.Size(100, 20);
            this.ulblSaldoSammeltisch.TabIndex = 59;
            this.ulblSaldoSammeltisch.Text = "";
            // 
            // uGroupBoxRabatt
            // 
            this.uGroupBoxRabatt.Controls.Add(this.ultraLabel18);
            this.uGroupBoxRabatt.Controls.Add(this.xtbRabBetrag);
            this.uGroupBoxRabatt.Controls.Add(this.ultraLabel21);
            this.uGroupBoxRabatt.Controls.Add(this.xtbRabStandard);
            this.uGroupBoxRabatt.Controls.Add(this.ultraLabel22);
            this.uGroupBoxRabatt.Controls.Add(this.uComboEditorWG1);
            this.uGroupBoxRabatt.Controls.Add(this.xtbRab1);
            this.uGroupBoxRabatt.Controls.Add(this.uComboEditorWG2);
            this.uGroupBoxRabatt.Controls.Add(this.xtbRab2);
            this.uGroupBoxRabatt.Controls.Add(this.uComboEditorWG3);
            this.uGroupBoxRabatt.Controls.Add(this.xtbRab3);
            this.uGroupBoxRabatt.Controls.Add(this.uComboEditorWG4);
            this.uGroupBoxRabatt.Controls.Add(this.xtbRab4);
            this.uGroupBoxRabatt.Controls.Add(this.uComboEditorWG5);
            this.uGroupBoxRabatt.Controls.Add(this.xtbRab5);
            this.uGroupBoxRabatt.Location = new System.Drawing.Point(470, 210);
            this.uGroupBoxRabatt.Name = "uGroupBoxRabatt";
            this.uGroupBoxRabatt.Size = new System.Drawing.Size(500, 220);
            this.uGroupBoxRabatt.TabIndex = 60;
            this.uGroupBoxRabatt.Text = "Rabatt";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(10, 24);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel18.TabIndex = 61;
            this.ultraLabel18.Text = "Rabatt-Betrag:";
            // 
            // xtbRabBetrag
            // 
            this.xtbRabBetrag.AcceptMinus = false;
            this.xtbRabBetrag.AcceptSpaces = false;
            this.xtbRabBetrag.DigitsPredecimal = 6;
            this.xtbRabBetrag.DigitsDecimal = 2;
            this.xtbRabBetrag.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbRabBetrag.FormateNumericOnLeave = true;
            this.xtbRabBetrag.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRabBetrag.NumericAcceptStringEmpty = false;
            this.xtbRabBetrag.ShowGroupSeparator = false;
            this.xtbRabBetrag.Suppress_0_Values = false;
            this.xtbRabBetrag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabBetrag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabBetrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRabBetrag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabBetrag.Location = new System.Drawing.Point(145, 22);
            this.xtbRabBetrag.Name = "xtbRabBetrag";
            this.xtbRabBetrag.Size = new System.Drawing.Size(80, 22);
            this.xtbRabBetrag.TabIndex = 62;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(250, 24);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel21.TabIndex = 63;
            this.ultraLabel21.Text = "Standard %:";
            // 
            // xtbRabStandard
            // 
            this.xtbRabStandard.AcceptMinus = false;
            this.xtbRabStandard.AcceptSpaces = false;
            this.xtbRabStandard.DigitsPredecimal = 3;
            this.xtbRabStandard.DigitsDecimal = 0;
            this.xtbRabStandard.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbRabStandard.FormateNumericOnLeave = true;
            this.xtbRabStandard.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRabStandard.NumericAcceptStringEmpty = false;
            this.xtbRabStandard.ShowGroupSeparator = false;
            this.xtbRabStandard.Suppress_0_Values = false;
            this.xtbRabStandard.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabStandard.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabStandard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRabStandard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabStandard.Location = new System.Drawing.Point(335, 22);
            this.xtbRabStandard.Name = "xtbRabStandard";
            this.xtbRabStandard.Size = new System.Drawing.Size(60, 22);
            this.xtbRabStandard.TabIndex = 64;
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(10, 52);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(130, 20);
            this.ultraLabel22.TabIndex = 65;
            this.ultraLabel22.Text = "Warengruppe / %:";
            // 
            // uComboEditorWG1
            // 
            this.uComboEditorWG1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorWG1.Location = new System.Drawing.Point(145, 50);
            this.uComboEditorWG1.Name = "uComboEditorWG1";
            this.uComboEditorWG1.Size = new System.Drawing.Size(250, 22);
            this.uComboEditorWG1.TabIndex = 66;
            // 
            // xtbRab1
            // 
            this.xtbRab1.AcceptMinus = false;
            this.xtbRab1.AcceptSpaces = false;
            this.xtbRab1.DigitsPredecimal = 3;
            this.xtbRab1.DigitsDecimal = 0;
            this.xtbRab1.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbRab1.FormateNumericOnLeave = true;
            this.xtbRab1.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRab1.NumericAcceptStringEmpty = false;
            this.xtbRab1.ShowGroupSeparator = false;
            this.xtbRab1.Suppress_0_Values = false;
            this.xtbRab1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRab1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRab1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRab1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRab1.Location = new System.Drawing.Point(400, 50);
            this.xtbRab1.Name = "xtbRab1";
            this.xtbRab1.Size = new System.Drawing.Size(60, 22);
            this.xtbRab1.TabIndex = 67;
            // 
            // uComboEditorWG2
            // 
            this.uComboEditorWG2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorWG2.Location = new System.Drawing.Point(145, 78);
            this.uComboEditorWG2.Name = "uComboEditorWG2";
            this.uComboEditorWG2.Size = new System.Drawing.Size(250, 22);
            this.uComboEditorWG2.TabIndex = 68;
            // 
            // xtbRab2
            // 
            this.xtbRab2.AcceptMinus = false;
            this.xtbRab2.AcceptSpaces = false;
            this.xtbRab2.DigitsPredecimal = 3;
            this.xtbRab2.DigitsDecimal = 0;
            this.xtbRab2.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbRab2.FormateNumericOnLeave = true;
            this.xtbRab2.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRab2.NumericAcceptStringEmpty = false;
            this.xtbRab2.ShowGroupSeparator = false;
            this.xtbRab2.Suppress_0_Values = false;
            this.xtbRab2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRab2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRab2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRab2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRab2.Location = new System.Drawing.Point(400, 78);
            this.xtbRab2.Name = "xtbRab2";
            this.xtbRab2.Size = new System.Drawing.Size(60, 22);
            this.xtbRab2.TabIndex = 69;
            // 
            // uComboEditorWG3
            // 
            this.uComboEditorWG3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorWG3.Location = new System.Drawing.Point(145, 106);
            this.uComboEditorWG3.Name = "uComboEditorWG3";
            this.uComboEditorWG3.Size = new System.Drawing.Size(250, 22);
            this.uComboEditorWG3.TabIndex = 70;
            // 
            // xtbRab3
            // 
            this.xtbRab3.AcceptMinus = false;
            this.xtbRab3.AcceptSpaces = false;
            this.xtbRab3.DigitsPredecimal = 3;
            this.xtbRab3.DigitsDecimal = 0;
            this.xtbRab3.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbRab3.FormateNumericOnLeave = true;
            this.xtbRab3.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRab3.NumericAcceptStringEmpty = false;
            this.xtbRab3.ShowGroupSeparator = false;
            this.xtbRab3.Suppress_0_Values = false;
            this.xtbRab3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRab3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRab3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRab3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRab3.Location = new System.Drawing.Point(400, 106);
            this.xtbRab3.Name = "xtbRab3";
            this.xtbRab3.Size = new System.Drawing.Size(60, 22);
            this.xtbRab3.TabIndex = 71;
            // 
            // uComboEditorWG4
            // 
            this.uComboEditorWG4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorWG4.Location = new System.Drawing.Point(145, 134);
            this.uComboEditorWG4.Name = "uComboEditorWG4";
            this.uComboEditorWG4.Size = new System.Drawing.Size(250, 22);
            this.uComboEditorWG4.TabIndex = 72;
            // 
            // xtbRab4
            // 
            this.xtbRab4.AcceptMinus = false;
            this.xtbRab4.AcceptSpaces = false;
            this.xtbRab4.DigitsPredecimal = 3;
            this.xtbRab4.DigitsDecimal = 0;
            this.xtbRab4.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbRab4.FormateNumericOnLeave = true;
            this.xtbRab4.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRab4.NumericAcceptStringEmpty = false;
            this.xtbRab4.ShowGroupSeparator = false;
            this.xtbRab4.Suppress_0_Values = false;
            this.xtbRab4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRab4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRab4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRab4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRab4.Location = new System.Drawing.Point(400, 134);
            this.xtbRab4.Name = "xtbRab4";
            this.xtbRab4.Size = new System.Drawing.Size(60, 22);
            this.xtbRab4.TabIndex = 73;
            // 
            // uComboEditorWG5
            // 
            this.uComboEditorWG5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorWG5.Location = new System.Drawing.Point(145, 162);
            this.uComboEditorWG5.Name = "uComboEditorWG5";
            this.uComboEditorWG5.Size = new System.Drawing.Size(250, 22);
            this.uComboEditorWG5.TabIndex = 74;
            // 
            // xtbRab5
            // 
            this.xtbRab5.AcceptMinus = false;
            this.xtbRab5.AcceptSpaces = false;
            this.xtbRab5.DigitsPredecimal = 3;
            this.xtbRab5.DigitsDecimal = 0;
            this.xtbRab5.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbRab5.FormateNumericOnLeave = true;
            this.xtbRab5.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRab5.NumericAcceptStringEmpty = false;
            this.xtbRab5.ShowGroupSeparator = false;
            this.xtbRab5.Suppress_0_Values = false;
            this.xtbRab5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRab5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRab5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbRab5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRab5.Location = new System.Drawing.Point(400, 162);
            this.xtbRab5.Name = "xtbRab5";
            this.xtbRab5.Size = new System.Drawing.Size(60, 22);
            this.xtbRab5.TabIndex = 75;
            // 
            // uGroupBoxPreisebene
            // 
            this.uGroupBoxPreisebene.Controls.Add(this.ultraLabel13);
            this.uGroupBoxPreisebene.Controls.Add(this.xtbPreisebene);
            this.uGroupBoxPreisebene.Controls.Add(this.ultraLabel17);
            this.uGroupBoxPreisebene.Controls.Add(this.xtbMwStEbene);
            this.uGroupBoxPreisebene.Location = new System.Drawing.Point(470, 434);
            this.uGroupBoxPreisebene.Name = "uGroupBoxPreisebene";
            this.uGroupBoxPreisebene.Size = new System.Drawing.Size(245, 84);
            this.uGroupBoxPreisebene.TabIndex = 76;
            this.uGroupBoxPreisebene.Text = "Preisebene";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(10, 24);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel13.TabIndex = 77;
            this.ultraLabel13.Text = "Preisebene:";
            // 
            // xtbPreisebene
            // 
            this.xtbPreisebene.AcceptMinus = false;
            this.xtbPreisebene.AcceptSpaces = false;
            this.xtbPreisebene.DigitsPredecimal = 2;
            this.xtbPreisebene.DigitsDecimal = 0;
            this.xtbPreisebene.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbPreisebene.FormateNumericOnLeave = true;
            this.xtbPreisebene.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreisebene.NumericAcceptStringEmpty = false;
            this.xtbPreisebene.ShowGroupSeparator = false;
            this.xtbPreisebene.Suppress_0_Values = false;
            this.xtbPreisebene.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreisebene.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreisebene.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbPreisebene.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreisebene.Location = new System.Drawing.Point(125, 22);
            this.xtbPreisebene.Name = "xtbPreisebene";
            this.xtbPreisebene.Size = new System.Drawing.Size(50, 22);
            this.xtbPreisebene.TabIndex = 78;
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(10, 52);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel17.TabIndex = 79;
            this.ultraLabel17.Text = "MwSt-Ebene:";
            // 
            // xtbMwStEbene
            // 
            this.xtbMwStEbene.AcceptMinus = false;
            this.xtbMwStEbene.AcceptSpaces = false;
            this.xtbMwStEbene.DigitsPredecimal = 2;
            this.xtbMwStEbene.DigitsDecimal = 0;
            this.xtbMwStEbene.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbMwStEbene.FormateNumericOnLeave = true;
            this.xtbMwStEbene.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbMwStEbene.NumericAcceptStringEmpty = false;
            this.xtbMwStEbene.ShowGroupSeparator = false;
            this.xtbMwStEbene.Suppress_0_Values = false;
            this.xtbMwStEbene.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbMwStEbene.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbMwStEbene.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbMwStEbene.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbMwStEbene.Location = new System.Drawing.Point(125, 50);
            this.xtbMwStEbene.Name = "xtbMwStEbene";
            this.xtbMwStEbene.Size = new System.Drawing.Size(50, 22);
            this.xtbMwStEbene.TabIndex = 80;
            // 
            // uGroupBoxAkontierung
            // 
            this.uGroupBoxAkontierung.Controls.Add(this.ultraLabel36);
            this.uGroupBoxAkontierung.Controls.Add(this.xtbAkontoAb);
            this.uGroupBoxAkontierung.Controls.Add(this.ultraLabel37);
            this.uGroupBoxAkontierung.Controls.Add(this.xtbAkontoRahmen);
            this.uGroupBoxAkontierung.Location = new System.Drawing.Point(725, 434);
            this.uGroupBoxAkontierung.Name = "uGroupBoxAkontierung";
            this.uGroupBoxAkontierung.Size = new System.Drawing.Size(245, 84);
            this.uGroupBoxAkontierung.TabIndex = 81;
            this.uGroupBoxAkontierung.Text = "Akontierung";
            // 
            // ultraLabel36
            // 
            this.ultraLabel36.Location = new System.Drawing.Point(10, 24);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel36.TabIndex = 82;
            this.ultraLabel36.Text = "Akonto ab:";
            // 
            // xtbAkontoAb
            // 
            this.xtbAkontoAb.AcceptMinus = false;
            this.xtbAkontoAb.AcceptSpaces = false;
            this.xtbAkontoAb.DigitsPredecimal = 6;
            this.xtbAkontoAb.DigitsDecimal = 2;
            this.xtbAkontoAb.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbAkontoAb.FormateNumericOnLeave = true;
            this.xtbAkontoAb.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbAkontoAb.NumericAcceptStringEmpty = false;
            this.xtbAkontoAb.ShowGroupSeparator = false;
            this.xtbAkontoAb.Suppress_0_Values = false;
            this.xtbAkontoAb.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbAkontoAb.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbAkontoAb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbAkontoAb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbAkontoAb.Location = new System.Drawing.Point(105, 22);
            this.xtbAkontoAb.Name = "xtbAkontoAb";
            this.xtbAkontoAb.Size = new System.Drawing.Size(100, 22);
            this.xtbAkontoAb.TabIndex = 83;
            // 
            // ultraLabel37
            // 
            this.ultraLabel37.Location = new System.Drawing.Point(10, 52);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel37.TabIndex = 84;
            this.ultraLabel37.Text = "Rahmen:";
            // 
            // xtbAkontoRahmen
            // 
            this.xtbAkontoRahmen.AcceptMinus = false;
            this.xtbAkontoRahmen.AcceptSpaces = false;
            this.xtbAkontoRahmen.DigitsPredecimal = 6;
            this.xtbAkontoRahmen.DigitsDecimal = 2;
            this.xtbAkontoRahmen.ErlaubteSonderzeichen = new System.Collections.Generic.List<char>();
            this.xtbAkontoRahmen.FormateNumericOnLeave = true;
            this.xtbAkontoRahmen.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbAkontoRahmen.NumericAcceptStringEmpty = false;
            this.xtbAkontoRahmen.ShowGroupSeparator = false;
            this.xtbAkontoRahmen.Suppress_0_Values = false;
            this.xtbAkontoRahmen.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbAkontoRahmen.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbAkontoRahmen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbAkontoRahmen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbAkontoRahmen.Location = new System.Drawing.Point(105, 50);
            this.xtbAkontoRahmen.Name = "xtbAkontoRahmen";
            this.xtbAkontoRahmen.Size = new System.Drawing.Size(100, 22);
            this.xtbAkontoRahmen.TabIndex = 85;
            // 
            // uGroupBoxMotive
            // 
            this.uGroupBoxMotive.Controls.Add(this.ulvMotive);
            this.uGroupBoxMotive.Location = new System.Drawing.Point(10, 514);
            this.uGroupBoxMotive.Name = "uGroupBoxMotive";
            this.uGroupBoxMotive.Size = new System.Drawing.Size(960, 60);
            this.uGroupBoxMotive.TabIndex = 86;
            this.uGroupBoxMotive.Text = "Reisemotive";
            // 
            // ulvMotive
            // 
            this.ulvMotive.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ulvMotive.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.ulvMotive.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(this.ulvMotive_ItemActivating);
            this.ulvMotive.Leave += new System.EventHandler(this.ulvMotive_Leave);
            this.ulvMotive.Location = new System.Drawing.Point(10, 20);
            this.ulvMotive.Name = "ulvMotive";
            this.ulvMotive.Size = new System.Drawing.Size(940, 32);
            this.ulvMotive.TabIndex = 87;
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Multiline = true;
            this.ultraTextEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditor1.Location = new System.Drawing.Point(10, 10);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(960, 560);
            this.ultraTextEditor1.TabIndex = 88;
            // 
            // lblGast
            // 
            this.lblGast.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblGast.Location = new System.Drawing.Point(12, 8);
            this.lblGast.Name = "lblGast";
            this.lblGast.Size = new System.Drawing.Size(600, 24);
            this.lblGast.TabIndex = 89;
            // 
            // btnZurueck
            // 
            this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            this.btnZurueck.Location = new System.Drawing.Point(12, 652);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(62, 48);
            this.btnZurueck.TabIndex = 90;
            this.btnZurueck.Text = "<";
            // 
            // btnVor
            // 
            this.btnVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
            this.btnVor.Location = new System.Drawing.Point(80, 652);
            this.btnVor.Name = "btnVor";
            this.btnVor.Size = new System.Drawing.Size(62, 48);
            this.btnVor.TabIndex = 91;
            this.btnVor.Text = ">";
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            this.btnNeu.Location = new System.Drawing.Point(160, 652);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 48);
            this.btnNeu.TabIndex = 92;
            this.btnNeu.Text = "Neu";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            this.btnSpeichern.Location = new System.Drawing.Point(284, 652);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 48);
            this.btnSpeichern.TabIndex = 93;
            this.btnSpeichern.Text = "Speichern";
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            this.btnAusgabe.Location = new System.Drawing.Point(408, 652);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Size = new System.Drawing.Size(118, 48);
            this.btnAusgabe.TabIndex = 94;
            this.btnAusgabe.Text = "Ausgabe";
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            this.btnSchliessen.Location = new System.Drawing.Point(878, 652);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 48);
            this.btnSchliessen.TabIndex = 95;
            this.btnSchliessen.Text = "Schließen";
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(532, 642);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(220, 58);
            this.uGroupBoxAusgabe.TabIndex = 96;
            this.uGroupBoxAusgabe.Text = "Ausgabe auf";
            // 
            // rbAusgabeBildschirm
            // 
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(10, 24);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(100, 22);
            this.rbAusgabeBildschirm.TabIndex = 97;
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(115, 24);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(100, 22);
            this.rbAusgabeDrucker.TabIndex = 98;
            this.rbAusgabeDrucker.Text = "Drucker";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl1.Controls.Add(this.xtbKurzbez);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.uComboEditorAnrede);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.uComboEditorTitel);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.tbNachname);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.tbVorname);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.tbName2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl1.Controls.Add(this.tbAdresse);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.tbPostfach);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl1.Controls.Add(this.uComboEditorStaat);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.xtbPLZ);
            this.ultraTabPageControl1.Controls.Add(this.tbOrt);
            this.ultraTabPageControl1.Controls.Add(this.btnOrt);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl1.Controls.Add(this.tbTelefon);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl1.Controls.Add(this.tbFax);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Controls.Add(this.tbEmail);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.tbKundenNr);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.tbUID);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl1.Controls.Add(this.tbBemerkung);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl1.Controls.Add(this.udtGebDatum);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel38);
            this.ultraTabPageControl1.Controls.Add(this.ucbStammgast);
            this.ultraTabPageControl1.Controls.Add(this.ucbGesperrt);
            this.ultraTabPageControl1.Controls.Add(this.uGroupBoxVerrechnungsdaten);
            this.ultraTabPageControl1.Controls.Add(this.uGroupBoxRabatt);
            this.ultraTabPageControl1.Controls.Add(this.uGroupBoxPreisebene);
            this.ultraTabPageControl1.Controls.Add(this.uGroupBoxAkontierung);
            this.ultraTabPageControl1.Controls.Add(this.uGroupBoxMotive);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraTextEditor1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(12, 36);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(984, 604);
            this.ultraTabControl1.TabIndex = 99;
            ultraTab1.Key = "Stammdaten";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Stammdaten";
            ultraTab2.Key = "Bemerkung";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Bemerkung";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // formKAGASQLdetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 710);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.lblGast);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnVor);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAusgabe);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.uGroupBoxAusgabe);
            this.KeyPreview = true;
            this.Name = "formKAGASQLdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Gästekartei";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAGASQLdetails_FormClosing);
            this.Load += new System.EventHandler(this.formKAGASQLdetails_Load);
            this.Shown += new System.EventHandler(this.formKAGASQLdetails_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formKAGASQLdetails_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
