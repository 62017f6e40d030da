// Designer-Teil von formKAPRWGSQL: baut die in formKAPRWGSQL.cs deklarierten Steuerelemente auf.
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Stimulsoft.Report;

namespace KAPRWGSQL
{
    partial class formKAPRWGSQL
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.uGroupBox1 = new UltraGroupBox();
            this.ultraLabel3 = new UltraLabel();
            this.udtDatumVon = new UltraDateTimeEditor();
            this.udtDatumBis = new UltraDateTimeEditor();
            this.ulblKassendatum = new UltraLabel();
            this.ucbVglPeriode = new UltraCheckEditor();
            this.udtDatumVon2 = new UltraDateTimeEditor();
            this.udtDatumBis2 = new UltraDateTimeEditor();
            this.ultraLabel9 = new UltraLabel();
            this.uDropDownBtnBed = new UltraDropDownButton();
            this.xtbBedVon = new XTextBox.XTextBox();
            this.xtbBedBis = new XTextBox.XTextBox();
            this.btnOK = new Button();
            this.ultraLabel8 = new UltraLabel();
            this.uDropDownBtnBetriebe = new UltraDropDownButton();
            this.ultraLabel1 = new UltraLabel();
            this.tbArtikel = new TextBox();
            this.uDropDownBtnArtikel = new UltraDropDownButton();
            this.pictureBox17 = new PictureBox();
            this.ultraLabel2 = new UltraLabel();
            this.tbArtikelKZ = new TextBox();
            this.ultraLabel4 = new UltraLabel();
            this.tbWG = new TextBox();
            this.uceWG = new UltraComboEditor();
            this.pictureBox14 = new PictureBox();
            this.ultraLabel6 = new UltraLabel();
            this.tbWgHaupt = new TextBox();
            this.uceWgHaupt = new UltraComboEditor();
            this.pictureBox13 = new PictureBox();
            this.ucbWgHauptGrupp = new UltraCheckEditor();
            this.pictureBox1 = new PictureBox();
            this.ultraLabel15 = new UltraLabel();
            this.ucbProBediener = new UltraCheckEditor();
            this.groupBox1 = new GroupBox();
            this.rbProBedienerEigeneSeite = new RadioButton();
            this.rbProBedienerEineSeite = new RadioButton();
            this.ucbProBetrieb = new UltraCheckEditor();
            this.ucbTagessummen = new UltraCheckEditor();
            this.ucbWochentag = new UltraCheckEditor();
            this.ucbDiagramm = new UltraCheckEditor();
            this.ucbProtokollkette = new UltraCheckEditor();
            this.ultraLabel5 = new UltraLabel();
            this.ucbNetto = new UltraCheckEditor();
            this.ucbNurFassungen = new UltraCheckEditor();
            this.ucbIK = new UltraCheckEditor();
            this.groupBox2 = new GroupBox();
            this.rbIK_WE = new RadioButton();
            this.rbIK_Lief = new RadioButton();
            this.ultraLabel7 = new UltraLabel();
            this.uGroupBoxAusgabe = new UltraGroupBox();
            this.rbAusgabeBildschirm = new RadioButton();
            this.rbAusgabeDrucker = new RadioButton();
            this.lblAusgabe = new Label();
            this.btnAusgabe = new Button();
            this.btnSchliessen = new Button();
            this.upccBed = new UltraPopupControlContainer(this.components);
            this.upccBetriebe = new UltraPopupControlContainer(this.components);
            this.upccArtikel = new UltraPopupControlContainer(this.components);
            this.upccKarten = new UltraPopupControlContainer(this.components);
            this.Report1 = new StiReport();
            this.SuspendLayout();
            this.Report1.ReportSource = "<Report Name=\"AuswWarengruppenstatistik\"><Page Name=\"Page1\">" +
                "<ReportTitleBand Name=\"ReportTitleBand1\"><Text Name=\"Text1\" Text=\"Warengruppenstatistik\" /></ReportTitleBand>" +
                "<HeaderBand Name=\"HeaderBand1\" /><DataBand Name=\"DataBand1\" /><ReportSummaryBand Name=\"FooterBand1\" />" +
                "<ReportSummaryBand Name=\"BerichtsfussDiagramm\"><Chart Name=\"Diagramm1\" /></ReportSummaryBand></Page>" +
                "<DataSource Name=\"StatischeFelder\" /><DataSource Name=\"zenlavio\" /></Report>";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(780, 600);
            this.panel1.Name = "panel1";
            this.Controls.Add(this.panel1);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Location = new System.Drawing.Point(8, 8);
            this.uGroupBox1.Size = new System.Drawing.Size(764, 470);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Text = "Auswahl";
            this.panel1.Controls.Add(this.uGroupBox1);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 28);
            this.ultraLabel3.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Text = "Zeitraum:";
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            // 
            // udtDatumVon
            // 
            this.udtDatumVon.Location = new System.Drawing.Point(140, 26);
            this.udtDatumVon.Size = new System.Drawing.Size(110, 24);
            this.udtDatumVon.Name = "udtDatumVon";
            this.udtDatumVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtDatumVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBox1.Controls.Add(this.udtDatumVon);
            // 
            // udtDatumBis
            // 
            this.udtDatumBis.Location = new System.Drawing.Point(260, 26);
            this.udtDatumBis.Size = new System.Drawing.Size(110, 24);
            this.udtDatumBis.Name = "udtDatumBis";
            this.udtDatumBis.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumBis.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtDatumBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBox1.Controls.Add(this.udtDatumBis);
            // 
            // ulblKassendatum
            // 
            this.ulblKassendatum.Location = new System.Drawing.Point(390, 28);
            this.ulblKassendatum.Size = new System.Drawing.Size(200, 22);
            this.ulblKassendatum.Name = "ulblKassendatum";
            this.uGroupBox1.Controls.Add(this.ulblKassendatum);
            // 
            // ucbVglPeriode
            // 
            this.ucbVglPeriode.Location = new System.Drawing.Point(12, 58);
            this.ucbVglPeriode.Size = new System.Drawing.Size(125, 22);
            this.ucbVglPeriode.Name = "ucbVglPeriode";
            this.ucbVglPeriode.Text = "Vergleich:";
            this.ucbVglPeriode.CheckedChanged += new System.EventHandler(this.ucbVglPeriode_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.ucbVglPeriode);
            // 
            // udtDatumVon2
            // 
            this.udtDatumVon2.Location = new System.Drawing.Point(140, 56);
            this.udtDatumVon2.Size = new System.Drawing.Size(110, 24);
            this.udtDatumVon2.Name = "udtDatumVon2";
            this.udtDatumVon2.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumVon2.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtDatumVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBox1.Controls.Add(this.udtDatumVon2);
            // 
            // udtDatumBis2
            // 
            this.udtDatumBis2.Location = new System.Drawing.Point(260, 56);
            this.udtDatumBis2.Size = new System.Drawing.Size(110, 24);
            this.udtDatumBis2.Name = "udtDatumBis2";
            this.udtDatumBis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumBis2.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.udtDatumBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBox1.Controls.Add(this.udtDatumBis2);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(12, 92);
            this.ultraLabel9.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Text = "Bediener:";
            this.uGroupBox1.Controls.Add(this.ultraLabel9);
            // 
            // uDropDownBtnBed
            // 
            this.uDropDownBtnBed.Location = new System.Drawing.Point(140, 88);
            this.uDropDownBtnBed.Size = new System.Drawing.Size(230, 26);
            this.uDropDownBtnBed.Name = "uDropDownBtnBed";
            this.uDropDownBtnBed.Text = "Bediener: Alle";
            this.uDropDownBtnBed.ClosedUp += new System.EventHandler(this.uDropDownBtnBed_ClosedUp);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnBed);
            // 
            // xtbBedVon
            // 
            this.xtbBedVon.Location = new System.Drawing.Point(380, 90);
            this.xtbBedVon.Size = new System.Drawing.Size(50, 22);
            this.xtbBedVon.Name = "xtbBedVon";
            this.xtbBedVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbBed_KeyDown);
            this.uGroupBox1.Controls.Add(this.xtbBedVon);
            // 
            // xtbBedBis
            // 
            this.xtbBedBis.Location = new System.Drawing.Point(436, 90);
            this.xtbBedBis.Size = new System.Drawing.Size(50, 22);
            this.xtbBedBis.Name = "xtbBedBis";
            this.xtbBedBis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbBed_KeyDown);
            this.uGroupBox1.Controls.Add(this.xtbBedBis);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(492, 89);
            this.btnOK.Size = new System.Drawing.Size(40, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.uGroupBox1.Controls.Add(this.btnOK);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(12, 124);
            this.ultraLabel8.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Text = "Betriebe:";
            this.uGroupBox1.Controls.Add(this.ultraLabel8);
            // 
            // uDropDownBtnBetriebe
            // 
            this.uDropDownBtnBetriebe.Location = new System.Drawing.Point(140, 120);
            this.uDropDownBtnBetriebe.Size = new System.Drawing.Size(230, 26);
            this.uDropDownBtnBetriebe.Name = "uDropDownBtnBetriebe";
            this.uDropDownBtnBetriebe.Text = "Betriebe: Alle";
            this.uDropDownBtnBetriebe.ClosedUp += new System.EventHandler(this.uDropDownBtnBetriebe_ClosedUp);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnBetriebe);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 156);
            this.ultraLabel1.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Text = "Artikel:";
            this.uGroupBox1.Controls.Add(this.ultraLabel1);
            // 
            // tbArtikel
            // 
            this.tbArtikel.Location = new System.Drawing.Point(140, 154);
            this.tbArtikel.Size = new System.Drawing.Size(200, 22);
            this.tbArtikel.Name = "tbArtikel";
            this.tbArtikel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbArtikel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBox1.Controls.Add(this.tbArtikel);
            // 
            // uDropDownBtnArtikel
            // 
            this.uDropDownBtnArtikel.Location = new System.Drawing.Point(346, 152);
            this.uDropDownBtnArtikel.Size = new System.Drawing.Size(24, 26);
            this.uDropDownBtnArtikel.Name = "uDropDownBtnArtikel";
            this.uGroupBox1.Controls.Add(this.uDropDownBtnArtikel);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(376, 154);
            this.pictureBox17.Size = new System.Drawing.Size(20, 20);
            this.pictureBox17.Name = "pictureBox17";
            this.uGroupBox1.Controls.Add(this.pictureBox17);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 186);
            this.ultraLabel2.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Text = "Artikel-KZ:";
            this.uGroupBox1.Controls.Add(this.ultraLabel2);
            // 
            // tbArtikelKZ
            // 
            this.tbArtikelKZ.Location = new System.Drawing.Point(140, 184);
            this.tbArtikelKZ.Size = new System.Drawing.Size(200, 22);
            this.tbArtikelKZ.Name = "tbArtikelKZ";
            this.tbArtikelKZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikelKZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikelKZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbArtikelKZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBox1.Controls.Add(this.tbArtikelKZ);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 216);
            this.ultraLabel4.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Text = "Warengruppe:";
            this.uGroupBox1.Controls.Add(this.ultraLabel4);
            // 
            // tbWG
            // 
            this.tbWG.Location = new System.Drawing.Point(140, 214);
            this.tbWG.Size = new System.Drawing.Size(200, 22);
            this.tbWG.Name = "tbWG";
            this.tbWG.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWG.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbWG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBox1.Controls.Add(this.tbWG);
            // 
            // uceWG
            // 
            this.uceWG.Location = new System.Drawing.Point(346, 214);
            this.uceWG.Size = new System.Drawing.Size(200, 24);
            this.uceWG.Name = "uceWG";
            this.uGroupBox1.Controls.Add(this.uceWG);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(552, 216);
            this.pictureBox14.Size = new System.Drawing.Size(20, 20);
            this.pictureBox14.Name = "pictureBox14";
            this.uGroupBox1.Controls.Add(this.pictureBox14);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 246);
            this.ultraLabel6.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Text = "Hauptgruppe:";
            this.uGroupBox1.Controls.Add(this.ultraLabel6);
            // 
            // tbWgHaupt
            // 
            this.tbWgHaupt.Location = new System.Drawing.Point(140, 244);
            this.tbWgHaupt.Size = new System.Drawing.Size(200, 22);
            this.tbWgHaupt.Name = "tbWgHaupt";
            this.tbWgHaupt.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWgHaupt.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWgHaupt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbWgHaupt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.uGroupBox1.Controls.Add(this.tbWgHaupt);
            // 
            // uceWgHaupt
            // 
            this.uceWgHaupt.Location = new System.Drawing.Point(346, 244);
            this.uceWgHaupt.Size = new System.Drawing.Size(200, 24);
            this.uceWgHaupt.Name = "uceWgHaupt";
            this.uGroupBox1.Controls.Add(this.uceWgHaupt);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(552, 246);
            this.pictureBox13.Size = new System.Drawing.Size(20, 20);
            this.pictureBox13.Name = "pictureBox13";
            this.uGroupBox1.Controls.Add(this.pictureBox13);
            // 
            // ucbWgHauptGrupp
            // 
            this.ucbWgHauptGrupp.Location = new System.Drawing.Point(580, 244);
            this.ucbWgHauptGrupp.Size = new System.Drawing.Size(170, 22);
            this.ucbWgHauptGrupp.Name = "ucbWgHauptGrupp";
            this.ucbWgHauptGrupp.Text = "gruppiert";
            this.uGroupBox1.Controls.Add(this.ucbWgHauptGrupp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(736, 8);
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.uGroupBox1.Controls.Add(this.pictureBox1);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(12, 278);
            this.ultraLabel15.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Text = "Ausgabe pro:";
            this.uGroupBox1.Controls.Add(this.ultraLabel15);
            // 
            // ucbProBediener
            // 
            this.ucbProBediener.Location = new System.Drawing.Point(140, 276);
            this.ucbProBediener.Size = new System.Drawing.Size(130, 22);
            this.ucbProBediener.Name = "ucbProBediener";
            this.ucbProBediener.Text = "Bediener";
            this.ucbProBediener.CheckedChanged += new System.EventHandler(this.ucbProBediener_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.ucbProBediener);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(280, 268);
            this.groupBox1.Size = new System.Drawing.Size(300, 50);
            this.groupBox1.Name = "groupBox1";
            this.uGroupBox1.Controls.Add(this.groupBox1);
            // 
            // rbProBedienerEigeneSeite
            // 
            this.rbProBedienerEigeneSeite.Location = new System.Drawing.Point(8, 18);
            this.rbProBedienerEigeneSeite.Size = new System.Drawing.Size(140, 24);
            this.rbProBedienerEigeneSeite.Name = "rbProBedienerEigeneSeite";
            this.rbProBedienerEigeneSeite.Text = "eigene Seite";
            this.groupBox1.Controls.Add(this.rbProBedienerEigeneSeite);
            // 
            // rbProBedienerEineSeite
            // 
            this.rbProBedienerEineSeite.Location = new System.Drawing.Point(150, 18);
            this.rbProBedienerEineSeite.Size = new System.Drawing.Size(140, 24);
            this.rbProBedienerEineSeite.Name = "rbProBedienerEineSeite";
            this.rbProBedienerEineSeite.Text = "eine Seite";
            this.rbProBedienerEineSeite.CheckedChanged += new System.EventHandler(this.rbProBedienerEineSeite_CheckedChanged);
            this.groupBox1.Controls.Add(this.rbProBedienerEineSeite);
            // 
            // ucbProBetrieb
            // 
            this.ucbProBetrieb.Location = new System.Drawing.Point(600, 276);
            this.ucbProBetrieb.Size = new System.Drawing.Size(130, 22);
            this.ucbProBetrieb.Name = "ucbProBetrieb";
            this.ucbProBetrieb.Text = "Betrieb";
            this.uGroupBox1.Controls.Add(this.ucbProBetrieb);
            // 
            // ucbTagessummen
            // 
            this.ucbTagessummen.Location = new System.Drawing.Point(140, 324);
            this.ucbTagessummen.Size = new System.Drawing.Size(130, 22);
            this.ucbTagessummen.Name = "ucbTagessummen";
            this.ucbTagessummen.Text = "Tagessummen";
            this.ucbTagessummen.CheckedChanged += new System.EventHandler(this.ucbTagessummen_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.ucbTagessummen);
            // 
            // ucbWochentag
            // 
            this.ucbWochentag.Location = new System.Drawing.Point(280, 324);
            this.ucbWochentag.Size = new System.Drawing.Size(130, 22);
            this.ucbWochentag.Name = "ucbWochentag";
            this.ucbWochentag.Text = "Wochentag";
            this.ucbWochentag.CheckedChanged += new System.EventHandler(this.ucbWochentag_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.ucbWochentag);
            // 
            // ucbDiagramm
            // 
            this.ucbDiagramm.Location = new System.Drawing.Point(420, 324);
            this.ucbDiagramm.Size = new System.Drawing.Size(130, 22);
            this.ucbDiagramm.Name = "ucbDiagramm";
            this.ucbDiagramm.Text = "Diagramm";
            this.uGroupBox1.Controls.Add(this.ucbDiagramm);
            // 
            // ucbProtokollkette
            // 
            this.ucbProtokollkette.Location = new System.Drawing.Point(560, 324);
            this.ucbProtokollkette.Size = new System.Drawing.Size(170, 22);
            this.ucbProtokollkette.Name = "ucbProtokollkette";
            this.ucbProtokollkette.Text = "Protokollkette";
            this.uGroupBox1.Controls.Add(this.ucbProtokollkette);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 356);
            this.ultraLabel5.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Text = "Optionen:";
            this.uGroupBox1.Controls.Add(this.ultraLabel5);
            // 
            // ucbNetto
            // 
            this.ucbNetto.Location = new System.Drawing.Point(140, 354);
            this.ucbNetto.Size = new System.Drawing.Size(130, 22);
            this.ucbNetto.Name = "ucbNetto";
            this.ucbNetto.Text = "Netto";
            this.uGroupBox1.Controls.Add(this.ucbNetto);
            // 
            // ucbNurFassungen
            // 
            this.ucbNurFassungen.Location = new System.Drawing.Point(280, 354);
            this.ucbNurFassungen.Size = new System.Drawing.Size(160, 22);
            this.ucbNurFassungen.Name = "ucbNurFassungen";
            this.ucbNurFassungen.Text = "nur Fassungen";
            this.ucbNurFassungen.CheckedChanged += new System.EventHandler(this.ucbNurFassungen_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.ucbNurFassungen);
            // 
            // ucbIK
            // 
            this.ucbIK.Location = new System.Drawing.Point(140, 384);
            this.ucbIK.Size = new System.Drawing.Size(130, 22);
            this.ucbIK.Name = "ucbIK";
            this.ucbIK.Text = "Interne Konten";
            this.ucbIK.CheckedChanged += new System.EventHandler(this.ucbIK_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.ucbIK);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(280, 376);
            this.groupBox2.Size = new System.Drawing.Size(300, 50);
            this.groupBox2.Name = "groupBox2";
            this.uGroupBox1.Controls.Add(this.groupBox2);
            // 
            // rbIK_WE
            // 
            this.rbIK_WE.Location = new System.Drawing.Point(8, 18);
            this.rbIK_WE.Size = new System.Drawing.Size(140, 24);
            this.rbIK_WE.Name = "rbIK_WE";
            this.rbIK_WE.Text = "Wareneinsatz";
            this.groupBox2.Controls.Add(this.rbIK_WE);
            // 
            // rbIK_Lief
            // 
            this.rbIK_Lief.Location = new System.Drawing.Point(150, 18);
            this.rbIK_Lief.Size = new System.Drawing.Size(140, 24);
            this.rbIK_Lief.Name = "rbIK_Lief";
            this.rbIK_Lief.Text = "Lieferant";
            this.groupBox2.Controls.Add(this.rbIK_Lief);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(12, 436);
            this.ultraLabel7.Size = new System.Drawing.Size(600, 22);
            this.ultraLabel7.Name = "ultraLabel7";
            this.uGroupBox1.Controls.Add(this.ultraLabel7);
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(8, 486);
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(764, 100);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Text = "Ausgabe";
            this.panel1.Controls.Add(this.uGroupBoxAusgabe);
            // 
            // rbAusgabeBildschirm
            // 
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(12, 28);
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(120, 24);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(12, 58);
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(120, 24);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Text = "Drucker";
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Location = new System.Drawing.Point(142, 60);
            this.lblAusgabe.Size = new System.Drawing.Size(300, 22);
            this.lblAusgabe.Name = "lblAusgabe";
            this.uGroupBoxAusgabe.Controls.Add(this.lblAusgabe);
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Location = new System.Drawing.Point(500, 28);
            this.btnAusgabe.Size = new System.Drawing.Size(120, 40);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Location = new System.Drawing.Point(630, 28);
            this.btnSchliessen.Size = new System.Drawing.Size(120, 40);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            this.uGroupBoxAusgabe.Controls.Add(this.btnSchliessen);

            // 
            // formKAPRWGSQL
            // 
            this.ClientSize = new System.Drawing.Size(780, 600);
            this.Name = "formKAPRWGSQL";
            this.Text = "Warengruppenstatistik";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.formKAPRWGSQL_Load);
            this.Shown += new System.EventHandler(this.formKAPRWGSQL_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAPRWGSQL_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
