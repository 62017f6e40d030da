using System;
using System.Windows.Forms;

namespace TELDANIA
{
    partial class formTELDANIAstatistik
    {
        /// <summary>
        /// Erstellt die Steuerelemente der Wareneingangsstatistik, ordnet sie an und verbindet ihre Ereignisse.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDatumVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDatumBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucbRgBezahlt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulblKassendatum = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.upccKarten = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccLief = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tbWG = new System.Windows.Forms.TextBox();
            this.uceWG = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.uDropDownBtnArtikel = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbArtikel = new System.Windows.Forms.TextBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.tbArtikelKZ = new System.Windows.Forms.TextBox();
            this.ucbKarten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uDropDownBtnKarten = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ucbRgOffen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.upccArtikel = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.rbEingangLieferant = new System.Windows.Forms.RadioButton();
            this.rbBelegeWG = new System.Windows.Forms.RadioButton();
            this.rbLieferantArtikel = new System.Windows.Forms.RadioButton();
            this.uceBetriebAuf = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceBetriebVon = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbLagerGrupp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uDropDownBtnLager = new Infragistics.Win.Misc.UltraDropDownButton();
            this.upccLager = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.groupBoxArtikelBez = new System.Windows.Forms.GroupBox();
            this.rbArbezHist = new System.Windows.Forms.RadioButton();
            this.rbArbezArtikelstamm = new System.Windows.Forms.RadioButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.tbLief = new System.Windows.Forms.TextBox();
            this.uDropDownBtnLief = new Infragistics.Win.Misc.UltraDropDownButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.uceLagerAuf = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceLagerVon = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbUmbuExtern = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLieferantArtikelKomp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbUmbuIntern = new System.Windows.Forms.RadioButton();
            this.rbArtikelKomp = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.uGroupBox1.SuspendLayout();
            this.uGroupBoxAusgabe.SuspendLayout();
            this.groupBoxArtikelBez.SuspendLayout();
            this.SuspendLayout();
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.uGroupBox1.Size = new System.Drawing.Size(660, 525);
            this.uGroupBox1.Text = "Auswahl";
            this.panel1.Controls.Add(this.uGroupBox1);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Location = new System.Drawing.Point(15, 28);
            this.ultraLabel3.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel3.Text = "Datum von / bis";
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            // 
            // udtDatumVon
            // 
            this.udtDatumVon.Name = "udtDatumVon";
            this.udtDatumVon.Location = new System.Drawing.Point(130, 25);
            this.udtDatumVon.Size = new System.Drawing.Size(130, 22);
            this.udtDatumVon.MaskInput = "dd.mm.yyyy";
            this.udtDatumVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.udtDatumVon);
            // 
            // udtDatumBis
            // 
            this.udtDatumBis.Name = "udtDatumBis";
            this.udtDatumBis.Location = new System.Drawing.Point(270, 25);
            this.udtDatumBis.Size = new System.Drawing.Size(130, 22);
            this.udtDatumBis.MaskInput = "dd.mm.yyyy";
            this.udtDatumBis.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumBis.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.udtDatumBis);
            // 
            // ulblKassendatum
            // 
            this.ulblKassendatum.Name = "ulblKassendatum";
            this.ulblKassendatum.Location = new System.Drawing.Point(420, 28);
            this.ulblKassendatum.Size = new System.Drawing.Size(220, 20);
            this.uGroupBox1.Controls.Add(this.ulblKassendatum);
            // 
            // ucbRgOffen
            // 
            this.ucbRgOffen.Name = "ucbRgOffen";
            this.ucbRgOffen.Location = new System.Drawing.Point(130, 55);
            this.ucbRgOffen.Size = new System.Drawing.Size(150, 22);
            this.ucbRgOffen.Text = "offene Rechnungen";
            this.uGroupBox1.Controls.Add(this.ucbRgOffen);
            // 
            // ucbRgBezahlt
            // 
            this.ucbRgBezahlt.Name = "ucbRgBezahlt";
            this.ucbRgBezahlt.Location = new System.Drawing.Point(290, 55);
            this.ucbRgBezahlt.Size = new System.Drawing.Size(170, 22);
            this.ucbRgBezahlt.Text = "bezahlte Rechnungen";
            this.uGroupBox1.Controls.Add(this.ucbRgBezahlt);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Location = new System.Drawing.Point(15, 88);
            this.ultraLabel8.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel8.Text = "Lieferanten";
            this.uGroupBox1.Controls.Add(this.ultraLabel8);
            // 
            // tbLief
            // 
            this.tbLief.Name = "tbLief";
            this.tbLief.Location = new System.Drawing.Point(130, 85);
            this.tbLief.Size = new System.Drawing.Size(200, 22);
            this.tbLief.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLief.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLief.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLief.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.tbLief);
            // 
            // uDropDownBtnLief
            // 
            this.uDropDownBtnLief.Name = "uDropDownBtnLief";
            this.uDropDownBtnLief.Location = new System.Drawing.Point(340, 84);
            this.uDropDownBtnLief.Size = new System.Drawing.Size(150, 24);
            this.uDropDownBtnLief.Text = "Lieferant wählen";
            this.uGroupBox1.Controls.Add(this.uDropDownBtnLief);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(500, 87);
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.uGroupBox1.Controls.Add(this.pictureBox1);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Location = new System.Drawing.Point(15, 118);
            this.ultraLabel4.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel4.Text = "Artikel";
            this.uGroupBox1.Controls.Add(this.ultraLabel4);
            // 
            // tbArtikel
            // 
            this.tbArtikel.Name = "tbArtikel";
            this.tbArtikel.Location = new System.Drawing.Point(130, 115);
            this.tbArtikel.Size = new System.Drawing.Size(200, 22);
            this.tbArtikel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbArtikel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.tbArtikel);
            // 
            // uDropDownBtnArtikel
            // 
            this.uDropDownBtnArtikel.Name = "uDropDownBtnArtikel";
            this.uDropDownBtnArtikel.Location = new System.Drawing.Point(340, 114);
            this.uDropDownBtnArtikel.Size = new System.Drawing.Size(150, 24);
            this.uDropDownBtnArtikel.Text = "Artikel wählen";
            this.uGroupBox1.Controls.Add(this.uDropDownBtnArtikel);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Location = new System.Drawing.Point(500, 117);
            this.pictureBox14.Size = new System.Drawing.Size(16, 16);
            this.uGroupBox1.Controls.Add(this.pictureBox14);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Location = new System.Drawing.Point(15, 148);
            this.ultraLabel15.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel15.Text = "Artikel-Kennz.";
            this.uGroupBox1.Controls.Add(this.ultraLabel15);
            // 
            // tbArtikelKZ
            // 
            this.tbArtikelKZ.Name = "tbArtikelKZ";
            this.tbArtikelKZ.Location = new System.Drawing.Point(130, 145);
            this.tbArtikelKZ.Size = new System.Drawing.Size(200, 22);
            this.tbArtikelKZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikelKZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikelKZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbArtikelKZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.tbArtikelKZ);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Location = new System.Drawing.Point(500, 147);
            this.pictureBox17.Size = new System.Drawing.Size(16, 16);
            this.uGroupBox1.Controls.Add(this.pictureBox17);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Location = new System.Drawing.Point(15, 178);
            this.ultraLabel6.Size = new System.Drawing.Size(110, 20);
            this.ultraLabel6.Text = "Warengruppen";
            this.uGroupBox1.Controls.Add(this.ultraLabel6);
            // 
            // tbWG
            // 
            this.tbWG.Name = "tbWG";
            this.tbWG.Location = new System.Drawing.Point(130, 175);
            this.tbWG.Size = new System.Drawing.Size(200, 22);
            this.tbWG.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWG.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbWG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.tbWG);
            // 
            // uceWG
            // 
            this.uceWG.Name = "uceWG";
            this.uceWG.Location = new System.Drawing.Point(340, 175);
            this.uceWG.Size = new System.Drawing.Size(150, 22);
            this.uGroupBox1.Controls.Add(this.uceWG);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Location = new System.Drawing.Point(500, 177);
            this.pictureBox13.Size = new System.Drawing.Size(16, 16);
            this.uGroupBox1.Controls.Add(this.pictureBox13);
            // 
            // ucbKarten
            // 
            this.ucbKarten.Name = "ucbKarten";
            this.ucbKarten.Location = new System.Drawing.Point(15, 205);
            this.ucbKarten.Size = new System.Drawing.Size(110, 22);
            this.ucbKarten.Text = "Karten";
            this.ucbKarten.CheckedChanged += new System.EventHandler(this.ucbKarten_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.ucbKarten);
            // 
            // uDropDownBtnKarten
            // 
            this.uDropDownBtnKarten.Name = "uDropDownBtnKarten";
            this.uDropDownBtnKarten.Location = new System.Drawing.Point(130, 204);
            this.uDropDownBtnKarten.Size = new System.Drawing.Size(200, 24);
            this.uDropDownBtnKarten.Text = "Karten: Alle";
            this.uDropDownBtnKarten.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnKarten);
            // 
            // uDropDownBtnLager
            // 
            this.uDropDownBtnLager.Name = "uDropDownBtnLager";
            this.uDropDownBtnLager.Location = new System.Drawing.Point(130, 234);
            this.uDropDownBtnLager.Size = new System.Drawing.Size(200, 24);
            this.uDropDownBtnLager.Text = "Lager: Alle";
            this.uDropDownBtnLager.ClosedUp += new System.EventHandler(this.uDropDownBtnLager_ClosedUp);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnLager);
            // 
            // ucbLagerGrupp
            // 
            this.ucbLagerGrupp.Name = "ucbLagerGrupp";
            this.ucbLagerGrupp.Location = new System.Drawing.Point(340, 235);
            this.ucbLagerGrupp.Size = new System.Drawing.Size(200, 22);
            this.ucbLagerGrupp.Text = "nach Lager gruppieren";
            this.uGroupBox1.Controls.Add(this.ucbLagerGrupp);
            // 
            // rbArtikelKomp
            // 
            this.rbArtikelKomp.Name = "rbArtikelKomp";
            this.rbArtikelKomp.Location = new System.Drawing.Point(15, 275);
            this.rbArtikelKomp.Size = new System.Drawing.Size(250, 22);
            this.rbArtikelKomp.Text = "Artikel kompakt";
            this.uGroupBox1.Controls.Add(this.rbArtikelKomp);
            // 
            // rbLieferantArtikel
            // 
            this.rbLieferantArtikel.Name = "rbLieferantArtikel";
            this.rbLieferantArtikel.Location = new System.Drawing.Point(15, 300);
            this.rbLieferantArtikel.Size = new System.Drawing.Size(250, 22);
            this.rbLieferantArtikel.Text = "Lieferant / Artikel";
            this.rbLieferantArtikel.CheckedChanged += new System.EventHandler(this.rbLieferantArtikel_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.rbLieferantArtikel);
            // 
            // ucbLieferantArtikelKomp
            // 
            this.ucbLieferantArtikelKomp.Name = "ucbLieferantArtikelKomp";
            this.ucbLieferantArtikelKomp.Location = new System.Drawing.Point(270, 300);
            this.ucbLieferantArtikelKomp.Size = new System.Drawing.Size(150, 22);
            this.ucbLieferantArtikelKomp.Text = "kompakt";
            this.uGroupBox1.Controls.Add(this.ucbLieferantArtikelKomp);
            // 
            // rbBelegeWG
            // 
            this.rbBelegeWG.Name = "rbBelegeWG";
            this.rbBelegeWG.Location = new System.Drawing.Point(15, 325);
            this.rbBelegeWG.Size = new System.Drawing.Size(250, 22);
            this.rbBelegeWG.Text = "Belege / Warengruppen";
            this.uGroupBox1.Controls.Add(this.rbBelegeWG);
            // 
            // rbEingangLieferant
            // 
            this.rbEingangLieferant.Name = "rbEingangLieferant";
            this.rbEingangLieferant.Location = new System.Drawing.Point(15, 350);
            this.rbEingangLieferant.Size = new System.Drawing.Size(250, 22);
            this.rbEingangLieferant.Text = "Wareneingang pro Lieferant";
            this.uGroupBox1.Controls.Add(this.rbEingangLieferant);
            // 
            // rbUmbuIntern
            // 
            this.rbUmbuIntern.Name = "rbUmbuIntern";
            this.rbUmbuIntern.Location = new System.Drawing.Point(15, 380);
            this.rbUmbuIntern.Size = new System.Drawing.Size(250, 22);
            this.rbUmbuIntern.Text = "Umbuchungen intern (von / auf Lager)";
            this.rbUmbuIntern.CheckedChanged += new System.EventHandler(this.rbUmbuIntern_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.rbUmbuIntern);
            // 
            // uceLagerVon
            // 
            this.uceLagerVon.Name = "uceLagerVon";
            this.uceLagerVon.Location = new System.Drawing.Point(270, 380);
            this.uceLagerVon.Size = new System.Drawing.Size(150, 22);
            this.uceLagerVon.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceLagerVon.Enabled = false;
            this.uGroupBox1.Controls.Add(this.uceLagerVon);
            // 
            // uceLagerAuf
            // 
            this.uceLagerAuf.Name = "uceLagerAuf";
            this.uceLagerAuf.Location = new System.Drawing.Point(430, 380);
            this.uceLagerAuf.Size = new System.Drawing.Size(150, 22);
            this.uceLagerAuf.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceLagerAuf.Enabled = false;
            this.uGroupBox1.Controls.Add(this.uceLagerAuf);
            // 
            // ucbUmbuExtern
            // 
            this.ucbUmbuExtern.Name = "ucbUmbuExtern";
            this.ucbUmbuExtern.Location = new System.Drawing.Point(15, 410);
            this.ucbUmbuExtern.Size = new System.Drawing.Size(250, 22);
            this.ucbUmbuExtern.Text = "Umbuchungen extern (von / auf Betrieb)";
            this.ucbUmbuExtern.CheckedChanged += new System.EventHandler(this.ucbUmbuExtern_CheckedChanged);
            this.uGroupBox1.Controls.Add(this.ucbUmbuExtern);
            // 
            // uceBetriebVon
            // 
            this.uceBetriebVon.Name = "uceBetriebVon";
            this.uceBetriebVon.Location = new System.Drawing.Point(270, 410);
            this.uceBetriebVon.Size = new System.Drawing.Size(150, 22);
            this.uceBetriebVon.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceBetriebVon.Enabled = false;
            this.uGroupBox1.Controls.Add(this.uceBetriebVon);
            // 
            // uceBetriebAuf
            // 
            this.uceBetriebAuf.Name = "uceBetriebAuf";
            this.uceBetriebAuf.Location = new System.Drawing.Point(430, 410);
            this.uceBetriebAuf.Size = new System.Drawing.Size(150, 22);
            this.uceBetriebAuf.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceBetriebAuf.Enabled = false;
            this.uGroupBox1.Controls.Add(this.uceBetriebAuf);
            // 
            // groupBoxArtikelBez
            // 
            this.groupBoxArtikelBez.Name = "groupBoxArtikelBez";
            this.groupBoxArtikelBez.Location = new System.Drawing.Point(15, 440);
            this.groupBoxArtikelBez.Size = new System.Drawing.Size(320, 75);
            this.groupBoxArtikelBez.Text = "Artikelbezeichnung";
            this.uGroupBox1.Controls.Add(this.groupBoxArtikelBez);
            // 
            // rbArbezHist
            // 
            this.rbArbezHist.Name = "rbArbezHist";
            this.rbArbezHist.Location = new System.Drawing.Point(10, 20);
            this.rbArbezHist.Size = new System.Drawing.Size(300, 22);
            this.rbArbezHist.Text = "wie gebucht";
            this.groupBoxArtikelBez.Controls.Add(this.rbArbezHist);
            // 
            // rbArbezArtikelstamm
            // 
            this.rbArbezArtikelstamm.Name = "rbArbezArtikelstamm";
            this.rbArbezArtikelstamm.Location = new System.Drawing.Point(10, 45);
            this.rbArbezArtikelstamm.Size = new System.Drawing.Size(300, 22);
            this.rbArbezArtikelstamm.Text = "aus dem Artikelstamm";
            this.groupBoxArtikelBez.Controls.Add(this.rbArbezArtikelstamm);
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(690, 10);
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(200, 110);
            this.uGroupBoxAusgabe.Text = "Ausgabe";
            this.panel1.Controls.Add(this.uGroupBoxAusgabe);
            // 
            // rbAusgabeBildschirm
            // 
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(10, 25);
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(180, 22);
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(10, 50);
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(180, 22);
            this.rbAusgabeDrucker.Text = "Drucker";
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Location = new System.Drawing.Point(10, 80);
            this.lblAusgabe.Size = new System.Drawing.Size(180, 20);
            this.uGroupBoxAusgabe.Controls.Add(this.lblAusgabe);
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Location = new System.Drawing.Point(690, 130);
            this.btnAusgabe.Size = new System.Drawing.Size(200, 30);
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            this.panel1.Controls.Add(this.btnAusgabe);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Location = new System.Drawing.Point(690, 170);
            this.btnSchliessen.Size = new System.Drawing.Size(200, 30);
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            this.panel1.Controls.Add(this.btnSchliessen);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // formTELDANIAstatistik
            // 
            this.Controls.Add(this.panel1);
            this.Name = "formTELDANIAstatistik";
            this.Text = "Wareneingang Statistik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formTELDANIAstatistik_FormClosing);
            this.Load += new System.EventHandler(this.formTELDANIAstatistik_Load);
            this.Shown += new System.EventHandler(this.formTELDANIAstatistik_Shown);
            this.groupBoxArtikelBez.ResumeLayout(false);
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.uGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
