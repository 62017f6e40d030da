namespace OBROVIK
{
    partial class formOBROVIKdetails
    {
        private void InitializeComponentPart15()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance239 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance241 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance242 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance243 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance244 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance245 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance246 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance247 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance248 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance249 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance250 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance251 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance252 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance253 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance254 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance255 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance256 = new Infragistics.Win.Appearance();
            this.xtbBestMindEinh_29.Location = new System.Drawing.Point(622, 228);
            this.xtbBestMindEinh_29.MaxLength = 0;
            this.xtbBestMindEinh_29.Name = "xtbBestMindEinh_29";
            this.xtbBestMindEinh_29.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_29.ShortcutsEnabled = false;
            this.xtbBestMindEinh_29.ShowGroupSeparator = true;
            this.xtbBestMindEinh_29.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_29.Suppress_0_Values = false;
            this.xtbBestMindEinh_29.TabIndex = 125;
            this.xtbBestMindEinh_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_29.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_29.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_29.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_28
            // 
            this.xtbBestMindEinh_28.AcceptMinus = false;
            this.xtbBestMindEinh_28.AcceptSpaces = false;
            this.xtbBestMindEinh_28.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_28.DigitsDecimal = 0;
            this.xtbBestMindEinh_28.DigitsPredecimal = 5;
            this.xtbBestMindEinh_28.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_28.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_28.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_28.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_28.Location = new System.Drawing.Point(622, 203);
            this.xtbBestMindEinh_28.MaxLength = 0;
            this.xtbBestMindEinh_28.Name = "xtbBestMindEinh_28";
            this.xtbBestMindEinh_28.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_28.ShortcutsEnabled = false;
            this.xtbBestMindEinh_28.ShowGroupSeparator = true;
            this.xtbBestMindEinh_28.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_28.Suppress_0_Values = false;
            this.xtbBestMindEinh_28.TabIndex = 112;
            this.xtbBestMindEinh_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_28.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_28.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_28.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_27
            // 
            this.xtbBestMindEinh_27.AcceptMinus = false;
            this.xtbBestMindEinh_27.AcceptSpaces = false;
            this.xtbBestMindEinh_27.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_27.DigitsDecimal = 0;
            this.xtbBestMindEinh_27.DigitsPredecimal = 5;
            this.xtbBestMindEinh_27.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_27.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_27.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_27.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_27.Location = new System.Drawing.Point(622, 178);
            this.xtbBestMindEinh_27.MaxLength = 0;
            this.xtbBestMindEinh_27.Name = "xtbBestMindEinh_27";
            this.xtbBestMindEinh_27.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_27.ShortcutsEnabled = false;
            this.xtbBestMindEinh_27.ShowGroupSeparator = true;
            this.xtbBestMindEinh_27.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_27.Suppress_0_Values = false;
            this.xtbBestMindEinh_27.TabIndex = 99;
            this.xtbBestMindEinh_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_27.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_27.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_27.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_26
            // 
            this.xtbBestMindEinh_26.AcceptMinus = false;
            this.xtbBestMindEinh_26.AcceptSpaces = false;
            this.xtbBestMindEinh_26.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_26.DigitsDecimal = 0;
            this.xtbBestMindEinh_26.DigitsPredecimal = 5;
            this.xtbBestMindEinh_26.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_26.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_26.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_26.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_26.Location = new System.Drawing.Point(622, 153);
            this.xtbBestMindEinh_26.MaxLength = 0;
            this.xtbBestMindEinh_26.Name = "xtbBestMindEinh_26";
            this.xtbBestMindEinh_26.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_26.ShortcutsEnabled = false;
            this.xtbBestMindEinh_26.ShowGroupSeparator = true;
            this.xtbBestMindEinh_26.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_26.Suppress_0_Values = false;
            this.xtbBestMindEinh_26.TabIndex = 86;
            this.xtbBestMindEinh_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_26.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_26.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_26.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_25
            // 
            this.xtbBestMindEinh_25.AcceptMinus = false;
            this.xtbBestMindEinh_25.AcceptSpaces = false;
            this.xtbBestMindEinh_25.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_25.DigitsDecimal = 0;
            this.xtbBestMindEinh_25.DigitsPredecimal = 5;
            this.xtbBestMindEinh_25.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_25.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_25.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_25.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_25.Location = new System.Drawing.Point(622, 128);
            this.xtbBestMindEinh_25.MaxLength = 0;
            this.xtbBestMindEinh_25.Name = "xtbBestMindEinh_25";
            this.xtbBestMindEinh_25.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_25.ShortcutsEnabled = false;
            this.xtbBestMindEinh_25.ShowGroupSeparator = true;
            this.xtbBestMindEinh_25.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_25.Suppress_0_Values = false;
            this.xtbBestMindEinh_25.TabIndex = 73;
            this.xtbBestMindEinh_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_25.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_25.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_25.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_24
            // 
            this.xtbBestMindEinh_24.AcceptMinus = false;
            this.xtbBestMindEinh_24.AcceptSpaces = false;
            this.xtbBestMindEinh_24.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_24.DigitsDecimal = 0;
            this.xtbBestMindEinh_24.DigitsPredecimal = 5;
            this.xtbBestMindEinh_24.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_24.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_24.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_24.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_24.Location = new System.Drawing.Point(622, 103);
            this.xtbBestMindEinh_24.MaxLength = 0;
            this.xtbBestMindEinh_24.Name = "xtbBestMindEinh_24";
            this.xtbBestMindEinh_24.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_24.ShortcutsEnabled = false;
            this.xtbBestMindEinh_24.ShowGroupSeparator = true;
            this.xtbBestMindEinh_24.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_24.Suppress_0_Values = false;
            this.xtbBestMindEinh_24.TabIndex = 60;
            this.xtbBestMindEinh_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_24.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_24.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_24.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_23
            // 
            this.xtbBestMindEinh_23.AcceptMinus = false;
            this.xtbBestMindEinh_23.AcceptSpaces = false;
            this.xtbBestMindEinh_23.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_23.DigitsDecimal = 0;
            this.xtbBestMindEinh_23.DigitsPredecimal = 5;
            this.xtbBestMindEinh_23.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_23.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_23.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_23.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_23.Location = new System.Drawing.Point(622, 78);
            this.xtbBestMindEinh_23.MaxLength = 0;
            this.xtbBestMindEinh_23.Name = "xtbBestMindEinh_23";
            this.xtbBestMindEinh_23.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_23.ShortcutsEnabled = false;
            this.xtbBestMindEinh_23.ShowGroupSeparator = true;
            this.xtbBestMindEinh_23.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_23.Suppress_0_Values = false;
            this.xtbBestMindEinh_23.TabIndex = 47;
            this.xtbBestMindEinh_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_23.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_23.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_23.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_22
            // 
            this.xtbBestMindEinh_22.AcceptMinus = false;
            this.xtbBestMindEinh_22.AcceptSpaces = false;
            this.xtbBestMindEinh_22.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_22.DigitsDecimal = 0;
            this.xtbBestMindEinh_22.DigitsPredecimal = 5;
            this.xtbBestMindEinh_22.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_22.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_22.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_22.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_22.Location = new System.Drawing.Point(622, 53);
            this.xtbBestMindEinh_22.MaxLength = 0;
            this.xtbBestMindEinh_22.Name = "xtbBestMindEinh_22";
            this.xtbBestMindEinh_22.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_22.ShortcutsEnabled = false;
            this.xtbBestMindEinh_22.ShowGroupSeparator = true;
            this.xtbBestMindEinh_22.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_22.Suppress_0_Values = false;
            this.xtbBestMindEinh_22.TabIndex = 34;
            this.xtbBestMindEinh_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_22.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_22.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_22.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_21
            // 
            this.xtbBestMindEinh_21.AcceptMinus = false;
            this.xtbBestMindEinh_21.AcceptSpaces = false;
            this.xtbBestMindEinh_21.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_21.DigitsDecimal = 0;
            this.xtbBestMindEinh_21.DigitsPredecimal = 5;
            this.xtbBestMindEinh_21.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_21.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_21.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_21.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_21.Location = new System.Drawing.Point(622, 28);
            this.xtbBestMindEinh_21.MaxLength = 0;
            this.xtbBestMindEinh_21.Name = "xtbBestMindEinh_21";
            this.xtbBestMindEinh_21.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_21.ShortcutsEnabled = false;
            this.xtbBestMindEinh_21.ShowGroupSeparator = true;
            this.xtbBestMindEinh_21.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_21.Suppress_0_Values = false;
            this.xtbBestMindEinh_21.TabIndex = 21;
            this.xtbBestMindEinh_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_21.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_21.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_21.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ulblBestDiffEinh_29
            // 
            appearance239.BackColor = System.Drawing.Color.Transparent;
            appearance239.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance239.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_29.Appearance = appearance239;
            this.ulblBestDiffEinh_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_29.Location = new System.Drawing.Point(193, 231);
            this.ulblBestDiffEinh_29.Name = "ulblBestDiffEinh_29";
            this.ulblBestDiffEinh_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_29.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_29.TabIndex = 119;
            // 
            // ulblBestDiffEinh_28
            // 
            appearance240.BackColor = System.Drawing.Color.Transparent;
            appearance240.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance240.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_28.Appearance = appearance240;
            this.ulblBestDiffEinh_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_28.Location = new System.Drawing.Point(193, 206);
            this.ulblBestDiffEinh_28.Name = "ulblBestDiffEinh_28";
            this.ulblBestDiffEinh_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_28.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_28.TabIndex = 106;
            // 
            // ulblBestDiffEinh_27
            // 
            appearance241.BackColor = System.Drawing.Color.Transparent;
            appearance241.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance241.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_27.Appearance = appearance241;
            this.ulblBestDiffEinh_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_27.Location = new System.Drawing.Point(193, 181);
            this.ulblBestDiffEinh_27.Name = "ulblBestDiffEinh_27";
            this.ulblBestDiffEinh_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_27.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_27.TabIndex = 93;
            // 
            // ulblBestDiffEinh_26
            // 
            appearance242.BackColor = System.Drawing.Color.Transparent;
            appearance242.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance242.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_26.Appearance = appearance242;
            this.ulblBestDiffEinh_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_26.Location = new System.Drawing.Point(193, 156);
            this.ulblBestDiffEinh_26.Name = "ulblBestDiffEinh_26";
            this.ulblBestDiffEinh_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_26.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_26.TabIndex = 80;
            // 
            // ulblBestDiffEinh_25
            // 
            appearance243.BackColor = System.Drawing.Color.Transparent;
            appearance243.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance243.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_25.Appearance = appearance243;
            this.ulblBestDiffEinh_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_25.Location = new System.Drawing.Point(193, 131);
            this.ulblBestDiffEinh_25.Name = "ulblBestDiffEinh_25";
            this.ulblBestDiffEinh_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_25.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_25.TabIndex = 67;
            // 
            // ulblBestDiffEinh_24
            // 
            appearance244.BackColor = System.Drawing.Color.Transparent;
            appearance244.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance244.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_24.Appearance = appearance244;
            this.ulblBestDiffEinh_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_24.Location = new System.Drawing.Point(193, 106);
            this.ulblBestDiffEinh_24.Name = "ulblBestDiffEinh_24";
            this.ulblBestDiffEinh_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_24.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_24.TabIndex = 54;
            // 
            // ulblBestDiffEinh_23
            // 
            appearance245.BackColor = System.Drawing.Color.Transparent;
            appearance245.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance245.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_23.Appearance = appearance245;
            this.ulblBestDiffEinh_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_23.Location = new System.Drawing.Point(193, 81);
            this.ulblBestDiffEinh_23.Name = "ulblBestDiffEinh_23";
            this.ulblBestDiffEinh_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_23.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_23.TabIndex = 41;
            // 
            // ulblBestDiffEinh_22
            // 
            appearance246.BackColor = System.Drawing.Color.Transparent;
            appearance246.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance246.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_22.Appearance = appearance246;
            this.ulblBestDiffEinh_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_22.Location = new System.Drawing.Point(193, 56);
            this.ulblBestDiffEinh_22.Name = "ulblBestDiffEinh_22";
            this.ulblBestDiffEinh_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_22.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_22.TabIndex = 28;
            // 
            // ulblBestDiffEinh_21
            // 
            appearance247.BackColor = System.Drawing.Color.Transparent;
            appearance247.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance247.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_21.Appearance = appearance247;
            this.ulblBestDiffEinh_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_21.Location = new System.Drawing.Point(193, 31);
            this.ulblBestDiffEinh_21.Name = "ulblBestDiffEinh_21";
            this.ulblBestDiffEinh_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_21.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_21.TabIndex = 15;
            // 
            // ulblBestDiffOffen_29
            // 
            appearance248.BackColor = System.Drawing.Color.Transparent;
            appearance248.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance248.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_29.Appearance = appearance248;
            this.ulblBestDiffOffen_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_29.Location = new System.Drawing.Point(259, 231);
            this.ulblBestDiffOffen_29.Name = "ulblBestDiffOffen_29";
            this.ulblBestDiffOffen_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_29.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_29.TabIndex = 120;
            // 
            // ulblBestDiffOffen_28
            // 
            appearance249.BackColor = System.Drawing.Color.Transparent;
            appearance249.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance249.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_28.Appearance = appearance249;
            this.ulblBestDiffOffen_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_28.Location = new System.Drawing.Point(259, 206);
            this.ulblBestDiffOffen_28.Name = "ulblBestDiffOffen_28";
            this.ulblBestDiffOffen_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_28.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_28.TabIndex = 107;
            // 
            // ulblBestDiffOffen_27
            // 
            appearance250.BackColor = System.Drawing.Color.Transparent;
            appearance250.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance250.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_27.Appearance = appearance250;
            this.ulblBestDiffOffen_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_27.Location = new System.Drawing.Point(259, 181);
            this.ulblBestDiffOffen_27.Name = "ulblBestDiffOffen_27";
            this.ulblBestDiffOffen_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_27.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_27.TabIndex = 94;
            // 
            // ulblBestDiffOffen_26
            // 
            appearance251.BackColor = System.Drawing.Color.Transparent;
            appearance251.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance251.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_26.Appearance = appearance251;
            this.ulblBestDiffOffen_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_26.Location = new System.Drawing.Point(259, 156);
            this.ulblBestDiffOffen_26.Name = "ulblBestDiffOffen_26";
            this.ulblBestDiffOffen_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_26.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_26.TabIndex = 81;
            // 
            // ulblBestDiffOffen_25
            // 
            appearance252.BackColor = System.Drawing.Color.Transparent;
            appearance252.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance252.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_25.Appearance = appearance252;
            this.ulblBestDiffOffen_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_25.Location = new System.Drawing.Point(259, 131);
            this.ulblBestDiffOffen_25.Name = "ulblBestDiffOffen_25";
            this.ulblBestDiffOffen_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_25.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_25.TabIndex = 68;
            // 
            // ulblBestDiffOffen_24
            // 
            appearance253.BackColor = System.Drawing.Color.Transparent;
            appearance253.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance253.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_24.Appearance = appearance253;
            this.ulblBestDiffOffen_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_24.Location = new System.Drawing.Point(259, 106);
            this.ulblBestDiffOffen_24.Name = "ulblBestDiffOffen_24";
            this.ulblBestDiffOffen_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_24.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_24.TabIndex = 55;
            // 
            // ulblBestDiffOffen_23
            // 
            appearance254.BackColor = System.Drawing.Color.Transparent;
            appearance254.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance254.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_23.Appearance = appearance254;
            this.ulblBestDiffOffen_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_23.Location = new System.Drawing.Point(259, 81);
            this.ulblBestDiffOffen_23.Name = "ulblBestDiffOffen_23";
            this.ulblBestDiffOffen_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_23.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_23.TabIndex = 42;
            // 
            // ulblBestDiffOffen_22
            // 
            appearance255.BackColor = System.Drawing.Color.Transparent;
            appearance255.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance255.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_22.Appearance = appearance255;
            this.ulblBestDiffOffen_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_22.Location = new System.Drawing.Point(259, 56);
            this.ulblBestDiffOffen_22.Name = "ulblBestDiffOffen_22";
            this.ulblBestDiffOffen_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_22.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_22.TabIndex = 29;
            // 
            // xtbBestMindEinh_20
            // 
            this.xtbBestMindEinh_20.AcceptMinus = false;
            this.xtbBestMindEinh_20.AcceptSpaces = false;
            this.xtbBestMindEinh_20.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_20.DigitsDecimal = 0;
            this.xtbBestMindEinh_20.DigitsPredecimal = 5;
            this.xtbBestMindEinh_20.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_20.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_20.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_20.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestMindEinh_20.Location = new System.Drawing.Point(622, 3);
            this.xtbBestMindEinh_20.MaxLength = 0;
            this.xtbBestMindEinh_20.Name = "xtbBestMindEinh_20";
            this.xtbBestMindEinh_20.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_20.ShortcutsEnabled = false;
            this.xtbBestMindEinh_20.ShowGroupSeparator = true;
            this.xtbBestMindEinh_20.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_20.Suppress_0_Values = false;
            this.xtbBestMindEinh_20.TabIndex = 8;
            this.xtbBestMindEinh_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_20.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_20.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ulblBestDiffEinh_20
            // 
            appearance256.BackColor = System.Drawing.Color.Transparent;
            appearance256.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance256.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_20.Appearance = appearance256;
            this.ulblBestDiffEinh_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_20.Location = new System.Drawing.Point(193, 6);
            this.ulblBestDiffEinh_20.Name = "ulblBestDiffEinh_20";
            this.ulblBestDiffEinh_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_20.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_20.TabIndex = 2;
            // 
            // xtbBestEinh_29
            // 
            this.xtbBestEinh_29.AcceptMinus = true;
            this.xtbBestEinh_29.AcceptSpaces = false;
            this.xtbBestEinh_29.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_29.DigitsDecimal = 3;
            this.xtbBestEinh_29.DigitsPredecimal = 6;
            this.xtbBestEinh_29.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_29.ErlaubteSonderzeichen")));
            this.xtbBestEinh_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinh_29.FormateNumericOnLeave = true;
            this.xtbBestEinh_29.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestEinh_29.Location = new System.Drawing.Point(393, 228);
            this.xtbBestEinh_29.MaxLength = 0;
            this.xtbBestEinh_29.Name = "xtbBestEinh_29";
            this.xtbBestEinh_29.NumericAcceptStringEmpty = false;
            this.xtbBestEinh_29.ShortcutsEnabled = false;
            this.xtbBestEinh_29.ShowGroupSeparator = true;
            this.xtbBestEinh_29.Size = new System.Drawing.Size(88, 22);
            this.xtbBestEinh_29.Suppress_0_Values = false;
            this.xtbBestEinh_29.TabIndex = 122;
            this.xtbBestEinh_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinh_29.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinh_29.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinh_29.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinh_29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinh_28
            // 
            this.xtbBestEinh_28.AcceptMinus = true;
            this.xtbBestEinh_28.AcceptSpaces = false;
            this.xtbBestEinh_28.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_28.DigitsDecimal = 3;
            this.xtbBestEinh_28.DigitsPredecimal = 6;
            this.xtbBestEinh_28.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_28.ErlaubteSonderzeichen")));
            this.xtbBestEinh_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinh_28.FormateNumericOnLeave = true;
            this.xtbBestEinh_28.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestEinh_28.Location = new System.Drawing.Point(393, 203);
            this.xtbBestEinh_28.MaxLength = 0;
            this.xtbBestEinh_28.Name = "xtbBestEinh_28";
            this.xtbBestEinh_28.NumericAcceptStringEmpty = false;
            this.xtbBestEinh_28.ShortcutsEnabled = false;
            this.xtbBestEinh_28.ShowGroupSeparator = true;
            this.xtbBestEinh_28.Size = new System.Drawing.Size(88, 22);
            this.xtbBestEinh_28.Suppress_0_Values = false;
            this.xtbBestEinh_28.TabIndex = 109;
            this.xtbBestEinh_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinh_28.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinh_28.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinh_28.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinh_28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinh_27
            // 
            this.xtbBestEinh_27.AcceptMinus = true;
            this.xtbBestEinh_27.AcceptSpaces = false;
            this.xtbBestEinh_27.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_27.DigitsDecimal = 3;
            this.xtbBestEinh_27.DigitsPredecimal = 6;
            this.xtbBestEinh_27.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_27.ErlaubteSonderzeichen")));
            this.xtbBestEinh_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinh_27.FormateNumericOnLeave = true;
            this.xtbBestEinh_27.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestEinh_27.Location = new System.Drawing.Point(393, 178);
            this.xtbBestEinh_27.MaxLength = 0;
            this.xtbBestEinh_27.Name = "xtbBestEinh_27";
            this.xtbBestEinh_27.NumericAcceptStringEmpty = false;
            this.xtbBestEinh_27.ShortcutsEnabled = false;
            this.xtbBestEinh_27.ShowGroupSeparator = true;
            this.xtbBestEinh_27.Size = new System.Drawing.Size(88, 22);
            this.xtbBestEinh_27.Suppress_0_Values = false;
            this.xtbBestEinh_27.TabIndex = 96;
            this.xtbBestEinh_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinh_27.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinh_27.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinh_27.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinh_27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinh_26
            // 
            this.xtbBestEinh_26.AcceptMinus = true;
            this.xtbBestEinh_26.AcceptSpaces = false;
            this.xtbBestEinh_26.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_26.DigitsDecimal = 3;
            this.xtbBestEinh_26.DigitsPredecimal = 6;
            this.xtbBestEinh_26.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_26.ErlaubteSonderzeichen")));
            this.xtbBestEinh_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinh_26.FormateNumericOnLeave = true;
            this.xtbBestEinh_26.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestEinh_26.Location = new System.Drawing.Point(393, 153);
            this.xtbBestEinh_26.MaxLength = 0;
            this.xtbBestEinh_26.Name = "xtbBestEinh_26";
            this.xtbBestEinh_26.NumericAcceptStringEmpty = false;
            this.xtbBestEinh_26.ShortcutsEnabled = false;
            this.xtbBestEinh_26.ShowGroupSeparator = true;
            this.xtbBestEinh_26.Size = new System.Drawing.Size(88, 22);
            this.xtbBestEinh_26.Suppress_0_Values = false;
            this.xtbBestEinh_26.TabIndex = 83;
            this.xtbBestEinh_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinh_26.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinh_26.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinh_26.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinh_26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_29
            // 
            this.xtbBestEinhGeb_29.AcceptMinus = false;
            this.xtbBestEinhGeb_29.AcceptSpaces = false;
            this.xtbBestEinhGeb_29.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_29.DigitsDecimal = 0;
            this.xtbBestEinhGeb_29.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_29.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_29.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_29.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_29.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestEinhGeb_29.Location = new System.Drawing.Point(898, 228);
            this.xtbBestEinhGeb_29.MaxLength = 0;
            this.xtbBestEinhGeb_29.Name = "xtbBestEinhGeb_29";
            this.xtbBestEinhGeb_29.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_29.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_29.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_29.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_29.Suppress_0_Values = false;
            this.xtbBestEinhGeb_29.TabIndex = 129;
            this.xtbBestEinhGeb_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_29.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_29.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_29.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_28
            // 
            this.xtbBestEinhGeb_28.AcceptMinus = false;
            this.xtbBestEinhGeb_28.AcceptSpaces = false;
            this.xtbBestEinhGeb_28.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_28.DigitsDecimal = 0;
            this.xtbBestEinhGeb_28.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_28.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_28.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_28.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_28.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbBestEinhGeb_28.Location = new System.Drawing.Point(898, 203);
            this.xtbBestEinhGeb_28.MaxLength = 0;
            this.xtbBestEinhGeb_28.Name = "xtbBestEinhGeb_28";
            this.xtbBestEinhGeb_28.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_28.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_28.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_28.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_28.Suppress_0_Values = false;
            this.xtbBestEinhGeb_28.TabIndex = 116;
            this.xtbBestEinhGeb_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_28.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_28.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_28.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_27
            // 
            this.xtbBestEinhGeb_27.AcceptMinus = false;
            this.xtbBestEinhGeb_27.AcceptSpaces = false;
            this.xtbBestEinhGeb_27.BackColor = System.Drawing.SystemColors.Window;
        }
    }
}
