namespace OBROVIK
{
    partial class formOBROVIKdetails
    {
        #region Vom Windows Form-Designer generierter Code

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        

        private void InitializeComponentPart53()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            xtbBeilGruppe_29.CharacterCasing = ((System.Windows.Forms.CharacterCasing)(System.Windows.Forms.CharacterCasing.Upper));
            xtbBeilGruppe_29.DigitsDecimal = 0;
            xtbBeilGruppe_29.DigitsPredecimal = 1;
            xtbBeilGruppe_29.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_29.ErlaubteSonderzeichen")));
            xtbBeilGruppe_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((byte)(0)));
            xtbBeilGruppe_29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            xtbBeilGruppe_29.FormateNumericOnLeave = true;
            xtbBeilGruppe_29.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            xtbBeilGruppe_29.Location = new System.Drawing.Point(502, 291);
            xtbBeilGruppe_29.MaxLength = 1;
            xtbBeilGruppe_29.Name = "xtbBeilGruppe_29";
            xtbBeilGruppe_29.NumericAcceptStringEmpty = false;
            xtbBeilGruppe_29.ShortcutsEnabled = false;
            xtbBeilGruppe_29.ShowGroupSeparator = true;
            xtbBeilGruppe_29.Size = new System.Drawing.Size(25, 22);
            xtbBeilGruppe_29.Suppress_0_Values = false;
            xtbBeilGruppe_29.TabIndex = 95;
            xtbBeilGruppe_29.Enter += new System.EventHandler(this.textBox_Enter);
            xtbBeilGruppe_29.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            xtbBeilGruppe_29.Leave += new System.EventHandler(this.textBox_Leave);
            xtbBeilGruppe_29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_28
            // 
            this.xtbBeilGruppe_28.AcceptMinus = false;
            this.xtbBeilGruppe_28.AcceptSpaces = false;
            this.xtbBeilGruppe_28.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_28.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_28.DigitsDecimal = 0;
            this.xtbBeilGruppe_28.DigitsPredecimal = 1;
            this.xtbBeilGruppe_28.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_28.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_28.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_28.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_28.Location = new System.Drawing.Point(502, 263);
            this.xtbBeilGruppe_28.MaxLength = 1;
            this.xtbBeilGruppe_28.Name = "xtbBeilGruppe_28";
            this.xtbBeilGruppe_28.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_28.ShortcutsEnabled = false;
            this.xtbBeilGruppe_28.ShowGroupSeparator = true;
            this.xtbBeilGruppe_28.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_28.Suppress_0_Values = false;
            this.xtbBeilGruppe_28.TabIndex = 92;
            this.xtbBeilGruppe_28.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_28.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_28.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_27
            // 
            this.xtbBeilGruppe_27.AcceptMinus = false;
            this.xtbBeilGruppe_27.AcceptSpaces = false;
            this.xtbBeilGruppe_27.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_27.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_27.DigitsDecimal = 0;
            this.xtbBeilGruppe_27.DigitsPredecimal = 1;
            this.xtbBeilGruppe_27.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_27.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_27.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_27.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_27.Location = new System.Drawing.Point(502, 235);
            this.xtbBeilGruppe_27.MaxLength = 1;
            this.xtbBeilGruppe_27.Name = "xtbBeilGruppe_27";
            this.xtbBeilGruppe_27.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_27.ShortcutsEnabled = false;
            this.xtbBeilGruppe_27.ShowGroupSeparator = true;
            this.xtbBeilGruppe_27.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_27.Suppress_0_Values = false;
            this.xtbBeilGruppe_27.TabIndex = 89;
            this.xtbBeilGruppe_27.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_27.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_27.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_26
            // 
            this.xtbBeilGruppe_26.AcceptMinus = false;
            this.xtbBeilGruppe_26.AcceptSpaces = false;
            this.xtbBeilGruppe_26.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_26.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_26.DigitsDecimal = 0;
            this.xtbBeilGruppe_26.DigitsPredecimal = 1;
            this.xtbBeilGruppe_26.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_26.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_26.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_26.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_26.Location = new System.Drawing.Point(502, 207);
            this.xtbBeilGruppe_26.MaxLength = 1;
            this.xtbBeilGruppe_26.Name = "xtbBeilGruppe_26";
            this.xtbBeilGruppe_26.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_26.ShortcutsEnabled = false;
            this.xtbBeilGruppe_26.ShowGroupSeparator = true;
            this.xtbBeilGruppe_26.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_26.Suppress_0_Values = false;
            this.xtbBeilGruppe_26.TabIndex = 86;
            this.xtbBeilGruppe_26.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_26.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_26.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_25
            // 
            this.xtbBeilGruppe_25.AcceptMinus = false;
            this.xtbBeilGruppe_25.AcceptSpaces = false;
            this.xtbBeilGruppe_25.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_25.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_25.DigitsDecimal = 0;
            this.xtbBeilGruppe_25.DigitsPredecimal = 1;
            this.xtbBeilGruppe_25.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_25.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_25.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_25.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_25.Location = new System.Drawing.Point(502, 179);
            this.xtbBeilGruppe_25.MaxLength = 1;
            this.xtbBeilGruppe_25.Name = "xtbBeilGruppe_25";
            this.xtbBeilGruppe_25.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_25.ShortcutsEnabled = false;
            this.xtbBeilGruppe_25.ShowGroupSeparator = true;
            this.xtbBeilGruppe_25.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_25.Suppress_0_Values = false;
            this.xtbBeilGruppe_25.TabIndex = 83;
            this.xtbBeilGruppe_25.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_25.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_25.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_24
            // 
            this.xtbBeilGruppe_24.AcceptMinus = false;
            this.xtbBeilGruppe_24.AcceptSpaces = false;
            this.xtbBeilGruppe_24.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_24.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_24.DigitsDecimal = 0;
            this.xtbBeilGruppe_24.DigitsPredecimal = 1;
            this.xtbBeilGruppe_24.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_24.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_24.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_24.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_24.Location = new System.Drawing.Point(502, 151);
            this.xtbBeilGruppe_24.MaxLength = 1;
            this.xtbBeilGruppe_24.Name = "xtbBeilGruppe_24";
            this.xtbBeilGruppe_24.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_24.ShortcutsEnabled = false;
            this.xtbBeilGruppe_24.ShowGroupSeparator = true;
            this.xtbBeilGruppe_24.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_24.Suppress_0_Values = false;
            this.xtbBeilGruppe_24.TabIndex = 80;
            this.xtbBeilGruppe_24.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_24.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_24.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_23
            // 
            this.xtbBeilGruppe_23.AcceptMinus = false;
            this.xtbBeilGruppe_23.AcceptSpaces = false;
            this.xtbBeilGruppe_23.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_23.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_23.DigitsDecimal = 0;
            this.xtbBeilGruppe_23.DigitsPredecimal = 1;
            this.xtbBeilGruppe_23.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_23.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_23.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_23.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_23.Location = new System.Drawing.Point(502, 123);
            this.xtbBeilGruppe_23.MaxLength = 1;
            this.xtbBeilGruppe_23.Name = "xtbBeilGruppe_23";
            this.xtbBeilGruppe_23.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_23.ShortcutsEnabled = false;
            this.xtbBeilGruppe_23.ShowGroupSeparator = true;
            this.xtbBeilGruppe_23.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_23.Suppress_0_Values = false;
            this.xtbBeilGruppe_23.TabIndex = 77;
            this.xtbBeilGruppe_23.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_23.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_23.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_22
            // 
            this.xtbBeilGruppe_22.AcceptMinus = false;
            this.xtbBeilGruppe_22.AcceptSpaces = false;
            this.xtbBeilGruppe_22.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_22.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_22.DigitsDecimal = 0;
            this.xtbBeilGruppe_22.DigitsPredecimal = 1;
            this.xtbBeilGruppe_22.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_22.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_22.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_22.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_22.Location = new System.Drawing.Point(502, 95);
            this.xtbBeilGruppe_22.MaxLength = 1;
            this.xtbBeilGruppe_22.Name = "xtbBeilGruppe_22";
            this.xtbBeilGruppe_22.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_22.ShortcutsEnabled = false;
            this.xtbBeilGruppe_22.ShowGroupSeparator = true;
            this.xtbBeilGruppe_22.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_22.Suppress_0_Values = false;
            this.xtbBeilGruppe_22.TabIndex = 74;
            this.xtbBeilGruppe_22.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_22.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_22.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // btnBeilDel_20
            // 
            this.btnBeilDel_20.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnBeilDel_20.Location = new System.Drawing.Point(699, 39);
            this.btnBeilDel_20.Name = "btnBeilDel_20";
            this.btnBeilDel_20.Size = new System.Drawing.Size(22, 22);
            this.btnBeilDel_20.TabIndex = 70;
            this.btnBeilDel_20.UseVisualStyleBackColor = true;
            this.btnBeilDel_20.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // uDropDownBtnBeil_20
            // 
            appearance74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_20.Appearance = appearance74;
            this.uDropDownBtnBeil_20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_20.Location = new System.Drawing.Point(533, 39);
            this.uDropDownBtnBeil_20.Name = "uDropDownBtnBeil_20";
            this.uDropDownBtnBeil_20.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_20.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_20.TabIndex = 69;
            this.uDropDownBtnBeil_20.Text = "Auswählen";
            this.uDropDownBtnBeil_20.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_20.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_21
            // 
            appearance119.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_21.Appearance = appearance119;
            this.uDropDownBtnBeil_21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_21.Location = new System.Drawing.Point(533, 67);
            this.uDropDownBtnBeil_21.Name = "uDropDownBtnBeil_21";
            this.uDropDownBtnBeil_21.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_21.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_21.TabIndex = 72;
            this.uDropDownBtnBeil_21.Text = "Auswählen";
            this.uDropDownBtnBeil_21.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_21.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_22
            // 
            appearance120.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_22.Appearance = appearance120;
            this.uDropDownBtnBeil_22.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_22.Location = new System.Drawing.Point(533, 95);
            this.uDropDownBtnBeil_22.Name = "uDropDownBtnBeil_22";
            this.uDropDownBtnBeil_22.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_22.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_22.TabIndex = 75;
            this.uDropDownBtnBeil_22.Text = "Auswählen";
            this.uDropDownBtnBeil_22.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_22.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_23
            // 
            appearance121.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_23.Appearance = appearance121;
            this.uDropDownBtnBeil_23.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_23.Location = new System.Drawing.Point(533, 123);
            this.uDropDownBtnBeil_23.Name = "uDropDownBtnBeil_23";
            this.uDropDownBtnBeil_23.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_23.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_23.TabIndex = 78;
            this.uDropDownBtnBeil_23.Text = "Auswählen";
            this.uDropDownBtnBeil_23.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_23.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_24
            // 
            appearance122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_24.Appearance = appearance122;
            this.uDropDownBtnBeil_24.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_24.Location = new System.Drawing.Point(533, 151);
            this.uDropDownBtnBeil_24.Name = "uDropDownBtnBeil_24";
            this.uDropDownBtnBeil_24.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_24.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_24.TabIndex = 81;
            this.uDropDownBtnBeil_24.Text = "Auswählen";
            this.uDropDownBtnBeil_24.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_24.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_25
            // 
            appearance123.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_25.Appearance = appearance123;
            this.uDropDownBtnBeil_25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_25.Location = new System.Drawing.Point(533, 179);
            this.uDropDownBtnBeil_25.Name = "uDropDownBtnBeil_25";
            this.uDropDownBtnBeil_25.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_25.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_25.TabIndex = 84;
            this.uDropDownBtnBeil_25.Text = "Auswählen";
            this.uDropDownBtnBeil_25.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_25.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_26
            // 
            appearance124.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_26.Appearance = appearance124;
            this.uDropDownBtnBeil_26.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_26.Location = new System.Drawing.Point(533, 207);
            this.uDropDownBtnBeil_26.Name = "uDropDownBtnBeil_26";
            this.uDropDownBtnBeil_26.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_26.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_26.TabIndex = 87;
            this.uDropDownBtnBeil_26.Text = "Auswählen";
            this.uDropDownBtnBeil_26.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_26.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_27
            // 
            appearance125.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_27.Appearance = appearance125;
            this.uDropDownBtnBeil_27.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_27.Location = new System.Drawing.Point(533, 235);
            this.uDropDownBtnBeil_27.Name = "uDropDownBtnBeil_27";
            this.uDropDownBtnBeil_27.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_27.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_27.TabIndex = 90;
            this.uDropDownBtnBeil_27.Text = "Auswählen";
            this.uDropDownBtnBeil_27.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_27.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_28
            // 
            appearance126.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_28.Appearance = appearance126;
            this.uDropDownBtnBeil_28.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_28.Location = new System.Drawing.Point(533, 263);
            this.uDropDownBtnBeil_28.Name = "uDropDownBtnBeil_28";
            this.uDropDownBtnBeil_28.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_28.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_28.TabIndex = 93;
            this.uDropDownBtnBeil_28.Text = "Auswählen";
            this.uDropDownBtnBeil_28.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_28.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_29
            // 
            appearance127.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_29.Appearance = appearance127;
            this.uDropDownBtnBeil_29.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_29.Location = new System.Drawing.Point(533, 291);
            this.uDropDownBtnBeil_29.Name = "uDropDownBtnBeil_29";
            this.uDropDownBtnBeil_29.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_29.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_29.TabIndex = 96;
            this.uDropDownBtnBeil_29.Text = "Auswählen";
            this.uDropDownBtnBeil_29.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_29.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_30
            // 
            appearance128.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_30.Appearance = appearance128;
            this.uDropDownBtnBeil_30.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_30.Location = new System.Drawing.Point(773, 39);
            this.uDropDownBtnBeil_30.Name = "uDropDownBtnBeil_30";
            this.uDropDownBtnBeil_30.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_30.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_30.TabIndex = 99;
            this.uDropDownBtnBeil_30.Text = "Auswählen";
            this.uDropDownBtnBeil_30.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_30.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_31
            // 
            appearance129.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_31.Appearance = appearance129;
            this.uDropDownBtnBeil_31.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_31.Location = new System.Drawing.Point(773, 67);
            this.uDropDownBtnBeil_31.Name = "uDropDownBtnBeil_31";
            this.uDropDownBtnBeil_31.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_31.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_31.TabIndex = 102;
            this.uDropDownBtnBeil_31.Text = "Auswählen";
            this.uDropDownBtnBeil_31.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_31.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_32
            // 
            appearance130.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_32.Appearance = appearance130;
            this.uDropDownBtnBeil_32.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_32.Location = new System.Drawing.Point(773, 95);
            this.uDropDownBtnBeil_32.Name = "uDropDownBtnBeil_32";
            this.uDropDownBtnBeil_32.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_32.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_32.TabIndex = 105;
            this.uDropDownBtnBeil_32.Text = "Auswählen";
            this.uDropDownBtnBeil_32.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_32.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_33
            // 
            appearance131.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_33.Appearance = appearance131;
            this.uDropDownBtnBeil_33.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_33.Location = new System.Drawing.Point(773, 123);
            this.uDropDownBtnBeil_33.Name = "uDropDownBtnBeil_33";
            this.uDropDownBtnBeil_33.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_33.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_33.TabIndex = 108;
            this.uDropDownBtnBeil_33.Text = "Auswählen";
            this.uDropDownBtnBeil_33.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_33.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_34
            // 
            appearance132.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_34.Appearance = appearance132;
            this.uDropDownBtnBeil_34.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_34.Location = new System.Drawing.Point(773, 151);
            this.uDropDownBtnBeil_34.Name = "uDropDownBtnBeil_34";
            this.uDropDownBtnBeil_34.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_34.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_34.TabIndex = 111;
            this.uDropDownBtnBeil_34.Text = "Auswählen";
            this.uDropDownBtnBeil_34.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_34.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_35
            // 
            appearance133.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_35.Appearance = appearance133;
            this.uDropDownBtnBeil_35.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_35.Location = new System.Drawing.Point(773, 179);
            this.uDropDownBtnBeil_35.Name = "uDropDownBtnBeil_35";
            this.uDropDownBtnBeil_35.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_35.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_35.TabIndex = 114;
            this.uDropDownBtnBeil_35.Text = "Auswählen";
            this.uDropDownBtnBeil_35.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_35.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_36
            // 
            appearance134.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_36.Appearance = appearance134;
            this.uDropDownBtnBeil_36.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_36.Location = new System.Drawing.Point(773, 207);
            this.uDropDownBtnBeil_36.Name = "uDropDownBtnBeil_36";
            this.uDropDownBtnBeil_36.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_36.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_36.TabIndex = 117;
            this.uDropDownBtnBeil_36.Text = "Auswählen";
            this.uDropDownBtnBeil_36.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_36.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_37
            // 
            appearance135.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_37.Appearance = appearance135;
            this.uDropDownBtnBeil_37.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_37.Location = new System.Drawing.Point(773, 235);
            this.uDropDownBtnBeil_37.Name = "uDropDownBtnBeil_37";
            this.uDropDownBtnBeil_37.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_37.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_37.TabIndex = 120;
            this.uDropDownBtnBeil_37.Text = "Auswählen";
            this.uDropDownBtnBeil_37.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_37.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_38
            // 
            appearance136.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_38.Appearance = appearance136;
            this.uDropDownBtnBeil_38.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_38.Location = new System.Drawing.Point(773, 263);
            this.uDropDownBtnBeil_38.Name = "uDropDownBtnBeil_38";
            this.uDropDownBtnBeil_38.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_38.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_38.TabIndex = 123;
            this.uDropDownBtnBeil_38.Text = "Auswählen";
            this.uDropDownBtnBeil_38.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_38.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // uDropDownBtnBeil_39
            // 
            appearance137.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnBeil_39.Appearance = appearance137;
            this.uDropDownBtnBeil_39.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.uDropDownBtnBeil_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnBeil_39.Location = new System.Drawing.Point(773, 291);
            this.uDropDownBtnBeil_39.Name = "uDropDownBtnBeil_39";
            this.uDropDownBtnBeil_39.Size = new System.Drawing.Size(160, 22);
            this.uDropDownBtnBeil_39.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnBeil_39.TabIndex = 126;
            this.uDropDownBtnBeil_39.Text = "Auswählen";
            this.uDropDownBtnBeil_39.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnBeil_39.Enter += new System.EventHandler(this.uDropDownBtnBeil_Enter);
            // 
            // xtbBeilGruppe_30
            // 
            this.xtbBeilGruppe_30.AcceptMinus = false;
            this.xtbBeilGruppe_30.AcceptSpaces = false;
            this.xtbBeilGruppe_30.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_30.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_30.DigitsDecimal = 0;
            this.xtbBeilGruppe_30.DigitsPredecimal = 1;
            this.xtbBeilGruppe_30.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_30.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_30.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_30.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_30.Location = new System.Drawing.Point(742, 39);
            this.xtbBeilGruppe_30.MaxLength = 1;
            this.xtbBeilGruppe_30.Name = "xtbBeilGruppe_30";
            this.xtbBeilGruppe_30.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_30.ShortcutsEnabled = false;
            this.xtbBeilGruppe_30.ShowGroupSeparator = true;
            this.xtbBeilGruppe_30.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_30.Suppress_0_Values = false;
            this.xtbBeilGruppe_30.TabIndex = 98;
            this.xtbBeilGruppe_30.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_30.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_30.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_21
            // 
            this.xtbBeilGruppe_21.AcceptMinus = false;
            this.xtbBeilGruppe_21.AcceptSpaces = false;
            this.xtbBeilGruppe_21.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_21.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_21.DigitsDecimal = 0;
            this.xtbBeilGruppe_21.DigitsPredecimal = 1;
            this.xtbBeilGruppe_21.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_21.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_21.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_21.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_21.Location = new System.Drawing.Point(502, 67);
            this.xtbBeilGruppe_21.MaxLength = 1;
            this.xtbBeilGruppe_21.Name = "xtbBeilGruppe_21";
            this.xtbBeilGruppe_21.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_21.ShortcutsEnabled = false;
            this.xtbBeilGruppe_21.ShowGroupSeparator = true;
            this.xtbBeilGruppe_21.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_21.Suppress_0_Values = false;
            this.xtbBeilGruppe_21.TabIndex = 71;
            this.xtbBeilGruppe_21.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_21.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_21.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBeilGruppe_20
            // 
            this.xtbBeilGruppe_20.AcceptMinus = false;
            this.xtbBeilGruppe_20.AcceptSpaces = false;
            this.xtbBeilGruppe_20.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBeilGruppe_20.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xtbBeilGruppe_20.DigitsDecimal = 0;
            this.xtbBeilGruppe_20.DigitsPredecimal = 1;
            this.xtbBeilGruppe_20.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBeilGruppe_20.ErlaubteSonderzeichen")));
            this.xtbBeilGruppe_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBeilGruppe_20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBeilGruppe_20.FormateNumericOnLeave = true;
            this.xtbBeilGruppe_20.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite_mode;
            this.xtbBeilGruppe_20.Location = new System.Drawing.Point(502, 39);
            this.xtbBeilGruppe_20.MaxLength = 1;
            this.xtbBeilGruppe_20.Name = "xtbBeilGruppe_20";
            this.xtbBeilGruppe_20.NumericAcceptStringEmpty = false;
            this.xtbBeilGruppe_20.ShortcutsEnabled = false;
            this.xtbBeilGruppe_20.ShowGroupSeparator = true;
            this.xtbBeilGruppe_20.Size = new System.Drawing.Size(25, 22);
            this.xtbBeilGruppe_20.Suppress_0_Values = false;
            this.xtbBeilGruppe_20.TabIndex = 68;
            this.xtbBeilGruppe_20.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBeilGruppe_20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBeilGruppe_20.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBeilGruppe_20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel77
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel77.Appearance = appearance75;
            this.ultraLabel77.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel77.Location = new System.Drawing.Point(725, 10);
            this.ultraLabel77.Name = "ultraLabel77";
            this.ultraLabel77.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel77.TabIndex = 6;
            this.ultraLabel77.Text = "Gruppe";
            // 
            // ultraLabel78
            // 
            appearance118.BackColor = System.Drawing.Color.Transparent;
            appearance118.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel78.Appearance = appearance118;
            this.ultraLabel78.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel78.Location = new System.Drawing.Point(485, 10);
            this.ultraLabel78.Name = "ultraLabel78";
            this.ultraLabel78.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel78.TabIndex = 4;
            this.ultraLabel78.Text = "Gruppe";
            // 
            // ultraLabel79
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel79.Appearance = appearance86;
            this.ultraLabel79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel79.Location = new System.Drawing.Point(800, 10);
            this.ultraLabel79.Name = "ultraLabel79";
            this.ultraLabel79.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel79.TabIndex = 7;
        }

        #endregion
    }
}
