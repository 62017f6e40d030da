#pragma warning disable 1591

namespace OBROVIK
{
    partial class formOBROVIKdetails
    {
        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponentPart47()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            //
            // xtbEAN11
            //
            this.xtbEAN11.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN11.Location = new System.Drawing.Point(228, 22);
            this.xtbEAN11.MaxLength = 0;
            this.xtbEAN11.Name = "xtbEAN11";
            this.xtbEAN11.NumericAcceptStringEmpty = false;
            this.xtbEAN11.ShortcutsEnabled = false;
            this.xtbEAN11.ShowGroupSeparator = true;
            this.xtbEAN11.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN11.Suppress_0_Values = false;
            this.xtbEAN11.TabIndex = 10;
            this.xtbEAN11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN11.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN11.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN10
            //
            this.xtbEAN10.AcceptMinus = false;
            this.xtbEAN10.AcceptSpaces = false;
            this.xtbEAN10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN10.DigitsDecimal = 0;
            this.xtbEAN10.DigitsPredecimal = 13;
            this.xtbEAN10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN10.ErlaubteSonderzeichen")));
            this.xtbEAN10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN10.FormateNumericOnLeave = true;
            this.xtbEAN10.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN10.Location = new System.Drawing.Point(22, 247);
            this.xtbEAN10.MaxLength = 0;
            this.xtbEAN10.Name = "xtbEAN10";
            this.xtbEAN10.NumericAcceptStringEmpty = false;
            this.xtbEAN10.ShortcutsEnabled = false;
            this.xtbEAN10.ShowGroupSeparator = true;
            this.xtbEAN10.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN10.Suppress_0_Values = false;
            this.xtbEAN10.TabIndex = 9;
            this.xtbEAN10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN9
            //
            this.xtbEAN9.AcceptMinus = false;
            this.xtbEAN9.AcceptSpaces = false;
            this.xtbEAN9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN9.DigitsDecimal = 0;
            this.xtbEAN9.DigitsPredecimal = 13;
            this.xtbEAN9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN9.ErlaubteSonderzeichen")));
            this.xtbEAN9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN9.FormateNumericOnLeave = true;
            this.xtbEAN9.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN9.Location = new System.Drawing.Point(22, 222);
            this.xtbEAN9.MaxLength = 0;
            this.xtbEAN9.Name = "xtbEAN9";
            this.xtbEAN9.NumericAcceptStringEmpty = false;
            this.xtbEAN9.ShortcutsEnabled = false;
            this.xtbEAN9.ShowGroupSeparator = true;
            this.xtbEAN9.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN9.Suppress_0_Values = false;
            this.xtbEAN9.TabIndex = 8;
            this.xtbEAN9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN8
            //
            this.xtbEAN8.AcceptMinus = false;
            this.xtbEAN8.AcceptSpaces = false;
            this.xtbEAN8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN8.DigitsDecimal = 0;
            this.xtbEAN8.DigitsPredecimal = 13;
            this.xtbEAN8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN8.ErlaubteSonderzeichen")));
            this.xtbEAN8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN8.FormateNumericOnLeave = true;
            this.xtbEAN8.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN8.Location = new System.Drawing.Point(22, 197);
            this.xtbEAN8.MaxLength = 0;
            this.xtbEAN8.Name = "xtbEAN8";
            this.xtbEAN8.NumericAcceptStringEmpty = false;
            this.xtbEAN8.ShortcutsEnabled = false;
            this.xtbEAN8.ShowGroupSeparator = true;
            this.xtbEAN8.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN8.Suppress_0_Values = false;
            this.xtbEAN8.TabIndex = 7;
            this.xtbEAN8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN7
            //
            this.xtbEAN7.AcceptMinus = false;
            this.xtbEAN7.AcceptSpaces = false;
            this.xtbEAN7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN7.DigitsDecimal = 0;
            this.xtbEAN7.DigitsPredecimal = 13;
            this.xtbEAN7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN7.ErlaubteSonderzeichen")));
            this.xtbEAN7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN7.FormateNumericOnLeave = true;
            this.xtbEAN7.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN7.Location = new System.Drawing.Point(22, 172);
            this.xtbEAN7.MaxLength = 0;
            this.xtbEAN7.Name = "xtbEAN7";
            this.xtbEAN7.NumericAcceptStringEmpty = false;
            this.xtbEAN7.ShortcutsEnabled = false;
            this.xtbEAN7.ShowGroupSeparator = true;
            this.xtbEAN7.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN7.Suppress_0_Values = false;
            this.xtbEAN7.TabIndex = 6;
            this.xtbEAN7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN6
            //
            this.xtbEAN6.AcceptMinus = false;
            this.xtbEAN6.AcceptSpaces = false;
            this.xtbEAN6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN6.DigitsDecimal = 0;
            this.xtbEAN6.DigitsPredecimal = 13;
            this.xtbEAN6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN6.ErlaubteSonderzeichen")));
            this.xtbEAN6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN6.FormateNumericOnLeave = true;
            this.xtbEAN6.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN6.Location = new System.Drawing.Point(22, 147);
            this.xtbEAN6.MaxLength = 0;
            this.xtbEAN6.Name = "xtbEAN6";
            this.xtbEAN6.NumericAcceptStringEmpty = false;
            this.xtbEAN6.ShortcutsEnabled = false;
            this.xtbEAN6.ShowGroupSeparator = true;
            this.xtbEAN6.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN6.Suppress_0_Values = false;
            this.xtbEAN6.TabIndex = 5;
            this.xtbEAN6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ucbEAN_Pruefziffer
            //
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor2 = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbEAN_Pruefziffer.Appearance = appearance1;
            this.ucbEAN_Pruefziffer.BackColor = System.Drawing.Color.Transparent;
            this.ucbEAN_Pruefziffer.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbEAN_Pruefziffer.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbEAN_Pruefziffer.Location = new System.Drawing.Point(22, 275);
            this.ucbEAN_Pruefziffer.Name = "ucbEAN_Pruefziffer";
            this.ucbEAN_Pruefziffer.Size = new System.Drawing.Size(429, 25);
            this.ucbEAN_Pruefziffer.TabIndex = 20;
            this.ucbEAN_Pruefziffer.Text = "Beim Speichern bei EAN 1 Prüfziffer berechnen";
            this.ucbEAN_Pruefziffer.CheckedChanged += new System.EventHandler(this.ucbEAN_Pruefziffer_CheckedChanged);
            //
            // ultraLabel27
            //
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel27.Appearance = appearance2;
            this.ultraLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel27.Location = new System.Drawing.Point(22, 303);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(406, 16);
            this.ultraLabel27.TabIndex = 21;
            this.ultraLabel27.Text = "Im ersten EAN-Feld müssen 7 oder 12 Nutzziffern angegeben werden.";
            //
            // xtbEAN5
            //
            this.xtbEAN5.AcceptMinus = false;
            this.xtbEAN5.AcceptSpaces = false;
            this.xtbEAN5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN5.DigitsDecimal = 0;
            this.xtbEAN5.DigitsPredecimal = 13;
            this.xtbEAN5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN5.ErlaubteSonderzeichen")));
            this.xtbEAN5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN5.FormateNumericOnLeave = true;
            this.xtbEAN5.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN5.Location = new System.Drawing.Point(22, 122);
            this.xtbEAN5.MaxLength = 0;
            this.xtbEAN5.Name = "xtbEAN5";
            this.xtbEAN5.NumericAcceptStringEmpty = false;
            this.xtbEAN5.ShortcutsEnabled = false;
            this.xtbEAN5.ShowGroupSeparator = true;
            this.xtbEAN5.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN5.Suppress_0_Values = false;
            this.xtbEAN5.TabIndex = 4;
            this.xtbEAN5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN4
            //
            this.xtbEAN4.AcceptMinus = false;
            this.xtbEAN4.AcceptSpaces = false;
            this.xtbEAN4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN4.DigitsDecimal = 0;
            this.xtbEAN4.DigitsPredecimal = 13;
            this.xtbEAN4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN4.ErlaubteSonderzeichen")));
            this.xtbEAN4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN4.FormateNumericOnLeave = true;
            this.xtbEAN4.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN4.Location = new System.Drawing.Point(22, 97);
            this.xtbEAN4.MaxLength = 0;
            this.xtbEAN4.Name = "xtbEAN4";
            this.xtbEAN4.NumericAcceptStringEmpty = false;
            this.xtbEAN4.ShortcutsEnabled = false;
            this.xtbEAN4.ShowGroupSeparator = true;
            this.xtbEAN4.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN4.Suppress_0_Values = false;
            this.xtbEAN4.TabIndex = 3;
            this.xtbEAN4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN3
            //
            this.xtbEAN3.AcceptMinus = false;
            this.xtbEAN3.AcceptSpaces = false;
            this.xtbEAN3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN3.DigitsDecimal = 0;
            this.xtbEAN3.DigitsPredecimal = 13;
            this.xtbEAN3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN3.ErlaubteSonderzeichen")));
            this.xtbEAN3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN3.FormateNumericOnLeave = true;
            this.xtbEAN3.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN3.Location = new System.Drawing.Point(22, 72);
            this.xtbEAN3.MaxLength = 0;
            this.xtbEAN3.Name = "xtbEAN3";
            this.xtbEAN3.NumericAcceptStringEmpty = false;
            this.xtbEAN3.ShortcutsEnabled = false;
            this.xtbEAN3.ShowGroupSeparator = true;
            this.xtbEAN3.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN3.Suppress_0_Values = false;
            this.xtbEAN3.TabIndex = 2;
            this.xtbEAN3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN2
            //
            this.xtbEAN2.AcceptMinus = false;
            this.xtbEAN2.AcceptSpaces = false;
            this.xtbEAN2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN2.DigitsDecimal = 0;
            this.xtbEAN2.DigitsPredecimal = 13;
            this.xtbEAN2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN2.ErlaubteSonderzeichen")));
            this.xtbEAN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN2.FormateNumericOnLeave = true;
            this.xtbEAN2.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN2.Location = new System.Drawing.Point(22, 47);
            this.xtbEAN2.MaxLength = 0;
            this.xtbEAN2.Name = "xtbEAN2";
            this.xtbEAN2.NumericAcceptStringEmpty = false;
            this.xtbEAN2.ShortcutsEnabled = false;
            this.xtbEAN2.ShowGroupSeparator = true;
            this.xtbEAN2.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN2.Suppress_0_Values = false;
            this.xtbEAN2.TabIndex = 1;
            this.xtbEAN2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbEAN1
            //
            this.xtbEAN1.AcceptMinus = false;
            this.xtbEAN1.AcceptSpaces = false;
            this.xtbEAN1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbEAN1.DigitsDecimal = 0;
            this.xtbEAN1.DigitsPredecimal = 13;
            this.xtbEAN1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbEAN1.ErlaubteSonderzeichen")));
            this.xtbEAN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbEAN1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbEAN1.FormateNumericOnLeave = true;
            this.xtbEAN1.InsertMode = XTextBox.XTextBox.enumInsertMode.einfuegen_vor_Cursorposition;
            this.xtbEAN1.Location = new System.Drawing.Point(22, 22);
            this.xtbEAN1.MaxLength = 0;
            this.xtbEAN1.Name = "xtbEAN1";
            this.xtbEAN1.NumericAcceptStringEmpty = false;
            this.xtbEAN1.ShortcutsEnabled = false;
            this.xtbEAN1.ShowGroupSeparator = true;
            this.xtbEAN1.Size = new System.Drawing.Size(200, 22);
            this.xtbEAN1.Suppress_0_Values = false;
            this.xtbEAN1.TabIndex = 0;
            this.xtbEAN1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbEAN1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // ultraTabPageControlFolgeartikel
            //
            this.ultraTabPageControlFolgeartikel.AutoScroll = true;
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_9);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_8);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_7);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_6);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_5);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_4);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_3);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_2);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_1);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.btnFolgeArtDel_0);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_0);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_1);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_2);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_3);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_4);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_5);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_6);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_7);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_8);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.uDropDownBtnFolgeArt_9);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_9);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_9);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_9);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_8);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_8);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_8);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_7);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_7);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_7);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_6);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_6);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_6);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_5);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_5);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_5);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_4);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_4);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_4);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_3);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_3);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_3);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_2);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_2);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_2);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_1);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_1);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_1);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchank_0);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtKasse_0);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ucbFolgeArtSchankBon_0);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ultraLabel39);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_9);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_8);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_7);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_6);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_5);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_4);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_3);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_2);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_1);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.ultraLabel37);
            this.ultraTabPageControlFolgeartikel.Controls.Add(this.xtbFolgeMenge_0);
            this.ultraTabPageControlFolgeartikel.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlFolgeartikel.Name = "ultraTabPageControlFolgeartikel";
            this.ultraTabPageControlFolgeartikel.Size = new System.Drawing.Size(982, 477);
            //
            // btnFolgeArtDel_9
            //
            this.btnFolgeArtDel_9.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_9.Location = new System.Drawing.Point(294, 303);
            this.btnFolgeArtDel_9.Name = "btnFolgeArtDel_9";
            this.btnFolgeArtDel_9.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_9.TabIndex = 58;
            this.btnFolgeArtDel_9.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_9.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_9.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_8
            //
            this.btnFolgeArtDel_8.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_8.Location = new System.Drawing.Point(294, 275);
            this.btnFolgeArtDel_8.Name = "btnFolgeArtDel_8";
            this.btnFolgeArtDel_8.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_8.TabIndex = 52;
            this.btnFolgeArtDel_8.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_8.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_8.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_7
            //
            this.btnFolgeArtDel_7.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_7.Location = new System.Drawing.Point(294, 247);
            this.btnFolgeArtDel_7.Name = "btnFolgeArtDel_7";
            this.btnFolgeArtDel_7.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_7.TabIndex = 46;
            this.btnFolgeArtDel_7.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_7.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_7.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_6
            //
            this.btnFolgeArtDel_6.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_6.Location = new System.Drawing.Point(294, 219);
            this.btnFolgeArtDel_6.Name = "btnFolgeArtDel_6";
            this.btnFolgeArtDel_6.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_6.TabIndex = 40;
            this.btnFolgeArtDel_6.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_6.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_6.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_5
            //
            this.btnFolgeArtDel_5.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_5.Location = new System.Drawing.Point(294, 191);
            this.btnFolgeArtDel_5.Name = "btnFolgeArtDel_5";
            this.btnFolgeArtDel_5.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_5.TabIndex = 34;
            this.btnFolgeArtDel_5.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_5.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_5.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_4
            //
            this.btnFolgeArtDel_4.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_4.Location = new System.Drawing.Point(294, 163);
            this.btnFolgeArtDel_4.Name = "btnFolgeArtDel_4";
            this.btnFolgeArtDel_4.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_4.TabIndex = 28;
            this.btnFolgeArtDel_4.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_4.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_4.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_3
            //
            this.btnFolgeArtDel_3.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_3.Location = new System.Drawing.Point(294, 135);
            this.btnFolgeArtDel_3.Name = "btnFolgeArtDel_3";
            this.btnFolgeArtDel_3.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_3.TabIndex = 22;
            this.btnFolgeArtDel_3.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_3.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_3.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_2
            //
            this.btnFolgeArtDel_2.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_2.Location = new System.Drawing.Point(294, 107);
            this.btnFolgeArtDel_2.Name = "btnFolgeArtDel_2";
            this.btnFolgeArtDel_2.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_2.TabIndex = 16;
            this.btnFolgeArtDel_2.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_2.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_2.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_1
            //
            this.btnFolgeArtDel_1.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_1.Location = new System.Drawing.Point(294, 79);
            this.btnFolgeArtDel_1.Name = "btnFolgeArtDel_1";
            this.btnFolgeArtDel_1.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_1.TabIndex = 10;
            this.btnFolgeArtDel_1.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_1.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_1.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // btnFolgeArtDel_0
            //
            this.btnFolgeArtDel_0.Image = OBROVIK.Properties.Resources.ico_delete;
            this.btnFolgeArtDel_0.Location = new System.Drawing.Point(294, 51);
            this.btnFolgeArtDel_0.Name = "btnFolgeArtDel_0";
            this.btnFolgeArtDel_0.Size = new System.Drawing.Size(22, 22);
            this.btnFolgeArtDel_0.TabIndex = 4;
            this.btnFolgeArtDel_0.UseVisualStyleBackColor = true;
            this.btnFolgeArtDel_0.Click += new System.EventHandler(this.btnDel_Click);
            this.btnFolgeArtDel_0.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_0
            //
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_0.Appearance = appearance3;
            this.uDropDownBtnFolgeArt_0.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_0.Location = new System.Drawing.Point(74, 51);
            this.uDropDownBtnFolgeArt_0.Name = "uDropDownBtnFolgeArt_0";
            this.uDropDownBtnFolgeArt_0.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_0.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_0.TabIndex = 3;
            this.uDropDownBtnFolgeArt_0.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_0.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_0.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_1
            //
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_1.Appearance = appearance4;
            this.uDropDownBtnFolgeArt_1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_1.Location = new System.Drawing.Point(74, 79);
            this.uDropDownBtnFolgeArt_1.Name = "uDropDownBtnFolgeArt_1";
            this.uDropDownBtnFolgeArt_1.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_1.TabIndex = 9;
            this.uDropDownBtnFolgeArt_1.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_1.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_2
            //
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_2.Appearance = appearance5;
            this.uDropDownBtnFolgeArt_2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_2.Location = new System.Drawing.Point(74, 107);
            this.uDropDownBtnFolgeArt_2.Name = "uDropDownBtnFolgeArt_2";
            this.uDropDownBtnFolgeArt_2.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_2.TabIndex = 15;
            this.uDropDownBtnFolgeArt_2.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_2.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_2.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_3
            //
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_3.Appearance = appearance6;
            this.uDropDownBtnFolgeArt_3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_3.Location = new System.Drawing.Point(74, 135);
            this.uDropDownBtnFolgeArt_3.Name = "uDropDownBtnFolgeArt_3";
            this.uDropDownBtnFolgeArt_3.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_3.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_3.TabIndex = 21;
            this.uDropDownBtnFolgeArt_3.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_3.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_3.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_4
            //
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_4.Appearance = appearance7;
            this.uDropDownBtnFolgeArt_4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_4.Location = new System.Drawing.Point(74, 163);
            this.uDropDownBtnFolgeArt_4.Name = "uDropDownBtnFolgeArt_4";
            this.uDropDownBtnFolgeArt_4.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_4.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_4.TabIndex = 27;
            this.uDropDownBtnFolgeArt_4.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_4.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_4.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_5
            //
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_5.Appearance = appearance8;
            this.uDropDownBtnFolgeArt_5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_5.Location = new System.Drawing.Point(74, 191);
            this.uDropDownBtnFolgeArt_5.Name = "uDropDownBtnFolgeArt_5";
            this.uDropDownBtnFolgeArt_5.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_5.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_5.TabIndex = 33;
            this.uDropDownBtnFolgeArt_5.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_5.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_5.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_6
            //
            appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_6.Appearance = appearance9;
            this.uDropDownBtnFolgeArt_6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_6.Location = new System.Drawing.Point(74, 219);
            this.uDropDownBtnFolgeArt_6.Name = "uDropDownBtnFolgeArt_6";
            this.uDropDownBtnFolgeArt_6.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_6.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_6.TabIndex = 39;
            this.uDropDownBtnFolgeArt_6.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_6.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_6.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_7
            //
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_7.Appearance = appearance10;
            this.uDropDownBtnFolgeArt_7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_7.Location = new System.Drawing.Point(74, 247);
            this.uDropDownBtnFolgeArt_7.Name = "uDropDownBtnFolgeArt_7";
            this.uDropDownBtnFolgeArt_7.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_7.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_7.TabIndex = 45;
            this.uDropDownBtnFolgeArt_7.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_7.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_7.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_8
            //
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_8.Appearance = appearance11;
            this.uDropDownBtnFolgeArt_8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_8.Location = new System.Drawing.Point(74, 275);
            this.uDropDownBtnFolgeArt_8.Name = "uDropDownBtnFolgeArt_8";
            this.uDropDownBtnFolgeArt_8.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_8.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_8.TabIndex = 51;
            this.uDropDownBtnFolgeArt_8.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_8.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_8.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // uDropDownBtnFolgeArt_9
            //
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uDropDownBtnFolgeArt_9.Appearance = appearance12;
            this.uDropDownBtnFolgeArt_9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.uDropDownBtnFolgeArt_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uDropDownBtnFolgeArt_9.Location = new System.Drawing.Point(74, 303);
            this.uDropDownBtnFolgeArt_9.Name = "uDropDownBtnFolgeArt_9";
            this.uDropDownBtnFolgeArt_9.Size = new System.Drawing.Size(214, 22);
            this.uDropDownBtnFolgeArt_9.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uDropDownBtnFolgeArt_9.TabIndex = 57;
            this.uDropDownBtnFolgeArt_9.Text = "Auswählen";
            this.uDropDownBtnFolgeArt_9.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
            this.uDropDownBtnFolgeArt_9.Enter += new System.EventHandler(this.uDropDownBtnFolgeArt_Enter);
            //
            // ucbFolgeArtSchank_9
            //
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor2 = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbFolgeArtSchank_9.Appearance = appearance13;
            this.ucbFolgeArtSchank_9.BackColor = System.Drawing.Color.Transparent;
            this.ucbFolgeArtSchank_9.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbFolgeArtSchank_9.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbFolgeArtSchank_9.Location = new System.Drawing.Point(476, 305);
            this.ucbFolgeArtSchank_9.Name = "ucbFolgeArtSchank_9";
            this.ucbFolgeArtSchank_9.Size = new System.Drawing.Size(124, 20);
            this.ucbFolgeArtSchank_9.TabIndex = 60;
            this.ucbFolgeArtSchank_9.Text = "Nur bei Schank";
            this.ucbFolgeArtSchank_9.CheckedChanged += new System.EventHandler(this.ucbFolgeArtKasse_Schank_CheckedChanged);
            //
            // ucbFolgeArtKasse_9
            //
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BorderColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor2 = System.Drawing.Color.Transparent;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbFolgeArtKasse_9.Appearance = appearance14;
            this.ucbFolgeArtKasse_9.BackColor = System.Drawing.Color.Transparent;
            this.ucbFolgeArtKasse_9.BackColorInternal = System.Drawing.Color.Transparent;
        }

        #endregion
    }
}

#pragma warning restore 1591
