namespace KAZASQL
{
    partial class formKAZASQLdetails
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support. The controls are declared in
        /// formKAZASQLdetails.cs; all fields sit in uGroupBox1, the table ranges in groupBoxTisch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKAZASQLdetails));
            this.uGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.groupBoxArt = new System.Windows.Forms.GroupBox();
            this.groupBoxTisch = new System.Windows.Forms.GroupBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.uceCardType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbKurzbez = new XTextBox.XTextBox();
            this.xtbGSbetrag = new XTextBox.XTextBox();
            this.xtbSortierKZ = new XTextBox.XTextBox();
            this.xtbStandardRgForm = new XTextBox.XTextBox();
            this.xtbAnzRgDuplikate = new XTextBox.XTextBox();
            this.xtbFormRgDuplikat = new XTextBox.XTextBox();
            this.xtbRabatt = new XTextBox.XTextBox();
            this.xtbAufschlag = new XTextBox.XTextBox();
            this.xtbHotelKZ = new XTextBox.XTextBox();
            this.xtbKonto = new XTextBox.XTextBox();
            this.xtbTischVon1 = new XTextBox.XTextBox();
            this.xtbTischBis1 = new XTextBox.XTextBox();
            this.xtbTischVon2 = new XTextBox.XTextBox();
            this.xtbTischBis2 = new XTextBox.XTextBox();
            this.ucbGutscheinAnzahl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLadeOeffnen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbUnterschriftOM = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbUnterschriftChip = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSolRgAnzeigen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbBedAbrRgEinzeln = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbTischAdressuebersicht = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbOffenePosten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbGesperrt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSummeCash = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbDivers = new System.Windows.Forms.RadioButton();
            this.rbKreditkarte = new System.Windows.Forms.RadioButton();
            this.rbGutschein = new System.Windows.Forms.RadioButton();
            this.rbGutscheinCasablanca = new System.Windows.Forms.RadioButton();
            this.rbGutscheinIncert = new System.Windows.Forms.RadioButton();
            this.rbGutscheinIntern = new System.Windows.Forms.RadioButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.btnVor = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).BeginInit();
            this.uGroupBox1.SuspendLayout();
            this.groupBoxArt.SuspendLayout();
            this.groupBoxTisch.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(20, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel1.Text = "Kurzbezeichnung *";
            // 
            // xtbKurzbez
            // 
            this.xtbKurzbez.AcceptMinus = false;
            this.xtbKurzbez.AcceptSpaces = false;
            this.xtbKurzbez.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKurzbez.ErlaubteSonderzeichen")));
            this.xtbKurzbez.FormateNumericOnLeave = true;
            this.xtbKurzbez.InsertMode = XTextBox.XTextBox.enumInsertMode.Alphanumeric;
            this.xtbKurzbez.Location = new System.Drawing.Point(230, 28);
            this.xtbKurzbez.MaxLength = 2;
            this.xtbKurzbez.Name = "xtbKurzbez";
            this.xtbKurzbez.NumericAcceptStringEmpty = false;
            this.xtbKurzbez.ShowGroupSeparator = false;
            this.xtbKurzbez.Size = new System.Drawing.Size(50, 26);
            this.xtbKurzbez.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKurzbez.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKurzbez.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKurzbez.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(20, 64);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel2.Text = "Bezeichnung *";
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.Location = new System.Drawing.Point(230, 62);
            this.tbBezeichnung.MaxLength = 40;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(400, 26);
            this.tbBezeichnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBezeichnung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbBezeichnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBezeichnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(20, 102);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel3.Text = "Gutscheinbetrag";
            // 
            // xtbGSbetrag
            // 
            this.xtbGSbetrag.AcceptMinus = false;
            this.xtbGSbetrag.AcceptSpaces = false;
            this.xtbGSbetrag.DigitsDecimal = 2;
            this.xtbGSbetrag.DigitsPredecimal = 5;
            this.xtbGSbetrag.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbGSbetrag.ErlaubteSonderzeichen")));
            this.xtbGSbetrag.FormateNumericOnLeave = true;
            this.xtbGSbetrag.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbGSbetrag.Location = new System.Drawing.Point(230, 100);
            this.xtbGSbetrag.Name = "xtbGSbetrag";
            this.xtbGSbetrag.NumericAcceptStringEmpty = false;
            this.xtbGSbetrag.ShowGroupSeparator = true;
            this.xtbGSbetrag.Size = new System.Drawing.Size(100, 26);
            this.xtbGSbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbGSbetrag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbGSbetrag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbGSbetrag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbGSbetrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(20, 136);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel4.Text = "Sortier-KZ";
            // 
            // xtbSortierKZ
            // 
            this.xtbSortierKZ.AcceptMinus = false;
            this.xtbSortierKZ.AcceptSpaces = false;
            this.xtbSortierKZ.DigitsDecimal = 0;
            this.xtbSortierKZ.DigitsPredecimal = 2;
            this.xtbSortierKZ.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSortierKZ.ErlaubteSonderzeichen")));
            this.xtbSortierKZ.FormateNumericOnLeave = true;
            this.xtbSortierKZ.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSortierKZ.Location = new System.Drawing.Point(230, 134);
            this.xtbSortierKZ.Name = "xtbSortierKZ";
            this.xtbSortierKZ.NumericAcceptStringEmpty = false;
            this.xtbSortierKZ.ShowGroupSeparator = false;
            this.xtbSortierKZ.Size = new System.Drawing.Size(100, 26);
            this.xtbSortierKZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSortierKZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSortierKZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSortierKZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSortierKZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(20, 170);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel5.Text = "Standard-Rg.-Formular";
            // 
            // xtbStandardRgForm
            // 
            this.xtbStandardRgForm.AcceptMinus = false;
            this.xtbStandardRgForm.AcceptSpaces = false;
            this.xtbStandardRgForm.DigitsDecimal = 0;
            this.xtbStandardRgForm.DigitsPredecimal = 1;
            this.xtbStandardRgForm.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbStandardRgForm.ErlaubteSonderzeichen")));
            this.xtbStandardRgForm.FormateNumericOnLeave = true;
            this.xtbStandardRgForm.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbStandardRgForm.Location = new System.Drawing.Point(230, 168);
            this.xtbStandardRgForm.Name = "xtbStandardRgForm";
            this.xtbStandardRgForm.NumericAcceptStringEmpty = false;
            this.xtbStandardRgForm.ShowGroupSeparator = false;
            this.xtbStandardRgForm.Size = new System.Drawing.Size(100, 26);
            this.xtbStandardRgForm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbStandardRgForm.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbStandardRgForm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbStandardRgForm.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbStandardRgForm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(20, 204);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel6.Text = "Anzahl Rg.-Duplikate";
            // 
            // xtbAnzRgDuplikate
            // 
            this.xtbAnzRgDuplikate.AcceptMinus = false;
            this.xtbAnzRgDuplikate.AcceptSpaces = false;
            this.xtbAnzRgDuplikate.DigitsDecimal = 0;
            this.xtbAnzRgDuplikate.DigitsPredecimal = 1;
            this.xtbAnzRgDuplikate.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbAnzRgDuplikate.ErlaubteSonderzeichen")));
            this.xtbAnzRgDuplikate.FormateNumericOnLeave = true;
            this.xtbAnzRgDuplikate.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbAnzRgDuplikate.Location = new System.Drawing.Point(230, 202);
            this.xtbAnzRgDuplikate.Name = "xtbAnzRgDuplikate";
            this.xtbAnzRgDuplikate.NumericAcceptStringEmpty = false;
            this.xtbAnzRgDuplikate.ShowGroupSeparator = false;
            this.xtbAnzRgDuplikate.Size = new System.Drawing.Size(100, 26);
            this.xtbAnzRgDuplikate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbAnzRgDuplikate.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbAnzRgDuplikate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbAnzRgDuplikate.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbAnzRgDuplikate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(20, 238);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel7.Text = "Formular Rg.-Duplikat";
            // 
            // xtbFormRgDuplikat
            // 
            this.xtbFormRgDuplikat.AcceptMinus = false;
            this.xtbFormRgDuplikat.AcceptSpaces = false;
            this.xtbFormRgDuplikat.DigitsDecimal = 0;
            this.xtbFormRgDuplikat.DigitsPredecimal = 1;
            this.xtbFormRgDuplikat.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFormRgDuplikat.ErlaubteSonderzeichen")));
            this.xtbFormRgDuplikat.FormateNumericOnLeave = true;
            this.xtbFormRgDuplikat.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbFormRgDuplikat.Location = new System.Drawing.Point(230, 236);
            this.xtbFormRgDuplikat.Name = "xtbFormRgDuplikat";
            this.xtbFormRgDuplikat.NumericAcceptStringEmpty = false;
            this.xtbFormRgDuplikat.ShowGroupSeparator = false;
            this.xtbFormRgDuplikat.Size = new System.Drawing.Size(100, 26);
            this.xtbFormRgDuplikat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbFormRgDuplikat.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbFormRgDuplikat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbFormRgDuplikat.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbFormRgDuplikat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(20, 272);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel8.Text = "Rabatt %";
            // 
            // xtbRabatt
            // 
            this.xtbRabatt.AcceptMinus = false;
            this.xtbRabatt.AcceptSpaces = false;
            this.xtbRabatt.DigitsDecimal = 2;
            this.xtbRabatt.DigitsPredecimal = 3;
            this.xtbRabatt.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt.ErlaubteSonderzeichen")));
            this.xtbRabatt.FormateNumericOnLeave = true;
            this.xtbRabatt.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbRabatt.Location = new System.Drawing.Point(230, 270);
            this.xtbRabatt.Name = "xtbRabatt";
            this.xtbRabatt.NumericAcceptStringEmpty = false;
            this.xtbRabatt.ShowGroupSeparator = false;
            this.xtbRabatt.Size = new System.Drawing.Size(100, 26);
            this.xtbRabatt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(20, 306);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel9.Text = "Aufschlag %";
            // 
            // xtbAufschlag
            // 
            this.xtbAufschlag.AcceptMinus = false;
            this.xtbAufschlag.AcceptSpaces = false;
            this.xtbAufschlag.DigitsDecimal = 2;
            this.xtbAufschlag.DigitsPredecimal = 3;
            this.xtbAufschlag.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbAufschlag.ErlaubteSonderzeichen")));
            this.xtbAufschlag.FormateNumericOnLeave = true;
            this.xtbAufschlag.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbAufschlag.Location = new System.Drawing.Point(230, 304);
            this.xtbAufschlag.Name = "xtbAufschlag";
            this.xtbAufschlag.NumericAcceptStringEmpty = false;
            this.xtbAufschlag.ShowGroupSeparator = false;
            this.xtbAufschlag.Size = new System.Drawing.Size(100, 26);
            this.xtbAufschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbAufschlag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbAufschlag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbAufschlag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbAufschlag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(20, 340);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel10.Text = "Hotel-KZ";
            // 
            // xtbHotelKZ
            // 
            this.xtbHotelKZ.AcceptMinus = false;
            this.xtbHotelKZ.AcceptSpaces = false;
            this.xtbHotelKZ.DigitsDecimal = 0;
            this.xtbHotelKZ.DigitsPredecimal = 4;
            this.xtbHotelKZ.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbHotelKZ.ErlaubteSonderzeichen")));
            this.xtbHotelKZ.FormateNumericOnLeave = true;
            this.xtbHotelKZ.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbHotelKZ.Location = new System.Drawing.Point(230, 338);
            this.xtbHotelKZ.Name = "xtbHotelKZ";
            this.xtbHotelKZ.NumericAcceptStringEmpty = false;
            this.xtbHotelKZ.ShowGroupSeparator = true;
            this.xtbHotelKZ.Size = new System.Drawing.Size(100, 26);
            this.xtbHotelKZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbHotelKZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbHotelKZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbHotelKZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbHotelKZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(20, 374);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel11.Text = "Konto";
            // 
            // xtbKonto
            // 
            this.xtbKonto.AcceptMinus = false;
            this.xtbKonto.AcceptSpaces = false;
            this.xtbKonto.DigitsDecimal = 0;
            this.xtbKonto.DigitsPredecimal = 9;
            this.xtbKonto.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKonto.ErlaubteSonderzeichen")));
            this.xtbKonto.FormateNumericOnLeave = true;
            this.xtbKonto.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbKonto.Location = new System.Drawing.Point(230, 372);
            this.xtbKonto.Name = "xtbKonto";
            this.xtbKonto.NumericAcceptStringEmpty = false;
            this.xtbKonto.ShowGroupSeparator = true;
            this.xtbKonto.Size = new System.Drawing.Size(100, 26);
            this.xtbKonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKonto.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKonto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKonto.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKonto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(20, 408);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(200, 22);
            this.ultraLabel12.Text = "Kartentyp";
            // 
            // uceCardType
            // 
            this.uceCardType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceCardType.Items.Add(0, "Keine");
            this.uceCardType.Location = new System.Drawing.Point(230, 406);
            this.uceCardType.Name = "uceCardType";
            this.uceCardType.Size = new System.Drawing.Size(200, 26);
            // 
            // groupBoxArt
            // 
            this.groupBoxArt.Controls.Add(this.rbDivers);
            this.groupBoxArt.Controls.Add(this.rbKreditkarte);
            this.groupBoxArt.Controls.Add(this.rbGutschein);
            this.groupBoxArt.Controls.Add(this.rbGutscheinCasablanca);
            this.groupBoxArt.Controls.Add(this.rbGutscheinIncert);
            this.groupBoxArt.Controls.Add(this.rbGutscheinIntern);
            this.groupBoxArt.Location = new System.Drawing.Point(660, 100);
            this.groupBoxArt.Name = "groupBoxArt";
            this.groupBoxArt.Size = new System.Drawing.Size(300, 200);
            this.groupBoxArt.Text = "Art";
            // 
            // rbDivers
            // 
            this.rbDivers.Location = new System.Drawing.Point(10, 20);
            this.rbDivers.Name = "rbDivers";
            this.rbDivers.Size = new System.Drawing.Size(270, 24);
            this.rbDivers.Text = "Divers";
            // 
            // rbKreditkarte
            // 
            this.rbKreditkarte.Location = new System.Drawing.Point(10, 48);
            this.rbKreditkarte.Name = "rbKreditkarte";
            this.rbKreditkarte.Size = new System.Drawing.Size(270, 24);
            this.rbKreditkarte.Text = "Kreditkarte";
            // 
            // rbGutschein
            // 
            this.rbGutschein.Location = new System.Drawing.Point(10, 76);
            this.rbGutschein.Name = "rbGutschein";
            this.rbGutschein.Size = new System.Drawing.Size(270, 24);
            this.rbGutschein.Text = "Gutschein";
            // 
            // rbGutscheinCasablanca
            // 
            this.rbGutscheinCasablanca.Location = new System.Drawing.Point(10, 104);
            this.rbGutscheinCasablanca.Name = "rbGutscheinCasablanca";
            this.rbGutscheinCasablanca.Size = new System.Drawing.Size(270, 24);
            this.rbGutscheinCasablanca.Text = "Gutschein Casablanca";
            // 
            // rbGutscheinIncert
            // 
            this.rbGutscheinIncert.Location = new System.Drawing.Point(10, 132);
            this.rbGutscheinIncert.Name = "rbGutscheinIncert";
            this.rbGutscheinIncert.Size = new System.Drawing.Size(270, 24);
            this.rbGutscheinIncert.Text = "Gutschein Incert";
            // 
            // rbGutscheinIntern
            // 
            this.rbGutscheinIntern.Location = new System.Drawing.Point(10, 160);
            this.rbGutscheinIntern.Name = "rbGutscheinIntern";
            this.rbGutscheinIntern.Size = new System.Drawing.Size(270, 24);
            this.rbGutscheinIntern.Text = "Gutschein Intern";
            this.rbGutschein.CheckedChanged += new System.EventHandler(this.rbGutschein_CheckedChanged);
            // 
            // groupBoxTisch
            // 
            this.groupBoxTisch.Controls.Add(this.xtbTischVon1);
            this.groupBoxTisch.Controls.Add(this.xtbTischBis1);
            this.groupBoxTisch.Controls.Add(this.xtbTischVon2);
            this.groupBoxTisch.Controls.Add(this.xtbTischBis2);
            this.groupBoxTisch.Location = new System.Drawing.Point(660, 310);
            this.groupBoxTisch.Name = "groupBoxTisch";
            this.groupBoxTisch.Size = new System.Drawing.Size(300, 90);
            this.groupBoxTisch.Text = "Tischbereiche";
            // 
            // xtbTischVon1
            // 
            this.xtbTischVon1.AcceptMinus = false;
            this.xtbTischVon1.AcceptSpaces = false;
            this.xtbTischVon1.DigitsDecimal = 0;
            this.xtbTischVon1.DigitsPredecimal = 6;
            this.xtbTischVon1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischVon1.ErlaubteSonderzeichen")));
            this.xtbTischVon1.FormateNumericOnLeave = true;
            this.xtbTischVon1.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbTischVon1.Location = new System.Drawing.Point(8, 25);
            this.xtbTischVon1.Name = "xtbTischVon1";
            this.xtbTischVon1.NumericAcceptStringEmpty = false;
            this.xtbTischVon1.ShowGroupSeparator = false;
            this.xtbTischVon1.Size = new System.Drawing.Size(86, 26);
            this.xtbTischVon1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischVon1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischVon1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischVon1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischVon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbTischBis1
            // 
            this.xtbTischBis1.AcceptMinus = false;
            this.xtbTischBis1.AcceptSpaces = false;
            this.xtbTischBis1.DigitsDecimal = 0;
            this.xtbTischBis1.DigitsPredecimal = 6;
            this.xtbTischBis1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischBis1.ErlaubteSonderzeichen")));
            this.xtbTischBis1.FormateNumericOnLeave = true;
            this.xtbTischBis1.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbTischBis1.Location = new System.Drawing.Point(100, 25);
            this.xtbTischBis1.Name = "xtbTischBis1";
            this.xtbTischBis1.NumericAcceptStringEmpty = false;
            this.xtbTischBis1.ShowGroupSeparator = false;
            this.xtbTischBis1.Size = new System.Drawing.Size(86, 26);
            this.xtbTischBis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischBis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischBis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischBis1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischBis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbTischVon2
            // 
            this.xtbTischVon2.AcceptMinus = false;
            this.xtbTischVon2.AcceptSpaces = false;
            this.xtbTischVon2.DigitsDecimal = 0;
            this.xtbTischVon2.DigitsPredecimal = 6;
            this.xtbTischVon2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischVon2.ErlaubteSonderzeichen")));
            this.xtbTischVon2.FormateNumericOnLeave = true;
            this.xtbTischVon2.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbTischVon2.Location = new System.Drawing.Point(8, 55);
            this.xtbTischVon2.Name = "xtbTischVon2";
            this.xtbTischVon2.NumericAcceptStringEmpty = false;
            this.xtbTischVon2.ShowGroupSeparator = false;
            this.xtbTischVon2.Size = new System.Drawing.Size(86, 26);
            this.xtbTischVon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischVon2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischVon2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbTischBis2
            // 
            this.xtbTischBis2.AcceptMinus = false;
            this.xtbTischBis2.AcceptSpaces = false;
            this.xtbTischBis2.DigitsDecimal = 0;
            this.xtbTischBis2.DigitsPredecimal = 6;
            this.xtbTischBis2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbTischBis2.ErlaubteSonderzeichen")));
            this.xtbTischBis2.FormateNumericOnLeave = true;
            this.xtbTischBis2.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbTischBis2.Location = new System.Drawing.Point(100, 55);
            this.xtbTischBis2.Name = "xtbTischBis2";
            this.xtbTischBis2.NumericAcceptStringEmpty = false;
            this.xtbTischBis2.ShowGroupSeparator = false;
            this.xtbTischBis2.Size = new System.Drawing.Size(86, 26);
            this.xtbTischBis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbTischBis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbTischBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbTischBis2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbTischBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ucbGutscheinAnzahl
            // 
            this.ucbGutscheinAnzahl.Location = new System.Drawing.Point(660, 410);
            this.ucbGutscheinAnzahl.Name = "ucbGutscheinAnzahl";
            this.ucbGutscheinAnzahl.Size = new System.Drawing.Size(150, 24);
            this.ucbGutscheinAnzahl.Text = "Gutschein Anzahl";
            // 
            // ucbLadeOeffnen
            // 
            this.ucbLadeOeffnen.Location = new System.Drawing.Point(660, 440);
            this.ucbLadeOeffnen.Name = "ucbLadeOeffnen";
            this.ucbLadeOeffnen.Size = new System.Drawing.Size(150, 24);
            this.ucbLadeOeffnen.Text = "Lade öffnen";
            // 
            // ucbUnterschriftOM
            // 
            this.ucbUnterschriftOM.Location = new System.Drawing.Point(660, 470);
            this.ucbUnterschriftOM.Name = "ucbUnterschriftOM";
            this.ucbUnterschriftOM.Size = new System.Drawing.Size(150, 24);
            this.ucbUnterschriftOM.Text = "Unterschrift OM";
            // 
            // ucbUnterschriftChip
            // 
            this.ucbUnterschriftChip.Location = new System.Drawing.Point(660, 500);
            this.ucbUnterschriftChip.Name = "ucbUnterschriftChip";
            this.ucbUnterschriftChip.Size = new System.Drawing.Size(150, 24);
            this.ucbUnterschriftChip.Text = "Unterschrift Chip";
            // 
            // ucbSolRgAnzeigen
            // 
            this.ucbSolRgAnzeigen.Location = new System.Drawing.Point(660, 530);
            this.ucbSolRgAnzeigen.Name = "ucbSolRgAnzeigen";
            this.ucbSolRgAnzeigen.Size = new System.Drawing.Size(150, 24);
            this.ucbSolRgAnzeigen.Text = "Rechnung anzeigen";
            // 
            // ucbBedAbrRgEinzeln
            // 
            this.ucbBedAbrRgEinzeln.Location = new System.Drawing.Point(810, 410);
            this.ucbBedAbrRgEinzeln.Name = "ucbBedAbrRgEinzeln";
            this.ucbBedAbrRgEinzeln.Size = new System.Drawing.Size(150, 24);
            this.ucbBedAbrRgEinzeln.Text = "Bed.-Abr. Rg. einzeln";
            // 
            // ucbTischAdressuebersicht
            // 
            this.ucbTischAdressuebersicht.Location = new System.Drawing.Point(810, 440);
            this.ucbTischAdressuebersicht.Name = "ucbTischAdressuebersicht";
            this.ucbTischAdressuebersicht.Size = new System.Drawing.Size(150, 24);
            this.ucbTischAdressuebersicht.Text = "Tisch-Adressübersicht";
            // 
            // ucbOffenePosten
            // 
            this.ucbOffenePosten.Location = new System.Drawing.Point(810, 470);
            this.ucbOffenePosten.Name = "ucbOffenePosten";
            this.ucbOffenePosten.Size = new System.Drawing.Size(150, 24);
            this.ucbOffenePosten.Text = "Offene Posten";
            // 
            // ucbGesperrt
            // 
            this.ucbGesperrt.Location = new System.Drawing.Point(810, 500);
            this.ucbGesperrt.Name = "ucbGesperrt";
            this.ucbGesperrt.Size = new System.Drawing.Size(150, 24);
            this.ucbGesperrt.Text = "Gesperrt";
            // 
            // ucbSummeCash
            // 
            this.ucbSummeCash.Location = new System.Drawing.Point(810, 530);
            this.ucbSummeCash.Name = "ucbSummeCash";
            this.ucbSummeCash.Size = new System.Drawing.Size(150, 24);
            this.ucbSummeCash.Text = "Summe Cash";
            this.ucbUnterschriftOM.CheckedChanged += new System.EventHandler(this.ucbUnterschriftOM_CheckedChanged);
            this.ucbUnterschriftChip.CheckedChanged += new System.EventHandler(this.ucbUnterschriftOM_CheckedChanged);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Controls.Add(this.xtbKurzbez);
            this.uGroupBox1.Controls.Add(this.tbBezeichnung);
            this.uGroupBox1.Controls.Add(this.xtbGSbetrag);
            this.uGroupBox1.Controls.Add(this.xtbSortierKZ);
            this.uGroupBox1.Controls.Add(this.xtbStandardRgForm);
            this.uGroupBox1.Controls.Add(this.xtbAnzRgDuplikate);
            this.uGroupBox1.Controls.Add(this.xtbFormRgDuplikat);
            this.uGroupBox1.Controls.Add(this.xtbRabatt);
            this.uGroupBox1.Controls.Add(this.xtbAufschlag);
            this.uGroupBox1.Controls.Add(this.xtbHotelKZ);
            this.uGroupBox1.Controls.Add(this.xtbKonto);
            this.uGroupBox1.Controls.Add(this.uceCardType);
            this.uGroupBox1.Controls.Add(this.groupBoxArt);
            this.uGroupBox1.Controls.Add(this.groupBoxTisch);
            this.uGroupBox1.Controls.Add(this.ucbGutscheinAnzahl);
            this.uGroupBox1.Controls.Add(this.ucbLadeOeffnen);
            this.uGroupBox1.Controls.Add(this.ucbUnterschriftOM);
            this.uGroupBox1.Controls.Add(this.ucbUnterschriftChip);
            this.uGroupBox1.Controls.Add(this.ucbSolRgAnzeigen);
            this.uGroupBox1.Controls.Add(this.ucbBedAbrRgEinzeln);
            this.uGroupBox1.Controls.Add(this.ucbTischAdressuebersicht);
            this.uGroupBox1.Controls.Add(this.ucbOffenePosten);
            this.uGroupBox1.Controls.Add(this.ucbGesperrt);
            this.uGroupBox1.Controls.Add(this.ucbSummeCash);
            this.uGroupBox1.Controls.Add(this.ultraLabel1);
            this.uGroupBox1.Controls.Add(this.ultraLabel2);
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            this.uGroupBox1.Controls.Add(this.ultraLabel4);
            this.uGroupBox1.Controls.Add(this.ultraLabel5);
            this.uGroupBox1.Controls.Add(this.ultraLabel6);
            this.uGroupBox1.Controls.Add(this.ultraLabel7);
            this.uGroupBox1.Controls.Add(this.ultraLabel8);
            this.uGroupBox1.Controls.Add(this.ultraLabel9);
            this.uGroupBox1.Controls.Add(this.ultraLabel10);
            this.uGroupBox1.Controls.Add(this.ultraLabel11);
            this.uGroupBox1.Controls.Add(this.ultraLabel12);
            this.uGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(984, 600);
            // 
            // btnNeu
            // 
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 630);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnZurueck
            // 
            this.btnZurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnZurueck.Location = new System.Drawing.Point(136, 630);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(118, 53);
            this.btnZurueck.Text = "<<";
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnVor
            // 
            this.btnVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnVor.Location = new System.Drawing.Point(260, 630);
            this.btnVor.Name = "btnVor";
            this.btnVor.Size = new System.Drawing.Size(118, 53);
            this.btnVor.Text = ">>";
            this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(754, 630);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 53);
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(878, 630);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAZASQLdetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 700);
            this.Controls.Add(this.uGroupBox1);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnVor);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.KeyPreview = true;
            this.Name = "formKAZASQLdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zahlungsarten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAZASQLdetails_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formKAZASQLdetails_KeyDown);
            this.Load += new System.EventHandler(this.formKAZASQLdetails_Load);
            this.Shown += new System.EventHandler(this.formKAZASQLdetails_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).EndInit();
            this.uGroupBox1.ResumeLayout(false);
            this.groupBoxArt.ResumeLayout(false);
            this.groupBoxTisch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
