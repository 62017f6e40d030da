namespace KATGSQL
{
    partial class formKATGSQLdetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKATGSQLdetails));
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            this.ulblTischGruppeNr = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.xtbNr = new XTextBox.XTextBox();
            this.uGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbBis9 = new XTextBox.XTextBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon9 = new XTextBox.XTextBox();
            this.xtbBis8 = new XTextBox.XTextBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon8 = new XTextBox.XTextBox();
            this.xtbBis7 = new XTextBox.XTextBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon7 = new XTextBox.XTextBox();
            this.xtbBis6 = new XTextBox.XTextBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon6 = new XTextBox.XTextBox();
            this.xtbBis5 = new XTextBox.XTextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon5 = new XTextBox.XTextBox();
            this.xtbBis4 = new XTextBox.XTextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon4 = new XTextBox.XTextBox();
            this.xtbBis3 = new XTextBox.XTextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon3 = new XTextBox.XTextBox();
            this.xtbBis2 = new XTextBox.XTextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon2 = new XTextBox.XTextBox();
            this.ulblTischeinteilung = new Infragistics.Win.Misc.UltraLabel();
            this.xtbBis1 = new XTextBox.XTextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbVon1 = new XTextBox.XTextBox();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnVor = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).BeginInit();
            this.uGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblTischGruppeNr
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblTischGruppeNr.Appearance = appearance85;
            this.ulblTischGruppeNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTischGruppeNr.Location = new System.Drawing.Point(21, 50);
            this.ulblTischGruppeNr.Name = "ulblTischGruppeNr";
            this.ulblTischGruppeNr.Size = new System.Drawing.Size(195, 23);
            this.ulblTischGruppeNr.TabIndex = 0;
            this.ulblTischGruppeNr.Text = "Tischgruppen-Nr *";
            // 
            // ultraLabel2
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel2.Appearance = appearance86;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(21, 82);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Bezeichnung *";
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.SystemColors.Window;
            this.tbBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbBezeichnung.Location = new System.Drawing.Point(228, 79);
            this.tbBezeichnung.MaxLength = 30;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(552, 26);
            this.tbBezeichnung.TabIndex = 3;
            this.tbBezeichnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBezeichnung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbBezeichnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBezeichnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbNr
            // 
            this.xtbNr.AcceptMinus = false;
            this.xtbNr.AcceptSpaces = false;
            this.xtbNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbNr.DigitsDecimal = 0;
            this.xtbNr.DigitsPredecimal = 2;
            this.xtbNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbNr.ErlaubteSonderzeichen")));
            this.xtbNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbNr.FormateNumericOnLeave = true;
            this.xtbNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbNr.Location = new System.Drawing.Point(228, 47);
            this.xtbNr.MaxLength = 0;
            this.xtbNr.Name = "xtbNr";
            this.xtbNr.NumericAcceptStringEmpty = false;
            this.xtbNr.ShortcutsEnabled = false;
            this.xtbNr.ShowGroupSeparator = true;
            this.xtbNr.Size = new System.Drawing.Size(36, 26);
            this.xtbNr.Suppress_0_Values = false;
            this.xtbNr.TabIndex = 1;
            this.xtbNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uGroupBox1.Appearance = appearance92;
            this.uGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.uGroupBox1.Controls.Add(this.ultraLabel21);
            this.uGroupBox1.Controls.Add(this.ultraLabel20);
            this.uGroupBox1.Controls.Add(this.ultraLabel19);
            this.uGroupBox1.Controls.Add(this.ultraLabel18);
            this.uGroupBox1.Controls.Add(this.ultraLabel17);
            this.uGroupBox1.Controls.Add(this.ultraLabel16);
            this.uGroupBox1.Controls.Add(this.ultraLabel15);
            this.uGroupBox1.Controls.Add(this.ultraLabel14);
            this.uGroupBox1.Controls.Add(this.ultraLabel13);
            this.uGroupBox1.Controls.Add(this.xtbBis9);
            this.uGroupBox1.Controls.Add(this.ultraLabel12);
            this.uGroupBox1.Controls.Add(this.xtbVon9);
            this.uGroupBox1.Controls.Add(this.xtbBis8);
            this.uGroupBox1.Controls.Add(this.ultraLabel11);
            this.uGroupBox1.Controls.Add(this.xtbVon8);
            this.uGroupBox1.Controls.Add(this.xtbBis7);
            this.uGroupBox1.Controls.Add(this.ultraLabel10);
            this.uGroupBox1.Controls.Add(this.xtbVon7);
            this.uGroupBox1.Controls.Add(this.xtbBis6);
            this.uGroupBox1.Controls.Add(this.ultraLabel9);
            this.uGroupBox1.Controls.Add(this.xtbVon6);
            this.uGroupBox1.Controls.Add(this.xtbBis5);
            this.uGroupBox1.Controls.Add(this.ultraLabel8);
            this.uGroupBox1.Controls.Add(this.xtbVon5);
            this.uGroupBox1.Controls.Add(this.xtbBis4);
            this.uGroupBox1.Controls.Add(this.ultraLabel7);
            this.uGroupBox1.Controls.Add(this.xtbVon4);
            this.uGroupBox1.Controls.Add(this.xtbBis3);
            this.uGroupBox1.Controls.Add(this.ultraLabel6);
            this.uGroupBox1.Controls.Add(this.xtbVon3);
            this.uGroupBox1.Controls.Add(this.xtbBis2);
            this.uGroupBox1.Controls.Add(this.ultraLabel5);
            this.uGroupBox1.Controls.Add(this.xtbVon2);
            this.uGroupBox1.Controls.Add(this.ulblTischeinteilung);
            this.uGroupBox1.Controls.Add(this.xtbBis1);
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            this.uGroupBox1.Controls.Add(this.xtbVon1);
            this.uGroupBox1.Controls.Add(this.xtbNr);
            this.uGroupBox1.Controls.Add(this.tbBezeichnung);
            this.uGroupBox1.Controls.Add(this.ultraLabel2);
            this.uGroupBox1.Controls.Add(this.ulblTischGruppeNr);
            this.uGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBox1.Location = new System.Drawing.Point(23, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(890, 540);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel21
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel21.Appearance = appearance28;
            this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new System.Drawing.Point(115, 429);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel21.TabIndex = 37;
            this.ultraLabel21.Text = "Bereich 9:";
            // 
            // ultraLabel20
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel20.Appearance = appearance29;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel20.Location = new System.Drawing.Point(115, 397);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel20.TabIndex = 33;
            this.ultraLabel20.Text = "Bereich 8:";
            // 
            // ultraLabel19
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel19.Appearance = appearance30;
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.Location = new System.Drawing.Point(115, 365);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel19.TabIndex = 29;
            this.ultraLabel19.Text = "Bereich 7:";
            // 
            // ultraLabel18
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel18.Appearance = appearance31;
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel18.Location = new System.Drawing.Point(115, 333);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel18.TabIndex = 25;
            this.ultraLabel18.Text = "Bereich 6:";
            // 
            // ultraLabel17
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel17.Appearance = appearance32;
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(115, 301);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel17.TabIndex = 21;
            this.ultraLabel17.Text = "Bereich 5:";
            // 
            // ultraLabel16
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel16.Appearance = appearance33;
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel16.Location = new System.Drawing.Point(115, 269);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel16.TabIndex = 17;
            this.ultraLabel16.Text = "Bereich 4:";
            // 
            // ultraLabel15
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel15.Appearance = appearance34;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(115, 237);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel15.TabIndex = 13;
            this.ultraLabel15.Text = "Bereich 3:";
            // 
            // ultraLabel14
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel14.Appearance = appearance35;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(115, 205);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel14.TabIndex = 9;
            this.ultraLabel14.Text = "Bereich 2:";
            // 
            // ultraLabel13
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel13.Appearance = appearance36;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(115, 173);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel13.TabIndex = 5;
            this.ultraLabel13.Text = "Bereich 1:";
            // 
            // xtbBis9
            // 
            this.xtbBis9.AcceptMinus = false;
            this.xtbBis9.AcceptSpaces = false;
            this.xtbBis9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis9.DigitsDecimal = 0;
            this.xtbBis9.DigitsPredecimal = 14;
            this.xtbBis9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis9.ErlaubteSonderzeichen")));
            this.xtbBis9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis9.FormateNumericOnLeave = true;
            this.xtbBis9.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis9.Location = new System.Drawing.Point(436, 426);
            this.xtbBis9.MaxLength = 0;
            this.xtbBis9.Name = "xtbBis9";
            this.xtbBis9.NumericAcceptStringEmpty = false;
            this.xtbBis9.ShortcutsEnabled = false;
            this.xtbBis9.ShowGroupSeparator = true;
            this.xtbBis9.Size = new System.Drawing.Size(174, 26);
            this.xtbBis9.Suppress_0_Values = false;
            this.xtbBis9.TabIndex = 40;
            this.xtbBis9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel12
            // 
            appearance93.BackColor = System.Drawing.Color.Transparent;
            appearance93.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel12.Appearance = appearance93;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(408, 429);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel12.TabIndex = 39;
            this.ultraLabel12.Text = " - ";
            // 
            // xtbVon9
            // 
            this.xtbVon9.AcceptMinus = false;
            this.xtbVon9.AcceptSpaces = false;
            this.xtbVon9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon9.DigitsDecimal = 0;
            this.xtbVon9.DigitsPredecimal = 14;
            this.xtbVon9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon9.ErlaubteSonderzeichen")));
            this.xtbVon9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon9.FormateNumericOnLeave = true;
            this.xtbVon9.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon9.Location = new System.Drawing.Point(228, 426);
            this.xtbVon9.MaxLength = 0;
            this.xtbVon9.Name = "xtbVon9";
            this.xtbVon9.NumericAcceptStringEmpty = false;
            this.xtbVon9.ShortcutsEnabled = false;
            this.xtbVon9.ShowGroupSeparator = true;
            this.xtbVon9.Size = new System.Drawing.Size(174, 26);
            this.xtbVon9.Suppress_0_Values = false;
            this.xtbVon9.TabIndex = 38;
            this.xtbVon9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBis8
            // 
            this.xtbBis8.AcceptMinus = false;
            this.xtbBis8.AcceptSpaces = false;
            this.xtbBis8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis8.DigitsDecimal = 0;
            this.xtbBis8.DigitsPredecimal = 14;
            this.xtbBis8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis8.ErlaubteSonderzeichen")));
            this.xtbBis8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis8.FormateNumericOnLeave = true;
            this.xtbBis8.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis8.Location = new System.Drawing.Point(436, 394);
            this.xtbBis8.MaxLength = 0;
            this.xtbBis8.Name = "xtbBis8";
            this.xtbBis8.NumericAcceptStringEmpty = false;
            this.xtbBis8.ShortcutsEnabled = false;
            this.xtbBis8.ShowGroupSeparator = true;
            this.xtbBis8.Size = new System.Drawing.Size(174, 26);
            this.xtbBis8.Suppress_0_Values = false;
            this.xtbBis8.TabIndex = 36;
            this.xtbBis8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel11
            // 
            appearance94.BackColor = System.Drawing.Color.Transparent;
            appearance94.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel11.Appearance = appearance94;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(408, 397);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel11.TabIndex = 35;
            this.ultraLabel11.Text = " - ";
            // 
            // xtbVon8
            // 
            this.xtbVon8.AcceptMinus = false;
            this.xtbVon8.AcceptSpaces = false;
            this.xtbVon8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon8.DigitsDecimal = 0;
            this.xtbVon8.DigitsPredecimal = 14;
            this.xtbVon8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon8.ErlaubteSonderzeichen")));
            this.xtbVon8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon8.FormateNumericOnLeave = true;
            this.xtbVon8.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon8.Location = new System.Drawing.Point(228, 394);
            this.xtbVon8.MaxLength = 0;
            this.xtbVon8.Name = "xtbVon8";
            this.xtbVon8.NumericAcceptStringEmpty = false;
            this.xtbVon8.ShortcutsEnabled = false;
            this.xtbVon8.ShowGroupSeparator = true;
            this.xtbVon8.Size = new System.Drawing.Size(174, 26);
            this.xtbVon8.Suppress_0_Values = false;
            this.xtbVon8.TabIndex = 34;
            this.xtbVon8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBis7
            // 
            this.xtbBis7.AcceptMinus = false;
            this.xtbBis7.AcceptSpaces = false;
            this.xtbBis7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis7.DigitsDecimal = 0;
            this.xtbBis7.DigitsPredecimal = 14;
            this.xtbBis7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis7.ErlaubteSonderzeichen")));
            this.xtbBis7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis7.FormateNumericOnLeave = true;
            this.xtbBis7.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis7.Location = new System.Drawing.Point(436, 362);
            this.xtbBis7.MaxLength = 0;
            this.xtbBis7.Name = "xtbBis7";
            this.xtbBis7.NumericAcceptStringEmpty = false;
            this.xtbBis7.ShortcutsEnabled = false;
            this.xtbBis7.ShowGroupSeparator = true;
            this.xtbBis7.Size = new System.Drawing.Size(174, 26);
            this.xtbBis7.Suppress_0_Values = false;
            this.xtbBis7.TabIndex = 32;
            this.xtbBis7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel10
            // 
            appearance95.BackColor = System.Drawing.Color.Transparent;
            appearance95.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel10.Appearance = appearance95;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(408, 365);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel10.TabIndex = 31;
            this.ultraLabel10.Text = " - ";
            // 
            // xtbVon7
            // 
            this.xtbVon7.AcceptMinus = false;
            this.xtbVon7.AcceptSpaces = false;
            this.xtbVon7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon7.DigitsDecimal = 0;
            this.xtbVon7.DigitsPredecimal = 14;
            this.xtbVon7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon7.ErlaubteSonderzeichen")));
            this.xtbVon7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon7.FormateNumericOnLeave = true;
            this.xtbVon7.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon7.Location = new System.Drawing.Point(228, 362);
            this.xtbVon7.MaxLength = 0;
            this.xtbVon7.Name = "xtbVon7";
            this.xtbVon7.NumericAcceptStringEmpty = false;
            this.xtbVon7.ShortcutsEnabled = false;
            this.xtbVon7.ShowGroupSeparator = true;
            this.xtbVon7.Size = new System.Drawing.Size(174, 26);
            this.xtbVon7.Suppress_0_Values = false;
            this.xtbVon7.TabIndex = 30;
            this.xtbVon7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBis6
            // 
            this.xtbBis6.AcceptMinus = false;
            this.xtbBis6.AcceptSpaces = false;
            this.xtbBis6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis6.DigitsDecimal = 0;
            this.xtbBis6.DigitsPredecimal = 14;
            this.xtbBis6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis6.ErlaubteSonderzeichen")));
            this.xtbBis6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis6.FormateNumericOnLeave = true;
            this.xtbBis6.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis6.Location = new System.Drawing.Point(436, 330);
            this.xtbBis6.MaxLength = 0;
            this.xtbBis6.Name = "xtbBis6";
            this.xtbBis6.NumericAcceptStringEmpty = false;
            this.xtbBis6.ShortcutsEnabled = false;
            this.xtbBis6.ShowGroupSeparator = true;
            this.xtbBis6.Size = new System.Drawing.Size(174, 26);
            this.xtbBis6.Suppress_0_Values = false;
            this.xtbBis6.TabIndex = 28;
            this.xtbBis6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel9
            // 
            appearance96.BackColor = System.Drawing.Color.Transparent;
            appearance96.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel9.Appearance = appearance96;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(408, 333);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel9.TabIndex = 27;
            this.ultraLabel9.Text = " - ";
            // 
            // xtbVon6
            // 
            this.xtbVon6.AcceptMinus = false;
            this.xtbVon6.AcceptSpaces = false;
            this.xtbVon6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon6.DigitsDecimal = 0;
            this.xtbVon6.DigitsPredecimal = 14;
            this.xtbVon6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon6.ErlaubteSonderzeichen")));
            this.xtbVon6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon6.FormateNumericOnLeave = true;
            this.xtbVon6.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon6.Location = new System.Drawing.Point(228, 330);
            this.xtbVon6.MaxLength = 0;
            this.xtbVon6.Name = "xtbVon6";
            this.xtbVon6.NumericAcceptStringEmpty = false;
            this.xtbVon6.ShortcutsEnabled = false;
            this.xtbVon6.ShowGroupSeparator = true;
            this.xtbVon6.Size = new System.Drawing.Size(174, 26);
            this.xtbVon6.Suppress_0_Values = false;
            this.xtbVon6.TabIndex = 26;
            this.xtbVon6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBis5
            // 
            this.xtbBis5.AcceptMinus = false;
            this.xtbBis5.AcceptSpaces = false;
            this.xtbBis5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis5.DigitsDecimal = 0;
            this.xtbBis5.DigitsPredecimal = 14;
            this.xtbBis5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis5.ErlaubteSonderzeichen")));
            this.xtbBis5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis5.FormateNumericOnLeave = true;
            this.xtbBis5.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis5.Location = new System.Drawing.Point(436, 298);
            this.xtbBis5.MaxLength = 0;
            this.xtbBis5.Name = "xtbBis5";
            this.xtbBis5.NumericAcceptStringEmpty = false;
            this.xtbBis5.ShortcutsEnabled = false;
            this.xtbBis5.ShowGroupSeparator = true;
            this.xtbBis5.Size = new System.Drawing.Size(174, 26);
            this.xtbBis5.Suppress_0_Values = false;
            this.xtbBis5.TabIndex = 24;
            this.xtbBis5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel8
            // 
            appearance97.BackColor = System.Drawing.Color.Transparent;
            appearance97.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel8.Appearance = appearance97;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(408, 301);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel8.TabIndex = 23;
            this.ultraLabel8.Text = " - ";
            // 
            // xtbVon5
            // 
            this.xtbVon5.AcceptMinus = false;
            this.xtbVon5.AcceptSpaces = false;
            this.xtbVon5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon5.DigitsDecimal = 0;
            this.xtbVon5.DigitsPredecimal = 14;
            this.xtbVon5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon5.ErlaubteSonderzeichen")));
            this.xtbVon5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon5.FormateNumericOnLeave = true;
            this.xtbVon5.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon5.Location = new System.Drawing.Point(228, 298);
            this.xtbVon5.MaxLength = 0;
            this.xtbVon5.Name = "xtbVon5";
            this.xtbVon5.NumericAcceptStringEmpty = false;
            this.xtbVon5.ShortcutsEnabled = false;
            this.xtbVon5.ShowGroupSeparator = true;
            this.xtbVon5.Size = new System.Drawing.Size(174, 26);
            this.xtbVon5.Suppress_0_Values = false;
            this.xtbVon5.TabIndex = 22;
            this.xtbVon5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBis4
            // 
            this.xtbBis4.AcceptMinus = false;
            this.xtbBis4.AcceptSpaces = false;
            this.xtbBis4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis4.DigitsDecimal = 0;
            this.xtbBis4.DigitsPredecimal = 14;
            this.xtbBis4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis4.ErlaubteSonderzeichen")));
            this.xtbBis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis4.FormateNumericOnLeave = true;
            this.xtbBis4.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis4.Location = new System.Drawing.Point(436, 266);
            this.xtbBis4.MaxLength = 0;
            this.xtbBis4.Name = "xtbBis4";
            this.xtbBis4.NumericAcceptStringEmpty = false;
            this.xtbBis4.ShortcutsEnabled = false;
            this.xtbBis4.ShowGroupSeparator = true;
            this.xtbBis4.Size = new System.Drawing.Size(174, 26);
            this.xtbBis4.Suppress_0_Values = false;
            this.xtbBis4.TabIndex = 20;
            this.xtbBis4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel7
            // 
            appearance98.BackColor = System.Drawing.Color.Transparent;
            appearance98.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel7.Appearance = appearance98;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(408, 269);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel7.TabIndex = 19;
            this.ultraLabel7.Text = " - ";
            // 
            // xtbVon4
            // 
            this.xtbVon4.AcceptMinus = false;
            this.xtbVon4.AcceptSpaces = false;
            this.xtbVon4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon4.DigitsDecimal = 0;
            this.xtbVon4.DigitsPredecimal = 14;
            this.xtbVon4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon4.ErlaubteSonderzeichen")));
            this.xtbVon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon4.FormateNumericOnLeave = true;
            this.xtbVon4.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon4.Location = new System.Drawing.Point(228, 266);
            this.xtbVon4.MaxLength = 0;
            this.xtbVon4.Name = "xtbVon4";
            this.xtbVon4.NumericAcceptStringEmpty = false;
            this.xtbVon4.ShortcutsEnabled = false;
            this.xtbVon4.ShowGroupSeparator = true;
            this.xtbVon4.Size = new System.Drawing.Size(174, 26);
            this.xtbVon4.Suppress_0_Values = false;
            this.xtbVon4.TabIndex = 18;
            this.xtbVon4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBis3
            // 
            this.xtbBis3.AcceptMinus = false;
            this.xtbBis3.AcceptSpaces = false;
            this.xtbBis3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis3.DigitsDecimal = 0;
            this.xtbBis3.DigitsPredecimal = 14;
            this.xtbBis3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis3.ErlaubteSonderzeichen")));
            this.xtbBis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis3.FormateNumericOnLeave = true;
            this.xtbBis3.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis3.Location = new System.Drawing.Point(436, 234);
            this.xtbBis3.MaxLength = 0;
            this.xtbBis3.Name = "xtbBis3";
            this.xtbBis3.NumericAcceptStringEmpty = false;
            this.xtbBis3.ShortcutsEnabled = false;
            this.xtbBis3.ShowGroupSeparator = true;
            this.xtbBis3.Size = new System.Drawing.Size(174, 26);
            this.xtbBis3.Suppress_0_Values = false;
            this.xtbBis3.TabIndex = 16;
            this.xtbBis3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel6
            // 
            appearance99.BackColor = System.Drawing.Color.Transparent;
            appearance99.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel6.Appearance = appearance99;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(408, 237);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = " - ";
            // 
            // xtbVon3
            // 
            this.xtbVon3.AcceptMinus = false;
            this.xtbVon3.AcceptSpaces = false;
            this.xtbVon3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon3.DigitsDecimal = 0;
            this.xtbVon3.DigitsPredecimal = 14;
            this.xtbVon3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon3.ErlaubteSonderzeichen")));
            this.xtbVon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon3.FormateNumericOnLeave = true;
            this.xtbVon3.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon3.Location = new System.Drawing.Point(228, 234);
            this.xtbVon3.MaxLength = 0;
            this.xtbVon3.Name = "xtbVon3";
            this.xtbVon3.NumericAcceptStringEmpty = false;
            this.xtbVon3.ShortcutsEnabled = false;
            this.xtbVon3.ShowGroupSeparator = true;
            this.xtbVon3.Size = new System.Drawing.Size(174, 26);
            this.xtbVon3.Suppress_0_Values = false;
            this.xtbVon3.TabIndex = 14;
            this.xtbVon3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBis2
            // 
            this.xtbBis2.AcceptMinus = false;
            this.xtbBis2.AcceptSpaces = false;
            this.xtbBis2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis2.DigitsDecimal = 0;
            this.xtbBis2.DigitsPredecimal = 14;
            this.xtbBis2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis2.ErlaubteSonderzeichen")));
            this.xtbBis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis2.FormateNumericOnLeave = true;
            this.xtbBis2.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis2.Location = new System.Drawing.Point(436, 202);
            this.xtbBis2.MaxLength = 0;
            this.xtbBis2.Name = "xtbBis2";
            this.xtbBis2.NumericAcceptStringEmpty = false;
            this.xtbBis2.ShortcutsEnabled = false;
            this.xtbBis2.ShowGroupSeparator = true;
            this.xtbBis2.Size = new System.Drawing.Size(174, 26);
            this.xtbBis2.Suppress_0_Values = false;
            this.xtbBis2.TabIndex = 12;
            this.xtbBis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel5
            // 
            appearance100.BackColor = System.Drawing.Color.Transparent;
            appearance100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel5.Appearance = appearance100;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(408, 205);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel5.TabIndex = 11;
            this.ultraLabel5.Text = " - ";
            // 
            // xtbVon2
            // 
            this.xtbVon2.AcceptMinus = false;
            this.xtbVon2.AcceptSpaces = false;
            this.xtbVon2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon2.DigitsDecimal = 0;
            this.xtbVon2.DigitsPredecimal = 14;
            this.xtbVon2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon2.ErlaubteSonderzeichen")));
            this.xtbVon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon2.FormateNumericOnLeave = true;
            this.xtbVon2.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon2.Location = new System.Drawing.Point(228, 202);
            this.xtbVon2.MaxLength = 0;
            this.xtbVon2.Name = "xtbVon2";
            this.xtbVon2.NumericAcceptStringEmpty = false;
            this.xtbVon2.ShortcutsEnabled = false;
            this.xtbVon2.ShowGroupSeparator = true;
            this.xtbVon2.Size = new System.Drawing.Size(174, 26);
            this.xtbVon2.Suppress_0_Values = false;
            this.xtbVon2.TabIndex = 10;
            this.xtbVon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ulblTischeinteilung
            // 
            appearance101.BackColor = System.Drawing.Color.Transparent;
            appearance101.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblTischeinteilung.Appearance = appearance101;
            this.ulblTischeinteilung.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTischeinteilung.Location = new System.Drawing.Point(228, 141);
            this.ulblTischeinteilung.Name = "ulblTischeinteilung";
            this.ulblTischeinteilung.Size = new System.Drawing.Size(151, 23);
            this.ulblTischeinteilung.TabIndex = 4;
            this.ulblTischeinteilung.Text = "Tischeinteilung:";
            // 
            // xtbBis1
            // 
            this.xtbBis1.AcceptMinus = false;
            this.xtbBis1.AcceptSpaces = false;
            this.xtbBis1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBis1.DigitsDecimal = 0;
            this.xtbBis1.DigitsPredecimal = 14;
            this.xtbBis1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBis1.ErlaubteSonderzeichen")));
            this.xtbBis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBis1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBis1.FormateNumericOnLeave = true;
            this.xtbBis1.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbBis1.Location = new System.Drawing.Point(436, 170);
            this.xtbBis1.MaxLength = 0;
            this.xtbBis1.Name = "xtbBis1";
            this.xtbBis1.NumericAcceptStringEmpty = false;
            this.xtbBis1.ShortcutsEnabled = false;
            this.xtbBis1.ShowGroupSeparator = true;
            this.xtbBis1.Size = new System.Drawing.Size(174, 26);
            this.xtbBis1.Suppress_0_Values = false;
            this.xtbBis1.TabIndex = 8;
            this.xtbBis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBis1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel3
            // 
            appearance102.BackColor = System.Drawing.Color.Transparent;
            appearance102.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel3.Appearance = appearance102;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(408, 173);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(22, 23);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = " - ";
            // 
            // xtbVon1
            // 
            this.xtbVon1.AcceptMinus = false;
            this.xtbVon1.AcceptSpaces = false;
            this.xtbVon1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbVon1.DigitsDecimal = 0;
            this.xtbVon1.DigitsPredecimal = 14;
            this.xtbVon1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbVon1.ErlaubteSonderzeichen")));
            this.xtbVon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbVon1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbVon1.FormateNumericOnLeave = true;
            this.xtbVon1.InsertMode = XTextBox.XTextBox.enumInsertMode.Smart;
            this.xtbVon1.Location = new System.Drawing.Point(228, 170);
            this.xtbVon1.MaxLength = 0;
            this.xtbVon1.Name = "xtbVon1";
            this.xtbVon1.NumericAcceptStringEmpty = false;
            this.xtbVon1.ShortcutsEnabled = false;
            this.xtbVon1.ShowGroupSeparator = true;
            this.xtbVon1.Size = new System.Drawing.Size(174, 26);
            this.xtbVon1.Suppress_0_Values = false;
            this.xtbVon1.TabIndex = 6;
            this.xtbVon1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbVon1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbVon1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbVon1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbVon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance103.BackColor = System.Drawing.Color.Transparent;
            appearance103.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel38.Appearance = appearance103;
            this.ultraLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel38.Location = new System.Drawing.Point(59, 695);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(595, 23);
            this.ultraLabel38.TabIndex = 4;
            this.ultraLabel38.Text = "Benutzen Sie auch die Tasten \"Bild auf\" und \"Bild ab\" für Datensatz zurück / vor, u" +
    "nd \"Enter\" für Speichern";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.uGroupBox1);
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
            // formKATGSQLdetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnVor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.ultraLabel38);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formKATGSQLdetails";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tischgruppen - Neu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKATGSQLdetails_FormClosing);
            this.Load += new System.EventHandler(this.formKATGSQLdetails_Load);
            this.Shown += new System.EventHandler(this.formKATGSQLdetails_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formKABESQLdetails_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).EndInit();
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulblTischGruppeNr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.TextBox tbBezeichnung;
        private XTextBox.XTextBox xtbNr;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private XTextBox.XTextBox xtbBis9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private XTextBox.XTextBox xtbVon9;
        private XTextBox.XTextBox xtbBis8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private XTextBox.XTextBox xtbVon8;
        private XTextBox.XTextBox xtbBis7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private XTextBox.XTextBox xtbVon7;
        private XTextBox.XTextBox xtbBis6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private XTextBox.XTextBox xtbVon6;
        private XTextBox.XTextBox xtbBis5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private XTextBox.XTextBox xtbVon5;
        private XTextBox.XTextBox xtbBis4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private XTextBox.XTextBox xtbVon4;
        private XTextBox.XTextBox xtbBis3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private XTextBox.XTextBox xtbVon3;
        private XTextBox.XTextBox xtbBis2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private XTextBox.XTextBox xtbVon2;
        private Infragistics.Win.Misc.UltraLabel ulblTischeinteilung;
        private XTextBox.XTextBox xtbBis1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private XTextBox.XTextBox xtbVon1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnVor;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
