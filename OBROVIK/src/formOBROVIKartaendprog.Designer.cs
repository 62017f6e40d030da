namespace OBROVIK
{
    public partial class formOBROVIKartaendprog : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbKartenzuordnung = new System.Windows.Forms.TextBox();
            this.tbMengeneinh = new System.Windows.Forms.TextBox();
            this.xtbKarteFeld = new XTextBox.XTextBox();
            this.ucbKartenzuordnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbArtikelNrAendern = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xtbArtikelNrAendern = new XTextBox.XTextBox();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbArtikelNrKopieren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbMengeneinh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLagernummer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbPreisNeuAktuell = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbPreisNeu0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbFilialeKopieren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbFilialeLoeschen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbFilialeAufArtikel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbPreis2bis9 = new XTextBox.XTextBox();
            this.xtbProzPreis1 = new XTextBox.XTextBox();
            this.xtbAbzugAufschlag = new XTextBox.XTextBox();
            this.ucbPreisformel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xtbSortKZ = new XTextBox.XTextBox();
            this.tbKZ4 = new System.Windows.Forms.TextBox();
            this.tbKZ3 = new System.Windows.Forms.TextBox();
            this.tbKZ2 = new System.Windows.Forms.TextBox();
            this.tbKZ1 = new System.Windows.Forms.TextBox();
            this.ucbKennzeichen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tbDruckerzuordnung = new System.Windows.Forms.TextBox();
            this.ucbDruckerzuordnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceWG2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceWG1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbWarengruppe = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSortKZ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.upccKarten = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.uDropDownBtnKarten = new Infragistics.Win.Misc.UltraDropDownButton();
            this.upccArtikel = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.uceLager = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ucbPreisformelProzent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbPreisformelAufschlag = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceFiliale_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceFiliale_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceFiliale_0 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.uceWG = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uDropDownBtnKarten_1 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uDropDownBtnArtikel_1 = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbPreisNeuBasisAktuell = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xtbPreisNeuBasisAktuellEbene = new XTextBox.XTextBox();
            this.xtbPreisNeuBasisAktuellProzent = new XTextBox.XTextBox();
            this.xtbPreisNeuBasisAktuellBetrag = new XTextBox.XTextBox();
            this.ucbPreisNeuBasisAktuellProzent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbPreisNeuBasisAktuellBetrag = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblKarten = new Infragistics.Win.Misc.UltraLabel();
            this.ucePreisNeuBasisAktuellRunden = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbPreisNeuBasisAktuellRunden = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRabatt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uGroupBoxRabatt = new Infragistics.Win.Misc.UltraGroupBox();
            this.uDropDownBtnRabatt = new Infragistics.Win.Misc.UltraDropDownButton();
            this.rbRabattGruppen = new System.Windows.Forms.RadioButton();
            this.rbRabattBeliebig = new System.Windows.Forms.RadioButton();
            this.rbRabattSperren = new System.Windows.Forms.RadioButton();
            this.upccRabatt = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ucbRabattgruppenAendern = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnStarten = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.uGroupBoxRezeptur = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbRezeptur = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRezeptur2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceRezeptur1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rbRezepturLoeschen = new System.Windows.Forms.RadioButton();
            this.rbRezepturKopieren = new System.Windows.Forms.RadioButton();
            this.groupBoxEinschraenkungen = new System.Windows.Forms.GroupBox();
            this.tbArtikel = new System.Windows.Forms.TextBox();
            this.tbWG = new System.Windows.Forms.TextBox();
            this.tbDrucker = new System.Windows.Forms.TextBox();
            this.btnFormatInfo = new System.Windows.Forms.Button();
            this.ucbKarten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBoxDiv = new System.Windows.Forms.GroupBox();
            this.ultraGridDiv = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ucbInhalt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xtbInhalt = new XTextBox.XTextBox();
            this.uceInhalt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceEinheitOffene = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceSchwund = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbSchwund = new XTextBox.XTextBox();
            this.ucbEinheitOffene = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbSchwund = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnInfoInhalt = new System.Windows.Forms.Button();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(8, 23);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel15.Text = "Warengruppe";
            this.groupBoxEinschraenkungen.Controls.Add(this.ultraLabel15);
            // 
            // tbWG
            // 
            this.tbWG.Location = new System.Drawing.Point(100, 20);
            this.tbWG.Name = "tbWG";
            this.tbWG.Size = new System.Drawing.Size(160, 24);
            this.tbWG.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWG.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbWG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBoxEinschraenkungen.Controls.Add(this.tbWG);
            // 
            // uceWG
            // 
            this.uceWG.Location = new System.Drawing.Point(266, 20);
            this.uceWG.Name = "uceWG";
            this.uceWG.Size = new System.Drawing.Size(180, 24);
            this.groupBoxEinschraenkungen.Controls.Add(this.uceWG);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(456, 23);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel8.Text = "Drucker";
            this.groupBoxEinschraenkungen.Controls.Add(this.ultraLabel8);
            // 
            // tbDrucker
            // 
            this.tbDrucker.Location = new System.Drawing.Point(520, 20);
            this.tbDrucker.Name = "tbDrucker";
            this.tbDrucker.Size = new System.Drawing.Size(100, 24);
            this.tbDrucker.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDrucker.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDrucker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDrucker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBoxEinschraenkungen.Controls.Add(this.tbDrucker);
            // 
            // btnFormatInfo
            // 
            this.btnFormatInfo.Location = new System.Drawing.Point(626, 18);
            this.btnFormatInfo.Name = "btnFormatInfo";
            this.btnFormatInfo.Size = new System.Drawing.Size(28, 28);
            this.btnFormatInfo.Text = "?";
            this.groupBoxEinschraenkungen.Controls.Add(this.btnFormatInfo);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(8, 53);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(88, 20);
            this.ultraLabel14.Text = "Artikel";
            this.groupBoxEinschraenkungen.Controls.Add(this.ultraLabel14);
            // 
            // tbArtikel
            // 
            this.tbArtikel.Location = new System.Drawing.Point(100, 50);
            this.tbArtikel.Name = "tbArtikel";
            this.tbArtikel.Size = new System.Drawing.Size(160, 24);
            this.tbArtikel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbArtikel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBoxEinschraenkungen.Controls.Add(this.tbArtikel);
            // 
            // uDropDownBtnArtikel_1
            // 
            this.uDropDownBtnArtikel_1.Location = new System.Drawing.Point(266, 50);
            this.uDropDownBtnArtikel_1.Name = "uDropDownBtnArtikel_1";
            this.uDropDownBtnArtikel_1.Size = new System.Drawing.Size(180, 28);
            this.uDropDownBtnArtikel_1.Text = "Artikel";
            this.groupBoxEinschraenkungen.Controls.Add(this.uDropDownBtnArtikel_1);
            // 
            // ulblKarten
            // 
            this.ulblKarten.Location = new System.Drawing.Point(456, 53);
            this.ulblKarten.Name = "ulblKarten";
            this.ulblKarten.Size = new System.Drawing.Size(60, 20);
            this.ulblKarten.Text = "Karten";
            this.groupBoxEinschraenkungen.Controls.Add(this.ulblKarten);
            // 
            // uDropDownBtnKarten_1
            // 
            this.uDropDownBtnKarten_1.Location = new System.Drawing.Point(520, 50);
            this.uDropDownBtnKarten_1.Name = "uDropDownBtnKarten_1";
            this.uDropDownBtnKarten_1.Size = new System.Drawing.Size(200, 28);
            this.uDropDownBtnKarten_1.Text = "Karten: Alle";
            this.groupBoxEinschraenkungen.Controls.Add(this.uDropDownBtnKarten_1);
            // 
            // ucbKarten
            // 
            this.ucbKarten.Location = new System.Drawing.Point(726, 50);
            this.ucbKarten.Name = "ucbKarten";
            this.ucbKarten.Size = new System.Drawing.Size(106, 24);
            this.ucbKarten.Text = "Alle Karten";
            this.ucbKarten.CheckedChanged += new System.EventHandler(this.ucbKarten_CheckedChanged);
            this.groupBoxEinschraenkungen.Controls.Add(this.ucbKarten);
            // 
            // ucbArtikelNrAendern
            // 
            this.ucbArtikelNrAendern.Location = new System.Drawing.Point(8, 20);
            this.ucbArtikelNrAendern.Name = "ucbArtikelNrAendern";
            this.ucbArtikelNrAendern.Size = new System.Drawing.Size(200, 24);
            this.ucbArtikelNrAendern.Text = "Artikelnummern ändern um";
            this.ucbArtikelNrAendern.CheckedChanged += new System.EventHandler(this.ucbArtikelNrAendern_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbArtikelNrAendern);
            // 
            // xtbArtikelNrAendern
            // 
            this.xtbArtikelNrAendern.Location = new System.Drawing.Point(212, 20);
            this.xtbArtikelNrAendern.Name = "xtbArtikelNrAendern";
            this.xtbArtikelNrAendern.Size = new System.Drawing.Size(80, 24);
            this.xtbArtikelNrAendern.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbArtikelNrAendern.DigitsPredecimal = 5;
            this.xtbArtikelNrAendern.DigitsDecimal = 0;
            this.xtbArtikelNrAendern.AcceptMinus = true;
            this.xtbArtikelNrAendern.Text = "0";
            this.xtbArtikelNrAendern.Enabled = false;
            this.xtbArtikelNrAendern.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbArtikelNrAendern.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbArtikelNrAendern.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbArtikelNrAendern.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbArtikelNrAendern);
            // 
            // ultraLabel34
            // 
            this.ultraLabel34.Location = new System.Drawing.Point(296, 23);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel34.Text = "(+/-)";
            this.groupBox1.Controls.Add(this.ultraLabel34);
            // 
            // ucbArtikelNrKopieren
            // 
            this.ucbArtikelNrKopieren.Location = new System.Drawing.Point(28, 48);
            this.ucbArtikelNrKopieren.Name = "ucbArtikelNrKopieren";
            this.ucbArtikelNrKopieren.Size = new System.Drawing.Size(380, 24);
            this.ucbArtikelNrKopieren.Text = "Artikel kopieren (Original bleibt)";
            this.ucbArtikelNrKopieren.Enabled = false;
            this.groupBox1.Controls.Add(this.ucbArtikelNrKopieren);
            // 
            // ucbWarengruppe
            // 
            this.ucbWarengruppe.Location = new System.Drawing.Point(8, 76);
            this.ucbWarengruppe.Name = "ucbWarengruppe";
            this.ucbWarengruppe.Size = new System.Drawing.Size(200, 24);
            this.ucbWarengruppe.Text = "Warengruppe";
            this.ucbWarengruppe.CheckedChanged += new System.EventHandler(this.ucbWarengruppe_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbWarengruppe);
            // 
            // uceWG1
            // 
            this.uceWG1.Location = new System.Drawing.Point(212, 76);
            this.uceWG1.Name = "uceWG1";
            this.uceWG1.Size = new System.Drawing.Size(200, 24);
            this.uceWG1.Enabled = false;
            this.groupBox1.Controls.Add(this.uceWG1);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(28, 107);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(180, 20);
            this.ultraLabel1.Text = "Warengruppe 2";
            this.groupBox1.Controls.Add(this.ultraLabel1);
            // 
            // uceWG2
            // 
            this.uceWG2.Location = new System.Drawing.Point(212, 104);
            this.uceWG2.Name = "uceWG2";
            this.uceWG2.Size = new System.Drawing.Size(200, 24);
            this.uceWG2.Enabled = false;
            this.groupBox1.Controls.Add(this.uceWG2);
            // 
            // ucbKennzeichen
            // 
            this.ucbKennzeichen.Location = new System.Drawing.Point(8, 132);
            this.ucbKennzeichen.Name = "ucbKennzeichen";
            this.ucbKennzeichen.Size = new System.Drawing.Size(200, 24);
            this.ucbKennzeichen.Text = "Kennzeichen 1-4";
            this.ucbKennzeichen.CheckedChanged += new System.EventHandler(this.ucbKennzeichen_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbKennzeichen);
            // 
            // tbKZ1
            // 
            this.tbKZ1.Location = new System.Drawing.Point(212, 132);
            this.tbKZ1.Name = "tbKZ1";
            this.tbKZ1.Size = new System.Drawing.Size(46, 24);
            this.tbKZ1.Enabled = false;
            this.tbKZ1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKZ1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKZ1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKZ1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKZ1);
            // 
            // tbKZ2
            // 
            this.tbKZ2.Location = new System.Drawing.Point(262, 132);
            this.tbKZ2.Name = "tbKZ2";
            this.tbKZ2.Size = new System.Drawing.Size(46, 24);
            this.tbKZ2.Enabled = false;
            this.tbKZ2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKZ2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKZ2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKZ2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKZ2);
            // 
            // tbKZ3
            // 
            this.tbKZ3.Location = new System.Drawing.Point(312, 132);
            this.tbKZ3.Name = "tbKZ3";
            this.tbKZ3.Size = new System.Drawing.Size(46, 24);
            this.tbKZ3.Enabled = false;
            this.tbKZ3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKZ3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKZ3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKZ3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKZ3);
            // 
            // tbKZ4
            // 
            this.tbKZ4.Location = new System.Drawing.Point(362, 132);
            this.tbKZ4.Name = "tbKZ4";
            this.tbKZ4.Size = new System.Drawing.Size(46, 24);
            this.tbKZ4.Enabled = false;
            this.tbKZ4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKZ4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKZ4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKZ4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKZ4);
            // 
            // ucbDruckerzuordnung
            // 
            this.ucbDruckerzuordnung.Location = new System.Drawing.Point(8, 160);
            this.ucbDruckerzuordnung.Name = "ucbDruckerzuordnung";
            this.ucbDruckerzuordnung.Size = new System.Drawing.Size(200, 24);
            this.ucbDruckerzuordnung.Text = "Druckerzuordnung";
            this.ucbDruckerzuordnung.CheckedChanged += new System.EventHandler(this.ucbDruckerzuordnung_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbDruckerzuordnung);
            // 
            // tbDruckerzuordnung
            // 
            this.tbDruckerzuordnung.Location = new System.Drawing.Point(212, 160);
            this.tbDruckerzuordnung.Name = "tbDruckerzuordnung";
            this.tbDruckerzuordnung.Size = new System.Drawing.Size(120, 24);
            this.tbDruckerzuordnung.Enabled = false;
            this.tbDruckerzuordnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDruckerzuordnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDruckerzuordnung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDruckerzuordnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbDruckerzuordnung);
            // 
            // ucbSortKZ
            // 
            this.ucbSortKZ.Location = new System.Drawing.Point(8, 188);
            this.ucbSortKZ.Name = "ucbSortKZ";
            this.ucbSortKZ.Size = new System.Drawing.Size(200, 24);
            this.ucbSortKZ.Text = "Sortierkennzeichen Bon";
            this.ucbSortKZ.CheckedChanged += new System.EventHandler(this.ucbSortKZ_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbSortKZ);
            // 
            // xtbSortKZ
            // 
            this.xtbSortKZ.Location = new System.Drawing.Point(212, 188);
            this.xtbSortKZ.Name = "xtbSortKZ";
            this.xtbSortKZ.Size = new System.Drawing.Size(60, 24);
            this.xtbSortKZ.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSortKZ.DigitsPredecimal = 2;
            this.xtbSortKZ.DigitsDecimal = 0;
            this.xtbSortKZ.Text = "0";
            this.xtbSortKZ.Enabled = false;
            this.xtbSortKZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSortKZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSortKZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSortKZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbSortKZ);
            // 
            // ucbMengeneinh
            // 
            this.ucbMengeneinh.Location = new System.Drawing.Point(8, 216);
            this.ucbMengeneinh.Name = "ucbMengeneinh";
            this.ucbMengeneinh.Size = new System.Drawing.Size(200, 24);
            this.ucbMengeneinh.Text = "Mengeneinheit";
            this.ucbMengeneinh.CheckedChanged += new System.EventHandler(this.ucbMengeneinh_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbMengeneinh);
            // 
            // tbMengeneinh
            // 
            this.tbMengeneinh.Location = new System.Drawing.Point(212, 216);
            this.tbMengeneinh.Name = "tbMengeneinh";
            this.tbMengeneinh.Size = new System.Drawing.Size(120, 24);
            this.tbMengeneinh.Enabled = false;
            this.tbMengeneinh.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbMengeneinh.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbMengeneinh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbMengeneinh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbMengeneinh);
            // 
            // ucbKartenzuordnung
            // 
            this.ucbKartenzuordnung.Location = new System.Drawing.Point(8, 244);
            this.ucbKartenzuordnung.Name = "ucbKartenzuordnung";
            this.ucbKartenzuordnung.Size = new System.Drawing.Size(200, 24);
            this.ucbKartenzuordnung.Text = "Kartenzuordnung";
            this.ucbKartenzuordnung.CheckedChanged += new System.EventHandler(this.ucbKartenzuordnung_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbKartenzuordnung);
            // 
            // tbKartenzuordnung
            // 
            this.tbKartenzuordnung.Location = new System.Drawing.Point(212, 244);
            this.tbKartenzuordnung.Name = "tbKartenzuordnung";
            this.tbKartenzuordnung.Size = new System.Drawing.Size(80, 24);
            this.tbKartenzuordnung.Enabled = false;
            this.tbKartenzuordnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKartenzuordnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKartenzuordnung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKartenzuordnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKartenzuordnung);
            // 
            // uDropDownBtnKarten
            // 
            this.uDropDownBtnKarten.Location = new System.Drawing.Point(296, 244);
            this.uDropDownBtnKarten.Name = "uDropDownBtnKarten";
            this.uDropDownBtnKarten.Size = new System.Drawing.Size(112, 28);
            this.uDropDownBtnKarten.Text = "Karten";
            this.uDropDownBtnKarten.Enabled = false;
            this.groupBox1.Controls.Add(this.uDropDownBtnKarten);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(28, 275);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(180, 20);
            this.ultraLabel3.Text = "Kartenfeld (1-14)";
            this.groupBox1.Controls.Add(this.ultraLabel3);
            // 
            // xtbKarteFeld
            // 
            this.xtbKarteFeld.Location = new System.Drawing.Point(212, 272);
            this.xtbKarteFeld.Name = "xtbKarteFeld";
            this.xtbKarteFeld.Size = new System.Drawing.Size(60, 24);
            this.xtbKarteFeld.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbKarteFeld.DigitsPredecimal = 2;
            this.xtbKarteFeld.DigitsDecimal = 0;
            this.xtbKarteFeld.Text = "0";
            this.xtbKarteFeld.Enabled = false;
            this.xtbKarteFeld.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKarteFeld.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKarteFeld.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKarteFeld.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbKarteFeld);
            // 
            // ucbLagernummer
            // 
            this.ucbLagernummer.Location = new System.Drawing.Point(8, 300);
            this.ucbLagernummer.Name = "ucbLagernummer";
            this.ucbLagernummer.Size = new System.Drawing.Size(200, 24);
            this.ucbLagernummer.Text = "Lagerzuordnung";
            this.ucbLagernummer.CheckedChanged += new System.EventHandler(this.ucbLagernummer_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbLagernummer);
            // 
            // uceLager
            // 
            this.uceLager.Location = new System.Drawing.Point(212, 300);
            this.uceLager.Name = "uceLager";
            this.uceLager.Size = new System.Drawing.Size(200, 24);
            this.uceLager.Enabled = false;
            this.groupBox1.Controls.Add(this.uceLager);
            // 
            // ucbInhalt
            // 
            this.ucbInhalt.Location = new System.Drawing.Point(8, 328);
            this.ucbInhalt.Name = "ucbInhalt";
            this.ucbInhalt.Size = new System.Drawing.Size(200, 24);
            this.ucbInhalt.Text = "Inhalt";
            this.ucbInhalt.CheckedChanged += new System.EventHandler(this.ucbInhalt_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbInhalt);
            // 
            // xtbInhalt
            // 
            this.xtbInhalt.Location = new System.Drawing.Point(212, 328);
            this.xtbInhalt.Name = "xtbInhalt";
            this.xtbInhalt.Size = new System.Drawing.Size(80, 24);
            this.xtbInhalt.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbInhalt.DigitsPredecimal = 5;
            this.xtbInhalt.DigitsDecimal = 3;
            this.xtbInhalt.Text = "0";
            this.xtbInhalt.Enabled = false;
            this.xtbInhalt.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbInhalt.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbInhalt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbInhalt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbInhalt);
            // 
            // uceInhalt
            // 
            this.uceInhalt.Location = new System.Drawing.Point(296, 328);
            this.uceInhalt.Name = "uceInhalt";
            this.uceInhalt.Size = new System.Drawing.Size(112, 24);
            this.uceInhalt.Enabled = false;
            this.groupBox1.Controls.Add(this.uceInhalt);
            // 
            // ucbSchwund
            // 
            this.ucbSchwund.Location = new System.Drawing.Point(8, 356);
            this.ucbSchwund.Name = "ucbSchwund";
            this.ucbSchwund.Size = new System.Drawing.Size(200, 24);
            this.ucbSchwund.Text = "Schwund";
            this.ucbSchwund.CheckedChanged += new System.EventHandler(this.ucbSchwund_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbSchwund);
            // 
            // xtbSchwund
            // 
            this.xtbSchwund.Location = new System.Drawing.Point(212, 356);
            this.xtbSchwund.Name = "xtbSchwund";
            this.xtbSchwund.Size = new System.Drawing.Size(80, 24);
            this.xtbSchwund.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSchwund.DigitsPredecimal = 5;
            this.xtbSchwund.DigitsDecimal = 3;
            this.xtbSchwund.Text = "0";
            this.xtbSchwund.Enabled = false;
            this.xtbSchwund.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchwund.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchwund.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchwund.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbSchwund);
            // 
            // uceSchwund
            // 
            this.uceSchwund.Location = new System.Drawing.Point(296, 356);
            this.uceSchwund.Name = "uceSchwund";
            this.uceSchwund.Size = new System.Drawing.Size(112, 24);
            this.uceSchwund.Enabled = false;
            this.groupBox1.Controls.Add(this.uceSchwund);
            // 
            // ucbEinheitOffene
            // 
            this.ucbEinheitOffene.Location = new System.Drawing.Point(8, 384);
            this.ucbEinheitOffene.Name = "ucbEinheitOffene";
            this.ucbEinheitOffene.Size = new System.Drawing.Size(200, 24);
            this.ucbEinheitOffene.Text = "Einheit Offene";
            this.ucbEinheitOffene.CheckedChanged += new System.EventHandler(this.ucbEinheitOffene_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbEinheitOffene);
            // 
            // btnInfoInhalt
            // 
            this.btnInfoInhalt.Location = new System.Drawing.Point(212, 384);
            this.btnInfoInhalt.Name = "btnInfoInhalt";
            this.btnInfoInhalt.Size = new System.Drawing.Size(28, 28);
            this.btnInfoInhalt.Text = "?";
            this.groupBox1.Controls.Add(this.btnInfoInhalt);
            // 
            // uceEinheitOffene
            // 
            this.uceEinheitOffene.Location = new System.Drawing.Point(296, 384);
            this.uceEinheitOffene.Name = "uceEinheitOffene";
            this.uceEinheitOffene.Size = new System.Drawing.Size(112, 24);
            this.uceEinheitOffene.Enabled = false;
            this.groupBox1.Controls.Add(this.uceEinheitOffene);
            // 
            // uGroupBoxRezeptur
            // 
            this.uGroupBoxRezeptur.Location = new System.Drawing.Point(8, 412);
            this.uGroupBoxRezeptur.Name = "uGroupBoxRezeptur";
            this.uGroupBoxRezeptur.Size = new System.Drawing.Size(408, 84);
            this.uGroupBoxRezeptur.Text = "Rezeptur";
            this.groupBox1.Controls.Add(this.uGroupBoxRezeptur);
            // 
            // ucbPreisformel
            // 
            this.ucbPreisformel.Location = new System.Drawing.Point(424, 20);
            this.ucbPreisformel.Name = "ucbPreisformel";
            this.ucbPreisformel.Size = new System.Drawing.Size(200, 24);
            this.ucbPreisformel.Text = "Preisformel für Preisebene (2-9)";
            this.ucbPreisformel.CheckedChanged += new System.EventHandler(this.ucbPreisformel_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisformel);
            // 
            // xtbPreis2bis9
            // 
            this.xtbPreis2bis9.Location = new System.Drawing.Point(628, 20);
            this.xtbPreis2bis9.Name = "xtbPreis2bis9";
            this.xtbPreis2bis9.Size = new System.Drawing.Size(40, 24);
            this.xtbPreis2bis9.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreis2bis9.DigitsPredecimal = 1;
            this.xtbPreis2bis9.DigitsDecimal = 0;
            this.xtbPreis2bis9.Text = "0";
            this.xtbPreis2bis9.Enabled = false;
            this.xtbPreis2bis9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreis2bis9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreis2bis9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreis2bis9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbPreis2bis9);
            // 
            // ucbPreisformelAufschlag
            // 
            this.ucbPreisformelAufschlag.Location = new System.Drawing.Point(444, 48);
            this.ucbPreisformelAufschlag.Name = "ucbPreisformelAufschlag";
            this.ucbPreisformelAufschlag.Size = new System.Drawing.Size(180, 24);
            this.ucbPreisformelAufschlag.Text = "Abzug / Aufschlag zu Preis 1";
            this.ucbPreisformelAufschlag.Enabled = false;
            this.ucbPreisformelAufschlag.CheckedChanged += new System.EventHandler(this.ucbPreisformelAufschlag_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisformelAufschlag);
            // 
            // xtbAbzugAufschlag
            // 
            this.xtbAbzugAufschlag.Location = new System.Drawing.Point(628, 48);
            this.xtbAbzugAufschlag.Name = "xtbAbzugAufschlag";
            this.xtbAbzugAufschlag.Size = new System.Drawing.Size(80, 24);
            this.xtbAbzugAufschlag.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbAbzugAufschlag.DigitsPredecimal = 5;
            this.xtbAbzugAufschlag.DigitsDecimal = 2;
            this.xtbAbzugAufschlag.AcceptMinus = true;
            this.xtbAbzugAufschlag.Text = "0";
            this.xtbAbzugAufschlag.Enabled = false;
            this.xtbAbzugAufschlag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbAbzugAufschlag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbAbzugAufschlag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbAbzugAufschlag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbAbzugAufschlag);
            // 
            // ucbPreisformelProzent
            // 
            this.ucbPreisformelProzent.Location = new System.Drawing.Point(444, 76);
            this.ucbPreisformelProzent.Name = "ucbPreisformelProzent";
            this.ucbPreisformelProzent.Size = new System.Drawing.Size(180, 24);
            this.ucbPreisformelProzent.Text = "% von Preis 1";
            this.ucbPreisformelProzent.Enabled = false;
            this.ucbPreisformelProzent.CheckedChanged += new System.EventHandler(this.ucbPreisformelProzent_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisformelProzent);
            // 
            // xtbProzPreis1
            // 
            this.xtbProzPreis1.Location = new System.Drawing.Point(628, 76);
            this.xtbProzPreis1.Name = "xtbProzPreis1";
            this.xtbProzPreis1.Size = new System.Drawing.Size(80, 24);
            this.xtbProzPreis1.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbProzPreis1.DigitsPredecimal = 3;
            this.xtbProzPreis1.DigitsDecimal = 2;
            this.xtbProzPreis1.Text = "0";
            this.xtbProzPreis1.Enabled = false;
            this.xtbProzPreis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbProzPreis1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbProzPreis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbProzPreis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbProzPreis1);
            // 
            // ucbPreisNeuBasisAktuell
            // 
            this.ucbPreisNeuBasisAktuell.Location = new System.Drawing.Point(424, 104);
            this.ucbPreisNeuBasisAktuell.Name = "ucbPreisNeuBasisAktuell";
            this.ucbPreisNeuBasisAktuell.Size = new System.Drawing.Size(200, 24);
            this.ucbPreisNeuBasisAktuell.Text = "Preis neu aus aktuellem Preis";
            this.ucbPreisNeuBasisAktuell.CheckedChanged += new System.EventHandler(this.ucbPreisNeuBasisAktuell_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuBasisAktuell);
            // 
            // xtbPreisNeuBasisAktuellEbene
            // 
            this.xtbPreisNeuBasisAktuellEbene.Location = new System.Drawing.Point(628, 104);
            this.xtbPreisNeuBasisAktuellEbene.Name = "xtbPreisNeuBasisAktuellEbene";
            this.xtbPreisNeuBasisAktuellEbene.Size = new System.Drawing.Size(40, 24);
            this.xtbPreisNeuBasisAktuellEbene.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreisNeuBasisAktuellEbene.DigitsPredecimal = 1;
            this.xtbPreisNeuBasisAktuellEbene.DigitsDecimal = 0;
            this.xtbPreisNeuBasisAktuellEbene.Text = "0";
            this.xtbPreisNeuBasisAktuellEbene.Enabled = false;
            this.xtbPreisNeuBasisAktuellEbene.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreisNeuBasisAktuellEbene.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreisNeuBasisAktuellEbene.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreisNeuBasisAktuellEbene.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbPreisNeuBasisAktuellEbene);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(672, 107);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(156, 20);
            this.ultraLabel2.Text = "Ebene (leer: alle)";
            this.groupBox1.Controls.Add(this.ultraLabel2);
            // 
            // ucbPreisNeuBasisAktuellBetrag
            // 
            this.ucbPreisNeuBasisAktuellBetrag.Location = new System.Drawing.Point(444, 132);
            this.ucbPreisNeuBasisAktuellBetrag.Name = "ucbPreisNeuBasisAktuellBetrag";
            this.ucbPreisNeuBasisAktuellBetrag.Size = new System.Drawing.Size(180, 24);
            this.ucbPreisNeuBasisAktuellBetrag.Text = "um Betrag";
            this.ucbPreisNeuBasisAktuellBetrag.Enabled = false;
            this.ucbPreisNeuBasisAktuellBetrag.CheckedChanged += new System.EventHandler(this.ucbPreisNeuBasisAktuellBetrag_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuBasisAktuellBetrag);
            // 
            // xtbPreisNeuBasisAktuellBetrag
            // 
            this.xtbPreisNeuBasisAktuellBetrag.Location = new System.Drawing.Point(628, 132);
            this.xtbPreisNeuBasisAktuellBetrag.Name = "xtbPreisNeuBasisAktuellBetrag";
            this.xtbPreisNeuBasisAktuellBetrag.Size = new System.Drawing.Size(80, 24);
            this.xtbPreisNeuBasisAktuellBetrag.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreisNeuBasisAktuellBetrag.DigitsPredecimal = 5;
            this.xtbPreisNeuBasisAktuellBetrag.DigitsDecimal = 2;
            this.xtbPreisNeuBasisAktuellBetrag.AcceptMinus = true;
            this.xtbPreisNeuBasisAktuellBetrag.Text = "0";
            this.xtbPreisNeuBasisAktuellBetrag.Enabled = false;
            this.xtbPreisNeuBasisAktuellBetrag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreisNeuBasisAktuellBetrag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreisNeuBasisAktuellBetrag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreisNeuBasisAktuellBetrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbPreisNeuBasisAktuellBetrag);
            // 
            // ucbPreisNeuBasisAktuellProzent
            // 
            this.ucbPreisNeuBasisAktuellProzent.Location = new System.Drawing.Point(444, 160);
            this.ucbPreisNeuBasisAktuellProzent.Name = "ucbPreisNeuBasisAktuellProzent";
            this.ucbPreisNeuBasisAktuellProzent.Size = new System.Drawing.Size(180, 24);
            this.ucbPreisNeuBasisAktuellProzent.Text = "um Prozent";
            this.ucbPreisNeuBasisAktuellProzent.Enabled = false;
            this.ucbPreisNeuBasisAktuellProzent.CheckedChanged += new System.EventHandler(this.ucbPreisNeuBasisAktuellProzent_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuBasisAktuellProzent);
            // 
            // xtbPreisNeuBasisAktuellProzent
            // 
            this.xtbPreisNeuBasisAktuellProzent.Location = new System.Drawing.Point(628, 160);
            this.xtbPreisNeuBasisAktuellProzent.Name = "xtbPreisNeuBasisAktuellProzent";
            this.xtbPreisNeuBasisAktuellProzent.Size = new System.Drawing.Size(80, 24);
            this.xtbPreisNeuBasisAktuellProzent.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreisNeuBasisAktuellProzent.DigitsPredecimal = 3;
            this.xtbPreisNeuBasisAktuellProzent.DigitsDecimal = 2;
            this.xtbPreisNeuBasisAktuellProzent.AcceptMinus = true;
            this.xtbPreisNeuBasisAktuellProzent.Text = "0";
            this.xtbPreisNeuBasisAktuellProzent.Enabled = false;
            this.xtbPreisNeuBasisAktuellProzent.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreisNeuBasisAktuellProzent.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreisNeuBasisAktuellProzent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreisNeuBasisAktuellProzent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbPreisNeuBasisAktuellProzent);
            // 
            // ucbPreisNeuBasisAktuellRunden
            // 
            this.ucbPreisNeuBasisAktuellRunden.Location = new System.Drawing.Point(444, 188);
            this.ucbPreisNeuBasisAktuellRunden.Name = "ucbPreisNeuBasisAktuellRunden";
            this.ucbPreisNeuBasisAktuellRunden.Size = new System.Drawing.Size(180, 24);
            this.ucbPreisNeuBasisAktuellRunden.Text = "Runden auf";
            this.ucbPreisNeuBasisAktuellRunden.Enabled = false;
            this.ucbPreisNeuBasisAktuellRunden.CheckedChanged += new System.EventHandler(this.ucbPreisNeuBasisAktuellRunden_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuBasisAktuellRunden);
            // 
            // ucePreisNeuBasisAktuellRunden
            // 
            this.ucePreisNeuBasisAktuellRunden.Location = new System.Drawing.Point(628, 188);
            this.ucePreisNeuBasisAktuellRunden.Name = "ucePreisNeuBasisAktuellRunden";
            this.ucePreisNeuBasisAktuellRunden.Size = new System.Drawing.Size(80, 24);
            this.ucePreisNeuBasisAktuellRunden.Enabled = false;
            this.groupBox1.Controls.Add(this.ucePreisNeuBasisAktuellRunden);
            // 
            // ucbPreisNeuAktuell
            // 
            this.ucbPreisNeuAktuell.Location = new System.Drawing.Point(424, 216);
            this.ucbPreisNeuAktuell.Name = "ucbPreisNeuAktuell";
            this.ucbPreisNeuAktuell.Size = new System.Drawing.Size(404, 24);
            this.ucbPreisNeuAktuell.Text = "Preis neu als aktuellen Preis übernehmen";
            this.ucbPreisNeuAktuell.CheckedChanged += new System.EventHandler(this.ucbPreisNeuAlt_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuAktuell);
            // 
            // ucbPreisNeu0
            // 
            this.ucbPreisNeu0.Location = new System.Drawing.Point(424, 244);
            this.ucbPreisNeu0.Name = "ucbPreisNeu0";
            this.ucbPreisNeu0.Size = new System.Drawing.Size(404, 24);
            this.ucbPreisNeu0.Text = "Preis neu auf 0 setzen";
            this.ucbPreisNeu0.CheckedChanged += new System.EventHandler(this.ucbPreisNeu0_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeu0);
            // 
            // ucbFilialeAufArtikel
            // 
            this.ucbFilialeAufArtikel.Location = new System.Drawing.Point(424, 272);
            this.ucbFilialeAufArtikel.Name = "ucbFilialeAufArtikel";
            this.ucbFilialeAufArtikel.Size = new System.Drawing.Size(200, 24);
            this.ucbFilialeAufArtikel.Text = "Filiale auf Artikel zuordnen";
            this.ucbFilialeAufArtikel.CheckedChanged += new System.EventHandler(this.ucbFilialeAufArtikel_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbFilialeAufArtikel);
            // 
            // uceFiliale_0
            // 
            this.uceFiliale_0.Location = new System.Drawing.Point(628, 272);
            this.uceFiliale_0.Name = "uceFiliale_0";
            this.uceFiliale_0.Size = new System.Drawing.Size(200, 24);
            this.uceFiliale_0.Enabled = false;
            this.groupBox1.Controls.Add(this.uceFiliale_0);
            // 
            // ucbFilialeLoeschen
            // 
            this.ucbFilialeLoeschen.Location = new System.Drawing.Point(444, 300);
            this.ucbFilialeLoeschen.Name = "ucbFilialeLoeschen";
            this.ucbFilialeLoeschen.Size = new System.Drawing.Size(384, 24);
            this.ucbFilialeLoeschen.Text = "Filialzuordnung löschen";
            this.ucbFilialeLoeschen.Enabled = false;
            this.groupBox1.Controls.Add(this.ucbFilialeLoeschen);
            // 
            // ucbFilialeKopieren
            // 
            this.ucbFilialeKopieren.Location = new System.Drawing.Point(424, 328);
            this.ucbFilialeKopieren.Name = "ucbFilialeKopieren";
            this.ucbFilialeKopieren.Size = new System.Drawing.Size(200, 24);
            this.ucbFilialeKopieren.Text = "Preise kopieren von Filiale";
            this.ucbFilialeKopieren.CheckedChanged += new System.EventHandler(this.ucbFilialeKopieren_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbFilialeKopieren);
            // 
            // uceFiliale_1
            // 
            this.uceFiliale_1.Location = new System.Drawing.Point(628, 328);
            this.uceFiliale_1.Name = "uceFiliale_1";
            this.uceFiliale_1.Size = new System.Drawing.Size(200, 24);
            this.uceFiliale_1.Enabled = false;
            this.groupBox1.Controls.Add(this.uceFiliale_1);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(444, 359);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(180, 20);
            this.ultraLabel5.Text = "nach Filiale";
            this.groupBox1.Controls.Add(this.ultraLabel5);
            // 
            // uceFiliale_2
            // 
            this.uceFiliale_2.Location = new System.Drawing.Point(628, 356);
            this.uceFiliale_2.Name = "uceFiliale_2";
            this.uceFiliale_2.Size = new System.Drawing.Size(200, 24);
            this.uceFiliale_2.Enabled = false;
            this.groupBox1.Controls.Add(this.uceFiliale_2);
            // 
            // uGroupBoxRabatt
            // 
            this.uGroupBoxRabatt.Location = new System.Drawing.Point(424, 384);
            this.uGroupBoxRabatt.Name = "uGroupBoxRabatt";
            this.uGroupBoxRabatt.Size = new System.Drawing.Size(404, 112);
            this.uGroupBoxRabatt.Text = "Rabatt";
            this.groupBox1.Controls.Add(this.uGroupBoxRabatt);
            // 
            // ucbRabatt
            // 
            this.ucbRabatt.Location = new System.Drawing.Point(8, 20);
            this.ucbRabatt.Name = "ucbRabatt";
            this.ucbRabatt.Size = new System.Drawing.Size(130, 24);
            this.ucbRabatt.Text = "Rabatt ändern";
            this.ucbRabatt.CheckedChanged += new System.EventHandler(this.ucbRabatt_CheckedChanged);
            this.uGroupBoxRabatt.Controls.Add(this.ucbRabatt);
            // 
            // rbRabattSperren
            // 
            this.rbRabattSperren.Location = new System.Drawing.Point(8, 46);
            this.rbRabattSperren.Name = "rbRabattSperren";
            this.rbRabattSperren.Size = new System.Drawing.Size(120, 24);
            this.rbRabattSperren.Text = "gesperrt";
            this.rbRabattSperren.Enabled = false;
            this.uGroupBoxRabatt.Controls.Add(this.rbRabattSperren);
            // 
            // rbRabattBeliebig
            // 
            this.rbRabattBeliebig.Location = new System.Drawing.Point(132, 46);
            this.rbRabattBeliebig.Name = "rbRabattBeliebig";
            this.rbRabattBeliebig.Size = new System.Drawing.Size(130, 24);
            this.rbRabattBeliebig.Text = "beliebig";
            this.rbRabattBeliebig.Enabled = false;
            this.uGroupBoxRabatt.Controls.Add(this.rbRabattBeliebig);
            // 
            // rbRabattGruppen
            // 
            this.rbRabattGruppen.Location = new System.Drawing.Point(266, 46);
            this.rbRabattGruppen.Name = "rbRabattGruppen";
            this.rbRabattGruppen.Size = new System.Drawing.Size(130, 24);
            this.rbRabattGruppen.Text = "Rabattgruppen";
            this.rbRabattGruppen.Enabled = false;
            this.rbRabattGruppen.CheckedChanged += new System.EventHandler(this.rbRabattGruppen_CheckedChanged);
            this.uGroupBoxRabatt.Controls.Add(this.rbRabattGruppen);
            // 
            // ucbRabattgruppenAendern
            // 
            this.ucbRabattgruppenAendern.Location = new System.Drawing.Point(8, 74);
            this.ucbRabattgruppenAendern.Name = "ucbRabattgruppenAendern";
            this.ucbRabattgruppenAendern.Size = new System.Drawing.Size(180, 24);
            this.ucbRabattgruppenAendern.Text = "Rabattgruppen ändern";
            this.ucbRabattgruppenAendern.Enabled = false;
            this.ucbRabattgruppenAendern.CheckedChanged += new System.EventHandler(this.ucbRabattgruppenAendern_CheckedChanged);
            this.uGroupBoxRabatt.Controls.Add(this.ucbRabattgruppenAendern);
            // 
            // uDropDownBtnRabatt
            // 
            this.uDropDownBtnRabatt.Location = new System.Drawing.Point(196, 72);
            this.uDropDownBtnRabatt.Name = "uDropDownBtnRabatt";
            this.uDropDownBtnRabatt.Size = new System.Drawing.Size(200, 28);
            this.uDropDownBtnRabatt.Text = "Rabattgruppen: Keine";
            this.uDropDownBtnRabatt.Enabled = false;
            this.uGroupBoxRabatt.Controls.Add(this.uDropDownBtnRabatt);
            // 
            // ucbRezeptur
            // 
            this.ucbRezeptur.Location = new System.Drawing.Point(8, 20);
            this.ucbRezeptur.Name = "ucbRezeptur";
            this.ucbRezeptur.Size = new System.Drawing.Size(150, 24);
            this.ucbRezeptur.Text = "Rezeptur ändern";
            this.ucbRezeptur.CheckedChanged += new System.EventHandler(this.ucbRezeptur_CheckedChanged);
            this.uGroupBoxRezeptur.Controls.Add(this.ucbRezeptur);
            // 
            // rbRezepturKopieren
            // 
            this.rbRezepturKopieren.Location = new System.Drawing.Point(160, 20);
            this.rbRezepturKopieren.Name = "rbRezepturKopieren";
            this.rbRezepturKopieren.Size = new System.Drawing.Size(120, 24);
            this.rbRezepturKopieren.Text = "kopieren";
            this.rbRezepturKopieren.Enabled = false;
            this.uGroupBoxRezeptur.Controls.Add(this.rbRezepturKopieren);
            // 
            // rbRezepturLoeschen
            // 
            this.rbRezepturLoeschen.Location = new System.Drawing.Point(284, 20);
            this.rbRezepturLoeschen.Name = "rbRezepturLoeschen";
            this.rbRezepturLoeschen.Size = new System.Drawing.Size(116, 24);
            this.rbRezepturLoeschen.Text = "löschen";
            this.rbRezepturLoeschen.Enabled = false;
            this.rbRezepturLoeschen.CheckedChanged += new System.EventHandler(this.rbRezepturLoeschen_CheckedChanged);
            this.uGroupBoxRezeptur.Controls.Add(this.rbRezepturLoeschen);
            // 
            // uceRezeptur1
            // 
            this.uceRezeptur1.Location = new System.Drawing.Point(8, 50);
            this.uceRezeptur1.Name = "uceRezeptur1";
            this.uceRezeptur1.Size = new System.Drawing.Size(190, 24);
            this.uceRezeptur1.Enabled = false;
            this.uGroupBoxRezeptur.Controls.Add(this.uceRezeptur1);
            // 
            // uceRezeptur2
            // 
            this.uceRezeptur2.Location = new System.Drawing.Point(208, 50);
            this.uceRezeptur2.Name = "uceRezeptur2";
            this.uceRezeptur2.Size = new System.Drawing.Size(190, 24);
            this.uceRezeptur2.Enabled = false;
            this.uGroupBoxRezeptur.Controls.Add(this.uceRezeptur2);
            // 
            // ultraGridDiv
            // 
            this.ultraGridDiv.Location = new System.Drawing.Point(8, 20);
            this.ultraGridDiv.Name = "ultraGridDiv";
            this.ultraGridDiv.Size = new System.Drawing.Size(824, 262);
            this.groupBoxDiv.Controls.Add(this.ultraGridDiv);
            this.uDropDownBtnKarten.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten_1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_1_DroppingDown);
            this.uDropDownBtnKarten_1.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_1_ClosedUp);
            this.uDropDownBtnArtikel_1.ClosedUp += new System.EventHandler(this.uDropDownBtnArtikel_ClosedUp);
            this.uDropDownBtnRabatt.ClosedUp += new System.EventHandler(this.uDropDownBtnRabatt_ClosedUp);
            this.btnFormatInfo.Click += new System.EventHandler(this.btnFormatInfo_Click);
            this.btnInfoInhalt.Click += new System.EventHandler(this.btnInfoInhalt_Click);
            this.ultraGridDiv.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridDiv_InitializeLayout);
            this.ultraGridDiv.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridDiv_CellChange);
            this.rbRabattSperren.Checked = true;
            this.rbRezepturKopieren.Checked = true;
            // Einheiten wie in der Umrechnung der kleinsten Einheiten (Offene auch Achtel und Viertel)
            foreach (string[] sEinheit in new string[][] { new string[] { "ST", "Stück" }, new string[] { "CL", "Cl" }, new string[] { "AL", "Achtel" }, new string[] { "VL", "Viertel" }, new string[] { "L", "Liter" }, new string[] { "G", "Gramm" }, new string[] { "KG", "Kilogramm" } })
            {
                if (sEinheit[0] != "AL" && sEinheit[0] != "VL")
                {
                    this.uceInhalt.Items.Add(sEinheit[0], sEinheit[1]);
                    this.uceSchwund.Items.Add(sEinheit[0], sEinheit[1]);
                }
                this.uceEinheitOffene.Items.Add(sEinheit[0], sEinheit[1]);
            }
            // Rundung der Nachkommastellen; Eintrag 0 heißt "nicht gewählt"
            foreach (double dblRunden in new double[] { 0d, 0.05, 0.1, 0.2, 0.5, 1d })
                this.ucePreisNeuBasisAktuellRunden.Items.Add(dblRunden, dblRunden == 0d ? string.Empty : dblRunden.ToString("0.00"));
            // 
            // groupBoxEinschraenkungen
            // 
            this.groupBoxEinschraenkungen.Location = new System.Drawing.Point(8, 4);
            this.groupBoxEinschraenkungen.Name = "groupBoxEinschraenkungen";
            this.groupBoxEinschraenkungen.Size = new System.Drawing.Size(840, 84);
            this.groupBoxEinschraenkungen.Text = "Einschränkungen";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(840, 504);
            this.groupBox1.Text = "Änderungen";
            // 
            // groupBoxDiv
            // 
            this.groupBoxDiv.Location = new System.Drawing.Point(8, 600);
            this.groupBoxDiv.Name = "groupBoxDiv";
            this.groupBoxDiv.Size = new System.Drawing.Size(840, 290);
            this.groupBoxDiv.Text = "Diverses";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 636);
            this.panel1.Controls.Add(this.groupBoxEinschraenkungen);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBoxDiv);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraProgressBar1.Location = new System.Drawing.Point(8, 652);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(400, 24);
            this.ultraProgressBar1.Visible = false;
            // 
            // btnStarten
            // 
            this.btnStarten.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnStarten.Location = new System.Drawing.Point(628, 644);
            this.btnStarten.Name = "btnStarten";
            this.btnStarten.Size = new System.Drawing.Size(110, 40);
            this.btnStarten.Text = "Starten";
            this.btnStarten.Click += new System.EventHandler(this.ubtnStarten_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSchliessen.Location = new System.Drawing.Point(742, 644);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(110, 40);
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.uBtnSchliessen_Click);
            // 
            // formOBROVIKartaendprog
            // 
            this.ClientSize = new System.Drawing.Size(860, 692);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.btnStarten);
            this.Controls.Add(this.btnSchliessen);
            this.Name = "formOBROVIKartaendprog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Artikeländerungsprogramm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOBROVIKartaendprog_FormClosing);
            this.Load += new System.EventHandler(this.formOBROVIKartaendprog_Load);
            this.Shown += new System.EventHandler(this.formOBROVIKartaendprog_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
