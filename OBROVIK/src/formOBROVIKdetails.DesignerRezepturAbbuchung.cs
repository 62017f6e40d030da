using System;
namespace OBROVIK
{
	partial class formOBROVIKdetails
	{
		private void InitializeComponentPart37()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemStar = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            // this.ultraLabel15
            // 
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(504, 5);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(118, 33);
            this.ultraLabel15.TabIndex = 3;
            this.ultraLabel15.Text = "Tats. Abbuchung (inkl. Schwund)";
            // 
            // ultraLabel14
            // 
            appearance187.BackColor = System.Drawing.Color.Transparent;
            appearance187.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel14.Appearance = appearance187;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(381, 5);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel14.TabIndex = 2;
            this.ultraLabel14.Text = "Einheit";
            // 
            // xtbRezAbbuch_14
            // 
            this.xtbRezAbbuch_14.AcceptMinus = false;
            this.xtbRezAbbuch_14.AcceptSpaces = false;
            this.xtbRezAbbuch_14.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_14.DigitsDecimal = 4;
            this.xtbRezAbbuch_14.DigitsPredecimal = 3;
            this.xtbRezAbbuch_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_14.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_14.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_14.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_14.Location = new System.Drawing.Point(291, 377);
            this.xtbRezAbbuch_14.MaxLength = 0;
            this.xtbRezAbbuch_14.Name = "xtbRezAbbuch_14";
            this.xtbRezAbbuch_14.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_14.ShortcutsEnabled = false;
            this.xtbRezAbbuch_14.ShowGroupSeparator = true;
            this.xtbRezAbbuch_14.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_14.Suppress_0_Values = true;
            this.xtbRezAbbuch_14.TabIndex = 115;
            this.xtbRezAbbuch_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_14.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_14.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_13
            // 
            this.xtbRezAbbuch_13.AcceptMinus = false;
            this.xtbRezAbbuch_13.AcceptSpaces = false;
            this.xtbRezAbbuch_13.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_13.DigitsDecimal = 4;
            this.xtbRezAbbuch_13.DigitsPredecimal = 3;
            this.xtbRezAbbuch_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_13.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_13.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_13.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_13.Location = new System.Drawing.Point(291, 353);
            this.xtbRezAbbuch_13.MaxLength = 0;
            this.xtbRezAbbuch_13.Name = "xtbRezAbbuch_13";
            this.xtbRezAbbuch_13.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_13.ShortcutsEnabled = false;
            this.xtbRezAbbuch_13.ShowGroupSeparator = true;
            this.xtbRezAbbuch_13.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_13.Suppress_0_Values = true;
            this.xtbRezAbbuch_13.TabIndex = 107;
            this.xtbRezAbbuch_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_13.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_13.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_12
            // 
            this.xtbRezAbbuch_12.AcceptMinus = false;
            this.xtbRezAbbuch_12.AcceptSpaces = false;
            this.xtbRezAbbuch_12.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_12.DigitsDecimal = 4;
            this.xtbRezAbbuch_12.DigitsPredecimal = 3;
            this.xtbRezAbbuch_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_12.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_12.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_12.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_12.Location = new System.Drawing.Point(291, 329);
            this.xtbRezAbbuch_12.MaxLength = 0;
            this.xtbRezAbbuch_12.Name = "xtbRezAbbuch_12";
            this.xtbRezAbbuch_12.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_12.ShortcutsEnabled = false;
            this.xtbRezAbbuch_12.ShowGroupSeparator = true;
            this.xtbRezAbbuch_12.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_12.Suppress_0_Values = true;
            this.xtbRezAbbuch_12.TabIndex = 99;
            this.xtbRezAbbuch_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_12.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_12.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_11
            // 
            this.xtbRezAbbuch_11.AcceptMinus = false;
            this.xtbRezAbbuch_11.AcceptSpaces = false;
            this.xtbRezAbbuch_11.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_11.DigitsDecimal = 4;
            this.xtbRezAbbuch_11.DigitsPredecimal = 3;
            this.xtbRezAbbuch_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_11.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_11.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_11.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_11.Location = new System.Drawing.Point(291, 305);
            this.xtbRezAbbuch_11.MaxLength = 0;
            this.xtbRezAbbuch_11.Name = "xtbRezAbbuch_11";
            this.xtbRezAbbuch_11.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_11.ShortcutsEnabled = false;
            this.xtbRezAbbuch_11.ShowGroupSeparator = true;
            this.xtbRezAbbuch_11.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_11.Suppress_0_Values = true;
            this.xtbRezAbbuch_11.TabIndex = 91;
            this.xtbRezAbbuch_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_11.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_11.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_10
            // 
            this.xtbRezAbbuch_10.AcceptMinus = false;
            this.xtbRezAbbuch_10.AcceptSpaces = false;
            this.xtbRezAbbuch_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_10.DigitsDecimal = 4;
            this.xtbRezAbbuch_10.DigitsPredecimal = 3;
            this.xtbRezAbbuch_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_10.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_10.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_10.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_10.Location = new System.Drawing.Point(291, 281);
            this.xtbRezAbbuch_10.MaxLength = 0;
            this.xtbRezAbbuch_10.Name = "xtbRezAbbuch_10";
            this.xtbRezAbbuch_10.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_10.ShortcutsEnabled = false;
            this.xtbRezAbbuch_10.ShowGroupSeparator = true;
            this.xtbRezAbbuch_10.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_10.Suppress_0_Values = true;
            this.xtbRezAbbuch_10.TabIndex = 83;
            this.xtbRezAbbuch_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_9
            // 
            this.xtbRezAbbuch_9.AcceptMinus = false;
            this.xtbRezAbbuch_9.AcceptSpaces = false;
            this.xtbRezAbbuch_9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_9.DigitsDecimal = 4;
            this.xtbRezAbbuch_9.DigitsPredecimal = 3;
            this.xtbRezAbbuch_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_9.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_9.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_9.Location = new System.Drawing.Point(291, 257);
            this.xtbRezAbbuch_9.MaxLength = 0;
            this.xtbRezAbbuch_9.Name = "xtbRezAbbuch_9";
            this.xtbRezAbbuch_9.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_9.ShortcutsEnabled = false;
            this.xtbRezAbbuch_9.ShowGroupSeparator = true;
            this.xtbRezAbbuch_9.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_9.Suppress_0_Values = true;
            this.xtbRezAbbuch_9.TabIndex = 75;
            this.xtbRezAbbuch_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_8
            // 
            this.xtbRezAbbuch_8.AcceptMinus = false;
            this.xtbRezAbbuch_8.AcceptSpaces = false;
            this.xtbRezAbbuch_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_8.DigitsDecimal = 4;
            this.xtbRezAbbuch_8.DigitsPredecimal = 3;
            this.xtbRezAbbuch_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_8.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_8.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_8.Location = new System.Drawing.Point(291, 233);
            this.xtbRezAbbuch_8.MaxLength = 0;
            this.xtbRezAbbuch_8.Name = "xtbRezAbbuch_8";
            this.xtbRezAbbuch_8.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_8.ShortcutsEnabled = false;
            this.xtbRezAbbuch_8.ShowGroupSeparator = true;
            this.xtbRezAbbuch_8.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_8.Suppress_0_Values = true;
            this.xtbRezAbbuch_8.TabIndex = 67;
            this.xtbRezAbbuch_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_7
            // 
            this.xtbRezAbbuch_7.AcceptMinus = false;
            this.xtbRezAbbuch_7.AcceptSpaces = false;
            this.xtbRezAbbuch_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_7.DigitsDecimal = 4;
            this.xtbRezAbbuch_7.DigitsPredecimal = 3;
            this.xtbRezAbbuch_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_7.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_7.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_7.Location = new System.Drawing.Point(291, 209);
            this.xtbRezAbbuch_7.MaxLength = 0;
            this.xtbRezAbbuch_7.Name = "xtbRezAbbuch_7";
            this.xtbRezAbbuch_7.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_7.ShortcutsEnabled = false;
            this.xtbRezAbbuch_7.ShowGroupSeparator = true;
            this.xtbRezAbbuch_7.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_7.Suppress_0_Values = true;
            this.xtbRezAbbuch_7.TabIndex = 59;
            this.xtbRezAbbuch_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_6
            // 
            this.xtbRezAbbuch_6.AcceptMinus = false;
            this.xtbRezAbbuch_6.AcceptSpaces = false;
            this.xtbRezAbbuch_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_6.DigitsDecimal = 4;
            this.xtbRezAbbuch_6.DigitsPredecimal = 3;
            this.xtbRezAbbuch_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_6.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_6.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_6.Location = new System.Drawing.Point(291, 185);
            this.xtbRezAbbuch_6.MaxLength = 0;
            this.xtbRezAbbuch_6.Name = "xtbRezAbbuch_6";
            this.xtbRezAbbuch_6.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_6.ShortcutsEnabled = false;
            this.xtbRezAbbuch_6.ShowGroupSeparator = true;
            this.xtbRezAbbuch_6.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_6.Suppress_0_Values = true;
            this.xtbRezAbbuch_6.TabIndex = 51;
            this.xtbRezAbbuch_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_5
            // 
            this.xtbRezAbbuch_5.AcceptMinus = false;
            this.xtbRezAbbuch_5.AcceptSpaces = false;
            this.xtbRezAbbuch_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_5.DigitsDecimal = 4;
            this.xtbRezAbbuch_5.DigitsPredecimal = 3;
            this.xtbRezAbbuch_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_5.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_5.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_5.Location = new System.Drawing.Point(291, 161);
            this.xtbRezAbbuch_5.MaxLength = 0;
            this.xtbRezAbbuch_5.Name = "xtbRezAbbuch_5";
            this.xtbRezAbbuch_5.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_5.ShortcutsEnabled = false;
            this.xtbRezAbbuch_5.ShowGroupSeparator = true;
            this.xtbRezAbbuch_5.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_5.Suppress_0_Values = true;
            this.xtbRezAbbuch_5.TabIndex = 43;
            this.xtbRezAbbuch_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_4
            // 
            this.xtbRezAbbuch_4.AcceptMinus = false;
            this.xtbRezAbbuch_4.AcceptSpaces = false;
            this.xtbRezAbbuch_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_4.DigitsDecimal = 4;
            this.xtbRezAbbuch_4.DigitsPredecimal = 3;
            this.xtbRezAbbuch_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_4.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_4.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_4.Location = new System.Drawing.Point(291, 137);
            this.xtbRezAbbuch_4.MaxLength = 0;
            this.xtbRezAbbuch_4.Name = "xtbRezAbbuch_4";
            this.xtbRezAbbuch_4.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_4.ShortcutsEnabled = false;
            this.xtbRezAbbuch_4.ShowGroupSeparator = true;
            this.xtbRezAbbuch_4.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_4.Suppress_0_Values = true;
            this.xtbRezAbbuch_4.TabIndex = 35;
            this.xtbRezAbbuch_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_3
            // 
            this.xtbRezAbbuch_3.AcceptMinus = false;
            this.xtbRezAbbuch_3.AcceptSpaces = false;
            this.xtbRezAbbuch_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_3.DigitsDecimal = 4;
            this.xtbRezAbbuch_3.DigitsPredecimal = 3;
            this.xtbRezAbbuch_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_3.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_3.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_3.Location = new System.Drawing.Point(291, 113);
            this.xtbRezAbbuch_3.MaxLength = 0;
            this.xtbRezAbbuch_3.Name = "xtbRezAbbuch_3";
            this.xtbRezAbbuch_3.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_3.ShortcutsEnabled = false;
            this.xtbRezAbbuch_3.ShowGroupSeparator = true;
            this.xtbRezAbbuch_3.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_3.Suppress_0_Values = true;
            this.xtbRezAbbuch_3.TabIndex = 27;
            this.xtbRezAbbuch_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_2
            // 
            this.xtbRezAbbuch_2.AcceptMinus = false;
            this.xtbRezAbbuch_2.AcceptSpaces = false;
            this.xtbRezAbbuch_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_2.DigitsDecimal = 4;
            this.xtbRezAbbuch_2.DigitsPredecimal = 3;
            this.xtbRezAbbuch_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_2.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_2.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_2.Location = new System.Drawing.Point(291, 89);
            this.xtbRezAbbuch_2.MaxLength = 0;
            this.xtbRezAbbuch_2.Name = "xtbRezAbbuch_2";
            this.xtbRezAbbuch_2.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_2.ShortcutsEnabled = false;
            this.xtbRezAbbuch_2.ShowGroupSeparator = true;
            this.xtbRezAbbuch_2.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_2.Suppress_0_Values = true;
            this.xtbRezAbbuch_2.TabIndex = 19;
            this.xtbRezAbbuch_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRezAbbuch_1
            // 
            this.xtbRezAbbuch_1.AcceptMinus = false;
            this.xtbRezAbbuch_1.AcceptSpaces = false;
            this.xtbRezAbbuch_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_1.DigitsDecimal = 4;
            this.xtbRezAbbuch_1.DigitsPredecimal = 3;
            this.xtbRezAbbuch_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_1.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_1.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_1.Location = new System.Drawing.Point(291, 65);
            this.xtbRezAbbuch_1.MaxLength = 0;
            this.xtbRezAbbuch_1.Name = "xtbRezAbbuch_1";
            this.xtbRezAbbuch_1.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_1.ShortcutsEnabled = false;
            this.xtbRezAbbuch_1.ShowGroupSeparator = true;
            this.xtbRezAbbuch_1.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_1.Suppress_0_Values = true;
            this.xtbRezAbbuch_1.TabIndex = 11;
            this.xtbRezAbbuch_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uceRezEinh_0
            // 
            appearance188.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_0.Appearance = appearance188;
            this.uceRezEinh_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceRezEinh_0.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceRezEinh_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance189.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceRezEinh_0.ItemAppearance = appearance189;
            valueListItemStar.DataValue = "";
            valueListItem3.DataValue = "GR";
            valueListItem3.DisplayText = "Gramm";
            valueListItem4.DataValue = "KG";
            valueListItem4.DisplayText = "Kilogramm";
            valueListItem5.DataValue = "CL";
            valueListItem5.DisplayText = "Cl";
            valueListItem6.DataValue = "L";
            valueListItem6.DisplayText = "Liter";
            valueListItem7.DataValue = "ST";
            valueListItem7.DisplayText = "Stück";
            valueListItem8.DataValue = "AL";
            valueListItem8.DisplayText = "Achtel";
            valueListItem9.DataValue = "VL";
            valueListItem9.DisplayText = "Viertel";
            this.uceRezEinh_0.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemStar,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.uceRezEinh_0.Location = new System.Drawing.Point(381, 40);
            this.uceRezEinh_0.MaxDropDownItems = 20;
            this.uceRezEinh_0.Name = "uceRezEinh_0";
            this.uceRezEinh_0.Size = new System.Drawing.Size(104, 23);
            this.uceRezEinh_0.TabIndex = 4;
            // 
            // ultraLabel13
            // 
            appearance190.BackColor = System.Drawing.Color.Transparent;
            appearance190.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel13.Appearance = appearance190;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(291, 5);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(84, 33);
            this.ultraLabel13.TabIndex = 1;
            this.ultraLabel13.Text = "Abbuchung Menge";
            // 
            // xtbRezAbbuch_0
            // 
            this.xtbRezAbbuch_0.AcceptMinus = false;
            this.xtbRezAbbuch_0.AcceptSpaces = false;
            this.xtbRezAbbuch_0.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRezAbbuch_0.DigitsDecimal = 4;
            this.xtbRezAbbuch_0.DigitsPredecimal = 3;
            this.xtbRezAbbuch_0.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRezAbbuch_0.ErlaubteSonderzeichen")));
            this.xtbRezAbbuch_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRezAbbuch_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRezAbbuch_0.FormateNumericOnLeave = true;
            this.xtbRezAbbuch_0.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbRezAbbuch_0.Location = new System.Drawing.Point(291, 41);
            this.xtbRezAbbuch_0.MaxLength = 0;
            this.xtbRezAbbuch_0.Name = "xtbRezAbbuch_0";
            this.xtbRezAbbuch_0.NumericAcceptStringEmpty = false;
            this.xtbRezAbbuch_0.ShortcutsEnabled = false;
            this.xtbRezAbbuch_0.ShowGroupSeparator = true;
            this.xtbRezAbbuch_0.Size = new System.Drawing.Size(84, 21);
            this.xtbRezAbbuch_0.Suppress_0_Values = true;
            this.xtbRezAbbuch_0.TabIndex = 3;
            this.xtbRezAbbuch_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRezAbbuch_0.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRezAbbuch_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRezAbbuch_0.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRezAbbuch_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel12
            // 
            appearance191.BackColor = System.Drawing.Color.Transparent;
            appearance191.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel12.Appearance = appearance191;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(15, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(123, 23);
            this.ultraLabel12.TabIndex = 0;
            this.ultraLabel12.Text = "Einkaufsartikel";
            // 
            // ultraTabPageControlRezeptur2
            // 
            this.ultraTabPageControlRezeptur2.AutoScroll = true;
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezRezeptur);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezRezepturen2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblAufschlProzWert2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblAufschlBetragWert2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblVKnettoWert2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblEKnettoWert2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_29);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_28);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_27);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_26);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_22);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_21);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_20);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_19);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_18);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_17);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_16);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezLager_15);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_29);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_28);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_27);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_26);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_22);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_21);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_20);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_19);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_18);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_17);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_16);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezInfo_15);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_29);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_28);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_27);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_26);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_22);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_21);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_20);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_19);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_18);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_17);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_16);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uceRezEinh_15);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_29);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_28);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_27);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_26);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_22);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_21);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_20);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_19);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_18);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_29);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_28);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_27);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_26);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_22);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_21);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_20);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_19);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_18);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_17);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_17);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_16);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_16);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.btnRezDel_15);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.uDropDownBtnRezEKArt_15);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_29);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_28);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_27);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_26);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_22);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_21);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_20);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_19);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_18);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_17);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_16);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAnteilEK_15);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_29);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_28);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_27);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_26);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_22);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_21);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_20);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_19);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_18);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_17);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_16);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblRezAbbSchwund_15);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblEKnetto2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblAufschlProz2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblAufschlBetrag2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ulblVKnetto2);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.xtbRezAbbuch_29);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.xtbRezAbbuch_28);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.xtbRezAbbuch_27);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.xtbRezAbbuch_26);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.xtbRezAbbuch_25);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.xtbRezAbbuch_24);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.xtbRezAbbuch_23);
            this.ultraTabPageControlRezeptur2.Controls.Add(this.xtbRezAbbuch_22);
        }
    }
}
