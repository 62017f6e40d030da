namespace KAPRARSQL
{
    partial class formKAPRARSQL
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKAPRARSQL));
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDatumVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDatumBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uDropDownBtnBed = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ucbProBetrieb = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbProBediener = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbNurFassungen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulblKassendatum = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbVglPeriode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.udtDatumVon2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDatumBis2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucbLieferant_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOK = new System.Windows.Forms.Button();
            this.xtbBedBis = new XTextBox.XTextBox();
            this.xtbBedVon = new XTextBox.XTextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tbWgHaupt = new System.Windows.Forms.TextBox();
            this.uceWgHaupt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbRohaufschlagPreis0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbIKgrupp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbVK_StatistikExcel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbNurPauschal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbIKseparat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbIK = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbRohaufschlag = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbArtikelBetrag0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbKarten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uDropDownBtnKarten = new Infragistics.Win.Misc.UltraDropDownButton();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.tbArtikelKZ = new System.Windows.Forms.TextBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.uDropDownBtnArtikel = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbArtikel = new System.Windows.Forms.TextBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tbWG = new System.Windows.Forms.TextBox();
            this.uceWG = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uDropDownBtnBetriebe = new Infragistics.Win.Misc.UltraDropDownButton();
            this.upccKarten = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccBed = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.uceSort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.upccBetriebe = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccArtikel = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProBetrieb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProBediener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbNurFassungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).BeginInit();
            this.uGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbVglPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLieferant_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceWgHaupt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRohaufschlagPreis0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbIKgrupp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbVK_StatistikExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbNurPauschal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbIKseparat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbIK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRohaufschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbArtikelBetrag0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKarten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceWG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).BeginInit();
            this.uGroupBoxAusgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSort)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel3
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance29;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(211, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Datum von - bis";
            // 
            // udtDatumVon
            // 
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumVon.Appearance = appearance27;
            this.udtDatumVon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumVon.Location = new System.Drawing.Point(353, 15);
            this.udtDatumVon.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtDatumVon.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtDatumVon.Name = "udtDatumVon";
            this.udtDatumVon.Nullable = false;
            this.udtDatumVon.Size = new System.Drawing.Size(114, 28);
            this.udtDatumVon.TabIndex = 1;
            this.udtDatumVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // udtDatumBis
            // 
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumBis.Appearance = appearance30;
            this.udtDatumBis.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumBis.Location = new System.Drawing.Point(473, 15);
            this.udtDatumBis.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtDatumBis.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtDatumBis.Name = "udtDatumBis";
            this.udtDatumBis.Nullable = false;
            this.udtDatumBis.Size = new System.Drawing.Size(114, 28);
            this.udtDatumBis.TabIndex = 2;
            this.udtDatumBis.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumBis.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uDropDownBtnBed
            // 
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBed.Appearance = appearance31;
            this.uDropDownBtnBed.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnBed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBed.Location = new System.Drawing.Point(534, 189);
            this.uDropDownBtnBed.Name = "uDropDownBtnBed";
            this.uDropDownBtnBed.Size = new System.Drawing.Size(268, 33);
            this.uDropDownBtnBed.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBed.TabIndex = 22;
            this.uDropDownBtnBed.Text = "Bediener: Alle";
            this.uDropDownBtnBed.ClosedUp += new System.EventHandler(this.uDropDownBtnBed_ClosedUp);
            // 
            // ucbProBetrieb
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BackColor2 = System.Drawing.Color.Transparent;
            appearance32.BorderColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor2 = System.Drawing.Color.Transparent;
            appearance32.FontData.BoldAsString = "True";
            appearance32.FontData.SizeInPoints = 10F;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbProBetrieb.Appearance = appearance32;
            this.ucbProBetrieb.BackColor = System.Drawing.Color.Transparent;
            this.ucbProBetrieb.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbProBetrieb.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbProBetrieb.Location = new System.Drawing.Point(229, 526);
            this.ucbProBetrieb.Name = "ucbProBetrieb";
            this.ucbProBetrieb.Size = new System.Drawing.Size(312, 20);
            this.ucbProBetrieb.TabIndex = 39;
            this.ucbProBetrieb.Text = "Ausgabe pro Betrieb + Zusammenstellung";
            // 
            // ucbProBediener
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BackColor2 = System.Drawing.Color.Transparent;
            appearance33.BorderColor = System.Drawing.Color.Transparent;
            appearance33.BorderColor2 = System.Drawing.Color.Transparent;
            appearance33.FontData.BoldAsString = "True";
            appearance33.FontData.SizeInPoints = 10F;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbProBediener.Appearance = appearance33;
            this.ucbProBediener.BackColor = System.Drawing.Color.Transparent;
            this.ucbProBediener.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbProBediener.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbProBediener.Location = new System.Drawing.Point(229, 500);
            this.ucbProBediener.Name = "ucbProBediener";
            this.ucbProBediener.Size = new System.Drawing.Size(312, 20);
            this.ucbProBediener.TabIndex = 38;
            this.ucbProBediener.Text = "Ausgabe pro Bediener + Zusammenstellung";
            // 
            // ucbNurFassungen
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColor2 = System.Drawing.Color.Transparent;
            appearance34.BorderColor = System.Drawing.Color.Transparent;
            appearance34.BorderColor2 = System.Drawing.Color.Transparent;
            appearance34.FontData.BoldAsString = "True";
            appearance34.FontData.SizeInPoints = 10F;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbNurFassungen.Appearance = appearance34;
            this.ucbNurFassungen.BackColor = System.Drawing.Color.Transparent;
            this.ucbNurFassungen.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbNurFassungen.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbNurFassungen.Location = new System.Drawing.Point(229, 415);
            this.ucbNurFassungen.Name = "ucbNurFassungen";
            this.ucbNurFassungen.Size = new System.Drawing.Size(131, 20);
            this.ucbNurFassungen.TabIndex = 34;
            this.ucbNurFassungen.Text = "nur Fassungen";
            this.ucbNurFassungen.CheckedChanged += new System.EventHandler(this.ucbNurFassungen_CheckedChanged);
            // 
            // ulblKassendatum
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblKassendatum.Appearance = appearance35;
            this.ulblKassendatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKassendatum.Location = new System.Drawing.Point(593, 24);
            this.ulblKassendatum.Name = "ulblKassendatum";
            this.ulblKassendatum.Size = new System.Drawing.Size(201, 23);
            this.ulblKassendatum.TabIndex = 3;
            this.ulblKassendatum.Text = "Kassendatum";
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uGroupBox1.Controls.Add(this.ultraLabel1);
            this.uGroupBox1.Controls.Add(this.ucbVglPeriode);
            this.uGroupBox1.Controls.Add(this.udtDatumVon2);
            this.uGroupBox1.Controls.Add(this.udtDatumBis2);
            this.uGroupBox1.Controls.Add(this.ucbLieferant_1);
            this.uGroupBox1.Controls.Add(this.btnOK);
            this.uGroupBox1.Controls.Add(this.xtbBedBis);
            this.uGroupBox1.Controls.Add(this.xtbBedVon);
            this.uGroupBox1.Controls.Add(this.ultraLabel7);
            this.uGroupBox1.Controls.Add(this.pictureBox1);
            this.uGroupBox1.Controls.Add(this.ultraLabel5);
            this.uGroupBox1.Controls.Add(this.tbWgHaupt);
            this.uGroupBox1.Controls.Add(this.uceWgHaupt);
            this.uGroupBox1.Controls.Add(this.ucbRohaufschlagPreis0);
            this.uGroupBox1.Controls.Add(this.ucbIKgrupp);
            this.uGroupBox1.Controls.Add(this.ucbVK_StatistikExcel);
            this.uGroupBox1.Controls.Add(this.ultraLabel2);
            this.uGroupBox1.Controls.Add(this.ucbNurPauschal);
            this.uGroupBox1.Controls.Add(this.ucbIKseparat);
            this.uGroupBox1.Controls.Add(this.ucbIK);
            this.uGroupBox1.Controls.Add(this.ucbRohaufschlag);
            this.uGroupBox1.Controls.Add(this.ucbArtikelBetrag0);
            this.uGroupBox1.Controls.Add(this.ucbKarten);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnKarten);
            this.uGroupBox1.Controls.Add(this.pictureBox17);
            this.uGroupBox1.Controls.Add(this.ultraLabel15);
            this.uGroupBox1.Controls.Add(this.tbArtikelKZ);
            this.uGroupBox1.Controls.Add(this.pictureBox14);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnArtikel);
            this.uGroupBox1.Controls.Add(this.ultraLabel4);
            this.uGroupBox1.Controls.Add(this.tbArtikel);
            this.uGroupBox1.Controls.Add(this.pictureBox13);
            this.uGroupBox1.Controls.Add(this.ultraLabel6);
            this.uGroupBox1.Controls.Add(this.tbWG);
            this.uGroupBox1.Controls.Add(this.uceWG);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnBetriebe);
            this.uGroupBox1.Controls.Add(this.udtDatumVon);
            this.uGroupBox1.Controls.Add(this.ucbProBetrieb);
            this.uGroupBox1.Controls.Add(this.ulblKassendatum);
            this.uGroupBox1.Controls.Add(this.ucbProBediener);
            this.uGroupBox1.Controls.Add(this.udtDatumBis);
            this.uGroupBox1.Controls.Add(this.ucbNurFassungen);
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnBed);
            this.uGroupBox1.Location = new System.Drawing.Point(20, 20);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(944, 563);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ucbVglPeriode
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.BackColor2 = System.Drawing.Color.Transparent;
            appearance36.BorderColor = System.Drawing.Color.Transparent;
            appearance36.BorderColor2 = System.Drawing.Color.Transparent;
            appearance36.FontData.BoldAsString = "True";
            appearance36.FontData.SizeInPoints = 10F;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance36.TextHAlignAsString = "Right";
            this.ucbVglPeriode.Appearance = appearance36;
            this.ucbVglPeriode.BackColor = System.Drawing.Color.Transparent;
            this.ucbVglPeriode.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbVglPeriode.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbVglPeriode.Location = new System.Drawing.Point(143, 56);
            this.ucbVglPeriode.Name = "ucbVglPeriode";
            this.ucbVglPeriode.Size = new System.Drawing.Size(204, 20);
            this.ucbVglPeriode.TabIndex = 4;
            this.ucbVglPeriode.Text = "Vergleichsperiode ( = Basis)";
            this.ucbVglPeriode.CheckedChanged += new System.EventHandler(this.ucbVglPeriode_CheckedChanged);
            // 
            // udtDatumVon2
            // 
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumVon2.Appearance = appearance37;
            this.udtDatumVon2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumVon2.Enabled = false;
            this.udtDatumVon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumVon2.Location = new System.Drawing.Point(353, 49);
            this.udtDatumVon2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtDatumVon2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtDatumVon2.Name = "udtDatumVon2";
            this.udtDatumVon2.Nullable = false;
            this.udtDatumVon2.Size = new System.Drawing.Size(114, 28);
            this.udtDatumVon2.TabIndex = 5;
            this.udtDatumVon2.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumVon2.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // udtDatumBis2
            // 
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumBis2.Appearance = appearance38;
            this.udtDatumBis2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumBis2.Enabled = false;
            this.udtDatumBis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumBis2.Location = new System.Drawing.Point(473, 49);
            this.udtDatumBis2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtDatumBis2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtDatumBis2.Name = "udtDatumBis2";
            this.udtDatumBis2.Nullable = false;
            this.udtDatumBis2.Size = new System.Drawing.Size(114, 28);
            this.udtDatumBis2.TabIndex = 6;
            this.udtDatumBis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumBis2.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ucbLieferant_1
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.BackColor2 = System.Drawing.Color.Transparent;
            appearance39.BorderColor = System.Drawing.Color.Transparent;
            appearance39.BorderColor2 = System.Drawing.Color.Transparent;
            appearance39.FontData.BoldAsString = "True";
            appearance39.FontData.SizeInPoints = 10F;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbLieferant_1.Appearance = appearance39;
            this.ucbLieferant_1.BackColor = System.Drawing.Color.Transparent;
            this.ucbLieferant_1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbLieferant_1.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbLieferant_1.Location = new System.Drawing.Point(229, 467);
            this.ucbLieferant_1.Name = "ucbLieferant_1";
            this.ucbLieferant_1.Size = new System.Drawing.Size(264, 20);
            this.ucbLieferant_1.TabIndex = 36;
            this.ucbLieferant_1.Text = "Bei EK-Artikeln Lieferant-1 anzeigen";
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(439, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(89, 26);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // xtbBedBis
            // 
            this.xtbBedBis.AcceptMinus = false;
            this.xtbBedBis.AcceptSpaces = false;
            this.xtbBedBis.DigitsDecimal = 0;
            this.xtbBedBis.DigitsPredecimal = 4;
            this.xtbBedBis.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBedBis.ErlaubteSonderzeichen")));
            this.xtbBedBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBedBis.FormateNumericOnLeave = true;
            this.xtbBedBis.InsertMode = XTextBox.XTextBox.enumInsertMode.insert;
            this.xtbBedBis.Location = new System.Drawing.Point(367, 192);
            this.xtbBedBis.MaxLength = 0;
            this.xtbBedBis.Name = "xtbBedBis";
            this.xtbBedBis.NumericAcceptStringEmpty = false;
            this.xtbBedBis.ShowGroupSeparator = false;
            this.xtbBedBis.Size = new System.Drawing.Size(66, 26);
            this.xtbBedBis.Suppress_0_Values = false;
            this.xtbBedBis.TabIndex = 20;
            this.xtbBedBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBedBis.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBedBis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbBed_KeyDown);
            this.xtbBedBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBedBis.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBedBis.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBedVon
            // 
            this.xtbBedVon.AcceptMinus = false;
            this.xtbBedVon.AcceptSpaces = false;
            this.xtbBedVon.DigitsDecimal = 0;
            this.xtbBedVon.DigitsPredecimal = 4;
            this.xtbBedVon.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBedVon.ErlaubteSonderzeichen")));
            this.xtbBedVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBedVon.FormateNumericOnLeave = true;
            this.xtbBedVon.InsertMode = XTextBox.XTextBox.enumInsertMode.insert;
            this.xtbBedVon.Location = new System.Drawing.Point(295, 192);
            this.xtbBedVon.MaxLength = 0;
            this.xtbBedVon.Name = "xtbBedVon";
            this.xtbBedVon.NumericAcceptStringEmpty = false;
            this.xtbBedVon.ShowGroupSeparator = false;
            this.xtbBedVon.Size = new System.Drawing.Size(66, 26);
            this.xtbBedVon.Suppress_0_Values = false;
            this.xtbBedVon.TabIndex = 19;
            this.xtbBedVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBedVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBedVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbBed_KeyDown);
            this.xtbBedVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBedVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBedVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel7
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance40;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(100, 198);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel7.TabIndex = 18;
            this.ultraLabel7.Text = "Bediener Auswahlhilfe von-bis:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::KAPRARSQL.Properties.Resources._123;
            this.pictureBox1.Location = new System.Drawing.Point(333, 143);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 9);
            this.pictureBox1.TabIndex = 90;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel5
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance41.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance41;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(196, 137);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel5.Size = new System.Drawing.Size(131, 23);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "Warenhauptgruppe";
            // 
            // tbWgHaupt
            // 
            this.tbWgHaupt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbWgHaupt.Location = new System.Drawing.Point(353, 136);
            this.tbWgHaupt.Name = "tbWgHaupt";
            this.tbWgHaupt.Size = new System.Drawing.Size(175, 20);
            this.tbWgHaupt.TabIndex = 13;
            this.tbWgHaupt.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWgHaupt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbWgHaupt.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWgHaupt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uceWgHaupt
            // 
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceWgHaupt.Appearance = appearance42;
            this.uceWgHaupt.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceWgHaupt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceWgHaupt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceWgHaupt.ItemAppearance = appearance43;
            this.uceWgHaupt.Location = new System.Drawing.Point(534, 133);
            this.uceWgHaupt.MaxDropDownItems = 20;
            this.uceWgHaupt.Name = "uceWgHaupt";
            this.uceWgHaupt.Size = new System.Drawing.Size(146, 24);
            this.uceWgHaupt.TabIndex = 14;
            // 
            // ucbRohaufschlagPreis0
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.BackColor2 = System.Drawing.Color.Transparent;
            appearance44.BorderColor = System.Drawing.Color.Transparent;
            appearance44.BorderColor2 = System.Drawing.Color.Transparent;
            appearance44.FontData.BoldAsString = "False";
            appearance44.FontData.SizeInPoints = 8F;
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRohaufschlagPreis0.Appearance = appearance44;
            this.ucbRohaufschlagPreis0.BackColor = System.Drawing.Color.Transparent;
            this.ucbRohaufschlagPreis0.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRohaufschlagPreis0.Enabled = false;
            this.ucbRohaufschlagPreis0.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRohaufschlagPreis0.Location = new System.Drawing.Point(249, 363);
            this.ucbRohaufschlagPreis0.Name = "ucbRohaufschlagPreis0";
            this.ucbRohaufschlagPreis0.Size = new System.Drawing.Size(610, 20);
            this.ucbRohaufschlagPreis0.TabIndex = 31;
            this.ucbRohaufschlagPreis0.Text = "VK-Artikel mit Preis laut Stammdaten = 0: Formel für kalk. Einstandspreis auf tat" +
    "sächlichen Verkaufspreis anwenden";
            // 
            // ucbIKgrupp
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.BackColor2 = System.Drawing.Color.Transparent;
            appearance45.BorderColor = System.Drawing.Color.Transparent;
            appearance45.BorderColor2 = System.Drawing.Color.Transparent;
            appearance45.FontData.SizeInPoints = 8F;
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbIKgrupp.Appearance = appearance45;
            this.ucbIKgrupp.BackColor = System.Drawing.Color.Transparent;
            this.ucbIKgrupp.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbIKgrupp.Enabled = false;
            this.ucbIKgrupp.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbIKgrupp.Location = new System.Drawing.Point(580, 316);
            this.ucbIKgrupp.Name = "ucbIKgrupp";
            this.ucbIKgrupp.Size = new System.Drawing.Size(156, 20);
            this.ucbIKgrupp.TabIndex = 28;
            this.ucbIKgrupp.Text = "Interne Konten gruppieren";
            this.ucbIKgrupp.CheckedChanged += new System.EventHandler(this.ucbIKgrupp_CheckedChanged);
            // 
            // ucbVK_StatistikExcel
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.BackColor2 = System.Drawing.Color.Transparent;
            appearance46.BorderColor = System.Drawing.Color.Transparent;
            appearance46.BorderColor2 = System.Drawing.Color.Transparent;
            appearance46.FontData.BoldAsString = "True";
            appearance46.FontData.SizeInPoints = 10F;
            appearance46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbVK_StatistikExcel.Appearance = appearance46;
            this.ucbVK_StatistikExcel.BackColor = System.Drawing.Color.Transparent;
            this.ucbVK_StatistikExcel.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbVK_StatistikExcel.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbVK_StatistikExcel.Location = new System.Drawing.Point(593, 463);
            this.ucbVK_StatistikExcel.Name = "ucbVK_StatistikExcel";
            this.ucbVK_StatistikExcel.Size = new System.Drawing.Size(226, 20);
            this.ucbVK_StatistikExcel.TabIndex = 37;
            this.ucbVK_StatistikExcel.Text = "Verkaufsstatistik Excel";
            this.ucbVK_StatistikExcel.Visible = false;
            this.ucbVK_StatistikExcel.CheckedChanged += new System.EventHandler(this.ucbVK_StatistikExcel_CheckedChanged);
            // 
            // ultraLabel2
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel2.Appearance = appearance47;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(377, 390);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(416, 23);
            this.ultraLabel2.TabIndex = 33;
            this.ultraLabel2.Text = "(mit Warengruppen-Unterteilung; keine Vergleichsperiode möglich)";
            // 
            // ucbNurPauschal
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.BackColor2 = System.Drawing.Color.Transparent;
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            appearance48.BorderColor2 = System.Drawing.Color.Transparent;
            appearance48.FontData.BoldAsString = "True";
            appearance48.FontData.SizeInPoints = 10F;
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbNurPauschal.Appearance = appearance48;
            this.ucbNurPauschal.BackColor = System.Drawing.Color.Transparent;
            this.ucbNurPauschal.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbNurPauschal.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbNurPauschal.Location = new System.Drawing.Point(229, 389);
            this.ucbNurPauschal.Name = "ucbNurPauschal";
            this.ucbNurPauschal.Size = new System.Drawing.Size(153, 20);
            this.ucbNurPauschal.TabIndex = 32;
            this.ucbNurPauschal.Text = "nur Pauschalartikel";
            this.ucbNurPauschal.CheckedChanged += new System.EventHandler(this.ucbNurPauschal_CheckedChanged);
            // 
            // ucbIKseparat
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.BackColor2 = System.Drawing.Color.Transparent;
            appearance49.BorderColor = System.Drawing.Color.Transparent;
            appearance49.BorderColor2 = System.Drawing.Color.Transparent;
            appearance49.FontData.SizeInPoints = 8F;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbIKseparat.Appearance = appearance49;
            this.ucbIKseparat.BackColor = System.Drawing.Color.Transparent;
            this.ucbIKseparat.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbIKseparat.Enabled = false;
            this.ucbIKseparat.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbIKseparat.Location = new System.Drawing.Point(387, 316);
            this.ucbIKseparat.Name = "ucbIKseparat";
            this.ucbIKseparat.Size = new System.Drawing.Size(187, 20);
            this.ucbIKseparat.TabIndex = 27;
            this.ucbIKseparat.Text = "Interne Konten separat anzeigen";
            this.ucbIKseparat.CheckedChanged += new System.EventHandler(this.ucbIKseparat_CheckedChanged);
            // 
            // ucbIK
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.BackColor2 = System.Drawing.Color.Transparent;
            appearance50.BorderColor = System.Drawing.Color.Transparent;
            appearance50.BorderColor2 = System.Drawing.Color.Transparent;
            appearance50.FontData.BoldAsString = "True";
            appearance50.FontData.SizeInPoints = 10F;
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbIK.Appearance = appearance50;
            this.ucbIK.BackColor = System.Drawing.Color.Transparent;
            this.ucbIK.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbIK.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbIK.Location = new System.Drawing.Point(229, 316);
            this.ucbIK.Name = "ucbIK";
            this.ucbIK.Size = new System.Drawing.Size(165, 20);
            this.ucbIK.TabIndex = 26;
            this.ucbIK.Text = "inkl. Interne Konten";
            this.ucbIK.CheckedChanged += new System.EventHandler(this.ucbIK_CheckedChanged);
            // 
            // ultraLabel1
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel1.Appearance = appearance28;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(424, 345);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(495, 19);
            this.ultraLabel1.TabIndex = 30;
            this.ultraLabel1.Text = "(Basis: EK-Preis laut Wareneingang oder Lieferant-1, bzw. kalk. Einstandspreis la" +
    "ut VK-Artikel)";
            // 
            // ucbRohaufschlag
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.BackColor2 = System.Drawing.Color.Transparent;
            appearance51.BorderColor = System.Drawing.Color.Transparent;
            appearance51.BorderColor2 = System.Drawing.Color.Transparent;
            appearance51.FontData.BoldAsString = "True";
            appearance51.FontData.SizeInPoints = 10F;
            appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbRohaufschlag.Appearance = appearance51;
            this.ucbRohaufschlag.BackColor = System.Drawing.Color.Transparent;
            this.ucbRohaufschlag.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbRohaufschlag.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbRohaufschlag.Location = new System.Drawing.Point(229, 342);
            this.ucbRohaufschlag.Name = "ucbRohaufschlag";
            this.ucbRohaufschlag.Size = new System.Drawing.Size(209, 20);
            this.ucbRohaufschlag.TabIndex = 29;
            this.ucbRohaufschlag.Text = "Rohaufschlagsberechnung";
            this.ucbRohaufschlag.CheckedChanged += new System.EventHandler(this.ucbRohaufschlag_CheckedChanged);
            // 
            // ucbArtikelBetrag0
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.BackColor2 = System.Drawing.Color.Transparent;
            appearance52.BorderColor = System.Drawing.Color.Transparent;
            appearance52.BorderColor2 = System.Drawing.Color.Transparent;
            appearance52.FontData.BoldAsString = "True";
            appearance52.FontData.SizeInPoints = 10F;
            appearance52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbArtikelBetrag0.Appearance = appearance52;
            this.ucbArtikelBetrag0.BackColor = System.Drawing.Color.Transparent;
            this.ucbArtikelBetrag0.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbArtikelBetrag0.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbArtikelBetrag0.Location = new System.Drawing.Point(229, 441);
            this.ucbArtikelBetrag0.Name = "ucbArtikelBetrag0";
            this.ucbArtikelBetrag0.Size = new System.Drawing.Size(226, 20);
            this.ucbArtikelBetrag0.TabIndex = 35;
            this.ucbArtikelBetrag0.Text = "Artikel mit Betrag 0 anzeigen";
            // 
            // ucbKarten
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.BackColor2 = System.Drawing.Color.Transparent;
            appearance53.BorderColor = System.Drawing.Color.Transparent;
            appearance53.BorderColor2 = System.Drawing.Color.Transparent;
            appearance53.FontData.BoldAsString = "False";
            appearance53.FontData.SizeInPoints = 8F;
            appearance53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbKarten.Appearance = appearance53;
            this.ucbKarten.BackColor = System.Drawing.Color.Transparent;
            this.ucbKarten.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbKarten.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbKarten.Location = new System.Drawing.Point(808, 234);
            this.ucbKarten.Name = "ucbKarten";
            this.ucbKarten.Size = new System.Drawing.Size(80, 20);
            this.ucbKarten.TabIndex = 24;
            this.ucbKarten.Text = "Alle/keine";
            this.ucbKarten.CheckedChanged += new System.EventHandler(this.ucbKarten_CheckedChanged);
            // 
            // uDropDownBtnKarten
            // 
            appearance54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnKarten.Appearance = appearance54;
            this.uDropDownBtnKarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnKarten.Location = new System.Drawing.Point(534, 228);
            this.uDropDownBtnKarten.Name = "uDropDownBtnKarten";
            this.uDropDownBtnKarten.Size = new System.Drawing.Size(268, 33);
            this.uDropDownBtnKarten.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnKarten.TabIndex = 23;
            this.uDropDownBtnKarten.Text = "Karten: Alle";
            this.uDropDownBtnKarten.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new System.Drawing.Point(333, 117);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(15, 9);
            this.pictureBox17.TabIndex = 86;
            this.pictureBox17.TabStop = false;
            // 
            // ultraLabel15
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance55.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance55;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(227, 111);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel15.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel15.TabIndex = 10;
            this.ultraLabel15.Text = "Artikel-Kennz.";
            // 
            // tbArtikelKZ
            // 
            this.tbArtikelKZ.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbArtikelKZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbArtikelKZ.Location = new System.Drawing.Point(353, 110);
            this.tbArtikelKZ.Name = "tbArtikelKZ";
            this.tbArtikelKZ.Size = new System.Drawing.Size(175, 20);
            this.tbArtikelKZ.TabIndex = 11;
            this.tbArtikelKZ.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikelKZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbArtikelKZ.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikelKZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(333, 91);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(15, 9);
            this.pictureBox14.TabIndex = 83;
            this.pictureBox14.TabStop = false;
            // 
            // uDropDownBtnArtikel
            // 
            appearance56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnArtikel.Appearance = appearance56;
            this.uDropDownBtnArtikel.Location = new System.Drawing.Point(534, 83);
            this.uDropDownBtnArtikel.Name = "uDropDownBtnArtikel";
            this.uDropDownBtnArtikel.Size = new System.Drawing.Size(146, 22);
            this.uDropDownBtnArtikel.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnArtikel.TabIndex = 9;
            this.uDropDownBtnArtikel.Text = "Artikelübersicht";
            // 
            // ultraLabel4
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance57.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance57;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(255, 85);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel4.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Artikel";
            // 
            // tbArtikel
            // 
            this.tbArtikel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbArtikel.Location = new System.Drawing.Point(353, 84);
            this.tbArtikel.Name = "tbArtikel";
            this.tbArtikel.Size = new System.Drawing.Size(175, 20);
            this.tbArtikel.TabIndex = 8;
            this.tbArtikel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArtikel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbArtikel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArtikel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::KAPRARSQL.Properties.Resources._123;
            this.pictureBox13.Location = new System.Drawing.Point(333, 169);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(15, 9);
            this.pictureBox13.TabIndex = 79;
            this.pictureBox13.TabStop = false;
            // 
            // ultraLabel6
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance58.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance58;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(227, 163);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel6.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "Warengruppe";
            // 
            // tbWG
            // 
            this.tbWG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbWG.Location = new System.Drawing.Point(353, 162);
            this.tbWG.Name = "tbWG";
            this.tbWG.Size = new System.Drawing.Size(175, 20);
            this.tbWG.TabIndex = 16;
            this.tbWG.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWG.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbWG.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uceWG
            // 
            appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceWG.Appearance = appearance59;
            this.uceWG.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceWG.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceWG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceWG.ItemAppearance = appearance60;
            this.uceWG.Location = new System.Drawing.Point(534, 159);
            this.uceWG.MaxDropDownItems = 20;
            this.uceWG.Name = "uceWG";
            this.uceWG.Size = new System.Drawing.Size(146, 24);
            this.uceWG.TabIndex = 17;
            // 
            // uDropDownBtnBetriebe
            // 
            appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBetriebe.Appearance = appearance26;
            this.uDropDownBtnBetriebe.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnBetriebe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBetriebe.Location = new System.Drawing.Point(534, 267);
            this.uDropDownBtnBetriebe.Name = "uDropDownBtnBetriebe";
            this.uDropDownBtnBetriebe.Size = new System.Drawing.Size(268, 33);
            this.uDropDownBtnBetriebe.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBetriebe.TabIndex = 25;
            this.uDropDownBtnBetriebe.Text = "Betriebe: Alle";
            this.uDropDownBtnBetriebe.ClosedUp += new System.EventHandler(this.uDropDownBtnBetriebe_ClosedUp);
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.uceSort);
            this.uGroupBoxAusgabe.Controls.Add(this.ultraLabel24);
            this.uGroupBoxAusgabe.Controls.Add(this.lblAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(413, 645);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(436, 80);
            this.uGroupBoxAusgabe.TabIndex = 1;
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAusgabe.Location = new System.Drawing.Point(6, 6);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Size = new System.Drawing.Size(120, 47);
            this.btnAusgabe.TabIndex = 0;
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.UseVisualStyleBackColor = true;
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            // 
            // uceSort
            // 
            appearance25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSort.Appearance = appearance25;
            this.uceSort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSort.ItemAppearance = appearance24;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Artikel-Nr";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Artikel-Bezeichnung";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Menge aufsteigend";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Menge absteigend";
            valueListItem5.DataValue = 4;
            valueListItem5.DisplayText = "Betrag aufsteigend";
            valueListItem6.DataValue = 5;
            valueListItem6.DisplayText = "Betrag absteigend";
            valueListItem7.DataValue = 6;
            valueListItem7.DisplayText = "EK-Preis aufsteigend";
            valueListItem8.DataValue = 7;
            valueListItem8.DisplayText = "EK-Preis absteigend";
            valueListItem9.DataValue = 8;
            valueListItem9.DisplayText = "Aufschlag aufsteigend";
            valueListItem10.DataValue = 9;
            valueListItem10.DisplayText = "Aufschlag absteigend";
            valueListItem11.DataValue = 10;
            valueListItem11.DisplayText = "Aufschlag % aufsteigend";
            valueListItem12.DataValue = 11;
            valueListItem12.DisplayText = "Aufschlag % absteigend";
            this.uceSort.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.uceSort.Location = new System.Drawing.Point(142, 29);
            this.uceSort.MaxDropDownItems = 20;
            this.uceSort.Name = "uceSort";
            this.uceSort.Size = new System.Drawing.Size(193, 24);
            this.uceSort.TabIndex = 2;
            // 
            // ultraLabel24
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel24.Appearance = appearance23;
            this.ultraLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel24.Location = new System.Drawing.Point(142, 8);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(190, 21);
            this.ultraLabel24.TabIndex = 1;
            this.ultraLabel24.Text = "Sortierung:";
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusgabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblAusgabe.Location = new System.Drawing.Point(6, 58);
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Size = new System.Drawing.Size(130, 15);
            this.lblAusgabe.TabIndex = 5;
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.AutoSize = true;
            this.rbAusgabeDrucker.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeDrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeDrucker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(344, 29);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(68, 19);
            this.rbAusgabeDrucker.TabIndex = 4;
            this.rbAusgabeDrucker.TabStop = true;
            this.rbAusgabeDrucker.Text = "Drucker";
            this.rbAusgabeDrucker.UseVisualStyleBackColor = false;
            // 
            // rbAusgabeBildschirm
            // 
            this.rbAusgabeBildschirm.AutoSize = true;
            this.rbAusgabeBildschirm.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeBildschirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeBildschirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(344, 4);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(83, 19);
            this.rbAusgabeBildschirm.TabIndex = 3;
            this.rbAusgabeBildschirm.TabStop = true;
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.rbAusgabeBildschirm.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.uGroupBox1);
            this.panel1.Location = new System.Drawing.Point(12, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 603);
            this.panel1.TabIndex = 0;
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(856, 655);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 2;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAPRARSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uGroupBoxAusgabe);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formKAPRARSQL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auswertungen - Artikelstatistik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAPRARSQL_FormClosing);
            this.Load += new System.EventHandler(this.formKAPRARSQL_Load);
            this.Shown += new System.EventHandler(this.formKAPRARSQL_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProBetrieb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProBediener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbNurFassungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).EndInit();
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbVglPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLieferant_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceWgHaupt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRohaufschlagPreis0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbIKgrupp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbVK_StatistikExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbNurPauschal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbIKseparat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbIK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRohaufschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbArtikelBetrag0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbKarten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceWG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).EndInit();
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.uGroupBoxAusgabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
