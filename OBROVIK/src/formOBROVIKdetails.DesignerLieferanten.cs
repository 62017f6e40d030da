namespace OBROVIK
{
    partial class formOBROVIKdetails
    {
        private void InitializeComponentPart41()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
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
            this.xtbRezAbbuch_23.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_23.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_23.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // xtbRezAbbuch_22
            // 
            this.xtbRezAbbuch_22.AcceptMinus = false;
            this.xtbRezAbbuch_22.AcceptSpaces = false;
            this.xtbRezAbbuch_22.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_22.DigitsDecimal = 4;
            this.xtbRezAbbuch_22.DigitsPredecimal = 3;
            this.xtbRezAbbuch_22.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_22.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_22.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_22.InsertMode = XTextBox.XTextBox.enumInsertMode.Inside;
            this.xtbRezAbbuch_22.Location = new System.Drawing.Point(291, 209);
            this.xtbRezAbbuch_22.MaxLength = 0;
            this.xtbRezAbbuch_22.Name = "xtbRezAbbuch_22";
            this.xtbRezAbbuch_22.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_22.ShortcutsEnabled = false;
            this.xtbRezAbbuch_22.ShowGroupSeparator = true;
            this.xtbRezAbbuch_22.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_22.Suppress_0_Values = true;
            this.xtbRezAbbuch_22.TabIndex = 59;
            this.xtbRezAbbuch_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_22.Enter += new System.EventHandler( this.textBox_Enter );
            this.xtbRezAbbuch_22.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_22.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_22.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // xtbRezAbbuch_21
            // 
            this.xtbRezAbbuch_21.AcceptMinus = false;
            this.xtbRezAbbuch_21.AcceptSpaces = false;
            this.xtbRezAbbuch_21.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_21.DigitsDecimal = 4;
            this.xtbRezAbbuch_21.DigitsPredecimal = 3;
            this.xtbRezAbbuch_21.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_21.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_21.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_21.InsertMode = XTextBox.XTextBox.enumInsertMode.Inside;
            this.xtbRezAbbuch_21.Location = new System.Drawing.Point(291, 185);
            this.xtbRezAbbuch_21.MaxLength = 0;
            this.xtbRezAbbuch_21.Name = "xtbRezAbbuch_21";
            this.xtbRezAbbuch_21.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_21.ShortcutsEnabled = false;
            this.xtbRezAbbuch_21.ShowGroupSeparator = true;
            this.xtbRezAbbuch_21.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_21.Suppress_0_Values = true;
            this.xtbRezAbbuch_21.TabIndex = 51;
            this.xtbRezAbbuch_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_21.Enter += new System.EventHandler( this.textBox_Enter );
            this.xtbRezAbbuch_21.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_21.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_21.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // xtbRezAbbuch_20
            // 
            this.xtbRezAbbuch_20.AcceptMinus = false;
            this.xtbRezAbbuch_20.AcceptSpaces = false;
            this.xtbRezAbbuch_20.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_20.DigitsDecimal = 4;
            this.xtbRezAbbuch_20.DigitsPredecimal = 3;
            this.xtbRezAbbuch_20.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_20.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_20.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_20.InsertMode = XTextBox.XTextBox.enumInsertMode.Inside;
            this.xtbRezAbbuch_20.Location = new System.Drawing.Point(291, 161);
            this.xtbRezAbbuch_20.MaxLength = 0;
            this.xtbRezAbbuch_20.Name = "xtbRezAbbuch_20";
            this.xtbRezAbbuch_20.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_20.ShortcutsEnabled = false;
            this.xtbRezAbbuch_20.ShowGroupSeparator = true;
            this.xtbRezAbbuch_20.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_20.Suppress_0_Values = true;
            this.xtbRezAbbuch_20.TabIndex = 43;
            this.xtbRezAbbuch_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_20.Enter += new System.EventHandler( this.textBox_Enter );
            this.xtbRezAbbuch_20.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_20.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_20.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // xtbRezAbbuch_19
            // 
            this.xtbRezAbbuch_19.AcceptMinus = false;
            this.xtbRezAbbuch_19.AcceptSpaces = false;
            this.xtbRezAbbuch_19.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_19.DigitsDecimal = 4;
            this.xtbRezAbbuch_19.DigitsPredecimal = 3;
            this.xtbRezAbbuch_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_19.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_19.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_19.InsertMode = XTextBox.XTextBox.enumInsertMode.Inside;
            this.xtbRezAbbuch_19.Location = new System.Drawing.Point(291, 137);
            this.xtbRezAbbuch_19.MaxLength = 0;
            this.xtbRezAbbuch_19.Name = "xtbRezAbbuch_19";
            this.xtbRezAbbuch_19.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_19.ShortcutsEnabled = false;
            this.xtbRezAbbuch_19.ShowGroupSeparator = true;
            this.xtbRezAbbuch_19.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_19.Suppress_0_Values = true;
            this.xtbRezAbbuch_19.TabIndex = 35;
            this.xtbRezAbbuch_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_19.Enter += new System.EventHandler( this.textBox_Enter );
            this.xtbRezAbbuch_19.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_19.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_19.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // xtbRezAbbuch_18
            // 
            this.xtbRezAbbuch_18.AcceptMinus = false;
            this.xtbRezAbbuch_18.AcceptSpaces = false;
            this.xtbRezAbbuch_18.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_18.DigitsDecimal = 4;
            this.xtbRezAbbuch_18.DigitsPredecimal = 3;
            this.xtbRezAbbuch_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_18.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_18.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_18.InsertMode = XTextBox.XTextBox.enumInsertMode.Inside;
            this.xtbRezAbbuch_18.Location = new System.Drawing.Point(291, 113);
            this.xtbRezAbbuch_18.MaxLength = 0;
            this.xtbRezAbbuch_18.Name = "xtbRezAbbuch_18";
            this.xtbRezAbbuch_18.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_18.ShortcutsEnabled = false;
            this.xtbRezAbbuch_18.ShowGroupSeparator = true;
            this.xtbRezAbbuch_18.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_18.Suppress_0_Values = true;
            this.xtbRezAbbuch_18.TabIndex = 27;
            this.xtbRezAbbuch_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_18.Enter += new System.EventHandler( this.textBox_Enter );
            this.xtbRezAbbuch_18.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_18.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_18.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // xtbRezAbbuch_17
            // 
            this.xtbRezAbbuch_17.AcceptMinus = false;
            this.xtbRezAbbuch_17.AcceptSpaces = false;
            this.xtbRezAbbuch_17.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_17.DigitsDecimal = 4;
            this.xtbRezAbbuch_17.DigitsPredecimal = 3;
            this.xtbRezAbbuch_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_17.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_17.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_17.InsertMode = XTextBox.XTextBox.enumInsertMode.Inside;
            this.xtbRezAbbuch_17.Location = new System.Drawing.Point(291, 89);
            this.xtbRezAbbuch_17.MaxLength = 0;
            this.xtbRezAbbuch_17.Name = "xtbRezAbbuch_17";
            this.xtbRezAbbuch_17.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_17.ShortcutsEnabled = false;
            this.xtbRezAbbuch_17.ShowGroupSeparator = true;
            this.xtbRezAbbuch_17.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_17.Suppress_0_Values = true;
            this.xtbRezAbbuch_17.TabIndex = 19;
            this.xtbRezAbbuch_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_17.Enter += new System.EventHandler( this.textBox_Enter );
            this.xtbRezAbbuch_17.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_17.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_17.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // xtbRezAbbuch_16
            // 
            this.xtbRezAbbuch_16.AcceptMinus = false;
            this.xtbRezAbbuch_16.AcceptSpaces = false;
            this.xtbRezAbbuch_16.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_16.DigitsDecimal = 4;
            this.xtbRezAbbuch_16.DigitsPredecimal = 3;
            this.xtbRezAbbuch_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_16.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_16.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_16.InsertMode = XTextBox.XTextBox.enumInsertMode.Inside;
            this.xtbRezAbbuch_16.Location = new System.Drawing.Point(291, 65);
            this.xtbRezAbbuch_16.MaxLength = 0;
            this.xtbRezAbbuch_16.Name = "xtbRezAbbuch_16";
            this.xtbRezAbbuch_16.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_16.ShortcutsEnabled = false;
            this.xtbRezAbbuch_16.ShowGroupSeparator = true;
            this.xtbRezAbbuch_16.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_16.Suppress_0_Values = true;
            this.xtbRezAbbuch_16.TabIndex = 11;
            this.xtbRezAbbuch_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_16.Enter += new System.EventHandler( this.textBox_Enter );
            this.xtbRezAbbuch_16.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_16.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_16.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // xtbRezAbbuch_15
            // 
            this.xtbRezAbbuch_15.AcceptMinus = false;
            this.xtbRezAbbuch_15.AcceptSpaces = false;
            this.xtbRezAbbuch_15.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_15.DigitsDecimal = 4;
            this.xtbRezAbbuch_15.DigitsPredecimal = 3;
            this.xtbRezAbbuch_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_15.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_15.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_15.InsertMode = XTextBox.XTextBox.enumInsertMode.Inside;
            this.xtbRezAbbuch_15.Location = new System.Drawing.Point(291, 41);
            this.xtbRezAbbuch_15.MaxLength = 0;
            this.xtbRezAbbuch_15.Name = "xtbRezAbbuch_15";
            this.xtbRezAbbuch_15.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_15.ShortcutsEnabled = false;
            this.xtbRezAbbuch_15.ShowGroupSeparator = true;
            this.xtbRezAbbuch_15.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_15.Suppress_0_Values = true;
            this.xtbRezAbbuch_15.TabIndex = 3;
            this.xtbRezAbbuch_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_15.Enter += new System.EventHandler( this.textBox_Enter );
            this.xtbRezAbbuch_15.KeyUp += new System.Windows.Forms.KeyEventHandler( this.textBox_KeyUp );
            this.xtbRezAbbuch_15.Leave += new System.EventHandler( this.textBox_Leave );
            this.xtbRezAbbuch_15.MouseUp += new System.Windows.Forms.MouseEventHandler( this.textBox_MouseUp );
            // 
            // ultraLabel19
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel19.Appearance = appearance31;
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.Location = new System.Drawing.Point(15, 5);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(123, 23);
            this.ultraLabel19.TabIndex = 0;
            this.ultraLabel19.Text = "Einkaufsartikel";
            // 
            // ultraTabPageControlLieferanten
            // 
            this.ultraTabPageControlLieferanten.AutoScroll = true;
            this.ultraTabPageControlLieferanten.Controls.Add(this.groupBox1);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_8);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_7);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_6);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_5);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_4);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_3);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_2);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_1);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uDropDownBtnLiefArtNr_0);
            this.ultraTabPageControlLieferanten.Controls.Add(this.groupBoxLiefArtNrZuordnen);
            this.ultraTabPageControlLieferanten.Controls.Add(this.lblLiefArrow);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_7);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_6);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_5);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_4);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_3);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_2);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_1);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_8);
            this.ultraTabPageControlLieferanten.Controls.Add(this.btnLiefDel_0);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_8);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_7);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_6);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_5);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_4);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_3);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_2);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_1);
            this.ultraTabPageControlLieferanten.Controls.Add(this.uceLief_0);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_8);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_7);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_6);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_5);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_4);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_3);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_2);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_1);
            this.ultraTabPageControlLieferanten.Controls.Add(this.ultraLabel44);
            this.ultraTabPageControlLieferanten.Controls.Add(this.xtbLiefPreis_0);
            this.ultraTabPageControlLieferanten.Controls.Add(this.ultraLabel43);
            this.ultraTabPageControlLieferanten.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlLieferanten.Name = "ultraTabPageControlLieferanten";
            this.ultraTabPageControlLieferanten.Size = new System.Drawing.Size(982, 477);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel84);
            this.groupBox1.Controls.Add(this.ultraLabel85);
            this.groupBox1.Controls.Add(this.ultraLabel86);
            this.groupBox1.Controls.Add(this.ultraLabel87);
            this.groupBox1.Controls.Add(this.ultraLabel88);
            this.groupBox1.Controls.Add(this.ultraLabel89);
            this.groupBox1.Controls.Add(this.ultraLabel90);
            this.groupBox1.Controls.Add(this.ultraLabel91);
            this.groupBox1.Controls.Add(this.ultraLabel92);
            this.groupBox1.Location = new System.Drawing.Point(37, 319);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(931, 151);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Format Artikelnummer laut Lieferant bei Import elektronische Lieferscheine";
            // 
            // ultraLabel84
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel84.Appearance = appearance32;
            this.ultraLabel84.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel84.Location = new System.Drawing.Point(537, 64);
            this.ultraLabel84.Name = "ultraLabel84";
            this.ultraLabel84.Size = new System.Drawing.Size(378, 23);
            this.ultraLabel84.TabIndex = 8;
            this.ultraLabel84.Text = "Mehrere Nummern können mit Zeilenumbruch angeführt werden.";
            // 
            // ultraLabel85
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel85.Appearance = appearance33;
            this.ultraLabel85.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel85.Location = new System.Drawing.Point(537, 42);
            this.ultraLabel85.Name = "ultraLabel85";
            this.ultraLabel85.Size = new System.Drawing.Size(160, 25);
            this.ultraLabel85.TabIndex = 7;
            this.ultraLabel85.Text = "Keine Vornullen angeben!";
            // 
            // ultraLabel86
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel86.Appearance = appearance34;
            this.ultraLabel86.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel86.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel86.Name = "ultraLabel86";
            this.ultraLabel86.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel86.TabIndex = 0;
            this.ultraLabel86.Text = "Beispiel:";
            // 
            // ultraLabel87
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel87.Appearance = appearance35;
            this.ultraLabel87.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel87.Location = new System.Drawing.Point(85, 19);
            this.ultraLabel87.Name = "ultraLabel87";
            this.ultraLabel87.Size = new System.Drawing.Size(258, 23);
            this.ultraLabel87.TabIndex = 1;
            this.ultraLabel87.Text = "11111*5  2222/7  33333  44444*1,234";
            // 
            // ultraLabel88
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel88.Appearance = appearance36;
            this.ultraLabel88.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel88.Location = new System.Drawing.Point(22, 110);
            this.ultraLabel88.Name = "ultraLabel88";
            this.ultraLabel88.Size = new System.Drawing.Size(519, 25);
            this.ultraLabel88.TabIndex = 6;
            this.ultraLabel88.Text = "- bei Artikel 44444 wird die Menge mit 1,234 multipliziert (bis 3 Nachkommastelle" +
                "n möglich)";
            // 
            // ultraLabel89
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel89.Appearance = appearance37;
            this.ultraLabel89.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel89.Location = new System.Drawing.Point(22, 94);
            this.ultraLabel89.Name = "ultraLabel89";
            this.ultraLabel89.Size = new System.Drawing.Size(419, 25);
            this.ultraLabel89.TabIndex = 5;
            this.ultraLabel89.Text = "- bei Artikel 33333 wird bei der Menge keine Änderung vorgenommen";
            // 
            // ultraLabel90
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel90.Appearance = appearance38;
            this.ultraLabel90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel90.Location = new System.Drawing.Point(22, 78);
            this.ultraLabel90.Name = "ultraLabel90";
            this.ultraLabel90.Size = new System.Drawing.Size(387, 25);
            this.ultraLabel90.TabIndex = 4;
            this.ultraLabel90.Text = "- bei Artikel 2222 wird die Menge durch 7 dividiert";
            // 
            // ultraLabel91
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel91.Appearance = appearance39;
            this.ultraLabel91.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel91.Location = new System.Drawing.Point(22, 62);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.Size = new System.Drawing.Size(387, 25);
            this.ultraLabel91.TabIndex = 3;
            this.ultraLabel91.Text = "- bei Artikel 11111 wird die Menge mit 5 multipliziert";
            // 
            // ultraLabel92
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel92.Appearance = appearance40;
            this.ultraLabel92.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel92.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel92.Name = "ultraLabel92";
            this.ultraLabel92.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel92.TabIndex = 2;
            this.ultraLabel92.Text = "Beschreibung:";
            // 
            // uDropDownBtnLiefArtNr_8
            // 
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_8.Appearance = appearance41;
            this.uDropDownBtnLiefArtNr_8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_8.Location = new System.Drawing.Point(377, 289);
            this.uDropDownBtnLiefArtNr_8.Name = "uDropDownBtnLiefArtNr_8";
            this.uDropDownBtnLiefArtNr_8.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_8.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_8.TabIndex = 39;
            this.uDropDownBtnLiefArtNr_8.Text = "Artikelnummer laut Lieferant";
            // 
            // uDropDownBtnLiefArtNr_7
            // 
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_7.Appearance = appearance42;
            this.uDropDownBtnLiefArtNr_7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_7.Location = new System.Drawing.Point(377, 259);
            this.uDropDownBtnLiefArtNr_7.Name = "uDropDownBtnLiefArtNr_7";
            this.uDropDownBtnLiefArtNr_7.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_7.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_7.TabIndex = 35;
            this.uDropDownBtnLiefArtNr_7.Text = "Artikelnummer laut Lieferant";
            // 
            // uDropDownBtnLiefArtNr_6
            // 
            appearance43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_6.Appearance = appearance43;
            this.uDropDownBtnLiefArtNr_6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_6.Location = new System.Drawing.Point(377, 229);
            this.uDropDownBtnLiefArtNr_6.Name = "uDropDownBtnLiefArtNr_6";
            this.uDropDownBtnLiefArtNr_6.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_6.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_6.TabIndex = 31;
            this.uDropDownBtnLiefArtNr_6.Text = "Artikelnummer laut Lieferant";
            // 
            // uDropDownBtnLiefArtNr_5
            // 
            appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_5.Appearance = appearance44;
            this.uDropDownBtnLiefArtNr_5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_5.Location = new System.Drawing.Point(377, 199);
            this.uDropDownBtnLiefArtNr_5.Name = "uDropDownBtnLiefArtNr_5";
            this.uDropDownBtnLiefArtNr_5.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_5.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_5.TabIndex = 27;
            this.uDropDownBtnLiefArtNr_5.Text = "Artikelnummer laut Lieferant";
            // 
            // uDropDownBtnLiefArtNr_4
            // 
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_4.Appearance = appearance45;
            this.uDropDownBtnLiefArtNr_4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_4.Location = new System.Drawing.Point(377, 169);
            this.uDropDownBtnLiefArtNr_4.Name = "uDropDownBtnLiefArtNr_4";
            this.uDropDownBtnLiefArtNr_4.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_4.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_4.TabIndex = 23;
            this.uDropDownBtnLiefArtNr_4.Text = "Artikelnummer laut Lieferant";
            // 
            // uDropDownBtnLiefArtNr_3
            // 
            appearance46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_3.Appearance = appearance46;
            this.uDropDownBtnLiefArtNr_3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_3.Location = new System.Drawing.Point(377, 139);
            this.uDropDownBtnLiefArtNr_3.Name = "uDropDownBtnLiefArtNr_3";
            this.uDropDownBtnLiefArtNr_3.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_3.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_3.TabIndex = 19;
            this.uDropDownBtnLiefArtNr_3.Text = "Artikelnummer laut Lieferant";
            // 
            // uDropDownBtnLiefArtNr_2
            // 
            appearance47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_2.Appearance = appearance47;
            this.uDropDownBtnLiefArtNr_2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_2.Location = new System.Drawing.Point(377, 109);
            this.uDropDownBtnLiefArtNr_2.Name = "uDropDownBtnLiefArtNr_2";
            this.uDropDownBtnLiefArtNr_2.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_2.TabIndex = 15;
            this.uDropDownBtnLiefArtNr_2.Text = "Artikelnummer laut Lieferant";
            // 
            // uDropDownBtnLiefArtNr_1
            // 
            appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_1.Appearance = appearance48;
            this.uDropDownBtnLiefArtNr_1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_1.Location = new System.Drawing.Point(377, 79);
            this.uDropDownBtnLiefArtNr_1.Name = "uDropDownBtnLiefArtNr_1";
            this.uDropDownBtnLiefArtNr_1.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_1.TabIndex = 11;
            this.uDropDownBtnLiefArtNr_1.Text = "Artikelnummer laut Lieferant";
            // 
            // uDropDownBtnLiefArtNr_0
            // 
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnLiefArtNr_0.Appearance = appearance49;
            this.uDropDownBtnLiefArtNr_0.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaToolbarButton;
            this.uDropDownBtnLiefArtNr_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnLiefArtNr_0.Location = new System.Drawing.Point(377, 49);
            this.uDropDownBtnLiefArtNr_0.Name = "uDropDownBtnLiefArtNr_0";
            this.uDropDownBtnLiefArtNr_0.Size = new System.Drawing.Size(223, 22);
            this.uDropDownBtnLiefArtNr_0.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnLiefArtNr_0.TabIndex = 7;
            this.uDropDownBtnLiefArtNr_0.Text = "Artikelnummer laut Lieferant";
            // 
            // groupBoxLiefArtNrZuordnen
            // 
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.ulblLiefArtNrZuordnen);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_0);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_8);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_1);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_7);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_2);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_6);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_3);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_5);
            this.groupBoxLiefArtNrZuordnen.Controls.Add(this.btnLiefArtNrZuordnen_4);
            this.groupBoxLiefArtNrZuordnen.Location = new System.Drawing.Point(640, 3);
            this.groupBoxLiefArtNrZuordnen.Name = "groupBoxLiefArtNrZuordnen";
            this.groupBoxLiefArtNrZuordnen.Size = new System.Drawing.Size(328, 316);
            this.groupBoxLiefArtNrZuordnen.TabIndex = 41;
            this.groupBoxLiefArtNrZuordnen.TabStop = false;
            this.groupBoxLiefArtNrZuordnen.Text = "ArtikelNr Lieferant zuordnen";
            // 
            // ulblLiefArtNrZuordnen
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblLiefArtNrZuordnen.Appearance = appearance50;
            this.ulblLiefArtNrZuordnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblLiefArtNrZuordnen.Location = new System.Drawing.Point(6, 22);
            this.ulblLiefArtNrZuordnen.Name = "ulblLiefArtNrZuordnen";
            this.ulblLiefArtNrZuordnen.Size = new System.Drawing.Size(306, 20);
            this.ulblLiefArtNrZuordnen.TabIndex = 0;
            this.ulblLiefArtNrZuordnen.Text = "(ArtikelNr)";
            // 
            // btnLiefArtNrZuordnen_0
            // 
            this.btnLiefArtNrZuordnen_0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_0.BackgroundImage")));
            this.btnLiefArtNrZuordnen_0.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_0.Image")));
            this.btnLiefArtNrZuordnen_0.Location = new System.Drawing.Point(22, 47);
            this.btnLiefArtNrZuordnen_0.Name = "btnLiefArtNrZuordnen_0";
            this.btnLiefArtNrZuordnen_0.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_0.TabIndex = 1;
            this.btnLiefArtNrZuordnen_0.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_0.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // btnLiefArtNrZuordnen_8
            // 
            this.btnLiefArtNrZuordnen_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_8.BackgroundImage")));
            this.btnLiefArtNrZuordnen_8.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_8.Image")));
            this.btnLiefArtNrZuordnen_8.Location = new System.Drawing.Point(22, 287);
            this.btnLiefArtNrZuordnen_8.Name = "btnLiefArtNrZuordnen_8";
            this.btnLiefArtNrZuordnen_8.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_8.TabIndex = 9;
            this.btnLiefArtNrZuordnen_8.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_8.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // btnLiefArtNrZuordnen_1
            // 
            this.btnLiefArtNrZuordnen_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_1.BackgroundImage")));
            this.btnLiefArtNrZuordnen_1.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_1.Image")));
            this.btnLiefArtNrZuordnen_1.Location = new System.Drawing.Point(22, 77);
            this.btnLiefArtNrZuordnen_1.Name = "btnLiefArtNrZuordnen_1";
            this.btnLiefArtNrZuordnen_1.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_1.TabIndex = 2;
            this.btnLiefArtNrZuordnen_1.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_1.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // btnLiefArtNrZuordnen_7
            // 
            this.btnLiefArtNrZuordnen_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_7.BackgroundImage")));
            this.btnLiefArtNrZuordnen_7.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_7.Image")));
            this.btnLiefArtNrZuordnen_7.Location = new System.Drawing.Point(22, 257);
            this.btnLiefArtNrZuordnen_7.Name = "btnLiefArtNrZuordnen_7";
            this.btnLiefArtNrZuordnen_7.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_7.TabIndex = 8;
            this.btnLiefArtNrZuordnen_7.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_7.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // btnLiefArtNrZuordnen_2
            // 
            this.btnLiefArtNrZuordnen_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_2.BackgroundImage")));
            this.btnLiefArtNrZuordnen_2.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_2.Image")));
            this.btnLiefArtNrZuordnen_2.Location = new System.Drawing.Point(22, 107);
            this.btnLiefArtNrZuordnen_2.Name = "btnLiefArtNrZuordnen_2";
            this.btnLiefArtNrZuordnen_2.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_2.TabIndex = 3;
            this.btnLiefArtNrZuordnen_2.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_2.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // btnLiefArtNrZuordnen_6
            // 
            this.btnLiefArtNrZuordnen_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_6.BackgroundImage")));
            this.btnLiefArtNrZuordnen_6.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_6.Image")));
            this.btnLiefArtNrZuordnen_6.Location = new System.Drawing.Point(22, 227);
            this.btnLiefArtNrZuordnen_6.Name = "btnLiefArtNrZuordnen_6";
            this.btnLiefArtNrZuordnen_6.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_6.TabIndex = 7;
            this.btnLiefArtNrZuordnen_6.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_6.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // btnLiefArtNrZuordnen_3
            // 
            this.btnLiefArtNrZuordnen_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_3.BackgroundImage")));
            this.btnLiefArtNrZuordnen_3.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_3.Image")));
            this.btnLiefArtNrZuordnen_3.Location = new System.Drawing.Point(22, 137);
            this.btnLiefArtNrZuordnen_3.Name = "btnLiefArtNrZuordnen_3";
            this.btnLiefArtNrZuordnen_3.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_3.TabIndex = 4;
            this.btnLiefArtNrZuordnen_3.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_3.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // btnLiefArtNrZuordnen_5
            // 
            this.btnLiefArtNrZuordnen_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_5.BackgroundImage")));
            this.btnLiefArtNrZuordnen_5.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_5.Image")));
            this.btnLiefArtNrZuordnen_5.Location = new System.Drawing.Point(22, 197);
            this.btnLiefArtNrZuordnen_5.Name = "btnLiefArtNrZuordnen_5";
            this.btnLiefArtNrZuordnen_5.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_5.TabIndex = 6;
            this.btnLiefArtNrZuordnen_5.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_5.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // btnLiefArtNrZuordnen_4
            // 
            this.btnLiefArtNrZuordnen_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_4.BackgroundImage")));
            this.btnLiefArtNrZuordnen_4.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefArtNrZuordnen_4.Image")));
            this.btnLiefArtNrZuordnen_4.Location = new System.Drawing.Point(22, 167);
            this.btnLiefArtNrZuordnen_4.Name = "btnLiefArtNrZuordnen_4";
            this.btnLiefArtNrZuordnen_4.Size = new System.Drawing.Size(23, 23);
            this.btnLiefArtNrZuordnen_4.TabIndex = 5;
            this.btnLiefArtNrZuordnen_4.UseVisualStyleBackColor = true;
            this.btnLiefArtNrZuordnen_4.Click += new System.EventHandler(this.btnLiefArtNrZuordnen_Click);
            // 
            // lblLiefArrow
            // 
            this.lblLiefArrow.AutoSize = true;
            this.lblLiefArrow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiefArrow.ForeColor = System.Drawing.Color.Red;
            this.lblLiefArrow.Location = new System.Drawing.Point(8, 51);
            this.lblLiefArrow.Name = "lblLiefArrow";
            this.lblLiefArrow.Size = new System.Drawing.Size(24, 18);
            this.lblLiefArrow.TabIndex = 4;
            this.lblLiefArrow.Text = "->";
            this.lblLiefArrow.Visible = false;
            // 
            // btnLiefDel_7
            // 
            this.btnLiefDel_7.Image = global::OBROVIK.Properties.Resources.ico_delete;
            this.btnLiefDel_7.Location = new System.Drawing.Point(606, 259);
            this.btnLiefDel_7.Name = "btnLiefDel_7";
            this.btnLiefDel_7.Size = new System.Drawing.Size(23, 23);
            this.btnLiefDel_7.TabIndex = 36;
            this.btnLiefDel_7.UseVisualStyleBackColor = true;
            this.btnLiefDel_7.Click += new System.EventHandler(this.btnLiefDel_Click);
            // 
            // btnLiefDel_6
            // 
            this.btnLiefDel_6.Image = global::OBROVIK.Properties.Resources.ico_delete;
        }
    }
}
