namespace QUANERIX
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class formQUANERIX : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            this.ultraLabel116.Size = new System.Drawing.Size(30, 22);
            this.ultraLabel116.TabIndex = 19;
            this.ultraLabel116.Text = "10:";
            // 
            // xtbRabatt_9
            // 
            this.xtbRabatt_9.AcceptMinus = false;
            this.xtbRabatt_9.AcceptSpaces = false;
            this.xtbRabatt_9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_9.DigitsDecimal = 2;
            this.xtbRabatt_9.DigitsPredecimal = 3;
            this.xtbRabatt_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_9.ErlaubteSonderzeichen")));
            this.xtbRabatt_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_9.FormateNumericOnLeave = true;
            this.xtbRabatt_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_9.Location = new System.Drawing.Point(127, 106);
            this.xtbRabatt_9.MaxLength = 0;
            this.xtbRabatt_9.Name = "xtbRabatt_9";
            this.xtbRabatt_9.NumericAcceptStringEmpty = false;
            this.xtbRabatt_9.ShortcutsEnabled = false;
            this.xtbRabatt_9.ShowGroupSeparator = false;
            this.xtbRabatt_9.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_9.Suppress_0_Values = true;
            this.xtbRabatt_9.TabIndex = 8;
            this.xtbRabatt_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel115
            // 
            appearance187.BackColor = System.Drawing.Color.Transparent;
            appearance187.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel115.Appearance = appearance187;
            this.ultraLabel115.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel115.Location = new System.Drawing.Point(105, 109);
            this.ultraLabel115.Name = "ultraLabel115";
            this.ultraLabel115.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel115.TabIndex = 17;
            this.ultraLabel115.Text = "9:";
            // 
            // xtbRabatt_8
            // 
            this.xtbRabatt_8.AcceptMinus = false;
            this.xtbRabatt_8.AcceptSpaces = false;
            this.xtbRabatt_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_8.DigitsDecimal = 2;
            this.xtbRabatt_8.DigitsPredecimal = 3;
            this.xtbRabatt_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_8.ErlaubteSonderzeichen")));
            this.xtbRabatt_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_8.FormateNumericOnLeave = true;
            this.xtbRabatt_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_8.Location = new System.Drawing.Point(127, 78);
            this.xtbRabatt_8.MaxLength = 0;
            this.xtbRabatt_8.Name = "xtbRabatt_8";
            this.xtbRabatt_8.NumericAcceptStringEmpty = false;
            this.xtbRabatt_8.ShortcutsEnabled = false;
            this.xtbRabatt_8.ShowGroupSeparator = false;
            this.xtbRabatt_8.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_8.Suppress_0_Values = true;
            this.xtbRabatt_8.TabIndex = 7;
            this.xtbRabatt_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel114
            // 
            appearance188.BackColor = System.Drawing.Color.Transparent;
            appearance188.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel114.Appearance = appearance188;
            this.ultraLabel114.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel114.Location = new System.Drawing.Point(105, 81);
            this.ultraLabel114.Name = "ultraLabel114";
            this.ultraLabel114.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel114.TabIndex = 15;
            this.ultraLabel114.Text = "8:";
            // 
            // xtbRabatt_7
            // 
            this.xtbRabatt_7.AcceptMinus = false;
            this.xtbRabatt_7.AcceptSpaces = false;
            this.xtbRabatt_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_7.DigitsDecimal = 2;
            this.xtbRabatt_7.DigitsPredecimal = 3;
            this.xtbRabatt_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_7.ErlaubteSonderzeichen")));
            this.xtbRabatt_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_7.FormateNumericOnLeave = true;
            this.xtbRabatt_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_7.Location = new System.Drawing.Point(127, 50);
            this.xtbRabatt_7.MaxLength = 0;
            this.xtbRabatt_7.Name = "xtbRabatt_7";
            this.xtbRabatt_7.NumericAcceptStringEmpty = false;
            this.xtbRabatt_7.ShortcutsEnabled = false;
            this.xtbRabatt_7.ShowGroupSeparator = false;
            this.xtbRabatt_7.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_7.Suppress_0_Values = true;
            this.xtbRabatt_7.TabIndex = 6;
            this.xtbRabatt_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel113
            // 
            appearance189.BackColor = System.Drawing.Color.Transparent;
            appearance189.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel113.Appearance = appearance189;
            this.ultraLabel113.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel113.Location = new System.Drawing.Point(105, 53);
            this.ultraLabel113.Name = "ultraLabel113";
            this.ultraLabel113.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel113.TabIndex = 13;
            this.ultraLabel113.Text = "7:";
            // 
            // xtbRabatt_6
            // 
            this.xtbRabatt_6.AcceptMinus = false;
            this.xtbRabatt_6.AcceptSpaces = false;
            this.xtbRabatt_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_6.DigitsDecimal = 2;
            this.xtbRabatt_6.DigitsPredecimal = 3;
            this.xtbRabatt_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_6.ErlaubteSonderzeichen")));
            this.xtbRabatt_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_6.FormateNumericOnLeave = true;
            this.xtbRabatt_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_6.Location = new System.Drawing.Point(127, 22);
            this.xtbRabatt_6.MaxLength = 0;
            this.xtbRabatt_6.Name = "xtbRabatt_6";
            this.xtbRabatt_6.NumericAcceptStringEmpty = false;
            this.xtbRabatt_6.ShortcutsEnabled = false;
            this.xtbRabatt_6.ShowGroupSeparator = false;
            this.xtbRabatt_6.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_6.Suppress_0_Values = true;
            this.xtbRabatt_6.TabIndex = 5;
            this.xtbRabatt_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel112
            // 
            appearance190.BackColor = System.Drawing.Color.Transparent;
            appearance190.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel112.Appearance = appearance190;
            this.ultraLabel112.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel112.Location = new System.Drawing.Point(105, 25);
            this.ultraLabel112.Name = "ultraLabel112";
            this.ultraLabel112.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel112.TabIndex = 2;
            this.ultraLabel112.Text = "6:";
            // 
            // xtbRabatt_5
            // 
            this.xtbRabatt_5.AcceptMinus = false;
            this.xtbRabatt_5.AcceptSpaces = false;
            this.xtbRabatt_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_5.DigitsDecimal = 2;
            this.xtbRabatt_5.DigitsPredecimal = 3;
            this.xtbRabatt_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_5.ErlaubteSonderzeichen")));
            this.xtbRabatt_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_5.FormateNumericOnLeave = true;
            this.xtbRabatt_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_5.Location = new System.Drawing.Point(29, 134);
            this.xtbRabatt_5.MaxLength = 0;
            this.xtbRabatt_5.Name = "xtbRabatt_5";
            this.xtbRabatt_5.NumericAcceptStringEmpty = false;
            this.xtbRabatt_5.ShortcutsEnabled = false;
            this.xtbRabatt_5.ShowGroupSeparator = false;
            this.xtbRabatt_5.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_5.Suppress_0_Values = true;
            this.xtbRabatt_5.TabIndex = 4;
            this.xtbRabatt_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel110
            // 
            appearance191.BackColor = System.Drawing.Color.Transparent;
            appearance191.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel110.Appearance = appearance191;
            this.ultraLabel110.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel110.Location = new System.Drawing.Point(7, 137);
            this.ultraLabel110.Name = "ultraLabel110";
            this.ultraLabel110.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel110.TabIndex = 9;
            this.ultraLabel110.Text = "5:";
            // 
            // xtbRabatt_4
            // 
            this.xtbRabatt_4.AcceptMinus = false;
            this.xtbRabatt_4.AcceptSpaces = false;
            this.xtbRabatt_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_4.DigitsDecimal = 2;
            this.xtbRabatt_4.DigitsPredecimal = 3;
            this.xtbRabatt_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_4.ErlaubteSonderzeichen")));
            this.xtbRabatt_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_4.FormateNumericOnLeave = true;
            this.xtbRabatt_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_4.Location = new System.Drawing.Point(29, 106);
            this.xtbRabatt_4.MaxLength = 0;
            this.xtbRabatt_4.Name = "xtbRabatt_4";
            this.xtbRabatt_4.NumericAcceptStringEmpty = false;
            this.xtbRabatt_4.ShortcutsEnabled = false;
            this.xtbRabatt_4.ShowGroupSeparator = false;
            this.xtbRabatt_4.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_4.Suppress_0_Values = true;
            this.xtbRabatt_4.TabIndex = 3;
            this.xtbRabatt_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel109
            // 
            appearance192.BackColor = System.Drawing.Color.Transparent;
            appearance192.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel109.Appearance = appearance192;
            this.ultraLabel109.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel109.Location = new System.Drawing.Point(7, 109);
            this.ultraLabel109.Name = "ultraLabel109";
            this.ultraLabel109.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel109.TabIndex = 7;
            this.ultraLabel109.Text = "4:";
            // 
            // xtbRabatt_3
            // 
            this.xtbRabatt_3.AcceptMinus = false;
            this.xtbRabatt_3.AcceptSpaces = false;
            this.xtbRabatt_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_3.DigitsDecimal = 2;
            this.xtbRabatt_3.DigitsPredecimal = 3;
            this.xtbRabatt_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_3.ErlaubteSonderzeichen")));
            this.xtbRabatt_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_3.FormateNumericOnLeave = true;
            this.xtbRabatt_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_3.Location = new System.Drawing.Point(29, 78);
            this.xtbRabatt_3.MaxLength = 0;
            this.xtbRabatt_3.Name = "xtbRabatt_3";
            this.xtbRabatt_3.NumericAcceptStringEmpty = false;
            this.xtbRabatt_3.ShortcutsEnabled = false;
            this.xtbRabatt_3.ShowGroupSeparator = false;
            this.xtbRabatt_3.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_3.Suppress_0_Values = true;
            this.xtbRabatt_3.TabIndex = 2;
            this.xtbRabatt_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel108
            // 
            appearance193.BackColor = System.Drawing.Color.Transparent;
            appearance193.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel108.Appearance = appearance193;
            this.ultraLabel108.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel108.Location = new System.Drawing.Point(7, 81);
            this.ultraLabel108.Name = "ultraLabel108";
            this.ultraLabel108.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel108.TabIndex = 5;
            this.ultraLabel108.Text = "3:";
            // 
            // xtbRabatt_2
            // 
            this.xtbRabatt_2.AcceptMinus = false;
            this.xtbRabatt_2.AcceptSpaces = false;
            this.xtbRabatt_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_2.DigitsDecimal = 2;
            this.xtbRabatt_2.DigitsPredecimal = 3;
            this.xtbRabatt_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_2.ErlaubteSonderzeichen")));
            this.xtbRabatt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_2.FormateNumericOnLeave = true;
            this.xtbRabatt_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_2.Location = new System.Drawing.Point(29, 50);
            this.xtbRabatt_2.MaxLength = 0;
            this.xtbRabatt_2.Name = "xtbRabatt_2";
            this.xtbRabatt_2.NumericAcceptStringEmpty = false;
            this.xtbRabatt_2.ShortcutsEnabled = false;
            this.xtbRabatt_2.ShowGroupSeparator = false;
            this.xtbRabatt_2.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_2.Suppress_0_Values = true;
            this.xtbRabatt_2.TabIndex = 1;
            this.xtbRabatt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel107
            // 
            appearance194.BackColor = System.Drawing.Color.Transparent;
            appearance194.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel107.Appearance = appearance194;
            this.ultraLabel107.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel107.Location = new System.Drawing.Point(7, 53);
            this.ultraLabel107.Name = "ultraLabel107";
            this.ultraLabel107.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel107.TabIndex = 3;
            this.ultraLabel107.Text = "2:";
            // 
            // xtbRabatt_1
            // 
            this.xtbRabatt_1.AcceptMinus = false;
            this.xtbRabatt_1.AcceptSpaces = false;
            this.xtbRabatt_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRabatt_1.DigitsDecimal = 2;
            this.xtbRabatt_1.DigitsPredecimal = 3;
            this.xtbRabatt_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRabatt_1.ErlaubteSonderzeichen")));
            this.xtbRabatt_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRabatt_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRabatt_1.FormateNumericOnLeave = true;
            this.xtbRabatt_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbRabatt_1.Location = new System.Drawing.Point(29, 22);
            this.xtbRabatt_1.MaxLength = 0;
            this.xtbRabatt_1.Name = "xtbRabatt_1";
            this.xtbRabatt_1.NumericAcceptStringEmpty = false;
            this.xtbRabatt_1.ShortcutsEnabled = false;
            this.xtbRabatt_1.ShowGroupSeparator = false;
            this.xtbRabatt_1.Size = new System.Drawing.Size(63, 22);
            this.xtbRabatt_1.Suppress_0_Values = true;
            this.xtbRabatt_1.TabIndex = 0;
            this.xtbRabatt_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRabatt_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRabatt_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRabatt_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRabatt_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel111
            // 
            appearance195.BackColor = System.Drawing.Color.Transparent;
            appearance195.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel111.Appearance = appearance195;
            this.ultraLabel111.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel111.Location = new System.Drawing.Point(7, 25);
            this.ultraLabel111.Name = "ultraLabel111";
            this.ultraLabel111.Size = new System.Drawing.Size(21, 22);
            this.ultraLabel111.TabIndex = 19;
            this.ultraLabel111.Text = "1:";
            // 
            // uGroupBoxBonierLimit
            // 
            this.uGroupBoxBonierLimit.Controls.Add(this.xtbDiv3BonLimTischGA);
            this.uGroupBoxBonierLimit.Controls.Add(this.uceDiv3BonLimZA);
            this.uGroupBoxBonierLimit.Controls.Add(this.ultraLabel31);
            this.uGroupBoxBonierLimit.Controls.Add(this.ulblDiv3BonierlimitTischGeldabgabe);
            this.uGroupBoxBonierLimit.Controls.Add(this.xtbDiv3BonLimArtikelGA);
            this.uGroupBoxBonierLimit.Controls.Add(this.ultraLabel18);
            this.uGroupBoxBonierLimit.Controls.Add(this.xtbDiv3BonLimSperreAbBetrag);
            this.uGroupBoxBonierLimit.Controls.Add(this.ultraLabel17);
            this.uGroupBoxBonierLimit.Controls.Add(this.xtbDiv3BonLimHinwAbBetrag);
            this.uGroupBoxBonierLimit.Controls.Add(this.ultraLabel30);
            this.uGroupBoxBonierLimit.Controls.Add(this.ucbDiv3Bonierlimit);
            this.uGroupBoxBonierLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance196.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxBonierLimit.HeaderAppearance = appearance196;
            this.uGroupBoxBonierLimit.Location = new System.Drawing.Point(12, 351);
            this.uGroupBoxBonierLimit.Name = "uGroupBoxBonierLimit";
            this.uGroupBoxBonierLimit.Size = new System.Drawing.Size(267, 230);
            this.uGroupBoxBonierLimit.TabIndex = 1;
            this.uGroupBoxBonierLimit.Text = "Bonierlimit";
            // 
            // xtbDiv3BonLimTischGA
            // 
            this.xtbDiv3BonLimTischGA.AcceptMinus = false;
            this.xtbDiv3BonLimTischGA.AcceptSpaces = false;
            this.xtbDiv3BonLimTischGA.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDiv3BonLimTischGA.DigitsDecimal = 0;
            this.xtbDiv3BonLimTischGA.DigitsPredecimal = 3;
            this.xtbDiv3BonLimTischGA.Enabled = false;
            this.xtbDiv3BonLimTischGA.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDiv3BonLimTischGA.ErlaubteSonderzeichen")));
            this.xtbDiv3BonLimTischGA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDiv3BonLimTischGA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbDiv3BonLimTischGA.FormateNumericOnLeave = true;
            this.xtbDiv3BonLimTischGA.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbDiv3BonLimTischGA.Location = new System.Drawing.Point(194, 142);
            this.xtbDiv3BonLimTischGA.MaxLength = 0;
            this.xtbDiv3BonLimTischGA.Name = "xtbDiv3BonLimTischGA";
            this.xtbDiv3BonLimTischGA.NumericAcceptStringEmpty = false;
            this.xtbDiv3BonLimTischGA.ShortcutsEnabled = false;
            this.xtbDiv3BonLimTischGA.ShowGroupSeparator = true;
            this.xtbDiv3BonLimTischGA.Size = new System.Drawing.Size(63, 22);
            this.xtbDiv3BonLimTischGA.Suppress_0_Values = false;
            this.xtbDiv3BonLimTischGA.TabIndex = 8;
            this.xtbDiv3BonLimTischGA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDiv3BonLimTischGA.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDiv3BonLimTischGA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDiv3BonLimTischGA.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDiv3BonLimTischGA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // uceDiv3BonLimZA
            // 
            appearance197.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDiv3BonLimZA.Appearance = appearance197;
            this.uceDiv3BonLimZA.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.uceDiv3BonLimZA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDiv3BonLimZA.Enabled = false;
            this.uceDiv3BonLimZA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance198.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceDiv3BonLimZA.ItemAppearance = appearance198;
            this.uceDiv3BonLimZA.Location = new System.Drawing.Point(9, 194);
            this.uceDiv3BonLimZA.MaxDropDownItems = 20;
            this.uceDiv3BonLimZA.Name = "uceDiv3BonLimZA";
            this.uceDiv3BonLimZA.Size = new System.Drawing.Size(248, 24);
            this.uceDiv3BonLimZA.TabIndex = 10;
            // 
            // ultraLabel31
            // 
            appearance199.BackColor = System.Drawing.Color.Transparent;
            appearance199.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel31.Appearance = appearance199;
            this.ultraLabel31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel31.Location = new System.Drawing.Point(9, 173);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(166, 22);
            this.ultraLabel31.TabIndex = 9;
            this.ultraLabel31.Text = "Zahlungsart für Geldabgabe:";
            // 
            // ulblDiv3BonierlimitTischGeldabgabe
            // 
            appearance200.BackColor = System.Drawing.Color.Transparent;
            appearance200.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblDiv3BonierlimitTischGeldabgabe.Appearance = appearance200;
            this.ulblDiv3BonierlimitTischGeldabgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblDiv3BonierlimitTischGeldabgabe.Location = new System.Drawing.Point(9, 145);
            this.ulblDiv3BonierlimitTischGeldabgabe.Name = "ulblDiv3BonierlimitTischGeldabgabe";
            this.ulblDiv3BonierlimitTischGeldabgabe.Size = new System.Drawing.Size(195, 22);
            this.ulblDiv3BonierlimitTischGeldabgabe.TabIndex = 7;
            this.ulblDiv3BonierlimitTischGeldabgabe.Text = "Tisch für Geldabgabe (900-988):";
            // 
            // xtbDiv3BonLimArtikelGA
            // 
            this.xtbDiv3BonLimArtikelGA.AcceptMinus = false;
            this.xtbDiv3BonLimArtikelGA.AcceptSpaces = false;
            this.xtbDiv3BonLimArtikelGA.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDiv3BonLimArtikelGA.DigitsDecimal = 0;
            this.xtbDiv3BonLimArtikelGA.DigitsPredecimal = 5;
            this.xtbDiv3BonLimArtikelGA.Enabled = false;
            this.xtbDiv3BonLimArtikelGA.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDiv3BonLimArtikelGA.ErlaubteSonderzeichen")));
            this.xtbDiv3BonLimArtikelGA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDiv3BonLimArtikelGA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbDiv3BonLimArtikelGA.FormateNumericOnLeave = true;
            this.xtbDiv3BonLimArtikelGA.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbDiv3BonLimArtikelGA.Location = new System.Drawing.Point(194, 114);
            this.xtbDiv3BonLimArtikelGA.MaxLength = 0;
            this.xtbDiv3BonLimArtikelGA.Name = "xtbDiv3BonLimArtikelGA";
            this.xtbDiv3BonLimArtikelGA.NumericAcceptStringEmpty = false;
            this.xtbDiv3BonLimArtikelGA.ShortcutsEnabled = false;
            this.xtbDiv3BonLimArtikelGA.ShowGroupSeparator = false;
            this.xtbDiv3BonLimArtikelGA.Size = new System.Drawing.Size(63, 22);
            this.xtbDiv3BonLimArtikelGA.Suppress_0_Values = false;
            this.xtbDiv3BonLimArtikelGA.TabIndex = 6;
            this.xtbDiv3BonLimArtikelGA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDiv3BonLimArtikelGA.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDiv3BonLimArtikelGA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDiv3BonLimArtikelGA.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDiv3BonLimArtikelGA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel18
            // 
            appearance201.BackColor = System.Drawing.Color.Transparent;
            appearance201.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel18.Appearance = appearance201;
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel18.Location = new System.Drawing.Point(9, 117);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(142, 22);
            this.ultraLabel18.TabIndex = 5;
            this.ultraLabel18.Text = "Artikel für Geldabgabe:";
            // 
            // xtbDiv3BonLimSperreAbBetrag
            // 
            this.xtbDiv3BonLimSperreAbBetrag.AcceptMinus = false;
            this.xtbDiv3BonLimSperreAbBetrag.AcceptSpaces = false;
            this.xtbDiv3BonLimSperreAbBetrag.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDiv3BonLimSperreAbBetrag.DigitsDecimal = 0;
            this.xtbDiv3BonLimSperreAbBetrag.DigitsPredecimal = 5;
            this.xtbDiv3BonLimSperreAbBetrag.Enabled = false;
            this.xtbDiv3BonLimSperreAbBetrag.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDiv3BonLimSperreAbBetrag.ErlaubteSonderzeichen")));
            this.xtbDiv3BonLimSperreAbBetrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDiv3BonLimSperreAbBetrag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbDiv3BonLimSperreAbBetrag.FormateNumericOnLeave = true;
            this.xtbDiv3BonLimSperreAbBetrag.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbDiv3BonLimSperreAbBetrag.Location = new System.Drawing.Point(194, 86);
            this.xtbDiv3BonLimSperreAbBetrag.MaxLength = 0;
            this.xtbDiv3BonLimSperreAbBetrag.Name = "xtbDiv3BonLimSperreAbBetrag";
            this.xtbDiv3BonLimSperreAbBetrag.NumericAcceptStringEmpty = false;
            this.xtbDiv3BonLimSperreAbBetrag.ShortcutsEnabled = false;
            this.xtbDiv3BonLimSperreAbBetrag.ShowGroupSeparator = true;
            this.xtbDiv3BonLimSperreAbBetrag.Size = new System.Drawing.Size(63, 22);
            this.xtbDiv3BonLimSperreAbBetrag.Suppress_0_Values = false;
            this.xtbDiv3BonLimSperreAbBetrag.TabIndex = 4;
            this.xtbDiv3BonLimSperreAbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDiv3BonLimSperreAbBetrag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDiv3BonLimSperreAbBetrag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDiv3BonLimSperreAbBetrag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDiv3BonLimSperreAbBetrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel17
            // 
            appearance202.BackColor = System.Drawing.Color.Transparent;
            appearance202.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel17.Appearance = appearance202;
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(9, 89);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(166, 22);
            this.ultraLabel17.TabIndex = 3;
            this.ultraLabel17.Text = "Boniersperre ab Bar-Betrag:";
            // 
            // xtbDiv3BonLimHinwAbBetrag
            // 
            this.xtbDiv3BonLimHinwAbBetrag.AcceptMinus = false;
            this.xtbDiv3BonLimHinwAbBetrag.AcceptSpaces = false;
            this.xtbDiv3BonLimHinwAbBetrag.BackColor = System.Drawing.SystemColors.Window;
            this.xtbDiv3BonLimHinwAbBetrag.DigitsDecimal = 0;
            this.xtbDiv3BonLimHinwAbBetrag.DigitsPredecimal = 5;
            this.xtbDiv3BonLimHinwAbBetrag.Enabled = false;
            this.xtbDiv3BonLimHinwAbBetrag.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbDiv3BonLimHinwAbBetrag.ErlaubteSonderzeichen")));
            this.xtbDiv3BonLimHinwAbBetrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbDiv3BonLimHinwAbBetrag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbDiv3BonLimHinwAbBetrag.FormateNumericOnLeave = true;
            this.xtbDiv3BonLimHinwAbBetrag.InsertMode = XTextBox.XTextBox.enumInsertMode.Überschreiben;
            this.xtbDiv3BonLimHinwAbBetrag.Location = new System.Drawing.Point(194, 58);
            this.xtbDiv3BonLimHinwAbBetrag.MaxLength = 0;
            this.xtbDiv3BonLimHinwAbBetrag.Name = "xtbDiv3BonLimHinwAbBetrag";
            this.xtbDiv3BonLimHinwAbBetrag.NumericAcceptStringEmpty = false;
            this.xtbDiv3BonLimHinwAbBetrag.ShortcutsEnabled = false;
            this.xtbDiv3BonLimHinwAbBetrag.ShowGroupSeparator = true;
            this.xtbDiv3BonLimHinwAbBetrag.Size = new System.Drawing.Size(63, 22);
            this.xtbDiv3BonLimHinwAbBetrag.Suppress_0_Values = false;
            this.xtbDiv3BonLimHinwAbBetrag.TabIndex = 2;
            this.xtbDiv3BonLimHinwAbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbDiv3BonLimHinwAbBetrag.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbDiv3BonLimHinwAbBetrag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbDiv3BonLimHinwAbBetrag.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbDiv3BonLimHinwAbBetrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel30
            // 
            appearance203.BackColor = System.Drawing.Color.Transparent;
            appearance203.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel30.Appearance = appearance203;
            this.ultraLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel30.Location = new System.Drawing.Point(9, 61);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(142, 22);
            this.ultraLabel30.TabIndex = 1;
            this.ultraLabel30.Text = "Hinweis ab Bar-Betrag:";
            // 
            // ucbDiv3Bonierlimit
            // 
            appearance204.BackColor = System.Drawing.Color.Transparent;
            appearance204.BackColor2 = System.Drawing.Color.Transparent;
            appearance204.FontData.BoldAsString = "False";
            appearance204.FontData.SizeInPoints = 10F;
            appearance204.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbDiv3Bonierlimit.Appearance = appearance204;
            this.ucbDiv3Bonierlimit.BackColor = System.Drawing.Color.Transparent;
            this.ucbDiv3Bonierlimit.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbDiv3Bonierlimit.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbDiv3Bonierlimit.Location = new System.Drawing.Point(9, 22);
            this.ucbDiv3Bonierlimit.Name = "ucbDiv3Bonierlimit";
            this.ucbDiv3Bonierlimit.Size = new System.Drawing.Size(96, 33);
            this.ucbDiv3Bonierlimit.TabIndex = 0;
            this.ucbDiv3Bonierlimit.Text = "Bonierlimit";
            this.ucbDiv3Bonierlimit.CheckedChanged += new System.EventHandler(this.ucbDiv3Bonierlimit_CheckedChanged);
            // 
            // uGroupBoxRgTexte
            // 
            this.uGroupBoxRgTexte.Controls.Add(this.ultraPictureBox1);
            this.uGroupBoxRgTexte.Controls.Add(this.btnDiv3GrafikPfadDel_1);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_9);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_10);
            this.uGroupBoxRgTexte.Controls.Add(this.btnDiv3GrafikPfad_1);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3GrafikPfad_1);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel105);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel28);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel27);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_8);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel26);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_7);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel25);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_6);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel24);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_5);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel23);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_4);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel22);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_3);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel21);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_2);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel20);
            this.uGroupBoxRgTexte.Controls.Add(this.tbDiv3RgText_1);
            this.uGroupBoxRgTexte.Controls.Add(this.ultraLabel19);
            this.uGroupBoxRgTexte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance205.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxRgTexte.HeaderAppearance = appearance205;
            this.uGroupBoxRgTexte.Location = new System.Drawing.Point(12, 12);
            this.uGroupBoxRgTexte.Name = "uGroupBoxRgTexte";
            this.uGroupBoxRgTexte.Size = new System.Drawing.Size(958, 333);
            this.uGroupBoxRgTexte.TabIndex = 0;
            this.uGroupBoxRgTexte.Text = "Texte und Grafiken für Rechnungs- und Bonformulare";
            // 
            // ultraPictureBox1
            // 
            appearance206.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance206.BorderColor = System.Drawing.Color.DimGray;
            appearance206.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance206.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraPictureBox1.Appearance = appearance206;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Location = new System.Drawing.Point(482, 100);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(394, 218);
            this.ultraPictureBox1.TabIndex = 24;
            // 
            // btnDiv3GrafikPfadDel_1
            // 
            this.btnDiv3GrafikPfadDel_1.Image = global::QUANERIX.Properties.Resources.ico_delete;
            this.btnDiv3GrafikPfadDel_1.Location = new System.Drawing.Point(914, 70);
            this.btnDiv3GrafikPfadDel_1.Name = "btnDiv3GrafikPfadDel_1";
            this.btnDiv3GrafikPfadDel_1.Size = new System.Drawing.Size(26, 26);
            this.btnDiv3GrafikPfadDel_1.TabIndex = 23;
            this.btnDiv3GrafikPfadDel_1.UseVisualStyleBackColor = true;
            this.btnDiv3GrafikPfadDel_1.Click += new System.EventHandler(this.btnDiv3GrafikPfadDel_1_Click);
            // 
            // tbDiv3RgText_9
            // 
            this.tbDiv3RgText_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiv3RgText_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbDiv3RgText_9.Location = new System.Drawing.Point(61, 268);
            this.tbDiv3RgText_9.MaxLength = 80;
            this.tbDiv3RgText_9.Name = "tbDiv3RgText_9";
            this.tbDiv3RgText_9.Size = new System.Drawing.Size(415, 22);
            this.tbDiv3RgText_9.TabIndex = 17;
            this.tbDiv3RgText_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDiv3RgText_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDiv3RgText_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDiv3RgText_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // tbDiv3RgText_10
            // 
            this.tbDiv3RgText_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDiv3RgText_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbDiv3RgText_10.Location = new System.Drawing.Point(61, 296);
            this.tbDiv3RgText_10.MaxLength = 80;
            this.tbDiv3RgText_10.Name = "tbDiv3RgText_10";
            this.tbDiv3RgText_10.Size = new System.Drawing.Size(415, 22);
            this.tbDiv3RgText_10.TabIndex = 19;
            this.tbDiv3RgText_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDiv3RgText_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbDiv3RgText_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDiv3RgText_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
        }
    }
}
