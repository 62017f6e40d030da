namespace LORVORO {
    using Infragistics.Win;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class formLORVOROdetails : Form {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLORVOROdetails));
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis3);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis2);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierBis1);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon5);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon4);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon3);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon2);
            this.uGroupBoxRevier.Controls.Add(this.xtbRevierVon1);
            this.uGroupBoxRevier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxRevier.HeaderAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxRevier.Location = new System.Drawing.Point(17, 104);
            this.uGroupBoxRevier.Name = "uGroupBoxRevier";
            this.uGroupBoxRevier.Size = new System.Drawing.Size(962, 165);
            this.uGroupBoxRevier.TabIndex = 17;
            this.uGroupBoxRevier.Text = "Revierzuteilung: Tisch von-bis, Preisebene";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel27.Location = new System.Drawing.Point(760, 108);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel27.TabIndex = 43;
            this.ultraLabel27.Text = "Preis";
            // 
            // xtbRevierPreis9
            // 
            this.xtbRevierPreis9.AcceptMinus = false;
            this.xtbRevierPreis9.AcceptSpaces = false;
            this.xtbRevierPreis9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis9.DigitsDecimal = 0;
            this.xtbRevierPreis9.DigitsPredecimal = 1;
            this.xtbRevierPreis9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis9.ErlaubteSonderzeichen")));
            this.xtbRevierPreis9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis9.FormateNumericOnLeave = true;
            this.xtbRevierPreis9.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis9.Location = new System.Drawing.Point(805, 105);
            this.xtbRevierPreis9.MaxLength = 0;
            this.xtbRevierPreis9.Name = "xtbRevierPreis9";
            this.xtbRevierPreis9.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis9.ShortcutsEnabled = false;
            this.xtbRevierPreis9.ShowGroupSeparator = true;
            this.xtbRevierPreis9.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis9.Suppress_0_Values = false;
            this.xtbRevierPreis9.TabIndex = 44;
            this.xtbRevierPreis9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel28.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel28.Location = new System.Drawing.Point(590, 108);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel28.TabIndex = 41;
            this.ultraLabel28.Text = "-";
            // 
            // xtbRevierBis9
            // 
            this.xtbRevierBis9.AcceptMinus = false;
            this.xtbRevierBis9.AcceptSpaces = false;
            this.xtbRevierBis9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierBis9.DigitsDecimal = 0;
            this.xtbRevierBis9.DigitsPredecimal = 14;
            this.xtbRevierBis9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis9.ErlaubteSonderzeichen")));
            this.xtbRevierBis9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierBis9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierBis9.FormateNumericOnLeave = true;
            this.xtbRevierBis9.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierBis9.Location = new System.Drawing.Point(607, 105);
            this.xtbRevierBis9.MaxLength = 0;
            this.xtbRevierBis9.Name = "xtbRevierBis9";
            this.xtbRevierBis9.NumericAcceptStringEmpty = false;
            this.xtbRevierBis9.ShortcutsEnabled = false;
            this.xtbRevierBis9.ShowGroupSeparator = true;
            this.xtbRevierBis9.Size = new System.Drawing.Size(135, 22);
            this.xtbRevierBis9.Suppress_0_Values = false;
            this.xtbRevierBis9.TabIndex = 42;
            this.xtbRevierBis9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierBis9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierBis9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierBis9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierBis9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRevierVon9
            // 
            this.xtbRevierVon9.AcceptMinus = false;
            this.xtbRevierVon9.AcceptSpaces = false;
            this.xtbRevierVon9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierVon9.DigitsDecimal = 0;
            this.xtbRevierVon9.DigitsPredecimal = 14;
            this.xtbRevierVon9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon9.ErlaubteSonderzeichen")));
            this.xtbRevierVon9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierVon9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierVon9.FormateNumericOnLeave = true;
            this.xtbRevierVon9.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierVon9.Location = new System.Drawing.Point(449, 105);
            this.xtbRevierVon9.MaxLength = 0;
            this.xtbRevierVon9.Name = "xtbRevierVon9";
            this.xtbRevierVon9.NumericAcceptStringEmpty = false;
            this.xtbRevierVon9.ShortcutsEnabled = false;
            this.xtbRevierVon9.ShowGroupSeparator = true;
            this.xtbRevierVon9.Size = new System.Drawing.Size(135, 22);
            this.xtbRevierVon9.Suppress_0_Values = false;
            this.xtbRevierVon9.TabIndex = 40;
            this.xtbRevierVon9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierVon9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierVon9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierVon9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierVon9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel25.Location = new System.Drawing.Point(760, 82);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel25.TabIndex = 38;
            this.ultraLabel25.Text = "Preis";
            // 
            // xtbRevierPreis8
            // 
            this.xtbRevierPreis8.AcceptMinus = false;
            this.xtbRevierPreis8.AcceptSpaces = false;
            this.xtbRevierPreis8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis8.DigitsDecimal = 0;
            this.xtbRevierPreis8.DigitsPredecimal = 1;
            this.xtbRevierPreis8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis8.ErlaubteSonderzeichen")));
            this.xtbRevierPreis8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis8.FormateNumericOnLeave = true;
            this.xtbRevierPreis8.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis8.Location = new System.Drawing.Point(805, 79);
            this.xtbRevierPreis8.MaxLength = 0;
            this.xtbRevierPreis8.Name = "xtbRevierPreis8";
            this.xtbRevierPreis8.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis8.ShortcutsEnabled = false;
            this.xtbRevierPreis8.ShowGroupSeparator = true;
            this.xtbRevierPreis8.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis8.Suppress_0_Values = false;
            this.xtbRevierPreis8.TabIndex = 39;
            this.xtbRevierPreis8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel26.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel26.Location = new System.Drawing.Point(590, 82);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel26.TabIndex = 36;
            this.ultraLabel26.Text = "-";
            // 
            // xtbRevierBis8
            // 
            this.xtbRevierBis8.AcceptMinus = false;
            this.xtbRevierBis8.AcceptSpaces = false;
            this.xtbRevierBis8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierBis8.DigitsDecimal = 0;
            this.xtbRevierBis8.DigitsPredecimal = 14;
            this.xtbRevierBis8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis8.ErlaubteSonderzeichen")));
            this.xtbRevierBis8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierBis8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierBis8.FormateNumericOnLeave = true;
            this.xtbRevierBis8.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierBis8.Location = new System.Drawing.Point(607, 79);
            this.xtbRevierBis8.MaxLength = 0;
            this.xtbRevierBis8.Name = "xtbRevierBis8";
            this.xtbRevierBis8.NumericAcceptStringEmpty = false;
            this.xtbRevierBis8.ShortcutsEnabled = false;
            this.xtbRevierBis8.ShowGroupSeparator = true;
            this.xtbRevierBis8.Size = new System.Drawing.Size(135, 22);
            this.xtbRevierBis8.Suppress_0_Values = false;
            this.xtbRevierBis8.TabIndex = 37;
            this.xtbRevierBis8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierBis8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierBis8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierBis8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierBis8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRevierVon8
            // 
            this.xtbRevierVon8.AcceptMinus = false;
            this.xtbRevierVon8.AcceptSpaces = false;
            this.xtbRevierVon8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierVon8.DigitsDecimal = 0;
            this.xtbRevierVon8.DigitsPredecimal = 14;
            this.xtbRevierVon8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon8.ErlaubteSonderzeichen")));
            this.xtbRevierVon8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierVon8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierVon8.FormateNumericOnLeave = true;
            this.xtbRevierVon8.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierVon8.Location = new System.Drawing.Point(449, 79);
            this.xtbRevierVon8.MaxLength = 0;
            this.xtbRevierVon8.Name = "xtbRevierVon8";
            this.xtbRevierVon8.NumericAcceptStringEmpty = false;
            this.xtbRevierVon8.ShortcutsEnabled = false;
            this.xtbRevierVon8.ShowGroupSeparator = true;
            this.xtbRevierVon8.Size = new System.Drawing.Size(135, 22);
            this.xtbRevierVon8.Suppress_0_Values = false;
            this.xtbRevierVon8.TabIndex = 35;
            this.xtbRevierVon8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierVon8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierVon8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierVon8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierVon8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel23.Location = new System.Drawing.Point(760, 56);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel23.TabIndex = 33;
            this.ultraLabel23.Text = "Preis";
            // 
            // xtbRevierPreis7
            // 
            this.xtbRevierPreis7.AcceptMinus = false;
            this.xtbRevierPreis7.AcceptSpaces = false;
            this.xtbRevierPreis7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis7.DigitsDecimal = 0;
            this.xtbRevierPreis7.DigitsPredecimal = 1;
            this.xtbRevierPreis7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis7.ErlaubteSonderzeichen")));
            this.xtbRevierPreis7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis7.FormateNumericOnLeave = true;
            this.xtbRevierPreis7.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis7.Location = new System.Drawing.Point(805, 53);
            this.xtbRevierPreis7.MaxLength = 0;
            this.xtbRevierPreis7.Name = "xtbRevierPreis7";
            this.xtbRevierPreis7.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis7.ShortcutsEnabled = false;
            this.xtbRevierPreis7.ShowGroupSeparator = true;
            this.xtbRevierPreis7.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis7.Suppress_0_Values = false;
            this.xtbRevierPreis7.TabIndex = 34;
            this.xtbRevierPreis7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel24.Location = new System.Drawing.Point(590, 56);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel24.TabIndex = 31;
            this.ultraLabel24.Text = "-";
            // 
            // xtbRevierBis7
            // 
            this.xtbRevierBis7.AcceptMinus = false;
            this.xtbRevierBis7.AcceptSpaces = false;
            this.xtbRevierBis7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierBis7.DigitsDecimal = 0;
            this.xtbRevierBis7.DigitsPredecimal = 14;
            this.xtbRevierBis7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis7.ErlaubteSonderzeichen")));
            this.xtbRevierBis7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierBis7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierBis7.FormateNumericOnLeave = true;
            this.xtbRevierBis7.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierBis7.Location = new System.Drawing.Point(607, 53);
            this.xtbRevierBis7.MaxLength = 0;
            this.xtbRevierBis7.Name = "xtbRevierBis7";
            this.xtbRevierBis7.NumericAcceptStringEmpty = false;
            this.xtbRevierBis7.ShortcutsEnabled = false;
            this.xtbRevierBis7.ShowGroupSeparator = true;
            this.xtbRevierBis7.Size = new System.Drawing.Size(135, 22);
            this.xtbRevierBis7.Suppress_0_Values = false;
            this.xtbRevierBis7.TabIndex = 32;
            this.xtbRevierBis7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierBis7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierBis7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierBis7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierBis7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRevierVon7
            // 
            this.xtbRevierVon7.AcceptMinus = false;
            this.xtbRevierVon7.AcceptSpaces = false;
            this.xtbRevierVon7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierVon7.DigitsDecimal = 0;
            this.xtbRevierVon7.DigitsPredecimal = 14;
            this.xtbRevierVon7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon7.ErlaubteSonderzeichen")));
            this.xtbRevierVon7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierVon7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierVon7.FormateNumericOnLeave = true;
            this.xtbRevierVon7.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierVon7.Location = new System.Drawing.Point(449, 53);
            this.xtbRevierVon7.MaxLength = 0;
            this.xtbRevierVon7.Name = "xtbRevierVon7";
            this.xtbRevierVon7.NumericAcceptStringEmpty = false;
            this.xtbRevierVon7.ShortcutsEnabled = false;
            this.xtbRevierVon7.ShowGroupSeparator = true;
            this.xtbRevierVon7.Size = new System.Drawing.Size(135, 22);
            this.xtbRevierVon7.Suppress_0_Values = false;
            this.xtbRevierVon7.TabIndex = 30;
            this.xtbRevierVon7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierVon7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierVon7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierVon7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierVon7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new System.Drawing.Point(760, 30);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel21.TabIndex = 28;
            this.ultraLabel21.Text = "Preis";
            // 
            // xtbRevierPreis6
            // 
            this.xtbRevierPreis6.AcceptMinus = false;
            this.xtbRevierPreis6.AcceptSpaces = false;
            this.xtbRevierPreis6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis6.DigitsDecimal = 0;
            this.xtbRevierPreis6.DigitsPredecimal = 1;
            this.xtbRevierPreis6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis6.ErlaubteSonderzeichen")));
            this.xtbRevierPreis6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis6.FormateNumericOnLeave = true;
            this.xtbRevierPreis6.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis6.Location = new System.Drawing.Point(805, 27);
            this.xtbRevierPreis6.MaxLength = 0;
            this.xtbRevierPreis6.Name = "xtbRevierPreis6";
            this.xtbRevierPreis6.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis6.ShortcutsEnabled = false;
            this.xtbRevierPreis6.ShowGroupSeparator = true;
            this.xtbRevierPreis6.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis6.Suppress_0_Values = false;
            this.xtbRevierPreis6.TabIndex = 29;
            this.xtbRevierPreis6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel22.Location = new System.Drawing.Point(590, 30);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel22.TabIndex = 26;
            this.ultraLabel22.Text = "-";
            // 
            // xtbRevierBis6
            // 
            this.xtbRevierBis6.AcceptMinus = false;
            this.xtbRevierBis6.AcceptSpaces = false;
            this.xtbRevierBis6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierBis6.DigitsDecimal = 0;
            this.xtbRevierBis6.DigitsPredecimal = 14;
            this.xtbRevierBis6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis6.ErlaubteSonderzeichen")));
            this.xtbRevierBis6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierBis6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierBis6.FormateNumericOnLeave = true;
            this.xtbRevierBis6.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierBis6.Location = new System.Drawing.Point(607, 27);
            this.xtbRevierBis6.MaxLength = 0;
            this.xtbRevierBis6.Name = "xtbRevierBis6";
            this.xtbRevierBis6.NumericAcceptStringEmpty = false;
            this.xtbRevierBis6.ShortcutsEnabled = false;
            this.xtbRevierBis6.ShowGroupSeparator = true;
            this.xtbRevierBis6.Size = new System.Drawing.Size(135, 22);
            this.xtbRevierBis6.Suppress_0_Values = false;
            this.xtbRevierBis6.TabIndex = 27;
            this.xtbRevierBis6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierBis6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierBis6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierBis6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierBis6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbRevierVon6
            // 
            this.xtbRevierVon6.AcceptMinus = false;
            this.xtbRevierVon6.AcceptSpaces = false;
            this.xtbRevierVon6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierVon6.DigitsDecimal = 0;
            this.xtbRevierVon6.DigitsPredecimal = 14;
            this.xtbRevierVon6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon6.ErlaubteSonderzeichen")));
            this.xtbRevierVon6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierVon6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierVon6.FormateNumericOnLeave = true;
            this.xtbRevierVon6.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierVon6.Location = new System.Drawing.Point(449, 27);
            this.xtbRevierVon6.MaxLength = 0;
            this.xtbRevierVon6.Name = "xtbRevierVon6";
            this.xtbRevierVon6.NumericAcceptStringEmpty = false;
            this.xtbRevierVon6.ShortcutsEnabled = false;
            this.xtbRevierVon6.ShowGroupSeparator = true;
            this.xtbRevierVon6.Size = new System.Drawing.Size(135, 22);
            this.xtbRevierVon6.Suppress_0_Values = false;
            this.xtbRevierVon6.TabIndex = 25;
            this.xtbRevierVon6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierVon6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierVon6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierVon6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierVon6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel20.Location = new System.Drawing.Point(317, 136);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel20.TabIndex = 23;
            this.ultraLabel20.Text = "Preis";
            // 
            // xtbRevierPreis5
            // 
            this.xtbRevierPreis5.AcceptMinus = false;
            this.xtbRevierPreis5.AcceptSpaces = false;
            this.xtbRevierPreis5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis5.DigitsDecimal = 0;
            this.xtbRevierPreis5.DigitsPredecimal = 1;
            this.xtbRevierPreis5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis5.ErlaubteSonderzeichen")));
            this.xtbRevierPreis5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis5.FormateNumericOnLeave = true;
            this.xtbRevierPreis5.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis5.Location = new System.Drawing.Point(362, 133);
            this.xtbRevierPreis5.MaxLength = 0;
            this.xtbRevierPreis5.Name = "xtbRevierPreis5";
            this.xtbRevierPreis5.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis5.ShortcutsEnabled = false;
            this.xtbRevierPreis5.ShowGroupSeparator = true;
            this.xtbRevierPreis5.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis5.Suppress_0_Values = false;
            this.xtbRevierPreis5.TabIndex = 24;
            this.xtbRevierPreis5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.Location = new System.Drawing.Point(317, 110);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel19.TabIndex = 18;
            this.ultraLabel19.Text = "Preis";
            // 
            // xtbRevierPreis4
            // 
            this.xtbRevierPreis4.AcceptMinus = false;
            this.xtbRevierPreis4.AcceptSpaces = false;
            this.xtbRevierPreis4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis4.DigitsDecimal = 0;
            this.xtbRevierPreis4.DigitsPredecimal = 1;
            this.xtbRevierPreis4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis4.ErlaubteSonderzeichen")));
            this.xtbRevierPreis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis4.FormateNumericOnLeave = true;
            this.xtbRevierPreis4.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis4.Location = new System.Drawing.Point(362, 107);
            this.xtbRevierPreis4.MaxLength = 0;
            this.xtbRevierPreis4.Name = "xtbRevierPreis4";
            this.xtbRevierPreis4.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis4.ShortcutsEnabled = false;
            this.xtbRevierPreis4.ShowGroupSeparator = true;
            this.xtbRevierPreis4.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis4.Suppress_0_Values = false;
            this.xtbRevierPreis4.TabIndex = 19;
            this.xtbRevierPreis4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel18.Location = new System.Drawing.Point(317, 84);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel18.TabIndex = 13;
            this.ultraLabel18.Text = "Preis";
            // 
            // xtbRevierPreis3
            // 
            this.xtbRevierPreis3.AcceptMinus = false;
            this.xtbRevierPreis3.AcceptSpaces = false;
            this.xtbRevierPreis3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis3.DigitsDecimal = 0;
            this.xtbRevierPreis3.DigitsPredecimal = 1;
            this.xtbRevierPreis3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis3.ErlaubteSonderzeichen")));
            this.xtbRevierPreis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis3.FormateNumericOnLeave = true;
            this.xtbRevierPreis3.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis3.Location = new System.Drawing.Point(362, 81);
            this.xtbRevierPreis3.MaxLength = 0;
            this.xtbRevierPreis3.Name = "xtbRevierPreis3";
            this.xtbRevierPreis3.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis3.ShortcutsEnabled = false;
            this.xtbRevierPreis3.ShowGroupSeparator = true;
            this.xtbRevierPreis3.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis3.Suppress_0_Values = false;
            this.xtbRevierPreis3.TabIndex = 14;
            this.xtbRevierPreis3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(317, 58);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel17.TabIndex = 8;
            this.ultraLabel17.Text = "Preis";
            // 
            // xtbRevierPreis2
            // 
            this.xtbRevierPreis2.AcceptMinus = false;
            this.xtbRevierPreis2.AcceptSpaces = false;
            this.xtbRevierPreis2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis2.DigitsDecimal = 0;
            this.xtbRevierPreis2.DigitsPredecimal = 1;
            this.xtbRevierPreis2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis2.ErlaubteSonderzeichen")));
            this.xtbRevierPreis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis2.FormateNumericOnLeave = true;
            this.xtbRevierPreis2.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis2.Location = new System.Drawing.Point(362, 55);
            this.xtbRevierPreis2.MaxLength = 0;
            this.xtbRevierPreis2.Name = "xtbRevierPreis2";
            this.xtbRevierPreis2.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis2.ShortcutsEnabled = false;
            this.xtbRevierPreis2.ShowGroupSeparator = true;
            this.xtbRevierPreis2.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis2.Suppress_0_Values = false;
            this.xtbRevierPreis2.TabIndex = 9;
            this.xtbRevierPreis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel16.Location = new System.Drawing.Point(317, 32);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel16.TabIndex = 3;
            this.ultraLabel16.Text = "Preis";
            // 
            // xtbRevierPreis1
            // 
            this.xtbRevierPreis1.AcceptMinus = false;
            this.xtbRevierPreis1.AcceptSpaces = false;
            this.xtbRevierPreis1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierPreis1.DigitsDecimal = 0;
            this.xtbRevierPreis1.DigitsPredecimal = 1;
            this.xtbRevierPreis1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierPreis1.ErlaubteSonderzeichen")));
            this.xtbRevierPreis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierPreis1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierPreis1.FormateNumericOnLeave = true;
            this.xtbRevierPreis1.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierPreis1.Location = new System.Drawing.Point(362, 29);
            this.xtbRevierPreis1.MaxLength = 0;
            this.xtbRevierPreis1.Name = "xtbRevierPreis1";
            this.xtbRevierPreis1.NumericAcceptStringEmpty = false;
            this.xtbRevierPreis1.ShortcutsEnabled = false;
            this.xtbRevierPreis1.ShowGroupSeparator = true;
            this.xtbRevierPreis1.Size = new System.Drawing.Size(36, 22);
            this.xtbRevierPreis1.Suppress_0_Values = false;
            this.xtbRevierPreis1.TabIndex = 4;
            this.xtbRevierPreis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbRevierPreis1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbRevierPreis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbRevierPreis1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbRevierPreis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(147, 136);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel15.TabIndex = 21;
            this.ultraLabel15.Text = "-";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(147, 110);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel14.TabIndex = 16;
            this.ultraLabel14.Text = "-";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(147, 84);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel12.TabIndex = 11;
            this.ultraLabel12.Text = "-";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(147, 58);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel11.TabIndex = 6;
            this.ultraLabel11.Text = "-";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(147, 32);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(17, 23);
            this.ultraLabel10.TabIndex = 1;
            this.ultraLabel10.Text = "-";
            // 
            // xtbRevierBis5
            // 
            this.xtbRevierBis5.AcceptMinus = false;
            this.xtbRevierBis5.AcceptSpaces = false;
            this.xtbRevierBis5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbRevierBis5.DigitsDecimal = 0;
            this.xtbRevierBis5.DigitsPredecimal = 14;
            this.xtbRevierBis5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis5.ErlaubteSonderzeichen")));
            this.xtbRevierBis5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbRevierBis5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbRevierBis5.FormateNumericOnLeave = true;
            this.xtbRevierBis5.InsertMode = XTextBox.XTextBox.enumInsertMode.Einfügemodus;
            this.xtbRevierBis5.Location = new System.Drawing.Point(164, 133);
            this.xtbRevierBis5.MaxLength = 0;
            this.xtbRevierBis5.Name = "xtbRevierBis5";
            this.xtbRevierBis5.NumericAcceptStringEmpty = false;
            this.xtbRevierBis5.ShortcutsEnabled = false;
        }
    }
}
