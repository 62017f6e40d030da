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
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1000, 520);
            this.groupBox1.Text = "Kennzeichen";
            // 
            // tbKartenzuordnung
            // 
            this.tbKartenzuordnung.Location = new System.Drawing.Point(12, 20);
            this.tbKartenzuordnung.Name = "tbKartenzuordnung";
            this.tbKartenzuordnung.Size = new System.Drawing.Size(180, 26);
            this.tbKartenzuordnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKartenzuordnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKartenzuordnung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKartenzuordnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKartenzuordnung);
            // 
            // tbMengeneinh
            // 
            this.tbMengeneinh.Location = new System.Drawing.Point(12, 50);
            this.tbMengeneinh.Name = "tbMengeneinh";
            this.tbMengeneinh.Size = new System.Drawing.Size(180, 26);
            this.tbMengeneinh.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbMengeneinh.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbMengeneinh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbMengeneinh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbMengeneinh);
            // 
            // xtbKarteFeld
            // 
            this.xtbKarteFeld.Location = new System.Drawing.Point(12, 80);
            this.xtbKarteFeld.Name = "xtbKarteFeld";
            this.xtbKarteFeld.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbKarteFeld.DigitsPredecimal = 2;
            this.xtbKarteFeld.DigitsDecimal = 0;
            this.xtbKarteFeld.Text = "0";
            this.xtbKarteFeld.Size = new System.Drawing.Size(180, 26);
            this.xtbKarteFeld.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKarteFeld.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKarteFeld.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKarteFeld.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbKarteFeld);
            // 
            // ucbKartenzuordnung
            // 
            this.ucbKartenzuordnung.Location = new System.Drawing.Point(12, 110);
            this.ucbKartenzuordnung.Name = "ucbKartenzuordnung";
            this.ucbKartenzuordnung.Size = new System.Drawing.Size(180, 26);
            this.ucbKartenzuordnung.Text = "Kartenzuordnung";
            this.ucbKartenzuordnung.CheckedChanged += new System.EventHandler(this.ucbKartenzuordnung_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbKartenzuordnung);
            // 
            // ucbArtikelNrAendern
            // 
            this.ucbArtikelNrAendern.Location = new System.Drawing.Point(12, 140);
            this.ucbArtikelNrAendern.Name = "ucbArtikelNrAendern";
            this.ucbArtikelNrAendern.Size = new System.Drawing.Size(180, 26);
            this.ucbArtikelNrAendern.Text = "ArtikelNrAendern";
            this.ucbArtikelNrAendern.CheckedChanged += new System.EventHandler(this.ucbArtikelNrAendern_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbArtikelNrAendern);
            // 
            // xtbArtikelNrAendern
            // 
            this.xtbArtikelNrAendern.Location = new System.Drawing.Point(12, 170);
            this.xtbArtikelNrAendern.Name = "xtbArtikelNrAendern";
            this.xtbArtikelNrAendern.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbArtikelNrAendern.DigitsPredecimal = 5;
            this.xtbArtikelNrAendern.DigitsDecimal = 0;
            this.xtbArtikelNrAendern.AcceptMinus = true;
            this.xtbArtikelNrAendern.Text = "0";
            this.xtbArtikelNrAendern.Size = new System.Drawing.Size(180, 26);
            this.xtbArtikelNrAendern.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbArtikelNrAendern.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbArtikelNrAendern.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbArtikelNrAendern.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbArtikelNrAendern);
            // 
            // ultraLabel34
            // 
            this.ultraLabel34.Location = new System.Drawing.Point(12, 200);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.ultraLabel34);
            // 
            // ucbArtikelNrKopieren
            // 
            this.ucbArtikelNrKopieren.Location = new System.Drawing.Point(12, 230);
            this.ucbArtikelNrKopieren.Name = "ucbArtikelNrKopieren";
            this.ucbArtikelNrKopieren.Size = new System.Drawing.Size(180, 26);
            this.ucbArtikelNrKopieren.Text = "ArtikelNrKopieren";
            this.groupBox1.Controls.Add(this.ucbArtikelNrKopieren);
            // 
            // ucbMengeneinh
            // 
            this.ucbMengeneinh.Location = new System.Drawing.Point(12, 260);
            this.ucbMengeneinh.Name = "ucbMengeneinh";
            this.ucbMengeneinh.Size = new System.Drawing.Size(180, 26);
            this.ucbMengeneinh.Text = "Mengeneinh";
            this.ucbMengeneinh.CheckedChanged += new System.EventHandler(this.ucbMengeneinh_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbMengeneinh);
            // 
            // ucbLagernummer
            // 
            this.ucbLagernummer.Location = new System.Drawing.Point(12, 290);
            this.ucbLagernummer.Name = "ucbLagernummer";
            this.ucbLagernummer.Size = new System.Drawing.Size(180, 26);
            this.ucbLagernummer.Text = "Lagernummer";
            this.ucbLagernummer.CheckedChanged += new System.EventHandler(this.ucbLagernummer_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbLagernummer);
            // 
            // ucbPreisNeuAktuell
            // 
            this.ucbPreisNeuAktuell.Location = new System.Drawing.Point(12, 320);
            this.ucbPreisNeuAktuell.Name = "ucbPreisNeuAktuell";
            this.ucbPreisNeuAktuell.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisNeuAktuell.Text = "PreisNeuAktuell";
            this.ucbPreisNeuAktuell.CheckedChanged += new System.EventHandler(this.ucbPreisNeuAlt_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuAktuell);
            // 
            // ucbPreisNeu0
            // 
            this.ucbPreisNeu0.Location = new System.Drawing.Point(12, 350);
            this.ucbPreisNeu0.Name = "ucbPreisNeu0";
            this.ucbPreisNeu0.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisNeu0.Text = "PreisNeu0";
            this.ucbPreisNeu0.CheckedChanged += new System.EventHandler(this.ucbPreisNeu0_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeu0);
            // 
            // ucbFilialeKopieren
            // 
            this.ucbFilialeKopieren.Location = new System.Drawing.Point(12, 380);
            this.ucbFilialeKopieren.Name = "ucbFilialeKopieren";
            this.ucbFilialeKopieren.Size = new System.Drawing.Size(180, 26);
            this.ucbFilialeKopieren.Text = "FilialeKopieren";
            this.ucbFilialeKopieren.CheckedChanged += new System.EventHandler(this.ucbFilialeKopieren_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbFilialeKopieren);
            // 
            // ucbFilialeLoeschen
            // 
            this.ucbFilialeLoeschen.Location = new System.Drawing.Point(12, 410);
            this.ucbFilialeLoeschen.Name = "ucbFilialeLoeschen";
            this.ucbFilialeLoeschen.Size = new System.Drawing.Size(180, 26);
            this.ucbFilialeLoeschen.Text = "FilialeLoeschen";
            this.groupBox1.Controls.Add(this.ucbFilialeLoeschen);
            // 
            // ucbFilialeAufArtikel
            // 
            this.ucbFilialeAufArtikel.Location = new System.Drawing.Point(12, 440);
            this.ucbFilialeAufArtikel.Name = "ucbFilialeAufArtikel";
            this.ucbFilialeAufArtikel.Size = new System.Drawing.Size(180, 26);
            this.ucbFilialeAufArtikel.Text = "FilialeAufArtikel";
            this.ucbFilialeAufArtikel.CheckedChanged += new System.EventHandler(this.ucbFilialeAufArtikel_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbFilialeAufArtikel);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 470);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            // 
            // xtbPreis2bis9
            // 
            this.xtbPreis2bis9.Location = new System.Drawing.Point(202, 20);
            this.xtbPreis2bis9.Name = "xtbPreis2bis9";
            this.xtbPreis2bis9.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreis2bis9.DigitsPredecimal = 1;
            this.xtbPreis2bis9.DigitsDecimal = 0;
            this.xtbPreis2bis9.Text = "0";
            this.xtbPreis2bis9.Size = new System.Drawing.Size(180, 26);
            this.xtbPreis2bis9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreis2bis9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreis2bis9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreis2bis9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbPreis2bis9);
            // 
            // xtbProzPreis1
            // 
            this.xtbProzPreis1.Location = new System.Drawing.Point(202, 50);
            this.xtbProzPreis1.Name = "xtbProzPreis1";
            this.xtbProzPreis1.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbProzPreis1.DigitsPredecimal = 3;
            this.xtbProzPreis1.DigitsDecimal = 2;
            this.xtbProzPreis1.Text = "0";
            this.xtbProzPreis1.Size = new System.Drawing.Size(180, 26);
            this.xtbProzPreis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbProzPreis1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbProzPreis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbProzPreis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbProzPreis1);
            // 
            // xtbAbzugAufschlag
            // 
            this.xtbAbzugAufschlag.Location = new System.Drawing.Point(202, 80);
            this.xtbAbzugAufschlag.Name = "xtbAbzugAufschlag";
            this.xtbAbzugAufschlag.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbAbzugAufschlag.DigitsPredecimal = 5;
            this.xtbAbzugAufschlag.DigitsDecimal = 2;
            this.xtbAbzugAufschlag.AcceptMinus = true;
            this.xtbAbzugAufschlag.Text = "0";
            this.xtbAbzugAufschlag.Size = new System.Drawing.Size(180, 26);
            this.xtbAbzugAufschlag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbAbzugAufschlag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbAbzugAufschlag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbAbzugAufschlag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbAbzugAufschlag);
            // 
            // ucbPreisformel
            // 
            this.ucbPreisformel.Location = new System.Drawing.Point(202, 110);
            this.ucbPreisformel.Name = "ucbPreisformel";
            this.ucbPreisformel.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisformel.Text = "Preisformel";
            this.ucbPreisformel.CheckedChanged += new System.EventHandler(this.ucbPreisformel_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisformel);
            // 
            // xtbSortKZ
            // 
            this.xtbSortKZ.Location = new System.Drawing.Point(202, 140);
            this.xtbSortKZ.Name = "xtbSortKZ";
            this.xtbSortKZ.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSortKZ.DigitsPredecimal = 2;
            this.xtbSortKZ.DigitsDecimal = 0;
            this.xtbSortKZ.Text = "0";
            this.xtbSortKZ.Size = new System.Drawing.Size(180, 26);
            this.xtbSortKZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSortKZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSortKZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSortKZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbSortKZ);
            // 
            // tbKZ4
            // 
            this.tbKZ4.Location = new System.Drawing.Point(202, 170);
            this.tbKZ4.Name = "tbKZ4";
            this.tbKZ4.Size = new System.Drawing.Size(180, 26);
            this.tbKZ4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKZ4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKZ4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKZ4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKZ4);
            // 
            // tbKZ3
            // 
            this.tbKZ3.Location = new System.Drawing.Point(202, 200);
            this.tbKZ3.Name = "tbKZ3";
            this.tbKZ3.Size = new System.Drawing.Size(180, 26);
            this.tbKZ3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKZ3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKZ3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKZ3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKZ3);
            // 
            // tbKZ2
            // 
            this.tbKZ2.Location = new System.Drawing.Point(202, 230);
            this.tbKZ2.Name = "tbKZ2";
            this.tbKZ2.Size = new System.Drawing.Size(180, 26);
            this.tbKZ2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKZ2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKZ2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKZ2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKZ2);
            // 
            // tbKZ1
            // 
            this.tbKZ1.Location = new System.Drawing.Point(202, 260);
            this.tbKZ1.Name = "tbKZ1";
            this.tbKZ1.Size = new System.Drawing.Size(180, 26);
            this.tbKZ1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKZ1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKZ1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbKZ1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbKZ1);
            // 
            // ucbKennzeichen
            // 
            this.ucbKennzeichen.Location = new System.Drawing.Point(202, 290);
            this.ucbKennzeichen.Name = "ucbKennzeichen";
            this.ucbKennzeichen.Size = new System.Drawing.Size(180, 26);
            this.ucbKennzeichen.Text = "Kennzeichen";
            this.ucbKennzeichen.CheckedChanged += new System.EventHandler(this.ucbKennzeichen_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbKennzeichen);
            // 
            // tbDruckerzuordnung
            // 
            this.tbDruckerzuordnung.Location = new System.Drawing.Point(202, 320);
            this.tbDruckerzuordnung.Name = "tbDruckerzuordnung";
            this.tbDruckerzuordnung.Size = new System.Drawing.Size(180, 26);
            this.tbDruckerzuordnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDruckerzuordnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDruckerzuordnung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDruckerzuordnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.tbDruckerzuordnung);
            // 
            // ucbDruckerzuordnung
            // 
            this.ucbDruckerzuordnung.Location = new System.Drawing.Point(202, 350);
            this.ucbDruckerzuordnung.Name = "ucbDruckerzuordnung";
            this.ucbDruckerzuordnung.Size = new System.Drawing.Size(180, 26);
            this.ucbDruckerzuordnung.Text = "Druckerzuordnung";
            this.ucbDruckerzuordnung.CheckedChanged += new System.EventHandler(this.ucbDruckerzuordnung_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbDruckerzuordnung);
            // 
            // uceWG2
            // 
            this.uceWG2.Location = new System.Drawing.Point(202, 380);
            this.uceWG2.Name = "uceWG2";
            this.uceWG2.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceWG2);
            // 
            // uceWG1
            // 
            this.uceWG1.Location = new System.Drawing.Point(202, 410);
            this.uceWG1.Name = "uceWG1";
            this.uceWG1.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceWG1);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(202, 440);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            // 
            // ucbWarengruppe
            // 
            this.ucbWarengruppe.Location = new System.Drawing.Point(202, 470);
            this.ucbWarengruppe.Name = "ucbWarengruppe";
            this.ucbWarengruppe.Size = new System.Drawing.Size(180, 26);
            this.ucbWarengruppe.Text = "Warengruppe";
            this.ucbWarengruppe.CheckedChanged += new System.EventHandler(this.ucbWarengruppe_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbWarengruppe);
            // 
            // ucbSortKZ
            // 
            this.ucbSortKZ.Location = new System.Drawing.Point(392, 20);
            this.ucbSortKZ.Name = "ucbSortKZ";
            this.ucbSortKZ.Size = new System.Drawing.Size(180, 26);
            this.ucbSortKZ.Text = "SortKZ";
            this.ucbSortKZ.CheckedChanged += new System.EventHandler(this.ucbSortKZ_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbSortKZ);
            // 
            // upccKarten
            // 
            // 
            // uDropDownBtnKarten
            // 
            this.uDropDownBtnKarten.Location = new System.Drawing.Point(392, 80);
            this.uDropDownBtnKarten.Name = "uDropDownBtnKarten";
            this.uDropDownBtnKarten.Size = new System.Drawing.Size(180, 26);
            this.uDropDownBtnKarten.Text = "Karten";
            this.uDropDownBtnKarten.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.groupBox1.Controls.Add(this.uDropDownBtnKarten);
            // 
            // upccArtikel
            // 
            // 
            // uceLager
            // 
            this.uceLager.Location = new System.Drawing.Point(392, 140);
            this.uceLager.Name = "uceLager";
            this.uceLager.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceLager);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Location = new System.Drawing.Point(12, 42);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(180, 26);
            // 
            // ucbPreisformelProzent
            // 
            this.ucbPreisformelProzent.Location = new System.Drawing.Point(392, 170);
            this.ucbPreisformelProzent.Name = "ucbPreisformelProzent";
            this.ucbPreisformelProzent.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisformelProzent.Text = "PreisformelProzent";
            this.ucbPreisformelProzent.CheckedChanged += new System.EventHandler(this.ucbPreisformelProzent_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisformelProzent);
            // 
            // ucbPreisformelAufschlag
            // 
            this.ucbPreisformelAufschlag.Location = new System.Drawing.Point(392, 200);
            this.ucbPreisformelAufschlag.Name = "ucbPreisformelAufschlag";
            this.ucbPreisformelAufschlag.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisformelAufschlag.Text = "PreisformelAufschlag";
            this.ucbPreisformelAufschlag.CheckedChanged += new System.EventHandler(this.ucbPreisformelAufschlag_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisformelAufschlag);
            // 
            // uceFiliale_2
            // 
            this.uceFiliale_2.Location = new System.Drawing.Point(392, 230);
            this.uceFiliale_2.Name = "uceFiliale_2";
            this.uceFiliale_2.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceFiliale_2);
            // 
            // uceFiliale_1
            // 
            this.uceFiliale_1.Location = new System.Drawing.Point(392, 260);
            this.uceFiliale_1.Name = "uceFiliale_1";
            this.uceFiliale_1.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceFiliale_1);
            // 
            // uceFiliale_0
            // 
            this.uceFiliale_0.Location = new System.Drawing.Point(392, 290);
            this.uceFiliale_0.Name = "uceFiliale_0";
            this.uceFiliale_0.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceFiliale_0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(12, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 270);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(180, 26);
            this.ultraLabel15.Text = "Warengruppe";
            this.groupBoxEinschraenkungen.Controls.Add(this.ultraLabel15);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(12, 50);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(180, 26);
            this.ultraLabel14.Text = "Artikel";
            this.groupBoxEinschraenkungen.Controls.Add(this.ultraLabel14);
            // 
            // uceWG
            // 
            this.uceWG.Location = new System.Drawing.Point(12, 80);
            this.uceWG.Name = "uceWG";
            this.uceWG.Size = new System.Drawing.Size(180, 26);
            this.groupBoxEinschraenkungen.Controls.Add(this.uceWG);
            // 
            // uDropDownBtnKarten_1
            // 
            this.uDropDownBtnKarten_1.Location = new System.Drawing.Point(12, 110);
            this.uDropDownBtnKarten_1.Name = "uDropDownBtnKarten_1";
            this.uDropDownBtnKarten_1.Size = new System.Drawing.Size(180, 26);
            this.uDropDownBtnKarten_1.Text = "Karten";
            this.uDropDownBtnKarten_1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_1_DroppingDown);
            this.uDropDownBtnKarten_1.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_1_ClosedUp);
            this.groupBoxEinschraenkungen.Controls.Add(this.uDropDownBtnKarten_1);
            // 
            // uDropDownBtnArtikel_1
            // 
            this.uDropDownBtnArtikel_1.Location = new System.Drawing.Point(12, 140);
            this.uDropDownBtnArtikel_1.Name = "uDropDownBtnArtikel_1";
            this.uDropDownBtnArtikel_1.Size = new System.Drawing.Size(180, 26);
            this.uDropDownBtnArtikel_1.Text = "Artikel";
            this.uDropDownBtnArtikel_1.ClosedUp += new System.EventHandler(this.uDropDownBtnArtikel_ClosedUp);
            this.groupBoxEinschraenkungen.Controls.Add(this.uDropDownBtnArtikel_1);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(12, 170);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(180, 26);
            this.ultraLabel8.Text = "Drucker";
            this.groupBoxEinschraenkungen.Controls.Add(this.ultraLabel8);
            // 
            // ucbPreisNeuBasisAktuell
            // 
            this.ucbPreisNeuBasisAktuell.Location = new System.Drawing.Point(392, 320);
            this.ucbPreisNeuBasisAktuell.Name = "ucbPreisNeuBasisAktuell";
            this.ucbPreisNeuBasisAktuell.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisNeuBasisAktuell.Text = "PreisNeuBasisAktuell";
            this.ucbPreisNeuBasisAktuell.CheckedChanged += new System.EventHandler(this.ucbPreisNeuBasisAktuell_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuBasisAktuell);
            // 
            // xtbPreisNeuBasisAktuellEbene
            // 
            this.xtbPreisNeuBasisAktuellEbene.Location = new System.Drawing.Point(392, 350);
            this.xtbPreisNeuBasisAktuellEbene.Name = "xtbPreisNeuBasisAktuellEbene";
            this.xtbPreisNeuBasisAktuellEbene.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreisNeuBasisAktuellEbene.DigitsPredecimal = 1;
            this.xtbPreisNeuBasisAktuellEbene.DigitsDecimal = 0;
            this.xtbPreisNeuBasisAktuellEbene.Text = "0";
            this.xtbPreisNeuBasisAktuellEbene.Size = new System.Drawing.Size(180, 26);
            this.xtbPreisNeuBasisAktuellEbene.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreisNeuBasisAktuellEbene.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreisNeuBasisAktuellEbene.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreisNeuBasisAktuellEbene.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbPreisNeuBasisAktuellEbene);
            // 
            // xtbPreisNeuBasisAktuellProzent
            // 
            this.xtbPreisNeuBasisAktuellProzent.Location = new System.Drawing.Point(392, 380);
            this.xtbPreisNeuBasisAktuellProzent.Name = "xtbPreisNeuBasisAktuellProzent";
            this.xtbPreisNeuBasisAktuellProzent.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreisNeuBasisAktuellProzent.DigitsPredecimal = 3;
            this.xtbPreisNeuBasisAktuellProzent.DigitsDecimal = 2;
            this.xtbPreisNeuBasisAktuellProzent.AcceptMinus = true;
            this.xtbPreisNeuBasisAktuellProzent.Text = "0";
            this.xtbPreisNeuBasisAktuellProzent.Size = new System.Drawing.Size(180, 26);
            this.xtbPreisNeuBasisAktuellProzent.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreisNeuBasisAktuellProzent.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreisNeuBasisAktuellProzent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreisNeuBasisAktuellProzent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbPreisNeuBasisAktuellProzent);
            // 
            // xtbPreisNeuBasisAktuellBetrag
            // 
            this.xtbPreisNeuBasisAktuellBetrag.Location = new System.Drawing.Point(392, 410);
            this.xtbPreisNeuBasisAktuellBetrag.Name = "xtbPreisNeuBasisAktuellBetrag";
            this.xtbPreisNeuBasisAktuellBetrag.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreisNeuBasisAktuellBetrag.DigitsPredecimal = 5;
            this.xtbPreisNeuBasisAktuellBetrag.DigitsDecimal = 2;
            this.xtbPreisNeuBasisAktuellBetrag.AcceptMinus = true;
            this.xtbPreisNeuBasisAktuellBetrag.Text = "0";
            this.xtbPreisNeuBasisAktuellBetrag.Size = new System.Drawing.Size(180, 26);
            this.xtbPreisNeuBasisAktuellBetrag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreisNeuBasisAktuellBetrag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreisNeuBasisAktuellBetrag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPreisNeuBasisAktuellBetrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbPreisNeuBasisAktuellBetrag);
            // 
            // ucbPreisNeuBasisAktuellProzent
            // 
            this.ucbPreisNeuBasisAktuellProzent.Location = new System.Drawing.Point(392, 440);
            this.ucbPreisNeuBasisAktuellProzent.Name = "ucbPreisNeuBasisAktuellProzent";
            this.ucbPreisNeuBasisAktuellProzent.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisNeuBasisAktuellProzent.Text = "PreisNeuBasisAktuellProzent";
            this.ucbPreisNeuBasisAktuellProzent.CheckedChanged += new System.EventHandler(this.ucbPreisNeuBasisAktuellProzent_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuBasisAktuellProzent);
            // 
            // ucbPreisNeuBasisAktuellBetrag
            // 
            this.ucbPreisNeuBasisAktuellBetrag.Location = new System.Drawing.Point(392, 470);
            this.ucbPreisNeuBasisAktuellBetrag.Name = "ucbPreisNeuBasisAktuellBetrag";
            this.ucbPreisNeuBasisAktuellBetrag.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisNeuBasisAktuellBetrag.Text = "PreisNeuBasisAktuellBetrag";
            this.ucbPreisNeuBasisAktuellBetrag.CheckedChanged += new System.EventHandler(this.ucbPreisNeuBasisAktuellBetrag_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuBasisAktuellBetrag);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(582, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            // 
            // ulblKarten
            // 
            this.ulblKarten.Location = new System.Drawing.Point(12, 200);
            this.ulblKarten.Name = "ulblKarten";
            this.ulblKarten.Size = new System.Drawing.Size(180, 26);
            this.ulblKarten.Text = "Karten";
            this.groupBoxEinschraenkungen.Controls.Add(this.ulblKarten);
            // 
            // ucePreisNeuBasisAktuellRunden
            // 
            this.ucePreisNeuBasisAktuellRunden.Location = new System.Drawing.Point(582, 50);
            this.ucePreisNeuBasisAktuellRunden.Name = "ucePreisNeuBasisAktuellRunden";
            this.ucePreisNeuBasisAktuellRunden.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.ucePreisNeuBasisAktuellRunden);
            // 
            // ucbPreisNeuBasisAktuellRunden
            // 
            this.ucbPreisNeuBasisAktuellRunden.Location = new System.Drawing.Point(582, 80);
            this.ucbPreisNeuBasisAktuellRunden.Name = "ucbPreisNeuBasisAktuellRunden";
            this.ucbPreisNeuBasisAktuellRunden.Size = new System.Drawing.Size(180, 26);
            this.ucbPreisNeuBasisAktuellRunden.Text = "PreisNeuBasisAktuellRunden";
            this.ucbPreisNeuBasisAktuellRunden.CheckedChanged += new System.EventHandler(this.ucbPreisNeuBasisAktuellRunden_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbPreisNeuBasisAktuellRunden);
            // 
            // ucbRabatt
            // 
            this.ucbRabatt.Location = new System.Drawing.Point(582, 110);
            this.ucbRabatt.Name = "ucbRabatt";
            this.ucbRabatt.Size = new System.Drawing.Size(180, 26);
            this.ucbRabatt.Text = "Rabatt";
            this.ucbRabatt.CheckedChanged += new System.EventHandler(this.ucbRabatt_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbRabatt);
            // 
            // uGroupBoxRabatt
            // 
            this.uGroupBoxRabatt.Location = new System.Drawing.Point(582, 140);
            this.uGroupBoxRabatt.Name = "uGroupBoxRabatt";
            this.uGroupBoxRabatt.Size = new System.Drawing.Size(390, 270);
            this.uGroupBoxRabatt.Text = "Rabatt";
            this.groupBox1.Controls.Add(this.uGroupBoxRabatt);
            // 
            // uDropDownBtnRabatt
            // 
            this.uDropDownBtnRabatt.Location = new System.Drawing.Point(12, 20);
            this.uDropDownBtnRabatt.Name = "uDropDownBtnRabatt";
            this.uDropDownBtnRabatt.Size = new System.Drawing.Size(180, 26);
            this.uDropDownBtnRabatt.Text = "Rabattgruppen";
            this.uGroupBoxRabatt.Controls.Add(this.uDropDownBtnRabatt);
            // 
            // rbRabattGruppen
            // 
            this.rbRabattGruppen.Location = new System.Drawing.Point(12, 50);
            this.rbRabattGruppen.Name = "rbRabattGruppen";
            this.rbRabattGruppen.Size = new System.Drawing.Size(180, 26);
            this.rbRabattGruppen.Text = "RabattGruppen";
            this.rbRabattGruppen.CheckedChanged += new System.EventHandler(this.rbRabattGruppen_CheckedChanged);
            this.uGroupBoxRabatt.Controls.Add(this.rbRabattGruppen);
            // 
            // rbRabattBeliebig
            // 
            this.rbRabattBeliebig.Location = new System.Drawing.Point(12, 80);
            this.rbRabattBeliebig.Name = "rbRabattBeliebig";
            this.rbRabattBeliebig.Size = new System.Drawing.Size(180, 26);
            this.rbRabattBeliebig.Text = "RabattBeliebig";
            this.uGroupBoxRabatt.Controls.Add(this.rbRabattBeliebig);
            // 
            // rbRabattSperren
            // 
            this.rbRabattSperren.Location = new System.Drawing.Point(12, 110);
            this.rbRabattSperren.Name = "rbRabattSperren";
            this.rbRabattSperren.Size = new System.Drawing.Size(180, 26);
            this.rbRabattSperren.Text = "RabattSperren";
            this.uGroupBoxRabatt.Controls.Add(this.rbRabattSperren);
            // 
            // upccRabatt
            // 
            // 
            // ucbRabattgruppenAendern
            // 
            this.ucbRabattgruppenAendern.Location = new System.Drawing.Point(12, 140);
            this.ucbRabattgruppenAendern.Name = "ucbRabattgruppenAendern";
            this.ucbRabattgruppenAendern.Size = new System.Drawing.Size(180, 26);
            this.ucbRabattgruppenAendern.Text = "RabattgruppenAendern";
            this.ucbRabattgruppenAendern.CheckedChanged += new System.EventHandler(this.ucbRabattgruppenAendern_CheckedChanged);
            this.uGroupBoxRabatt.Controls.Add(this.ucbRabattgruppenAendern);
            // 
            // btnStarten
            // 
            this.btnStarten.Location = new System.Drawing.Point(12, 102);
            this.btnStarten.Name = "btnStarten";
            this.btnStarten.Size = new System.Drawing.Size(180, 26);
            this.btnStarten.Text = "Starten";
            this.btnStarten.Click += new System.EventHandler(this.ubtnStarten_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Location = new System.Drawing.Point(12, 132);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(180, 26);
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.uBtnSchliessen_Click);
            // 
            // uGroupBoxRezeptur
            // 
            this.uGroupBoxRezeptur.Location = new System.Drawing.Point(582, 200);
            this.uGroupBoxRezeptur.Name = "uGroupBoxRezeptur";
            this.uGroupBoxRezeptur.Size = new System.Drawing.Size(390, 270);
            this.uGroupBoxRezeptur.Text = "Rezeptur";
            this.groupBox1.Controls.Add(this.uGroupBoxRezeptur);
            // 
            // ucbRezeptur
            // 
            this.ucbRezeptur.Location = new System.Drawing.Point(582, 230);
            this.ucbRezeptur.Name = "ucbRezeptur";
            this.ucbRezeptur.Size = new System.Drawing.Size(180, 26);
            this.ucbRezeptur.Text = "Rezeptur";
            this.ucbRezeptur.CheckedChanged += new System.EventHandler(this.ucbRezeptur_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbRezeptur);
            // 
            // uceRezeptur2
            // 
            this.uceRezeptur2.Location = new System.Drawing.Point(12, 20);
            this.uceRezeptur2.Name = "uceRezeptur2";
            this.uceRezeptur2.Size = new System.Drawing.Size(180, 26);
            this.uGroupBoxRezeptur.Controls.Add(this.uceRezeptur2);
            // 
            // uceRezeptur1
            // 
            this.uceRezeptur1.Location = new System.Drawing.Point(12, 50);
            this.uceRezeptur1.Name = "uceRezeptur1";
            this.uceRezeptur1.Size = new System.Drawing.Size(180, 26);
            this.uGroupBoxRezeptur.Controls.Add(this.uceRezeptur1);
            // 
            // rbRezepturLoeschen
            // 
            this.rbRezepturLoeschen.Location = new System.Drawing.Point(12, 80);
            this.rbRezepturLoeschen.Name = "rbRezepturLoeschen";
            this.rbRezepturLoeschen.Size = new System.Drawing.Size(180, 26);
            this.rbRezepturLoeschen.Text = "RezepturLoeschen";
            this.rbRezepturLoeschen.CheckedChanged += new System.EventHandler(this.rbRezepturLoeschen_CheckedChanged);
            this.uGroupBoxRezeptur.Controls.Add(this.rbRezepturLoeschen);
            // 
            // rbRezepturKopieren
            // 
            this.rbRezepturKopieren.Location = new System.Drawing.Point(12, 110);
            this.rbRezepturKopieren.Name = "rbRezepturKopieren";
            this.rbRezepturKopieren.Size = new System.Drawing.Size(180, 26);
            this.rbRezepturKopieren.Text = "RezepturKopieren";
            this.uGroupBoxRezeptur.Controls.Add(this.rbRezepturKopieren);
            // 
            // groupBoxEinschraenkungen
            // 
            this.groupBoxEinschraenkungen.Location = new System.Drawing.Point(12, 162);
            this.groupBoxEinschraenkungen.Name = "groupBoxEinschraenkungen";
            this.groupBoxEinschraenkungen.Size = new System.Drawing.Size(390, 270);
            this.groupBoxEinschraenkungen.Text = "Einschränkungen";
            // 
            // tbArtikel
            // 
            this.tbArtikel.Location = new System.Drawing.Point(12, 230);
            this.tbArtikel.Name = "tbArtikel";
            this.tbArtikel.Size = new System.Drawing.Size(180, 26);
            this.tbArtikel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbArtikel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBoxEinschraenkungen.Controls.Add(this.tbArtikel);
            // 
            // tbWG
            // 
            this.tbWG.Location = new System.Drawing.Point(202, 20);
            this.tbWG.Name = "tbWG";
            this.tbWG.Size = new System.Drawing.Size(180, 26);
            this.tbWG.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWG.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbWG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBoxEinschraenkungen.Controls.Add(this.tbWG);
            // 
            // tbDrucker
            // 
            this.tbDrucker.Location = new System.Drawing.Point(202, 50);
            this.tbDrucker.Name = "tbDrucker";
            this.tbDrucker.Size = new System.Drawing.Size(180, 26);
            this.tbDrucker.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDrucker.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDrucker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDrucker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBoxEinschraenkungen.Controls.Add(this.tbDrucker);
            // 
            // btnFormatInfo
            // 
            this.btnFormatInfo.Location = new System.Drawing.Point(202, 80);
            this.btnFormatInfo.Name = "btnFormatInfo";
            this.btnFormatInfo.Size = new System.Drawing.Size(180, 26);
            this.btnFormatInfo.Text = "?";
            this.btnFormatInfo.Click += new System.EventHandler(this.btnFormatInfo_Click);
            this.groupBoxEinschraenkungen.Controls.Add(this.btnFormatInfo);
            // 
            // ucbKarten
            // 
            this.ucbKarten.Location = new System.Drawing.Point(202, 110);
            this.ucbKarten.Name = "ucbKarten";
            this.ucbKarten.Size = new System.Drawing.Size(180, 26);
            this.ucbKarten.Text = "Karten";
            this.ucbKarten.CheckedChanged += new System.EventHandler(this.ucbKarten_CheckedChanged);
            this.groupBoxEinschraenkungen.Controls.Add(this.ucbKarten);
            // 
            // groupBoxDiv
            // 
            this.groupBoxDiv.Location = new System.Drawing.Point(12, 192);
            this.groupBoxDiv.Name = "groupBoxDiv";
            this.groupBoxDiv.Size = new System.Drawing.Size(390, 270);
            this.groupBoxDiv.Text = "Diverses";
            // 
            // ultraGridDiv
            // 
            this.ultraGridDiv.Location = new System.Drawing.Point(12, 20);
            this.ultraGridDiv.Name = "ultraGridDiv";
            this.ultraGridDiv.Size = new System.Drawing.Size(380, 240);
            this.ultraGridDiv.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridDiv_InitializeLayout);
            this.ultraGridDiv.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridDiv_CellChange);
            this.groupBoxDiv.Controls.Add(this.ultraGridDiv);
            // 
            // ucbInhalt
            // 
            this.ucbInhalt.Location = new System.Drawing.Point(582, 260);
            this.ucbInhalt.Name = "ucbInhalt";
            this.ucbInhalt.Size = new System.Drawing.Size(180, 26);
            this.ucbInhalt.Text = "Inhalt";
            this.ucbInhalt.CheckedChanged += new System.EventHandler(this.ucbInhalt_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbInhalt);
            // 
            // xtbInhalt
            // 
            this.xtbInhalt.Location = new System.Drawing.Point(582, 290);
            this.xtbInhalt.Name = "xtbInhalt";
            this.xtbInhalt.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbInhalt.DigitsPredecimal = 5;
            this.xtbInhalt.DigitsDecimal = 3;
            this.xtbInhalt.Text = "0";
            this.xtbInhalt.Size = new System.Drawing.Size(180, 26);
            this.xtbInhalt.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbInhalt.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbInhalt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbInhalt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbInhalt);
            // 
            // uceInhalt
            // 
            this.uceInhalt.Location = new System.Drawing.Point(582, 320);
            this.uceInhalt.Name = "uceInhalt";
            this.uceInhalt.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceInhalt);
            // 
            // uceEinheitOffene
            // 
            this.uceEinheitOffene.Location = new System.Drawing.Point(582, 350);
            this.uceEinheitOffene.Name = "uceEinheitOffene";
            this.uceEinheitOffene.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceEinheitOffene);
            // 
            // uceSchwund
            // 
            this.uceSchwund.Location = new System.Drawing.Point(582, 380);
            this.uceSchwund.Name = "uceSchwund";
            this.uceSchwund.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.uceSchwund);
            // 
            // xtbSchwund
            // 
            this.xtbSchwund.Location = new System.Drawing.Point(582, 410);
            this.xtbSchwund.Name = "xtbSchwund";
            this.xtbSchwund.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSchwund.DigitsPredecimal = 5;
            this.xtbSchwund.DigitsDecimal = 3;
            this.xtbSchwund.Text = "0";
            this.xtbSchwund.Size = new System.Drawing.Size(180, 26);
            this.xtbSchwund.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSchwund.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSchwund.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSchwund.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.groupBox1.Controls.Add(this.xtbSchwund);
            // 
            // ucbEinheitOffene
            // 
            this.ucbEinheitOffene.Location = new System.Drawing.Point(582, 440);
            this.ucbEinheitOffene.Name = "ucbEinheitOffene";
            this.ucbEinheitOffene.Size = new System.Drawing.Size(180, 26);
            this.ucbEinheitOffene.Text = "EinheitOffene";
            this.ucbEinheitOffene.CheckedChanged += new System.EventHandler(this.ucbEinheitOffene_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbEinheitOffene);
            // 
            // ucbSchwund
            // 
            this.ucbSchwund.Location = new System.Drawing.Point(582, 470);
            this.ucbSchwund.Name = "ucbSchwund";
            this.ucbSchwund.Size = new System.Drawing.Size(180, 26);
            this.ucbSchwund.Text = "Schwund";
            this.ucbSchwund.CheckedChanged += new System.EventHandler(this.ucbSchwund_CheckedChanged);
            this.groupBox1.Controls.Add(this.ucbSchwund);
            // 
            // btnInfoInhalt
            // 
            this.btnInfoInhalt.Location = new System.Drawing.Point(772, 20);
            this.btnInfoInhalt.Name = "btnInfoInhalt";
            this.btnInfoInhalt.Size = new System.Drawing.Size(180, 26);
            this.btnInfoInhalt.Text = "?";
            this.btnInfoInhalt.Click += new System.EventHandler(this.btnInfoInhalt_Click);
            this.groupBox1.Controls.Add(this.btnInfoInhalt);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(772, 50);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(180, 26);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            // 
            // formOBROVIKartaendprog
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnStarten);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.groupBoxEinschraenkungen);
            this.Controls.Add(this.groupBoxDiv);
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
