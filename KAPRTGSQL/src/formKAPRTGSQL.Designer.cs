namespace KAPRTGSQL
{
    partial class formKAPRTGSQL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKAPRTGSQL));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDatumVon1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDatumBis1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uDropDownBtnBed = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ulblKassendatum = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.xtbBedBis = new XTextBox.XTextBox();
            this.xtbBedVon = new XTextBox.XTextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDatumVon2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDatumBis2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uDropDownBtnTG = new Infragistics.Win.Misc.UltraDropDownButton();
            this.upccKarten = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccBed = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.upccTG = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccArtikel = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).BeginInit();
            this.uGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).BeginInit();
            this.uGroupBoxAusgabe.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel3
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(191, 79);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(156, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Periode-1 (früher):";
            // 
            // udtDatumVon1
            // 
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumVon1.Appearance = appearance2;
            this.udtDatumVon1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumVon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumVon1.Location = new System.Drawing.Point(353, 71);
            this.udtDatumVon1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtDatumVon1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtDatumVon1.Name = "udtDatumVon1";
            this.udtDatumVon1.Nullable = false;
            this.udtDatumVon1.Size = new System.Drawing.Size(131, 31);
            this.udtDatumVon1.TabIndex = 1;
            this.udtDatumVon1.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumVon1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumVon1.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumVon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // udtDatumBis1
            // 
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumBis1.Appearance = appearance3;
            this.udtDatumBis1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumBis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumBis1.Location = new System.Drawing.Point(490, 71);
            this.udtDatumBis1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtDatumBis1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtDatumBis1.Name = "udtDatumBis1";
            this.udtDatumBis1.Nullable = false;
            this.udtDatumBis1.Size = new System.Drawing.Size(131, 31);
            this.udtDatumBis1.TabIndex = 2;
            this.udtDatumBis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumBis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumBis1.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumBis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uDropDownBtnBed
            // 
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBed.Appearance = appearance4;
            this.uDropDownBtnBed.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnBed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBed.Location = new System.Drawing.Point(490, 145);
            this.uDropDownBtnBed.Name = "uDropDownBtnBed";
            this.uDropDownBtnBed.Size = new System.Drawing.Size(268, 33);
            this.uDropDownBtnBed.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBed.TabIndex = 11;
            this.uDropDownBtnBed.Text = "Bediener: Alle";
            this.uDropDownBtnBed.ClosedUp += new System.EventHandler(this.uDropDownBtnBed_ClosedUp);
            // 
            // ulblKassendatum
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblKassendatum.Appearance = appearance5;
            this.ulblKassendatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKassendatum.Location = new System.Drawing.Point(627, 82);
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
            this.uGroupBox1.Controls.Add(this.btnOK);
            this.uGroupBox1.Controls.Add(this.xtbBedBis);
            this.uGroupBox1.Controls.Add(this.xtbBedVon);
            this.uGroupBox1.Controls.Add(this.ultraLabel7);
            this.uGroupBox1.Controls.Add(this.ultraLabel2);
            this.uGroupBox1.Controls.Add(this.udtDatumVon2);
            this.uGroupBox1.Controls.Add(this.udtDatumBis2);
            this.uGroupBox1.Controls.Add(this.ultraLabel1);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnTG);
            this.uGroupBox1.Controls.Add(this.udtDatumVon1);
            this.uGroupBox1.Controls.Add(this.ulblKassendatum);
            this.uGroupBox1.Controls.Add(this.udtDatumBis1);
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnBed);
            this.uGroupBox1.Location = new System.Drawing.Point(20, 20);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(944, 563);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(395, 148);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(89, 26);
            this.btnOK.TabIndex = 10;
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
            this.xtbBedBis.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBedBis.Location = new System.Drawing.Point(323, 148);
            this.xtbBedBis.MaxLength = 0;
            this.xtbBedBis.Name = "xtbBedBis";
            this.xtbBedBis.NumericAcceptStringEmpty = false;
            this.xtbBedBis.ShowGroupSeparator = false;
            this.xtbBedBis.Size = new System.Drawing.Size(66, 26);
            this.xtbBedBis.Suppress_0_Values = false;
            this.xtbBedBis.TabIndex = 9;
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
            this.xtbBedVon.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBedVon.Location = new System.Drawing.Point(251, 148);
            this.xtbBedVon.MaxLength = 0;
            this.xtbBedVon.Name = "xtbBedVon";
            this.xtbBedVon.NumericAcceptStringEmpty = false;
            this.xtbBedVon.ShowGroupSeparator = false;
            this.xtbBedVon.Size = new System.Drawing.Size(66, 26);
            this.xtbBedVon.Suppress_0_Values = false;
            this.xtbBedVon.TabIndex = 8;
            this.xtbBedVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBedVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBedVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbBed_KeyDown);
            this.xtbBedVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBedVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBedVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(56, 154);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel7.TabIndex = 7;
            this.ultraLabel7.Text = "Bediener Auswahlhilfe von-bis:";
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(191, 252);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(683, 23);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Info: Sondertische (990, 991, 992, 993, 994, 995, 996, 998, 999), sowie umsatzneutrale Artikel werden nicht berücksichtigt.";
            // 
            // udtDatumVon2
            // 
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumVon2.Appearance = appearance8;
            this.udtDatumVon2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumVon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumVon2.Location = new System.Drawing.Point(353, 108);
            this.udtDatumVon2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtDatumVon2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtDatumVon2.Name = "udtDatumVon2";
            this.udtDatumVon2.Nullable = false;
            this.udtDatumVon2.Size = new System.Drawing.Size(131, 31);
            this.udtDatumVon2.TabIndex = 5;
            this.udtDatumVon2.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumVon2.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // udtDatumBis2
            // 
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumBis2.Appearance = appearance9;
            this.udtDatumBis2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumBis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumBis2.Location = new System.Drawing.Point(490, 108);
            this.udtDatumBis2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.udtDatumBis2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.udtDatumBis2.Name = "udtDatumBis2";
            this.udtDatumBis2.Nullable = false;
            this.udtDatumBis2.Size = new System.Drawing.Size(131, 31);
            this.udtDatumBis2.TabIndex = 6;
            this.udtDatumBis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.udtDatumBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.udtDatumBis2.Leave += new System.EventHandler(this.textBox_Leave);
            this.udtDatumBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel1
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(191, 116);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(156, 23);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Periode-2 (später):";
            // 
            // uDropDownBtnTG
            // 
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnTG.Appearance = appearance11;
            this.uDropDownBtnTG.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnTG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnTG.Location = new System.Drawing.Point(490, 184);
            this.uDropDownBtnTG.Name = "uDropDownBtnTG";
            this.uDropDownBtnTG.Size = new System.Drawing.Size(268, 33);
            this.uDropDownBtnTG.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnTG.TabIndex = 12;
            this.uDropDownBtnTG.Text = "Tischgruppen: Alle";
            this.uDropDownBtnTG.ClosedUp += new System.EventHandler(this.uDropDownBtnBetriebe_ClosedUp);
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.lblAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(413, 645);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(350, 80);
            this.uGroupBoxAusgabe.TabIndex = 1;
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusgabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblAusgabe.Location = new System.Drawing.Point(6, 58);
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Size = new System.Drawing.Size(130, 15);
            this.lblAusgabe.TabIndex = 3;
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.AutoSize = true;
            this.rbAusgabeDrucker.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeDrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeDrucker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(132, 31);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(68, 19);
            this.rbAusgabeDrucker.TabIndex = 2;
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
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(132, 6);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(83, 19);
            this.rbAusgabeBildschirm.TabIndex = 1;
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
            // formKAPRTGSQL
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
            this.Name = "formKAPRTGSQL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auswertungen - Tischgruppenstatistik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAPRTGSQL_FormClosing);
            this.Load += new System.EventHandler(this.formKAPRTGSQL_Load);
            this.Shown += new System.EventHandler(this.formKAPRTGSQL_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).EndInit();
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).EndInit();
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.uGroupBoxAusgabe.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDatumVon1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDatumBis1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBed;
        private Infragistics.Win.Misc.UltraLabel ulblKassendatum;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBox1;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccKarten;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccBed;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
        private System.Windows.Forms.Label lblAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeDrucker;
        private System.Windows.Forms.RadioButton rbAusgabeBildschirm;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnTG;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTG;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccArtikel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDatumVon2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDatumBis2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Button btnOK;
        private XTextBox.XTextBox xtbBedBis;
        private XTextBox.XTextBox xtbBedVon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.Button btnAusgabe;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
