namespace AlmeDex
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Designer-Teil der Bonierung und die Glieder, die die anderen Teile aufrufen. Was noch
    /// offen ist, steht unten mit leerem Rumpf.
    /// </summary>
    public partial class DboxBonieren : Form
    {
        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAnzg = new System.Windows.Forms.Button();
            this.pnFunktionen = new System.Windows.Forms.Panel();
            this.btnMalX = new System.Windows.Forms.Button();
            this.btnGang = new System.Windows.Forms.Button();
            this.lblPreisEbene = new System.Windows.Forms.Label();
            this.btnTi2 = new System.Windows.Forms.Button();
            this.lblGastname2 = new System.Windows.Forms.Label();
            this.lblGastKurz2 = new System.Windows.Forms.Label();
            this.btnAltTab = new System.Windows.Forms.Button();
            this.btnMBDisp = new System.Windows.Forms.Button();
            this.lblChip = new System.Windows.Forms.Label();
            this.btnZwReSB = new System.Windows.Forms.Button();
            this.btnPlusMinus = new System.Windows.Forms.Button();
            this.lblBediener = new System.Windows.Forms.Label();
            this.lblGastname = new System.Windows.Forms.Label();
            this.lblGastKurz = new System.Windows.Forms.Label();
            this.btnKomma = new System.Windows.Forms.Button();
            this.btnMwst = new System.Windows.Forms.Button();
            this.pnView = new System.Windows.Forms.Panel();
            this.lstPositionen = new System.Windows.Forms.ListView();
            this.pnSparten = new System.Windows.Forms.Panel();
            this.pnArtikel = new System.Windows.Forms.Panel();
            this.pnAnzeige = new System.Windows.Forms.Panel();
            this.lblRetr = new System.Windows.Forms.Label();
            this.lblTischnummer = new System.Windows.Forms.Label();
            this.btnRetr = new System.Windows.Forms.Button();
            this.btnTi = new System.Windows.Forms.Button();
            this.btnAbmelden = new System.Windows.Forms.Button();
            this.pnBeilKarte = new System.Windows.Forms.Panel();
            this.btnKarte = new System.Windows.Forms.Button();
            this.btnBeilagen = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.txtEingabe = new ExtendedTextBox.ExtTextBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.lblTagesdatum = new System.Windows.Forms.Label();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.lblSuTisch = new System.Windows.Forms.Label();
            this.lblEingabeOK = new System.Windows.Forms.Label();
            this.tmTg = new System.Windows.Forms.Timer(this.components);
            this.pnEdit = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnBackSpace = new System.Windows.Forms.Button();
            this.btnSpace = new System.Windows.Forms.Button();
            this.btnUmschalt = new System.Windows.Forms.Button();
            this.btnM = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.btnB = new System.Windows.Forms.Button();
            this.btnV = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.btnY = new System.Windows.Forms.Button();
            this.btnP = new System.Windows.Forms.Button();
            this.btnO = new System.Windows.Forms.Button();
            this.btnI = new System.Windows.Forms.Button();
            this.btnU = new System.Windows.Forms.Button();
            this.btnZ = new System.Windows.Forms.Button();
            this.btnT = new System.Windows.Forms.Button();
            this.btnR = new System.Windows.Forms.Button();
            this.btnE = new System.Windows.Forms.Button();
            this.btnW = new System.Windows.Forms.Button();
            this.btnQ = new System.Windows.Forms.Button();
            this.btnL = new System.Windows.Forms.Button();
            this.btnK = new System.Windows.Forms.Button();
            this.btnJ = new System.Windows.Forms.Button();
            this.btnH = new System.Windows.Forms.Button();
            this.btnG = new System.Windows.Forms.Button();
            this.btnF = new System.Windows.Forms.Button();
            this.btnD = new System.Windows.Forms.Button();
            this.btnS = new System.Windows.Forms.Button();
            this.btnA = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEditPlusMinus = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.txtEditBez = new ExtendedTextBox.ExtTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEditPreis = new ExtendedTextBox.ExtTextBox();
            this.lblEditPreis = new System.Windows.Forms.Label();
            this.txtEditMenge = new ExtendedTextBox.ExtTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEditRetr = new ExtendedTextBox.ExtTextBox();
            this.btnEditOK = new System.Windows.Forms.Button();
            this.btnEditAbbrechen = new System.Windows.Forms.Button();
            this.btnEditRetrLoeschen = new System.Windows.Forms.Button();
            this.btnEditSplitten = new System.Windows.Forms.Button();
            this.btnEditZimmer = new System.Windows.Forms.Button();
            this.btnEditClear = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cboEditPreis = new System.Windows.Forms.ComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.btnEditKomma = new System.Windows.Forms.Button();
            this.lblEditRest = new System.Windows.Forms.Label();
            this.lblRest = new System.Windows.Forms.Label();
            this.btnSchließen = new System.Windows.Forms.Button();
            this.pnInfo = new System.Windows.Forms.Panel();
            this.tgChipleser = new System.Windows.Forms.Timer(this.components);
            this.tmClickBuffer = new System.Windows.Forms.Timer(this.components);
            this.lstMBDisp = new System.Windows.Forms.ListView();
            this.Menge = new System.Windows.Forms.ColumnHeader();
            this.Bez = new System.Windows.Forms.ColumnHeader();
            this.pnMBDisp = new System.Windows.Forms.Panel();
            this.btnMBOk = new Sysbytes.ControlLibrary.SBButton();
            this.btnMBCancel = new Sysbytes.ControlLibrary.SBButton();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cboEditBonsort = new System.Windows.Forms.ComboBox();
            this.btnPGMBack = new System.Windows.Forms.Button();
            this.btnArtikelstamm = new System.Windows.Forms.Button();
            this.btnAddArtikel = new System.Windows.Forms.Button();
            this.pnAddArtikel = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSelectArbez = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSelectKarte = new System.Windows.Forms.TextBox();
            this.dvArtikel = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnArsemi = new System.Windows.Forms.Button();
            this.btnArue = new System.Windows.Forms.Button();
            this.btnArae = new System.Windows.Forms.Button();
            this.btnArkom = new System.Windows.Forms.Button();
            this.btnArm = new System.Windows.Forms.Button();
            this.btnArn = new System.Windows.Forms.Button();
            this.btnArb = new System.Windows.Forms.Button();
            this.btnArv = new System.Windows.Forms.Button();
            this.btnArc = new System.Windows.Forms.Button();
            this.btnArx = new System.Windows.Forms.Button();
            this.btnAry = new System.Windows.Forms.Button();
            this.btnAroe = new System.Windows.Forms.Button();
            this.btnArl = new System.Windows.Forms.Button();
            this.btnArk = new System.Windows.Forms.Button();
            this.btnArj = new System.Windows.Forms.Button();
            this.btnArh = new System.Windows.Forms.Button();
            this.btnArg = new System.Windows.Forms.Button();
            this.btnArf = new System.Windows.Forms.Button();
            this.btnArd = new System.Windows.Forms.Button();
            this.btnArs = new System.Windows.Forms.Button();
            this.btnAra = new System.Windows.Forms.Button();
            this.btnArp = new System.Windows.Forms.Button();
            this.btnAro = new System.Windows.Forms.Button();
            this.btnAri = new System.Windows.Forms.Button();
            this.btnAru = new System.Windows.Forms.Button();
            this.btnArz = new System.Windows.Forms.Button();
            this.btnArt = new System.Windows.Forms.Button();
            this.btnArr = new System.Windows.Forms.Button();
            this.btnAre = new System.Windows.Forms.Button();
            this.btnArw = new System.Windows.Forms.Button();
            this.btnArq = new System.Windows.Forms.Button();
            this.btnArClear = new System.Windows.Forms.Button();
            this.pnArSelect2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnDelArtikel = new System.Windows.Forms.Button();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.btnAr = new System.Windows.Forms.Button();
            this.btnRabatt = new System.Windows.Forms.Button();
            this.btnBestellvorschlag = new System.Windows.Forms.Button();
            this.btnManChip = new System.Windows.Forms.Button();
            this.btnPGM = new System.Windows.Forms.Button();
            this.btnZwBonSB = new System.Windows.Forms.Button();
            this.btnBK = new System.Windows.Forms.Button();
            this.btnCC = new System.Windows.Forms.Button();
            this.btnSto = new System.Windows.Forms.Button();
            this.btnProduktInfo = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btnSammeln = new System.Windows.Forms.Button();
            this.btnZwBon = new System.Windows.Forms.Button();
            this.btnWB = new System.Windows.Forms.Button();
            this.btnSplt = new System.Windows.Forms.Button();
            this.btnRE = new System.Windows.Forms.Button();
            this.picPos = new System.Windows.Forms.PictureBox();
            this.picPos2 = new System.Windows.Forms.PictureBox();
            this.btnBarNormal = new System.Windows.Forms.Button();
            this.picWB = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvArtikel)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnzg
            // 
            this.btnAnzg.Location = new System.Drawing.Point(0, 0);
            this.btnAnzg.Name = "btnAnzg";
            this.btnAnzg.Size = new System.Drawing.Size(92, 50);
            this.btnAnzg.Text = "OK";
            this.btnAnzg.Click += new System.EventHandler(this.btnAnzg_Click);
            // 
            // pnFunktionen
            // 
            this.pnFunktionen.Location = new System.Drawing.Point(2, 351);
            this.pnFunktionen.Name = "pnFunktionen";
            this.pnFunktionen.Size = new System.Drawing.Size(475, 415);
            this.pnFunktionen.Controls.Add(this.btnAnzg);
            this.pnFunktionen.Controls.Add(this.btnMalX);
            this.pnFunktionen.Controls.Add(this.btnGang);
            this.pnFunktionen.Controls.Add(this.btnAltTab);
            this.pnFunktionen.Controls.Add(this.btnMBDisp);
            this.pnFunktionen.Controls.Add(this.btnZwReSB);
            this.pnFunktionen.Controls.Add(this.btnPlusMinus);
            this.pnFunktionen.Controls.Add(this.btnKomma);
            this.pnFunktionen.Controls.Add(this.btnMwst);
            this.pnFunktionen.Controls.Add(this.btnEdit);
            this.pnFunktionen.Controls.Add(this.btnSchließen);
            this.pnFunktionen.Controls.Add(this.btnAr);
            this.pnFunktionen.Controls.Add(this.btnRabatt);
            this.pnFunktionen.Controls.Add(this.btnBestellvorschlag);
            this.pnFunktionen.Controls.Add(this.btnManChip);
            this.pnFunktionen.Controls.Add(this.btnPGM);
            this.pnFunktionen.Controls.Add(this.btnZwBonSB);
            this.pnFunktionen.Controls.Add(this.btnBK);
            this.pnFunktionen.Controls.Add(this.btnCC);
            this.pnFunktionen.Controls.Add(this.btnSto);
            this.pnFunktionen.Controls.Add(this.btnProduktInfo);
            this.pnFunktionen.Controls.Add(this.btnCancel);
            this.pnFunktionen.Controls.Add(this.btn0);
            this.pnFunktionen.Controls.Add(this.btn8);
            this.pnFunktionen.Controls.Add(this.btn6);
            this.pnFunktionen.Controls.Add(this.btn5);
            this.pnFunktionen.Controls.Add(this.btn9);
            this.pnFunktionen.Controls.Add(this.btn1);
            this.pnFunktionen.Controls.Add(this.btn7);
            this.pnFunktionen.Controls.Add(this.btn2);
            this.pnFunktionen.Controls.Add(this.btn4);
            this.pnFunktionen.Controls.Add(this.btn3);
            this.pnFunktionen.Controls.Add(this.btnSammeln);
            this.pnFunktionen.Controls.Add(this.btnZwBon);
            this.pnFunktionen.Controls.Add(this.btnWB);
            this.pnFunktionen.Controls.Add(this.btnSplt);
            this.pnFunktionen.Controls.Add(this.btnRE);
            this.pnFunktionen.Controls.Add(this.picPos);
            this.pnFunktionen.Controls.Add(this.picPos2);
            this.pnFunktionen.Controls.Add(this.btnBarNormal);
            this.pnFunktionen.Controls.Add(this.picWB);
            // 
            // btnMalX
            // 
            this.btnMalX.Location = new System.Drawing.Point(94, 0);
            this.btnMalX.Name = "btnMalX";
            this.btnMalX.Size = new System.Drawing.Size(92, 50);
            this.btnMalX.Text = "X";
            this.btnMalX.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btnGang
            // 
            this.btnGang.Location = new System.Drawing.Point(188, 0);
            this.btnGang.Name = "btnGang";
            this.btnGang.Size = new System.Drawing.Size(92, 50);
            this.btnGang.Text = "Gang";
            this.btnGang.Click += new System.EventHandler(this.btnGang_Click);
            // 
            // lblPreisEbene
            // 
            this.lblPreisEbene.Location = new System.Drawing.Point(294, 0);
            this.lblPreisEbene.Name = "lblPreisEbene";
            this.lblPreisEbene.Size = new System.Drawing.Size(181, 20);
            // 
            // btnTi2
            // 
            this.btnTi2.Location = new System.Drawing.Point(94, 0);
            this.btnTi2.Name = "btnTi2";
            this.btnTi2.Size = new System.Drawing.Size(92, 50);
            this.btnTi2.Click += new System.EventHandler(this.btnTi_Click);
            // 
            // lblGastname2
            // 
            this.lblGastname2.Location = new System.Drawing.Point(82, 0);
            this.lblGastname2.Name = "lblGastname2";
            this.lblGastname2.Size = new System.Drawing.Size(210, 20);
            // 
            // lblGastKurz2
            // 
            this.lblGastKurz2.Location = new System.Drawing.Point(0, 0);
            this.lblGastKurz2.Name = "lblGastKurz2";
            this.lblGastKurz2.Size = new System.Drawing.Size(80, 20);
            // 
            // btnAltTab
            // 
            this.btnAltTab.Location = new System.Drawing.Point(282, 0);
            this.btnAltTab.Name = "btnAltTab";
            this.btnAltTab.Size = new System.Drawing.Size(92, 50);
            this.btnAltTab.Text = "Alt-Tab";
            this.btnAltTab.Click += new System.EventHandler(this.btnAltTab_Click);
            // 
            // btnMBDisp
            // 
            this.btnMBDisp.Location = new System.Drawing.Point(376, 0);
            this.btnMBDisp.Name = "btnMBDisp";
            this.btnMBDisp.Size = new System.Drawing.Size(92, 50);
            this.btnMBDisp.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // lblChip
            // 
            this.lblChip.Location = new System.Drawing.Point(294, 20);
            this.lblChip.Name = "lblChip";
            this.lblChip.Size = new System.Drawing.Size(181, 20);
            // 
            // btnZwReSB
            // 
            this.btnZwReSB.Location = new System.Drawing.Point(0, 52);
            this.btnZwReSB.Name = "btnZwReSB";
            this.btnZwReSB.Size = new System.Drawing.Size(92, 50);
            this.btnZwReSB.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnPlusMinus
            // 
            this.btnPlusMinus.Location = new System.Drawing.Point(94, 52);
            this.btnPlusMinus.Name = "btnPlusMinus";
            this.btnPlusMinus.Size = new System.Drawing.Size(92, 50);
            this.btnPlusMinus.Text = "+/-";
            this.btnPlusMinus.Click += new System.EventHandler(this.btnPlusMinus_Click);
            // 
            // lblBediener
            // 
            this.lblBediener.Location = new System.Drawing.Point(0, 40);
            this.lblBediener.Name = "lblBediener";
            this.lblBediener.Size = new System.Drawing.Size(150, 20);
            // 
            // lblGastname
            // 
            this.lblGastname.Location = new System.Drawing.Point(82, 20);
            this.lblGastname.Name = "lblGastname";
            this.lblGastname.Size = new System.Drawing.Size(210, 20);
            // 
            // lblGastKurz
            // 
            this.lblGastKurz.Location = new System.Drawing.Point(0, 20);
            this.lblGastKurz.Name = "lblGastKurz";
            this.lblGastKurz.Size = new System.Drawing.Size(80, 20);
            // 
            // btnKomma
            // 
            this.btnKomma.Location = new System.Drawing.Point(188, 52);
            this.btnKomma.Name = "btnKomma";
            this.btnKomma.Size = new System.Drawing.Size(92, 50);
            this.btnKomma.Text = ",";
            this.btnKomma.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btnMwst
            // 
            this.btnMwst.Location = new System.Drawing.Point(282, 52);
            this.btnMwst.Name = "btnMwst";
            this.btnMwst.Size = new System.Drawing.Size(92, 50);
            this.btnMwst.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // pnView
            // 
            this.pnView.Location = new System.Drawing.Point(2, 64);
            this.pnView.Name = "pnView";
            this.pnView.Size = new System.Drawing.Size(475, 243);
            this.pnView.Controls.Add(this.lstPositionen);
            this.pnView.Controls.Add(this.btnDown);
            this.pnView.Controls.Add(this.btnUp);
            // 
            // lstPositionen
            // 
            this.lstPositionen.Location = new System.Drawing.Point(0, 0);
            this.lstPositionen.Name = "lstPositionen";
            this.lstPositionen.Size = new System.Drawing.Size(430, 243);
            this.lstPositionen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.lstPositionen.FullRowSelect = true;
            this.lstPositionen.HideSelection = false;
            this.lstPositionen.MultiSelect = false;
            this.lstPositionen.View = System.Windows.Forms.View.Details;
            // 
            // pnSparten
            // 
            this.pnSparten.Location = new System.Drawing.Point(479, 3);
            this.pnSparten.Name = "pnSparten";
            this.pnSparten.Size = new System.Drawing.Size(540, 158);
            this.pnSparten.Controls.Add(this.pnBeilKarte);
            // 
            // pnArtikel
            // 
            this.pnArtikel.Location = new System.Drawing.Point(479, 164);
            this.pnArtikel.Name = "pnArtikel";
            this.pnArtikel.Size = new System.Drawing.Size(540, 600);
            this.pnArtikel.Click += new System.EventHandler(this.pnArtikel_Click);
            // 
            // pnAnzeige
            // 
            this.pnAnzeige.Location = new System.Drawing.Point(2, 2);
            this.pnAnzeige.Name = "pnAnzeige";
            this.pnAnzeige.Size = new System.Drawing.Size(475, 60);
            this.pnAnzeige.Controls.Add(this.lblPreisEbene);
            this.pnAnzeige.Controls.Add(this.btnTi2);
            this.pnAnzeige.Controls.Add(this.lblGastname2);
            this.pnAnzeige.Controls.Add(this.lblGastKurz2);
            this.pnAnzeige.Controls.Add(this.lblChip);
            this.pnAnzeige.Controls.Add(this.lblBediener);
            this.pnAnzeige.Controls.Add(this.lblGastname);
            this.pnAnzeige.Controls.Add(this.lblGastKurz);
            this.pnAnzeige.Controls.Add(this.lblRetr);
            this.pnAnzeige.Controls.Add(this.lblTischnummer);
            this.pnAnzeige.Controls.Add(this.btnRetr);
            this.pnAnzeige.Controls.Add(this.btnTi);
            this.pnAnzeige.Controls.Add(this.btnAbmelden);
            this.pnAnzeige.Controls.Add(this.lblTagesdatum);
            // 
            // lblRetr
            // 
            this.lblRetr.Location = new System.Drawing.Point(152, 40);
            this.lblRetr.Name = "lblRetr";
            this.lblRetr.Size = new System.Drawing.Size(60, 20);
            // 
            // lblTischnummer
            // 
            this.lblTischnummer.Location = new System.Drawing.Point(214, 40);
            this.lblTischnummer.Name = "lblTischnummer";
            this.lblTischnummer.Size = new System.Drawing.Size(100, 20);
            // 
            // btnRetr
            // 
            this.btnRetr.Location = new System.Drawing.Point(0, 104);
            this.btnRetr.Name = "btnRetr";
            this.btnRetr.Size = new System.Drawing.Size(92, 50);
            this.btnRetr.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnTi
            // 
            this.btnTi.Location = new System.Drawing.Point(94, 104);
            this.btnTi.Name = "btnTi";
            this.btnTi.Size = new System.Drawing.Size(92, 50);
            this.btnTi.Click += new System.EventHandler(this.btnTi_Click);
            // 
            // btnAbmelden
            // 
            this.btnAbmelden.Location = new System.Drawing.Point(188, 104);
            this.btnAbmelden.Name = "btnAbmelden";
            this.btnAbmelden.Size = new System.Drawing.Size(92, 50);
            this.btnAbmelden.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // pnBeilKarte
            // 
            this.pnBeilKarte.Location = new System.Drawing.Point(0, 104);
            this.pnBeilKarte.Name = "pnBeilKarte";
            this.pnBeilKarte.Size = new System.Drawing.Size(540, 50);
            this.pnBeilKarte.Controls.Add(this.btnKarte);
            this.pnBeilKarte.Controls.Add(this.btnBeilagen);
            this.pnBeilKarte.Paint += new System.Windows.Forms.PaintEventHandler(this.pnBeilKarte_Paint);
            // 
            // btnKarte
            // 
            this.btnKarte.Location = new System.Drawing.Point(0, 0);
            this.btnKarte.Name = "btnKarte";
            this.btnKarte.Size = new System.Drawing.Size(106, 50);
            this.btnKarte.Text = "Karte";
            this.btnKarte.Tag = "7";
            this.btnKarte.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnBeilagen
            // 
            this.btnBeilagen.Location = new System.Drawing.Point(108, 0);
            this.btnBeilagen.Name = "btnBeilagen";
            this.btnBeilagen.Size = new System.Drawing.Size(106, 50);
            this.btnBeilagen.Text = "Beilage";
            this.btnBeilagen.Tag = "6";
            this.btnBeilagen.Click += new System.EventHandler(this.bsparte_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(376, 52);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(92, 50);
            this.btnEdit.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // txtEingabe
            // 
            this.txtEingabe.Location = new System.Drawing.Point(0, 5);
            this.txtEingabe.Name = "txtEingabe";
            this.txtEingabe.Size = new System.Drawing.Size(200, 30);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 60;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 60;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 60;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 60;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 60;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Width = 60;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Width = 60;
            // 
            // lblTagesdatum
            // 
            this.lblTagesdatum.Location = new System.Drawing.Point(316, 40);
            this.lblTagesdatum.Name = "lblTagesdatum";
            this.lblTagesdatum.Size = new System.Drawing.Size(159, 20);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(432, 122);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(43, 120);
            this.btnDown.Text = "Ab";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(432, 0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(43, 120);
            this.btnUp.Text = "Auf";
            this.btnUp.Click += new System.EventHandler(this.btnAuf_Click);
            // 
            // lblSuTisch
            // 
            this.lblSuTisch.Location = new System.Drawing.Point(310, 5);
            this.lblSuTisch.Name = "lblSuTisch";
            this.lblSuTisch.Size = new System.Drawing.Size(160, 30);
            // 
            // lblEingabeOK
            // 
            this.lblEingabeOK.Location = new System.Drawing.Point(205, 5);
            this.lblEingabeOK.Name = "lblEingabeOK";
            this.lblEingabeOK.Size = new System.Drawing.Size(100, 30);
            // 
            // tmTg
            // 
            this.tmTg.Interval = 100;
            // 
            // pnEdit
            // 
            this.pnEdit.Location = new System.Drawing.Point(0, 413);
            this.pnEdit.Name = "pnEdit";
            this.pnEdit.Size = new System.Drawing.Size(1020, 355);
            this.pnEdit.Visible = false;
            this.pnEdit.Controls.Add(this.button4);
            this.pnEdit.Controls.Add(this.button3);
            this.pnEdit.Controls.Add(this.button2);
            this.pnEdit.Controls.Add(this.btnBackSpace);
            this.pnEdit.Controls.Add(this.btnSpace);
            this.pnEdit.Controls.Add(this.btnUmschalt);
            this.pnEdit.Controls.Add(this.btnM);
            this.pnEdit.Controls.Add(this.btnN);
            this.pnEdit.Controls.Add(this.btnB);
            this.pnEdit.Controls.Add(this.btnV);
            this.pnEdit.Controls.Add(this.btnC);
            this.pnEdit.Controls.Add(this.btnX);
            this.pnEdit.Controls.Add(this.btnY);
            this.pnEdit.Controls.Add(this.btnP);
            this.pnEdit.Controls.Add(this.btnO);
            this.pnEdit.Controls.Add(this.btnI);
            this.pnEdit.Controls.Add(this.btnU);
            this.pnEdit.Controls.Add(this.btnZ);
            this.pnEdit.Controls.Add(this.btnT);
            this.pnEdit.Controls.Add(this.btnR);
            this.pnEdit.Controls.Add(this.btnE);
            this.pnEdit.Controls.Add(this.btnW);
            this.pnEdit.Controls.Add(this.btnQ);
            this.pnEdit.Controls.Add(this.btnL);
            this.pnEdit.Controls.Add(this.btnK);
            this.pnEdit.Controls.Add(this.btnJ);
            this.pnEdit.Controls.Add(this.btnH);
            this.pnEdit.Controls.Add(this.btnG);
            this.pnEdit.Controls.Add(this.btnF);
            this.pnEdit.Controls.Add(this.btnD);
            this.pnEdit.Controls.Add(this.btnS);
            this.pnEdit.Controls.Add(this.btnA);
            this.pnEdit.Controls.Add(this.label1);
            this.pnEdit.Controls.Add(this.btnEditPlusMinus);
            this.pnEdit.Controls.Add(this.button5);
            this.pnEdit.Controls.Add(this.button6);
            this.pnEdit.Controls.Add(this.button7);
            this.pnEdit.Controls.Add(this.button8);
            this.pnEdit.Controls.Add(this.button9);
            this.pnEdit.Controls.Add(this.button10);
            this.pnEdit.Controls.Add(this.button11);
            this.pnEdit.Controls.Add(this.button12);
            this.pnEdit.Controls.Add(this.button13);
            this.pnEdit.Controls.Add(this.button14);
            this.pnEdit.Controls.Add(this.txtEditBez);
            this.pnEdit.Controls.Add(this.label4);
            this.pnEdit.Controls.Add(this.txtEditPreis);
            this.pnEdit.Controls.Add(this.lblEditPreis);
            this.pnEdit.Controls.Add(this.txtEditMenge);
            this.pnEdit.Controls.Add(this.label2);
            this.pnEdit.Controls.Add(this.txtEditRetr);
            this.pnEdit.Controls.Add(this.btnEditOK);
            this.pnEdit.Controls.Add(this.btnEditAbbrechen);
            this.pnEdit.Controls.Add(this.btnEditRetrLoeschen);
            this.pnEdit.Controls.Add(this.btnEditSplitten);
            this.pnEdit.Controls.Add(this.btnEditZimmer);
            this.pnEdit.Controls.Add(this.btnEditClear);
            this.pnEdit.Controls.Add(this.label5);
            this.pnEdit.Controls.Add(this.cboEditPreis);
            this.pnEdit.Controls.Add(this.button16);
            this.pnEdit.Controls.Add(this.button19);
            this.pnEdit.Controls.Add(this.button18);
            this.pnEdit.Controls.Add(this.btnEditKomma);
            this.pnEdit.Controls.Add(this.lblEditRest);
            this.pnEdit.Controls.Add(this.lblRest);
            this.pnEdit.Controls.Add(this.label3);
            this.pnEdit.Controls.Add(this.cboEditBonsort);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(0, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(92, 50);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(94, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(92, 50);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(188, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(92, 50);
            // 
            // btnBackSpace
            // 
            this.btnBackSpace.Location = new System.Drawing.Point(282, 0);
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.Size = new System.Drawing.Size(92, 50);
            this.btnBackSpace.Text = "<-";
            // 
            // btnSpace
            // 
            this.btnSpace.Location = new System.Drawing.Point(376, 0);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(92, 50);
            this.btnSpace.Text = " ";
            // 
            // btnUmschalt
            // 
            this.btnUmschalt.Location = new System.Drawing.Point(470, 0);
            this.btnUmschalt.Name = "btnUmschalt";
            this.btnUmschalt.Size = new System.Drawing.Size(92, 50);
            this.btnUmschalt.Text = "Umschalt";
            // 
            // btnM
            // 
            this.btnM.Location = new System.Drawing.Point(564, 0);
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(92, 50);
            this.btnM.Text = "M";
            // 
            // btnN
            // 
            this.btnN.Location = new System.Drawing.Point(658, 0);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(92, 50);
            this.btnN.Text = "N";
            // 
            // btnB
            // 
            this.btnB.Location = new System.Drawing.Point(752, 0);
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(92, 50);
            this.btnB.Text = "B";
            // 
            // btnV
            // 
            this.btnV.Location = new System.Drawing.Point(846, 0);
            this.btnV.Name = "btnV";
            this.btnV.Size = new System.Drawing.Size(92, 50);
            this.btnV.Text = "V";
            // 
            // btnC
            // 
            this.btnC.Location = new System.Drawing.Point(0, 52);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(92, 50);
            this.btnC.Text = "C";
            // 
            // btnX
            // 
            this.btnX.Location = new System.Drawing.Point(94, 52);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(92, 50);
            this.btnX.Text = "X";
            // 
            // btnY
            // 
            this.btnY.Location = new System.Drawing.Point(188, 52);
            this.btnY.Name = "btnY";
            this.btnY.Size = new System.Drawing.Size(92, 50);
            this.btnY.Text = "Y";
            // 
            // btnP
            // 
            this.btnP.Location = new System.Drawing.Point(282, 52);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(92, 50);
            this.btnP.Text = "P";
            // 
            // btnO
            // 
            this.btnO.Location = new System.Drawing.Point(376, 52);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(92, 50);
            this.btnO.Text = "O";
            // 
            // btnI
            // 
            this.btnI.Location = new System.Drawing.Point(470, 52);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(92, 50);
            this.btnI.Text = "I";
            // 
            // btnU
            // 
            this.btnU.Location = new System.Drawing.Point(564, 52);
            this.btnU.Name = "btnU";
            this.btnU.Size = new System.Drawing.Size(92, 50);
            this.btnU.Text = "U";
            // 
            // btnZ
            // 
            this.btnZ.Location = new System.Drawing.Point(658, 52);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new System.Drawing.Size(92, 50);
            this.btnZ.Text = "Z";
            // 
            // btnT
            // 
            this.btnT.Location = new System.Drawing.Point(752, 52);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(92, 50);
            this.btnT.Text = "T";
            // 
            // btnR
            // 
            this.btnR.Location = new System.Drawing.Point(846, 52);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(92, 50);
            this.btnR.Text = "R";
            // 
            // btnE
            // 
            this.btnE.Location = new System.Drawing.Point(0, 104);
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(92, 50);
            this.btnE.Text = "E";
            // 
            // btnW
            // 
            this.btnW.Location = new System.Drawing.Point(94, 104);
            this.btnW.Name = "btnW";
            this.btnW.Size = new System.Drawing.Size(92, 50);
            this.btnW.Text = "W";
            // 
            // btnQ
            // 
            this.btnQ.Location = new System.Drawing.Point(188, 104);
            this.btnQ.Name = "btnQ";
            this.btnQ.Size = new System.Drawing.Size(92, 50);
            this.btnQ.Text = "Q";
            // 
            // btnL
            // 
            this.btnL.Location = new System.Drawing.Point(282, 104);
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(92, 50);
            this.btnL.Text = "L";
            // 
            // btnK
            // 
            this.btnK.Location = new System.Drawing.Point(376, 104);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(92, 50);
            this.btnK.Text = "K";
            // 
            // btnJ
            // 
            this.btnJ.Location = new System.Drawing.Point(470, 104);
            this.btnJ.Name = "btnJ";
            this.btnJ.Size = new System.Drawing.Size(92, 50);
            this.btnJ.Text = "J";
            // 
            // btnH
            // 
            this.btnH.Location = new System.Drawing.Point(564, 104);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(92, 50);
            this.btnH.Text = "H";
            // 
            // btnG
            // 
            this.btnG.Location = new System.Drawing.Point(658, 104);
            this.btnG.Name = "btnG";
            this.btnG.Size = new System.Drawing.Size(92, 50);
            this.btnG.Text = "G";
            // 
            // btnF
            // 
            this.btnF.Location = new System.Drawing.Point(752, 104);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(92, 50);
            this.btnF.Text = "F";
            // 
            // btnD
            // 
            this.btnD.Location = new System.Drawing.Point(846, 104);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(92, 50);
            this.btnD.Text = "D";
            // 
            // btnS
            // 
            this.btnS.Location = new System.Drawing.Point(0, 156);
            this.btnS.Name = "btnS";
            this.btnS.Size = new System.Drawing.Size(92, 50);
            this.btnS.Text = "S";
            // 
            // btnA
            // 
            this.btnA.Location = new System.Drawing.Point(94, 156);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(92, 50);
            this.btnA.Text = "A";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(304, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 20);
            // 
            // btnEditPlusMinus
            // 
            this.btnEditPlusMinus.Location = new System.Drawing.Point(282, 156);
            this.btnEditPlusMinus.Name = "btnEditPlusMinus";
            this.btnEditPlusMinus.Size = new System.Drawing.Size(92, 50);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(376, 156);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(92, 50);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(470, 156);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(92, 50);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(564, 156);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(92, 50);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(658, 156);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(92, 50);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(752, 156);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(92, 50);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(846, 156);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(92, 50);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(0, 208);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(92, 50);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(94, 208);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(92, 50);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(188, 208);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(92, 50);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(282, 208);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(92, 50);
            // 
            // txtEditBez
            // 
            this.txtEditBez.Location = new System.Drawing.Point(376, 208);
            this.txtEditBez.Name = "txtEditBez";
            this.txtEditBez.Size = new System.Drawing.Size(92, 50);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(760, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 20);
            // 
            // txtEditPreis
            // 
            this.txtEditPreis.Location = new System.Drawing.Point(564, 208);
            this.txtEditPreis.Name = "txtEditPreis";
            this.txtEditPreis.Size = new System.Drawing.Size(92, 50);
            // 
            // lblEditPreis
            // 
            this.lblEditPreis.Location = new System.Drawing.Point(1064, 88);
            this.lblEditPreis.Name = "lblEditPreis";
            this.lblEditPreis.Size = new System.Drawing.Size(150, 20);
            // 
            // txtEditMenge
            // 
            this.txtEditMenge.Location = new System.Drawing.Point(752, 208);
            this.txtEditMenge.Name = "txtEditMenge";
            this.txtEditMenge.Size = new System.Drawing.Size(92, 50);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(1368, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 20);
            // 
            // txtEditRetr
            // 
            this.txtEditRetr.Location = new System.Drawing.Point(0, 260);
            this.txtEditRetr.Name = "txtEditRetr";
            this.txtEditRetr.Size = new System.Drawing.Size(92, 50);
            // 
            // btnEditOK
            // 
            this.btnEditOK.Location = new System.Drawing.Point(94, 260);
            this.btnEditOK.Name = "btnEditOK";
            this.btnEditOK.Size = new System.Drawing.Size(92, 50);
            this.btnEditOK.Text = "OK";
            // 
            // btnEditAbbrechen
            // 
            this.btnEditAbbrechen.Location = new System.Drawing.Point(188, 260);
            this.btnEditAbbrechen.Name = "btnEditAbbrechen";
            this.btnEditAbbrechen.Size = new System.Drawing.Size(92, 50);
            this.btnEditAbbrechen.Text = "Abbrechen";
            // 
            // btnEditRetrLoeschen
            // 
            this.btnEditRetrLoeschen.Location = new System.Drawing.Point(282, 260);
            this.btnEditRetrLoeschen.Name = "btnEditRetrLoeschen";
            this.btnEditRetrLoeschen.Size = new System.Drawing.Size(92, 50);
            // 
            // btnEditSplitten
            // 
            this.btnEditSplitten.Location = new System.Drawing.Point(376, 260);
            this.btnEditSplitten.Name = "btnEditSplitten";
            this.btnEditSplitten.Size = new System.Drawing.Size(92, 50);
            // 
            // btnEditZimmer
            // 
            this.btnEditZimmer.Location = new System.Drawing.Point(470, 260);
            this.btnEditZimmer.Name = "btnEditZimmer";
            this.btnEditZimmer.Size = new System.Drawing.Size(92, 50);
            // 
            // btnEditClear
            // 
            this.btnEditClear.Location = new System.Drawing.Point(564, 260);
            this.btnEditClear.Name = "btnEditClear";
            this.btnEditClear.Size = new System.Drawing.Size(92, 50);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(1064, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 20);
            // 
            // cboEditPreis
            // 
            this.cboEditPreis.Location = new System.Drawing.Point(752, 260);
            this.cboEditPreis.Name = "cboEditPreis";
            this.cboEditPreis.Size = new System.Drawing.Size(92, 50);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(846, 260);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(92, 50);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(0, 312);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(92, 50);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(94, 312);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(92, 50);
            // 
            // btnEditKomma
            // 
            this.btnEditKomma.Location = new System.Drawing.Point(188, 312);
            this.btnEditKomma.Name = "btnEditKomma";
            this.btnEditKomma.Size = new System.Drawing.Size(92, 50);
            // 
            // lblEditRest
            // 
            this.lblEditRest.Location = new System.Drawing.Point(456, 132);
            this.lblEditRest.Name = "lblEditRest";
            this.lblEditRest.Size = new System.Drawing.Size(150, 20);
            // 
            // lblRest
            // 
            this.lblRest.Location = new System.Drawing.Point(608, 132);
            this.lblRest.Name = "lblRest";
            this.lblRest.Size = new System.Drawing.Size(150, 20);
            // 
            // btnSchließen
            // 
            this.btnSchließen.Location = new System.Drawing.Point(0, 104);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new System.Drawing.Size(92, 50);
            this.btnSchließen.Text = "Schließen";
            // 
            // pnInfo
            // 
            this.pnInfo.Location = new System.Drawing.Point(2, 309);
            this.pnInfo.Name = "pnInfo";
            this.pnInfo.Size = new System.Drawing.Size(475, 40);
            this.pnInfo.Controls.Add(this.txtEingabe);
            this.pnInfo.Controls.Add(this.lblSuTisch);
            this.pnInfo.Controls.Add(this.lblEingabeOK);
            // 
            // tgChipleser
            // 
            this.tgChipleser.Interval = 100;
            this.tgChipleser.Tick += new System.EventHandler(this.tgChipleser_Tick);
            // 
            // tmClickBuffer
            // 
            this.tmClickBuffer.Enabled = true;
            this.tmClickBuffer.Interval = 100;
            this.tmClickBuffer.Tick += new System.EventHandler(this.tmClickBuffer_Tick);
            // 
            // lstMBDisp
            // 
            this.lstMBDisp.Location = new System.Drawing.Point(0, 0);
            this.lstMBDisp.Name = "lstMBDisp";
            this.lstMBDisp.Size = new System.Drawing.Size(540, 540);
            this.lstMBDisp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Menge,
            this.Bez});
            this.lstMBDisp.View = System.Windows.Forms.View.Details;
            // 
            // Menge
            // 
            this.Menge.Width = 60;
            // 
            // Bez
            // 
            this.Bez.Width = 60;
            // 
            // pnMBDisp
            // 
            this.pnMBDisp.Location = new System.Drawing.Point(479, 164);
            this.pnMBDisp.Name = "pnMBDisp";
            this.pnMBDisp.Size = new System.Drawing.Size(540, 600);
            this.pnMBDisp.Visible = false;
            this.pnMBDisp.Controls.Add(this.lstMBDisp);
            this.pnMBDisp.Controls.Add(this.btnMBOk);
            this.pnMBDisp.Controls.Add(this.btnMBCancel);
            // 
            // btnMBOk
            // 
            this.btnMBOk.Location = new System.Drawing.Point(0, 545);
            this.btnMBOk.Name = "btnMBOk";
            this.btnMBOk.Size = new System.Drawing.Size(200, 50);
            this.btnMBOk.Text = "OK";
            this.btnMBOk.Click += new System.EventHandler(this.btnMBOk_Click);
            // 
            // btnMBCancel
            // 
            this.btnMBCancel.Location = new System.Drawing.Point(205, 545);
            this.btnMBCancel.Name = "btnMBCancel";
            this.btnMBCancel.Size = new System.Drawing.Size(200, 50);
            this.btnMBCancel.Text = "Abbrechen";
            this.btnMBCancel.Click += new System.EventHandler(this.sbButton1_Click);
            // 
            // slResizer1
            // 
            this.slResizer1.Enabled = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(760, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            // 
            // cboEditBonsort
            // 
            this.cboEditBonsort.Location = new System.Drawing.Point(564, 312);
            this.cboEditBonsort.Name = "cboEditBonsort";
            this.cboEditBonsort.Size = new System.Drawing.Size(92, 50);
            this.cboEditBonsort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cboEditBonsort_MouseClick);
            // 
            // btnPGMBack
            // 
            this.btnPGMBack.Location = new System.Drawing.Point(2, 710);
            this.btnPGMBack.Name = "btnPGMBack";
            this.btnPGMBack.Size = new System.Drawing.Size(92, 50);
            this.btnPGMBack.Text = "Zurück";
            this.btnPGMBack.Visible = false;
            this.btnPGMBack.Click += new System.EventHandler(this.btnPGMBack_Click);
            // 
            // btnArtikelstamm
            // 
            this.btnArtikelstamm.Location = new System.Drawing.Point(287, 710);
            this.btnArtikelstamm.Name = "btnArtikelstamm";
            this.btnArtikelstamm.Size = new System.Drawing.Size(92, 50);
            this.btnArtikelstamm.Text = "Artikelstamm";
            this.btnArtikelstamm.Visible = false;
            this.btnArtikelstamm.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnAddArtikel
            // 
            this.btnAddArtikel.Location = new System.Drawing.Point(97, 710);
            this.btnAddArtikel.Name = "btnAddArtikel";
            this.btnAddArtikel.Size = new System.Drawing.Size(92, 50);
            this.btnAddArtikel.Text = "Artikel hinzufügen";
            this.btnAddArtikel.Visible = false;
            this.btnAddArtikel.Click += new System.EventHandler(this.btnAddArtikel_Click);
            // 
            // pnAddArtikel
            // 
            this.pnAddArtikel.Location = new System.Drawing.Point(2, 64);
            this.pnAddArtikel.Name = "pnAddArtikel";
            this.pnAddArtikel.Size = new System.Drawing.Size(475, 700);
            this.pnAddArtikel.Visible = false;
            this.pnAddArtikel.Controls.Add(this.btnClose);
            this.pnAddArtikel.Controls.Add(this.txtSelectArbez);
            this.pnAddArtikel.Controls.Add(this.label6);
            this.pnAddArtikel.Controls.Add(this.label7);
            this.pnAddArtikel.Controls.Add(this.txtSelectKarte);
            this.pnAddArtikel.Controls.Add(this.dvArtikel);
            this.pnAddArtikel.Controls.Add(this.panel1);
            this.pnAddArtikel.Controls.Add(this.pnArSelect2);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 50);
            this.btnClose.Text = "Schließen";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSelectArbez
            // 
            this.txtSelectArbez.Location = new System.Drawing.Point(94, 20);
            this.txtSelectArbez.Name = "txtSelectArbez";
            this.txtSelectArbez.Size = new System.Drawing.Size(150, 20);
            this.txtSelectArbez.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtSelectArbez.Enter += new System.EventHandler(this.txtSelectArbez_Enter);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(94, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 20);
            this.label6.Text = "Bezeichnung";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(250, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.Text = "Karte";
            // 
            // txtSelectKarte
            // 
            this.txtSelectKarte.Location = new System.Drawing.Point(250, 20);
            this.txtSelectKarte.Name = "txtSelectKarte";
            this.txtSelectKarte.Size = new System.Drawing.Size(100, 20);
            // 
            // dvArtikel
            // 
            this.dvArtikel.Location = new System.Drawing.Point(0, 80);
            this.dvArtikel.AllowUserToAddRows = false;
            this.dvArtikel.AllowUserToDeleteRows = false;
            this.dvArtikel.Name = "dvArtikel";
            this.dvArtikel.ReadOnly = true;
            this.dvArtikel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvArtikel.Size = new System.Drawing.Size(475, 240);
            this.dvArtikel.SelectionChanged += new System.EventHandler(this.dvArtikel_SelectionChanged);
            this.dvArtikel.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dvArtikel_RowStateChanged);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 38);
            this.panel1.Controls.Add(this.button1);
            // 
            // btnArsemi
            // 
            this.btnArsemi.Location = new System.Drawing.Point(0, 0);
            this.btnArsemi.Name = "btnArsemi";
            this.btnArsemi.Size = new System.Drawing.Size(92, 50);
            this.btnArsemi.Text = ";";
            this.btnArsemi.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArue
            // 
            this.btnArue.Location = new System.Drawing.Point(94, 0);
            this.btnArue.Name = "btnArue";
            this.btnArue.Size = new System.Drawing.Size(92, 50);
            this.btnArue.Text = "Ü";
            this.btnArue.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArae
            // 
            this.btnArae.Location = new System.Drawing.Point(188, 0);
            this.btnArae.Name = "btnArae";
            this.btnArae.Size = new System.Drawing.Size(92, 50);
            this.btnArae.Text = "Ä";
            this.btnArae.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArkom
            // 
            this.btnArkom.Location = new System.Drawing.Point(282, 0);
            this.btnArkom.Name = "btnArkom";
            this.btnArkom.Size = new System.Drawing.Size(92, 50);
            this.btnArkom.Text = ",";
            this.btnArkom.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArm
            // 
            this.btnArm.Location = new System.Drawing.Point(376, 0);
            this.btnArm.Name = "btnArm";
            this.btnArm.Size = new System.Drawing.Size(92, 50);
            this.btnArm.Text = "M";
            this.btnArm.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArn
            // 
            this.btnArn.Location = new System.Drawing.Point(0, 52);
            this.btnArn.Name = "btnArn";
            this.btnArn.Size = new System.Drawing.Size(92, 50);
            this.btnArn.Text = "N";
            this.btnArn.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArb
            // 
            this.btnArb.Location = new System.Drawing.Point(94, 52);
            this.btnArb.Name = "btnArb";
            this.btnArb.Size = new System.Drawing.Size(92, 50);
            this.btnArb.Text = "B";
            this.btnArb.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArv
            // 
            this.btnArv.Location = new System.Drawing.Point(188, 52);
            this.btnArv.Name = "btnArv";
            this.btnArv.Size = new System.Drawing.Size(92, 50);
            this.btnArv.Text = "V";
            this.btnArv.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArc
            // 
            this.btnArc.Location = new System.Drawing.Point(282, 52);
            this.btnArc.Name = "btnArc";
            this.btnArc.Size = new System.Drawing.Size(92, 50);
            this.btnArc.Text = "C";
            this.btnArc.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArx
            // 
            this.btnArx.Location = new System.Drawing.Point(376, 52);
            this.btnArx.Name = "btnArx";
            this.btnArx.Size = new System.Drawing.Size(92, 50);
            this.btnArx.Text = "X";
            this.btnArx.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnAry
            // 
            this.btnAry.Location = new System.Drawing.Point(0, 104);
            this.btnAry.Name = "btnAry";
            this.btnAry.Size = new System.Drawing.Size(92, 50);
            this.btnAry.Text = "Y";
            this.btnAry.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnAroe
            // 
            this.btnAroe.Location = new System.Drawing.Point(94, 104);
            this.btnAroe.Name = "btnAroe";
            this.btnAroe.Size = new System.Drawing.Size(92, 50);
            this.btnAroe.Text = "Ö";
            this.btnAroe.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArl
            // 
            this.btnArl.Location = new System.Drawing.Point(188, 104);
            this.btnArl.Name = "btnArl";
            this.btnArl.Size = new System.Drawing.Size(92, 50);
            this.btnArl.Text = "L";
            this.btnArl.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArk
            // 
            this.btnArk.Location = new System.Drawing.Point(282, 104);
            this.btnArk.Name = "btnArk";
            this.btnArk.Size = new System.Drawing.Size(92, 50);
            this.btnArk.Text = "K";
            this.btnArk.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArj
            // 
            this.btnArj.Location = new System.Drawing.Point(376, 104);
            this.btnArj.Name = "btnArj";
            this.btnArj.Size = new System.Drawing.Size(92, 50);
            this.btnArj.Text = "J";
            this.btnArj.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArh
            // 
            this.btnArh.Location = new System.Drawing.Point(0, 156);
            this.btnArh.Name = "btnArh";
            this.btnArh.Size = new System.Drawing.Size(92, 50);
            this.btnArh.Text = "H";
            this.btnArh.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArg
            // 
            this.btnArg.Location = new System.Drawing.Point(94, 156);
            this.btnArg.Name = "btnArg";
            this.btnArg.Size = new System.Drawing.Size(92, 50);
            this.btnArg.Text = "G";
            this.btnArg.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArf
            // 
            this.btnArf.Location = new System.Drawing.Point(188, 156);
            this.btnArf.Name = "btnArf";
            this.btnArf.Size = new System.Drawing.Size(92, 50);
            this.btnArf.Text = "F";
            this.btnArf.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArd
            // 
            this.btnArd.Location = new System.Drawing.Point(282, 156);
            this.btnArd.Name = "btnArd";
            this.btnArd.Size = new System.Drawing.Size(92, 50);
            this.btnArd.Text = "D";
            this.btnArd.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArs
            // 
            this.btnArs.Location = new System.Drawing.Point(376, 156);
            this.btnArs.Name = "btnArs";
            this.btnArs.Size = new System.Drawing.Size(92, 50);
            this.btnArs.Text = "S";
            this.btnArs.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnAra
            // 
            this.btnAra.Location = new System.Drawing.Point(0, 208);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(92, 50);
            this.btnAra.Text = "A";
            this.btnAra.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArp
            // 
            this.btnArp.Location = new System.Drawing.Point(94, 208);
            this.btnArp.Name = "btnArp";
            this.btnArp.Size = new System.Drawing.Size(92, 50);
            this.btnArp.Text = "P";
            this.btnArp.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnAro
            // 
            this.btnAro.Location = new System.Drawing.Point(188, 208);
            this.btnAro.Name = "btnAro";
            this.btnAro.Size = new System.Drawing.Size(92, 50);
            this.btnAro.Text = "O";
            this.btnAro.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnAri
            // 
            this.btnAri.Location = new System.Drawing.Point(282, 208);
            this.btnAri.Name = "btnAri";
            this.btnAri.Size = new System.Drawing.Size(92, 50);
            this.btnAri.Text = "I";
            this.btnAri.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnAru
            // 
            this.btnAru.Location = new System.Drawing.Point(376, 208);
            this.btnAru.Name = "btnAru";
            this.btnAru.Size = new System.Drawing.Size(92, 50);
            this.btnAru.Text = "U";
            this.btnAru.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArz
            // 
            this.btnArz.Location = new System.Drawing.Point(0, 260);
            this.btnArz.Name = "btnArz";
            this.btnArz.Size = new System.Drawing.Size(92, 50);
            this.btnArz.Text = "Z";
            this.btnArz.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArt
            // 
            this.btnArt.Location = new System.Drawing.Point(94, 260);
            this.btnArt.Name = "btnArt";
            this.btnArt.Size = new System.Drawing.Size(92, 50);
            this.btnArt.Text = "T";
            this.btnArt.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArr
            // 
            this.btnArr.Location = new System.Drawing.Point(188, 260);
            this.btnArr.Name = "btnArr";
            this.btnArr.Size = new System.Drawing.Size(92, 50);
            this.btnArr.Text = "R";
            this.btnArr.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnAre
            // 
            this.btnAre.Location = new System.Drawing.Point(282, 260);
            this.btnAre.Name = "btnAre";
            this.btnAre.Size = new System.Drawing.Size(92, 50);
            this.btnAre.Text = "E";
            this.btnAre.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArw
            // 
            this.btnArw.Location = new System.Drawing.Point(376, 260);
            this.btnArw.Name = "btnArw";
            this.btnArw.Size = new System.Drawing.Size(92, 50);
            this.btnArw.Text = "W";
            this.btnArw.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArq
            // 
            this.btnArq.Location = new System.Drawing.Point(0, 312);
            this.btnArq.Name = "btnArq";
            this.btnArq.Size = new System.Drawing.Size(92, 50);
            this.btnArq.Text = "Q";
            this.btnArq.Click += new System.EventHandler(this.btnArq_Click);
            // 
            // btnArClear
            // 
            this.btnArClear.Location = new System.Drawing.Point(94, 312);
            this.btnArClear.Name = "btnArClear";
            this.btnArClear.Size = new System.Drawing.Size(92, 50);
            this.btnArClear.Text = "C";
            this.btnArClear.Click += new System.EventHandler(this.btnArClear_Click);
            // 
            // pnArSelect2
            // 
            this.pnArSelect2.Location = new System.Drawing.Point(0, 325);
            this.pnArSelect2.Name = "pnArSelect2";
            this.pnArSelect2.Size = new System.Drawing.Size(475, 370);
            this.pnArSelect2.Controls.Add(this.btnArsemi);
            this.pnArSelect2.Controls.Add(this.btnArue);
            this.pnArSelect2.Controls.Add(this.btnArae);
            this.pnArSelect2.Controls.Add(this.btnArkom);
            this.pnArSelect2.Controls.Add(this.btnArm);
            this.pnArSelect2.Controls.Add(this.btnArn);
            this.pnArSelect2.Controls.Add(this.btnArb);
            this.pnArSelect2.Controls.Add(this.btnArv);
            this.pnArSelect2.Controls.Add(this.btnArc);
            this.pnArSelect2.Controls.Add(this.btnArx);
            this.pnArSelect2.Controls.Add(this.btnAry);
            this.pnArSelect2.Controls.Add(this.btnAroe);
            this.pnArSelect2.Controls.Add(this.btnArl);
            this.pnArSelect2.Controls.Add(this.btnArk);
            this.pnArSelect2.Controls.Add(this.btnArj);
            this.pnArSelect2.Controls.Add(this.btnArh);
            this.pnArSelect2.Controls.Add(this.btnArg);
            this.pnArSelect2.Controls.Add(this.btnArf);
            this.pnArSelect2.Controls.Add(this.btnArd);
            this.pnArSelect2.Controls.Add(this.btnArs);
            this.pnArSelect2.Controls.Add(this.btnAra);
            this.pnArSelect2.Controls.Add(this.btnArp);
            this.pnArSelect2.Controls.Add(this.btnAro);
            this.pnArSelect2.Controls.Add(this.btnAri);
            this.pnArSelect2.Controls.Add(this.btnAru);
            this.pnArSelect2.Controls.Add(this.btnArz);
            this.pnArSelect2.Controls.Add(this.btnArt);
            this.pnArSelect2.Controls.Add(this.btnArr);
            this.pnArSelect2.Controls.Add(this.btnAre);
            this.pnArSelect2.Controls.Add(this.btnArw);
            this.pnArSelect2.Controls.Add(this.btnArq);
            this.pnArSelect2.Controls.Add(this.btnArClear);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 50);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnDelArtikel
            // 
            this.btnDelArtikel.Location = new System.Drawing.Point(192, 710);
            this.btnDelArtikel.Name = "btnDelArtikel";
            this.btnDelArtikel.Size = new System.Drawing.Size(92, 50);
            this.btnDelArtikel.Text = "Artikel löschen";
            this.btnDelArtikel.Visible = false;
            this.btnDelArtikel.Click += new System.EventHandler(this.btnDelArtikel_Click);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Width = 60;
            // 
            // btnAr
            // 
            this.btnAr.Location = new System.Drawing.Point(0, 156);
            this.btnAr.Name = "btnAr";
            this.btnAr.Size = new System.Drawing.Size(92, 50);
            this.btnAr.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnRabatt
            // 
            this.btnRabatt.Location = new System.Drawing.Point(94, 156);
            this.btnRabatt.Name = "btnRabatt";
            this.btnRabatt.Size = new System.Drawing.Size(92, 50);
            this.btnRabatt.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnBestellvorschlag
            // 
            this.btnBestellvorschlag.Location = new System.Drawing.Point(188, 156);
            this.btnBestellvorschlag.Name = "btnBestellvorschlag";
            this.btnBestellvorschlag.Size = new System.Drawing.Size(92, 50);
            this.btnBestellvorschlag.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnManChip
            // 
            this.btnManChip.Location = new System.Drawing.Point(282, 156);
            this.btnManChip.Name = "btnManChip";
            this.btnManChip.Size = new System.Drawing.Size(92, 50);
            this.btnManChip.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnPGM
            // 
            this.btnPGM.Location = new System.Drawing.Point(376, 156);
            this.btnPGM.Name = "btnPGM";
            this.btnPGM.Size = new System.Drawing.Size(92, 50);
            this.btnPGM.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnZwBonSB
            // 
            this.btnZwBonSB.Location = new System.Drawing.Point(0, 208);
            this.btnZwBonSB.Name = "btnZwBonSB";
            this.btnZwBonSB.Size = new System.Drawing.Size(92, 50);
            this.btnZwBonSB.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnBK
            // 
            this.btnBK.Location = new System.Drawing.Point(94, 208);
            this.btnBK.Name = "btnBK";
            this.btnBK.Size = new System.Drawing.Size(92, 50);
            this.btnBK.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnCC
            // 
            this.btnCC.Location = new System.Drawing.Point(188, 208);
            this.btnCC.Name = "btnCC";
            this.btnCC.Size = new System.Drawing.Size(92, 50);
            this.btnCC.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnSto
            // 
            this.btnSto.Location = new System.Drawing.Point(282, 208);
            this.btnSto.Name = "btnSto";
            this.btnSto.Size = new System.Drawing.Size(92, 50);
            this.btnSto.Click += new System.EventHandler(this.btnSto_Click);
            // 
            // btnProduktInfo
            // 
            this.btnProduktInfo.Location = new System.Drawing.Point(376, 208);
            this.btnProduktInfo.Name = "btnProduktInfo";
            this.btnProduktInfo.Size = new System.Drawing.Size(92, 50);
            this.btnProduktInfo.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(0, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 50);
            this.btnCancel.Text = "C";
            this.btnCancel.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn0
            // 
            this.btn0.Location = new System.Drawing.Point(94, 260);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(92, 50);
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn8
            // 
            this.btn8.Location = new System.Drawing.Point(188, 260);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(92, 50);
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(282, 260);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(92, 50);
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(376, 260);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(92, 50);
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(0, 312);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(92, 50);
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(94, 312);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(92, 50);
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(188, 312);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(92, 50);
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(282, 312);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(92, 50);
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(376, 312);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(92, 50);
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(0, 364);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(92, 50);
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btnSammeln
            // 
            this.btnSammeln.Location = new System.Drawing.Point(94, 364);
            this.btnSammeln.Name = "btnSammeln";
            this.btnSammeln.Size = new System.Drawing.Size(92, 50);
            this.btnSammeln.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnZwBon
            // 
            this.btnZwBon.Location = new System.Drawing.Point(2, 129);
            this.btnZwBon.Name = "btnZwBon";
            this.btnZwBon.Size = new System.Drawing.Size(106, 43);
            this.btnZwBon.Click += new System.EventHandler(this.btnPushButton_Click);
            this.btnZwBon.EnabledChanged += new System.EventHandler(this.btnZwBon_EnabledChanged);
            // 
            // btnWB
            // 
            this.btnWB.Location = new System.Drawing.Point(188, 364);
            this.btnWB.Name = "btnWB";
            this.btnWB.Size = new System.Drawing.Size(92, 50);
            this.btnWB.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnSplt
            // 
            this.btnSplt.Location = new System.Drawing.Point(282, 364);
            this.btnSplt.Name = "btnSplt";
            this.btnSplt.Size = new System.Drawing.Size(92, 50);
            this.btnSplt.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // btnRE
            // 
            this.btnRE.Location = new System.Drawing.Point(376, 364);
            this.btnRE.Name = "btnRE";
            this.btnRE.Size = new System.Drawing.Size(92, 50);
            this.btnRE.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // picPos
            // 
            this.picPos.Location = new System.Drawing.Point(0, 416);
            this.picPos.Name = "picPos";
            this.picPos.Size = new System.Drawing.Size(92, 50);
            // 
            // picPos2
            // 
            this.picPos2.Location = new System.Drawing.Point(94, 416);
            this.picPos2.Name = "picPos2";
            this.picPos2.Size = new System.Drawing.Size(92, 50);
            // 
            // btnBarNormal
            // 
            this.btnBarNormal.Location = new System.Drawing.Point(188, 416);
            this.btnBarNormal.Name = "btnBarNormal";
            this.btnBarNormal.Size = new System.Drawing.Size(92, 50);
            this.btnBarNormal.Click += new System.EventHandler(this.btnPushButton_Click);
            // 
            // picWB
            // 
            this.picWB.Location = new System.Drawing.Point(282, 416);
            this.picWB.Name = "picWB";
            this.picWB.Size = new System.Drawing.Size(92, 50);
            // 
            // DboxBonieren
            // 
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnAddArtikel);
            this.Controls.Add(this.pnFunktionen);
            this.Controls.Add(this.pnView);
            this.Controls.Add(this.pnSparten);
            this.Controls.Add(this.pnArtikel);
            this.Controls.Add(this.pnAnzeige);
            this.Controls.Add(this.pnEdit);
            this.Controls.Add(this.pnInfo);
            this.Controls.Add(this.pnMBDisp);
            this.Controls.Add(this.btnArtikelstamm);
            this.Controls.Add(this.btnDelArtikel);
            this.Controls.Add(this.btnAddArtikel);
            this.Controls.Add(this.btnPGMBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "DboxBonieren";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "";
            this.Text = "Bonieren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxBonieren_FormClosing);
            this.Load += new System.EventHandler(this.DboxBonieren_Load);
            this.Shown += new System.EventHandler(this.DboxBonieren_Shown);
            this.ResizeEnd += new System.EventHandler(this.DboxBonieren_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvArtikel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Sends one order line to the till: position, sign, quantity in thousandths (8 digits),
        /// article, position, category and factor. Further bookings wait until the till has
        /// refreshed the list.
        /// </summary>
        private void WriteBonierungToCode(string vorzeichen, int menge, string arnr, string sparte, int faktor)
        {
            WriteBonierungToCode(vorzeichen, menge, arnr, aktTiPos, sparte, faktor);
        }

        internal void WriteBonierungToCode(string vorzeichen, int menge, string arnr, string tipos, string beilage, int faktor)
        {
            isBonierungAktiv = true;
            vglDateTimeFlags = DateTime.Now;
            string s = tipos + sDel + vorzeichen + sDel + string.Format("{0:D8}", menge) + sDel + arnr + sDel + tipos + sDel + beilage + sDel + string.Format("{0:D4}", faktor);
            KassePelrivexFilePCOM.WriteKasseFile("BONIERUNG", s, _MKD.WS);
        }

        internal void ResetMengenEingabe()
        {
            txtEingabe.Text = string.Empty;
            isNullPressed = false;
            txtEingabe.Focus();
        }

        /// <summary>
        /// The till's answer to "PREISE?": Daten2 holds the prices of the requested category, and
        /// its article buttons are drawn with them.
        /// </summary>
        public void RefreshPreise()
        {
            DisplayArtikel(arSparteDisp, arNextSite);
            isPreiseRefreshAktiv = false;
        }

        /// <summary>
        /// The button's code (its Tag) as the two digits of the PBTXTNR command, e.g. "08".
        /// </summary>
        private string GetTextNrButton(object sender)
        {
            return string.Format("{0:D2}", int.Parse(GetOnlyNrButton(sender)));
        }

        private string GetOnlyNrButton(object sender)
        {
            Button b = (Button)sender;
            return b.Tag == null ? string.Empty : b.Tag.ToString();
        }

        /// <summary>
        /// The selected order line, counted from 1, as two digits.
        /// </summary>
        private string GetZeilenummer()
        {
            return string.Format("{0:D2}", lstPositionen.SelectedIndices[0] + 1);
        }

        /// <summary>
        /// Shows the order lines the till sent (ListeBonierteArtikel), one field a column, the
        /// position as Tag; with sutisch the table subtotal too.
        /// </summary>
        private void RefreshBonierteArtikel(bool sutisch)
        {
            lstPositionen.Items.Clear();
            if (_MKD.KasseDaten.ListeBonierteArtikel == null) return;
            foreach (string zeile in _MKD.KasseDaten.ListeBonierteArtikel)
            {
                string[] items = zeile.Split('|');
                if (items[0].Contains("TINR")) continue;
                ListViewItem lvi = new ListViewItem(items[0]);
                for (int i = 1; i < lstPositionen.Columns.Count; i++)
                    lvi.SubItems.Add(i < items.Length ? items[i] : string.Empty);
                lvi.Tag = items[0].Trim();
                lstPositionen.Items.Add(lvi);
            }
            if (sutisch) RefreshSuTisch_Explicit();
        }

        /// <summary>
        /// The till has taken the last booking or storno and sends the table again.
        /// </summary>
        public void RefreshBonierungen()
        {
            RefreshBonierteArtikel(false);
            isBonierungAktiv = false;
            isStornoAktiv = false;
            isUpDown = false;
        }

        private clsChipDetails GetChipDetails(long benutzer)
        {
            return Forms.frmReadChip.GetChipDetails(benutzer);
        }

        /// <summary>
        /// The chip's entry in the chip master (LoadChipDetails): 1 not there or locked, 2 debited
        /// (its balance is checked against the table), 3 valid without debit; 0 without a chip master.
        /// </summary>
        private int CheckChip(long benutzer)
        {
            if (clsVariablen.tabChipDetails == null || clsVariablen.tabChipDetails.Rows.Count == 0)
                return 0;
            System.Data.DataRow[] row = clsVariablen.tabChipDetails.Select("chipnr = " + benutzer);
            if (row.Length == 0 || row[0]["gesperrt"].ToString() == "1")
                return 1;
            string abbuchen = row[0]["abbuchen"].ToString();
            return abbuchen == "1" || abbuchen == "2" || abbuchen == "3" ? 2 : 3;
        }
        private void SetAenderungVisible(bool sichtbar) { }

        public void RefreshBedienerName(string name, string nummer) { }
        /// <summary>
        /// Like RefreshPreise, but the category's articles come from the workstation's own file
        /// (kaar2-nurku) and Daten2 holds their stock.
        /// </summary>
        public void RefreshArButtons()
        {
            DisplayArtikelArButtons(arSparteDisp, arNextSite);
            isPreiseRefreshAktiv = false;
        }
        /// <summary>
        /// The table's subtotal has changed; it comes with the next REFRESH of the table.
        /// </summary>
        public void RefreshSutisch()
        {
            isRefreshSutisch = true;
        }

        public void RefreshSutisch2()
        {
            RefreshSuTisch_Explicit();
        }
        public void ShowAlter() { }
        public void ShowArDisp() { }
        public void ShowArText() { }
        public void ShowDboxAenderung() { }
        public void ShowDboxAnzahlung() { }
        /// <summary>
        /// The side dishes the till sent (BeilagenListe); the dialog answers the till itself.
        /// </summary>
        public void ShowDboxBeilagen()
        {
            using (DboxBeilagen dbx = new DboxBeilagen(_MKD))
            {
                dbx.ShowDialog();
            }
        }
        public void ShowDboxChipAufwerten() { }
        public void ShowDboxChipVerwaltung() { }
        public void ShowDboxFax() { }
        public void ShowDboxIstbestand() { }
        public void ShowDboxLagerBestand() { }
        public void ShowDboxMengeSplitten() { }
        /// <summary>
        /// The till's article data in Daten2; the dialog answers the till itself.
        /// </summary>
        public void ShowDboxProduktInfo()
        {
            isProduktInfoAktiv = true;
            using (frmProduktInfo frm = new frmProduktInfo(_MKD))
            {
                frm.ShowDialog();
            }
            isProduktInfoAktiv = false;
        }
        public void ShowDboxRabatt() { }
        /// <summary>
        /// The till's news from the scale for the open scale dialog; WAAGE-GELESEN closes it.
        /// </summary>
        public void ShowDboxWaageStatus(bool gelesen)
        {
            if (showDboxWaage != null && !showDboxWaage.IsDisposed)
                showDboxWaage.SetStatus(_MKD.KasseDaten.Daten2, gelesen);
        }
        /// <summary>
        /// The payment types of the workstation's ZA file; the dialog answers the till itself.
        /// </summary>
        public void ShowDboxZaDisp()
        {
            using (DboxZlDisp zadisp = new DboxZlDisp(_MKD, true))
            {
                zadisp.ShowDialog();
            }
        }
        public void ShowDboxZaehlerstand() { }
        public void ShowDboxZwRe() { }
        /// <summary>
        /// The till's menu orders (KasseList, one "number|quantity|name" a line, format inferred) in
        /// place of the articles; OK sends the chosen number, Abbrechen a C.
        /// </summary>
        public void ShowMbDisp()
        {
            lstMBDisp.Items.Clear();
            foreach (string zeile in _MKD.KasseDaten.KasseList)
            {
                string[] items = (zeile + "||").Split('|');
                ListViewItem lvi = new ListViewItem(items[1].Trim());
                lvi.SubItems.Add(items[2].Trim());
                lvi.Tag = items[0].Trim();
                lstMBDisp.Items.Add(lvi);
            }
            pnArtikel.Visible = false;
            pnMBDisp.Visible = true;
        }
        public void ShowPgm() { }
        /// <summary>
        /// The price the till asks for; the dialog answers the till itself.
        /// </summary>
        public void ShowPreis()
        {
            using (showDboxPreis = new DboxPreis(_MKD))
            {
                showDboxPreis.ShowDialog();
            }
            showDboxPreis = null;
        }
        public void ShowRechnungTeilen() { }
        public void ShowStornoGrund() { }
        public void ShowStornoMenge() { }
        /// <summary>
        /// The scale dialog stays open for the till's status commands until the weight is read.
        /// </summary>
        public void ShowWaage()
        {
            using (showDboxWaage = new DboxWaage(_MKD))
            {
                showDboxWaage.ShowDialog();
            }
            showDboxWaage = null;
        }
    }
}
