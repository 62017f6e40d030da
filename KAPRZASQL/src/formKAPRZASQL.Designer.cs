namespace KAPRZASQL
{
    partial class formKAPRZASQL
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKAPRZASQL));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDatumVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtDatumBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uDropDownBtnZA = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uDropDownBtnBed = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ucbProBetrieb = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbProBediener = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbProTag = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulblKassendatum = new Infragistics.Win.Misc.UltraLabel();
            this.uGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.xtbBedBis = new XTextBox.XTextBox();
            this.xtbBedVon = new XTextBox.XTextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.btnZA_GS = new System.Windows.Forms.Button();
            this.btnZA_KK = new System.Windows.Forms.Button();
            this.btnZA_Alle = new System.Windows.Forms.Button();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uDropDownBtnBetriebe = new Infragistics.Win.Misc.UltraDropDownButton();
            this.upccZA = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccBed = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceSort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.upccBetriebe = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProBetrieb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProBediener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).BeginInit();
            this.uGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).BeginInit();
            this.uGroupBoxAusgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSort)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel3
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(211, 101);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Datum von - bis";
            // 
            // udtDatumVon
            // 
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumVon.Appearance = appearance2;
            this.udtDatumVon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumVon.Location = new System.Drawing.Point(353, 96);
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
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.udtDatumBis.Appearance = appearance3;
            this.udtDatumBis.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udtDatumBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtDatumBis.Location = new System.Drawing.Point(473, 96);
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
            // uDropDownBtnZA
            // 
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnZA.Appearance = appearance4;
            this.uDropDownBtnZA.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnZA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnZA.Location = new System.Drawing.Point(473, 169);
            this.uDropDownBtnZA.Name = "uDropDownBtnZA";
            this.uDropDownBtnZA.Size = new System.Drawing.Size(268, 33);
            this.uDropDownBtnZA.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnZA.TabIndex = 9;
            this.uDropDownBtnZA.Text = "Zahlungsarten: Alle";
            this.uDropDownBtnZA.ClosedUp += new System.EventHandler(this.uDropDownBtnZA_ClosedUp);
            // 
            // uDropDownBtnBed
            // 
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBed.Appearance = appearance5;
            this.uDropDownBtnBed.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnBed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBed.Location = new System.Drawing.Point(473, 130);
            this.uDropDownBtnBed.Name = "uDropDownBtnBed";
            this.uDropDownBtnBed.Size = new System.Drawing.Size(268, 33);
            this.uDropDownBtnBed.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBed.TabIndex = 8;
            this.uDropDownBtnBed.Text = "Bediener: Alle";
            this.uDropDownBtnBed.ClosedUp += new System.EventHandler(this.uDropDownBtnBed_ClosedUp);
            // 
            // ucbProBetrieb
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor2 = System.Drawing.Color.Transparent;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 10F;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbProBetrieb.Appearance = appearance6;
            this.ucbProBetrieb.BackColor = System.Drawing.Color.Transparent;
            this.ucbProBetrieb.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbProBetrieb.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbProBetrieb.Location = new System.Drawing.Point(353, 405);
            this.ucbProBetrieb.Name = "ucbProBetrieb";
            this.ucbProBetrieb.Size = new System.Drawing.Size(186, 20);
            this.ucbProBetrieb.TabIndex = 17;
            this.ucbProBetrieb.Text = "Ausgabe pro Betrieb";
            // 
            // ucbProBediener
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor2 = System.Drawing.Color.Transparent;
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbProBediener.Appearance = appearance7;
            this.ucbProBediener.BackColor = System.Drawing.Color.Transparent;
            this.ucbProBediener.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbProBediener.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbProBediener.Location = new System.Drawing.Point(353, 379);
            this.ucbProBediener.Name = "ucbProBediener";
            this.ucbProBediener.Size = new System.Drawing.Size(186, 20);
            this.ucbProBediener.TabIndex = 16;
            this.ucbProBediener.Text = "Ausgabe pro Bediener";
            // 
            // ucbProTag
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor2 = System.Drawing.Color.Transparent;
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbProTag.Appearance = appearance8;
            this.ucbProTag.BackColor = System.Drawing.Color.Transparent;
            this.ucbProTag.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbProTag.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbProTag.Location = new System.Drawing.Point(353, 353);
            this.ucbProTag.Name = "ucbProTag";
            this.ucbProTag.Size = new System.Drawing.Size(161, 20);
            this.ucbProTag.TabIndex = 15;
            this.ucbProTag.Text = "Ausgabe pro Tag";
            // 
            // ulblKassendatum
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblKassendatum.Appearance = appearance9;
            this.ulblKassendatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKassendatum.Location = new System.Drawing.Point(593, 104);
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
            this.uGroupBox1.Controls.Add(this.btnZA_GS);
            this.uGroupBox1.Controls.Add(this.btnZA_KK);
            this.uGroupBox1.Controls.Add(this.btnZA_Alle);
            this.uGroupBox1.Controls.Add(this.ultraLabel1);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnBetriebe);
            this.uGroupBox1.Controls.Add(this.udtDatumVon);
            this.uGroupBox1.Controls.Add(this.ucbProBetrieb);
            this.uGroupBox1.Controls.Add(this.ulblKassendatum);
            this.uGroupBox1.Controls.Add(this.ucbProBediener);
            this.uGroupBox1.Controls.Add(this.udtDatumBis);
            this.uGroupBox1.Controls.Add(this.ucbProTag);
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnZA);
            this.uGroupBox1.Controls.Add(this.uDropDownBtnBed);
            this.uGroupBox1.Location = new System.Drawing.Point(20, 20);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(944, 563);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(378, 133);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(89, 26);
            this.btnOK.TabIndex = 7;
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
            this.xtbBedBis.Location = new System.Drawing.Point(306, 133);
            this.xtbBedBis.MaxLength = 0;
            this.xtbBedBis.Name = "xtbBedBis";
            this.xtbBedBis.NumericAcceptStringEmpty = false;
            this.xtbBedBis.ShowGroupSeparator = false;
            this.xtbBedBis.Size = new System.Drawing.Size(66, 26);
            this.xtbBedBis.Suppress_0_Values = false;
            this.xtbBedBis.TabIndex = 6;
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
            this.xtbBedVon.Location = new System.Drawing.Point(234, 133);
            this.xtbBedVon.MaxLength = 0;
            this.xtbBedVon.Name = "xtbBedVon";
            this.xtbBedVon.NumericAcceptStringEmpty = false;
            this.xtbBedVon.ShowGroupSeparator = false;
            this.xtbBedVon.Size = new System.Drawing.Size(66, 26);
            this.xtbBedVon.Suppress_0_Values = false;
            this.xtbBedVon.TabIndex = 5;
            this.xtbBedVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBedVon.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBedVon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbBed_KeyDown);
            this.xtbBedVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBedVon.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBedVon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel7
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(39, 139);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "Bediener Auswahlhilfe von-bis:";
            // 
            // btnZA_GS
            // 
            this.btnZA_GS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnZA_GS.Location = new System.Drawing.Point(595, 235);
            this.btnZA_GS.Name = "btnZA_GS";
            this.btnZA_GS.Size = new System.Drawing.Size(115, 27);
            this.btnZA_GS.TabIndex = 13;
            this.btnZA_GS.Text = "Nur Gutscheine (GS)";
            this.btnZA_GS.UseVisualStyleBackColor = true;
            this.btnZA_GS.Click += new System.EventHandler(this.btnZA_GS_Click);
            // 
            // btnZA_KK
            // 
            this.btnZA_KK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnZA_KK.Location = new System.Drawing.Point(474, 235);
            this.btnZA_KK.Name = "btnZA_KK";
            this.btnZA_KK.Size = new System.Drawing.Size(115, 27);
            this.btnZA_KK.TabIndex = 12;
            this.btnZA_KK.Text = "Nur Kreditkarten (KK)";
            this.btnZA_KK.UseVisualStyleBackColor = true;
            this.btnZA_KK.Click += new System.EventHandler(this.btnZA_KK_Click);
            // 
            // btnZA_Alle
            // 
            this.btnZA_Alle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnZA_Alle.Location = new System.Drawing.Point(353, 235);
            this.btnZA_Alle.Name = "btnZA_Alle";
            this.btnZA_Alle.Size = new System.Drawing.Size(115, 27);
            this.btnZA_Alle.TabIndex = 11;
            this.btnZA_Alle.Text = "Alle Zahlungsarten";
            this.btnZA_Alle.UseVisualStyleBackColor = true;
            this.btnZA_Alle.Click += new System.EventHandler(this.btnZA_Alle_Click);
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(353, 211);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(338, 18);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "Art: Div = Diverse Zahlungsart, KK = Kreditkarte, GS = Gutschein";
            // 
            // uDropDownBtnBetriebe
            // 
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBetriebe.Appearance = appearance12;
            this.uDropDownBtnBetriebe.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.uDropDownBtnBetriebe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBetriebe.Location = new System.Drawing.Point(353, 292);
            this.uDropDownBtnBetriebe.Name = "uDropDownBtnBetriebe";
            this.uDropDownBtnBetriebe.Size = new System.Drawing.Size(268, 33);
            this.uDropDownBtnBetriebe.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBetriebe.TabIndex = 14;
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
            // uceSort
            // 
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSort.Appearance = appearance13;
            this.uceSort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceSort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSort.ItemAppearance = appearance14;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Zahlungsart Kurzbez.";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Zahlungsart Bezeichnung";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Zahlungsart Sortierkennzeichen";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Betrag aufsteigend";
            valueListItem5.DataValue = 4;
            valueListItem5.DisplayText = "Betrag absteigend";
            this.uceSort.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.uceSort.Location = new System.Drawing.Point(142, 29);
            this.uceSort.MaxDropDownItems = 20;
            this.uceSort.Name = "uceSort";
            this.uceSort.Size = new System.Drawing.Size(193, 24);
            this.uceSort.TabIndex = 2;
            // 
            // ultraLabel24
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel24.Appearance = appearance15;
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
            // formKAPRZASQL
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
            this.Name = "formKAPRZASQL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auswertungen - Zahlungsaufstellung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAPRZASQL_FormClosing);
            this.Load += new System.EventHandler(this.formKAPRZASQL_Load);
            this.Shown += new System.EventHandler(this.formKAPRZASQL_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtDatumBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProBetrieb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProBediener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbProTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).EndInit();
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).EndInit();
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.uGroupBoxAusgabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDatumVon;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtDatumBis;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnZA;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBed;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbProBetrieb;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbProBediener;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbProTag;
        private Infragistics.Win.Misc.UltraLabel ulblKassendatum;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBox1;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccZA;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccBed;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
        private System.Windows.Forms.Label lblAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeDrucker;
        private System.Windows.Forms.RadioButton rbAusgabeBildschirm;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSort;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnBetriebe;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccBetriebe;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Button btnZA_GS;
        private System.Windows.Forms.Button btnZA_KK;
        private System.Windows.Forms.Button btnZA_Alle;
        private System.Windows.Forms.Button btnOK;
        private XTextBox.XTextBox xtbBedBis;
        private XTextBox.XTextBox xtbBedVon;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.Button btnAusgabe;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
