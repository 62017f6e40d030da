namespace DALNENOR
{
    partial class formDALNENORdetails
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formDALNENORdetails));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnFreieNr = new System.Windows.Forms.Button();
            this.tbRgText = new System.Windows.Forms.TextBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.uceZA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbImportLS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLiefNettoverrechnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbLiefNr = new XTextBox.XTextBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbLiefMinBest = new XTextBox.XTextBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.tbLiefName = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbLiefZiel = new XTextBox.XTextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tbLiefBemerkung = new System.Windows.Forms.TextBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.tbLiefName2 = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.tbLiefStrasse = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.tbLiefPLZOrt = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tbLiefTelefon = new System.Windows.Forms.TextBox();
            this.tbLiefFax = new System.Windows.Forms.TextBox();
            this.tbLiefKundennummer = new System.Windows.Forms.TextBox();
            this.tbLiefEmail = new System.Windows.Forms.TextBox();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnVor = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceZA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbImportLS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLiefNettoverrechnung)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.btnFreieNr);
            this.ultraGroupBox1.Controls.Add(this.tbRgText);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.uceZA);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ucbImportLS);
            this.ultraGroupBox1.Controls.Add(this.ucbLiefNettoverrechnung);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.xtbLiefNr);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.xtbLiefMinBest);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.tbLiefName);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.xtbLiefZiel);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.tbLiefBemerkung);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.tbLiefName2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.tbLiefStrasse);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.tbLiefPLZOrt);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.tbLiefTelefon);
            this.ultraGroupBox1.Controls.Add(this.tbLiefFax);
            this.ultraGroupBox1.Controls.Add(this.tbLiefKundennummer);
            this.ultraGroupBox1.Controls.Add(this.tbLiefEmail);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(23, 12);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(890, 540);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // btnFreieNr
            // 
            this.btnFreieNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFreieNr.Location = new System.Drawing.Point(289, 28);
            this.btnFreieNr.Name = "btnFreieNr";
            this.btnFreieNr.Size = new System.Drawing.Size(120, 26);
            this.btnFreieNr.TabIndex = 2;
            this.btnFreieNr.Text = "Freie Nr";
            this.btnFreieNr.UseVisualStyleBackColor = true;
            this.btnFreieNr.Click += new System.EventHandler(this.btnFreieNr_Click);
            // 
            // tbRgText
            // 
            this.tbRgText.BackColor = System.Drawing.SystemColors.Window;
            this.tbRgText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRgText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbRgText.Location = new System.Drawing.Point(183, 380);
            this.tbRgText.MaxLength = 30;
            this.tbRgText.Name = "tbRgText";
            this.tbRgText.Size = new System.Drawing.Size(500, 26);
            this.tbRgText.TabIndex = 26;
            this.tbRgText.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbRgText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbRgText.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbRgText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel14
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel14.Appearance = appearance2;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(21, 382);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel14.TabIndex = 25;
            this.ultraLabel14.Text = "Rg-Text vorschlagen";
            // 
            // uceZA
            // 
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceZA.Appearance = appearance3;
            this.uceZA.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceZA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceZA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceZA.ItemAppearance = appearance4;
            this.uceZA.Location = new System.Drawing.Point(492, 317);
            this.uceZA.MaxDropDownItems = 20;
            this.uceZA.Name = "uceZA";
            this.uceZA.Size = new System.Drawing.Size(191, 24);
            this.uceZA.TabIndex = 22;
            // 
            // ultraLabel13
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel13.Appearance = appearance5;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(315, 319);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(180, 23);
            this.ultraLabel13.TabIndex = 21;
            this.ultraLabel13.Text = "Standard Zahlungsart";
            // 
            // ucbImportLS
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor2 = System.Drawing.Color.Transparent;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 11F;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbImportLS.Appearance = appearance6;
            this.ucbImportLS.BackColor = System.Drawing.Color.Transparent;
            this.ucbImportLS.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbImportLS.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbImportLS.Location = new System.Drawing.Point(371, 508);
            this.ucbImportLS.Name = "ucbImportLS";
            this.ucbImportLS.Size = new System.Drawing.Size(278, 20);
            this.ucbImportLS.TabIndex = 30;
            this.ucbImportLS.Text = "Import elektronische Lieferscheine";
            // 
            // ucbLiefNettoverrechnung
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.SizeInPoints = 11F;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbLiefNettoverrechnung.Appearance = appearance7;
            this.ucbLiefNettoverrechnung.BackColor = System.Drawing.Color.Transparent;
            this.ucbLiefNettoverrechnung.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbLiefNettoverrechnung.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbLiefNettoverrechnung.Location = new System.Drawing.Point(183, 508);
            this.ucbLiefNettoverrechnung.Name = "ucbLiefNettoverrechnung";
            this.ucbLiefNettoverrechnung.Size = new System.Drawing.Size(182, 20);
            this.ucbLiefNettoverrechnung.TabIndex = 29;
            this.ucbLiefNettoverrechnung.Text = "Nettoverrechnung";
            // 
            // ultraLabel12
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel12.Appearance = appearance8;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(21, 414);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel12.TabIndex = 27;
            this.ultraLabel12.Text = "Bemerkung";
            // 
            // xtbLiefNr
            // 
            this.xtbLiefNr.AcceptMinus = false;
            this.xtbLiefNr.AcceptSpaces = false;
            this.xtbLiefNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbLiefNr.DigitsDecimal = 0;
            this.xtbLiefNr.DigitsPredecimal = 3;
            this.xtbLiefNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbLiefNr.ErlaubteSonderzeichen")));
            this.xtbLiefNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbLiefNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbLiefNr.FormateNumericOnLeave = true;
            this.xtbLiefNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Standard;
            this.xtbLiefNr.Location = new System.Drawing.Point(183, 28);
            this.xtbLiefNr.MaxLength = 0;
            this.xtbLiefNr.Name = "xtbLiefNr";
            this.xtbLiefNr.NumericAcceptStringEmpty = false;
            this.xtbLiefNr.ShortcutsEnabled = false;
            this.xtbLiefNr.ShowGroupSeparator = true;
            this.xtbLiefNr.Size = new System.Drawing.Size(100, 26);
            this.xtbLiefNr.Suppress_0_Values = false;
            this.xtbLiefNr.TabIndex = 1;
            this.xtbLiefNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbLiefNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbLiefNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbLiefNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbLiefNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel11
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel11.Appearance = appearance9;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(21, 350);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(152, 23);
            this.ultraLabel11.TabIndex = 23;
            this.ultraLabel11.Text = "Mindestbestellwert";
            // 
            // ultraLabel10
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel10.Appearance = appearance10;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(21, 318);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel10.TabIndex = 19;
            this.ultraLabel10.Text = "Zahlungsziel";
            // 
            // xtbLiefMinBest
            // 
            this.xtbLiefMinBest.AcceptMinus = false;
            this.xtbLiefMinBest.AcceptSpaces = false;
            this.xtbLiefMinBest.BackColor = System.Drawing.SystemColors.Window;
            this.xtbLiefMinBest.DigitsDecimal = 2;
            this.xtbLiefMinBest.DigitsPredecimal = 7;
            this.xtbLiefMinBest.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbLiefMinBest.ErlaubteSonderzeichen")));
            this.xtbLiefMinBest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbLiefMinBest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbLiefMinBest.FormateNumericOnLeave = true;
            this.xtbLiefMinBest.InsertMode = XTextBox.XTextBox.enumInsertMode.Standard;
            this.xtbLiefMinBest.Location = new System.Drawing.Point(183, 348);
            this.xtbLiefMinBest.MaxLength = 0;
            this.xtbLiefMinBest.Name = "xtbLiefMinBest";
            this.xtbLiefMinBest.NumericAcceptStringEmpty = false;
            this.xtbLiefMinBest.ShortcutsEnabled = false;
            this.xtbLiefMinBest.ShowGroupSeparator = true;
            this.xtbLiefMinBest.Size = new System.Drawing.Size(100, 26);
            this.xtbLiefMinBest.Suppress_0_Values = false;
            this.xtbLiefMinBest.TabIndex = 24;
            this.xtbLiefMinBest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbLiefMinBest.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbLiefMinBest.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbLiefMinBest.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbLiefMinBest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel9
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel9.Appearance = appearance11;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(21, 286);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel9.TabIndex = 17;
            this.ultraLabel9.Text = "Kundennummer";
            // 
            // ultraLabel8
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel8.Appearance = appearance12;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(21, 254);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel8.TabIndex = 15;
            this.ultraLabel8.Text = "Email";
            // 
            // tbLiefName
            // 
            this.tbLiefName.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefName.Location = new System.Drawing.Point(183, 60);
            this.tbLiefName.MaxLength = 25;
            this.tbLiefName.Name = "tbLiefName";
            this.tbLiefName.Size = new System.Drawing.Size(500, 26);
            this.tbLiefName.TabIndex = 4;
            this.tbLiefName.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLiefName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLiefName.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLiefName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel7
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel7.Appearance = appearance13;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(21, 222);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel7.TabIndex = 13;
            this.ultraLabel7.Text = "Fax";
            // 
            // ultraLabel6
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel6.Appearance = appearance14;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(21, 190);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "Telefon";
            // 
            // xtbLiefZiel
            // 
            this.xtbLiefZiel.AcceptMinus = false;
            this.xtbLiefZiel.AcceptSpaces = false;
            this.xtbLiefZiel.BackColor = System.Drawing.SystemColors.Window;
            this.xtbLiefZiel.DigitsDecimal = 0;
            this.xtbLiefZiel.DigitsPredecimal = 2;
            this.xtbLiefZiel.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbLiefZiel.ErlaubteSonderzeichen")));
            this.xtbLiefZiel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbLiefZiel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbLiefZiel.FormateNumericOnLeave = true;
            this.xtbLiefZiel.InsertMode = XTextBox.XTextBox.enumInsertMode.Standard;
            this.xtbLiefZiel.Location = new System.Drawing.Point(183, 316);
            this.xtbLiefZiel.MaxLength = 0;
            this.xtbLiefZiel.Name = "xtbLiefZiel";
            this.xtbLiefZiel.NumericAcceptStringEmpty = false;
            this.xtbLiefZiel.ShortcutsEnabled = false;
            this.xtbLiefZiel.ShowGroupSeparator = true;
            this.xtbLiefZiel.Size = new System.Drawing.Size(100, 26);
            this.xtbLiefZiel.Suppress_0_Values = false;
            this.xtbLiefZiel.TabIndex = 20;
            this.xtbLiefZiel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbLiefZiel.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbLiefZiel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbLiefZiel.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbLiefZiel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel5
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(21, 158);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "PLZ Ort";
            // 
            // tbLiefBemerkung
            // 
            this.tbLiefBemerkung.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefBemerkung.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefBemerkung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefBemerkung.Location = new System.Drawing.Point(183, 412);
            this.tbLiefBemerkung.MaxLength = 240;
            this.tbLiefBemerkung.Multiline = true;
            this.tbLiefBemerkung.Name = "tbLiefBemerkung";
            this.tbLiefBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLiefBemerkung.Size = new System.Drawing.Size(500, 80);
            this.tbLiefBemerkung.TabIndex = 28;
            // 
            // ultraLabel4
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel4.Appearance = appearance16;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(21, 126);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Adresse";
            // 
            // tbLiefName2
            // 
            this.tbLiefName2.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefName2.Location = new System.Drawing.Point(183, 92);
            this.tbLiefName2.MaxLength = 25;
            this.tbLiefName2.Name = "tbLiefName2";
            this.tbLiefName2.Size = new System.Drawing.Size(500, 26);
            this.tbLiefName2.TabIndex = 6;
            this.tbLiefName2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLiefName2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLiefName2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLiefName2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel3
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel3.Appearance = appearance17;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(21, 94);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Name 2";
            // 
            // tbLiefStrasse
            // 
            this.tbLiefStrasse.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefStrasse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefStrasse.Location = new System.Drawing.Point(183, 124);
            this.tbLiefStrasse.MaxLength = 25;
            this.tbLiefStrasse.Name = "tbLiefStrasse";
            this.tbLiefStrasse.Size = new System.Drawing.Size(500, 26);
            this.tbLiefStrasse.TabIndex = 8;
            this.tbLiefStrasse.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLiefStrasse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLiefStrasse.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLiefStrasse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel2
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(21, 62);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Name*";
            // 
            // tbLiefPLZOrt
            // 
            this.tbLiefPLZOrt.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefPLZOrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefPLZOrt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefPLZOrt.Location = new System.Drawing.Point(183, 156);
            this.tbLiefPLZOrt.MaxLength = 25;
            this.tbLiefPLZOrt.Name = "tbLiefPLZOrt";
            this.tbLiefPLZOrt.Size = new System.Drawing.Size(500, 26);
            this.tbLiefPLZOrt.TabIndex = 10;
            this.tbLiefPLZOrt.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLiefPLZOrt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLiefPLZOrt.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLiefPLZOrt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel1
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel1.Appearance = appearance19;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(21, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Lieferanten-Nr*";
            // 
            // tbLiefTelefon
            // 
            this.tbLiefTelefon.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefTelefon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefTelefon.Location = new System.Drawing.Point(183, 188);
            this.tbLiefTelefon.MaxLength = 25;
            this.tbLiefTelefon.Name = "tbLiefTelefon";
            this.tbLiefTelefon.Size = new System.Drawing.Size(500, 26);
            this.tbLiefTelefon.TabIndex = 12;
            this.tbLiefTelefon.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLiefTelefon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLiefTelefon.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLiefTelefon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbLiefFax
            // 
            this.tbLiefFax.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefFax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefFax.Location = new System.Drawing.Point(183, 220);
            this.tbLiefFax.MaxLength = 25;
            this.tbLiefFax.Name = "tbLiefFax";
            this.tbLiefFax.Size = new System.Drawing.Size(500, 26);
            this.tbLiefFax.TabIndex = 14;
            this.tbLiefFax.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLiefFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLiefFax.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLiefFax.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbLiefKundennummer
            // 
            this.tbLiefKundennummer.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefKundennummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefKundennummer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefKundennummer.Location = new System.Drawing.Point(183, 284);
            this.tbLiefKundennummer.MaxLength = 15;
            this.tbLiefKundennummer.Name = "tbLiefKundennummer";
            this.tbLiefKundennummer.Size = new System.Drawing.Size(500, 26);
            this.tbLiefKundennummer.TabIndex = 18;
            this.tbLiefKundennummer.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLiefKundennummer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLiefKundennummer.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLiefKundennummer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbLiefEmail
            // 
            this.tbLiefEmail.BackColor = System.Drawing.SystemColors.Window;
            this.tbLiefEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLiefEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbLiefEmail.Location = new System.Drawing.Point(183, 252);
            this.tbLiefEmail.MaxLength = 30;
            this.tbLiefEmail.Name = "tbLiefEmail";
            this.tbLiefEmail.Size = new System.Drawing.Size(500, 26);
            this.tbLiefEmail.TabIndex = 16;
            this.tbLiefEmail.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLiefEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbLiefEmail.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLiefEmail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel38.Appearance = appearance20;
            this.ultraLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel38.Location = new System.Drawing.Point(59, 695);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(595, 23);
            this.ultraLabel38.TabIndex = 4;
            this.ultraLabel38.Text = "Benutzen Sie auch die Tasten \"Bild auf\" und \"Bild ab\" für Datensatz zurück / vor, und \"Enter\" für Speichern";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Location = new System.Drawing.Point(36, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(936, 564);
            this.panel1.TabIndex = 0;
            // 
            // btnVor
            // 
            this.btnVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVor.Location = new System.Drawing.Point(170, 635);
            this.btnVor.Name = "btnVor";
            this.btnVor.Size = new System.Drawing.Size(105, 53);
            this.btnVor.TabIndex = 2;
            this.btnVor.Text = ">";
            this.btnVor.UseVisualStyleBackColor = true;
            this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
            // 
            // btnZurueck
            // 
            this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZurueck.Location = new System.Drawing.Point(59, 635);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(105, 53);
            this.btnZurueck.TabIndex = 1;
            this.btnZurueck.Text = "<";
            this.btnZurueck.UseVisualStyleBackColor = true;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNeu.Location = new System.Drawing.Point(367, 635);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(120, 53);
            this.btnNeu.TabIndex = 3;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpeichern.Location = new System.Drawing.Point(690, 635);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(120, 53);
            this.btnSpeichern.TabIndex = 5;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(829, 635);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 6;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formDALNENORdetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnVor);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraLabel38);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formDALNENORdetails";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lieferanten - Neu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formDALNENORdetails_FormClosing);
            this.Load += new System.EventHandler(this.formDALNENORdetails_Load);
            this.Shown += new System.EventHandler(this.formDALNENORdetails_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formDalneNordetails_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceZA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbImportLS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLiefNettoverrechnung)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbImportLS;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLiefNettoverrechnung;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private XTextBox.XTextBox xtbLiefNr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private XTextBox.XTextBox xtbLiefMinBest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.TextBox tbLiefName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private XTextBox.XTextBox xtbLiefZiel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.TextBox tbLiefBemerkung;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.TextBox tbLiefName2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.TextBox tbLiefStrasse;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.TextBox tbLiefPLZOrt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.TextBox tbLiefTelefon;
        private System.Windows.Forms.TextBox tbLiefFax;
        private System.Windows.Forms.TextBox tbLiefKundennummer;
        private System.Windows.Forms.TextBox tbLiefEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceZA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private System.Windows.Forms.TextBox tbRgText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.Windows.Forms.Button btnVor;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.Button btnFreieNr;
    }
}
