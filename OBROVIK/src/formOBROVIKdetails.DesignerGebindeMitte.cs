namespace OBROVIK
{
    partial class formOBROVIKdetails
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
              this.xtbBestGeb_19.MaxLength = 0;
                        this.xtbBestGeb_19.Name = "xtbBestGeb_19";
                        this.xtbBestGeb_19.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_19.ShortcutsEnabled = false;
                        this.xtbBestGeb_19.ShowGroupSeparator = false;
                        this.xtbBestGeb_19.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_19.Suppress_0_Values = false;
                        this.xtbBestGeb_19.TabIndex = 121;
                        this.xtbBestGeb_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_19.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_19.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_18
                        // 
                        this.xtbBestGeb_18.AcceptMinus = true;
                        this.xtbBestGeb_18.AcceptSpaces = false;
                        this.xtbBestGeb_18.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_18.DigitsDecimal = 0;
                        this.xtbBestGeb_18.DigitsPredecimal = 4;
                        this.xtbBestGeb_18.Enabled = false;
                        this.xtbBestGeb_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_18.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_18.FormateNumericOnLeave = true;
                        this.xtbBestGeb_18.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_18.Location = new System.Drawing.Point(337, 203);
                        this.xtbBestGeb_18.MaxLength = 0;
                        this.xtbBestGeb_18.Name = "xtbBestGeb_18";
                        this.xtbBestGeb_18.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_18.ShortcutsEnabled = false;
                        this.xtbBestGeb_18.ShowGroupSeparator = false;
                        this.xtbBestGeb_18.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_18.Suppress_0_Values = false;
                        this.xtbBestGeb_18.TabIndex = 108;
                        this.xtbBestGeb_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_18.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_18.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_17
                        // 
                        this.xtbBestGeb_17.AcceptMinus = true;
                        this.xtbBestGeb_17.AcceptSpaces = false;
                        this.xtbBestGeb_17.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_17.DigitsDecimal = 0;
                        this.xtbBestGeb_17.DigitsPredecimal = 4;
                        this.xtbBestGeb_17.Enabled = false;
                        this.xtbBestGeb_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_17.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_17.FormateNumericOnLeave = true;
                        this.xtbBestGeb_17.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_17.Location = new System.Drawing.Point(337, 178);
                        this.xtbBestGeb_17.MaxLength = 0;
                        this.xtbBestGeb_17.Name = "xtbBestGeb_17";
                        this.xtbBestGeb_17.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_17.ShortcutsEnabled = false;
                        this.xtbBestGeb_17.ShowGroupSeparator = false;
                        this.xtbBestGeb_17.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_17.Suppress_0_Values = false;
                        this.xtbBestGeb_17.TabIndex = 95;
                        this.xtbBestGeb_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_17.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_17.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_16
                        // 
                        this.xtbBestGeb_16.AcceptMinus = true;
                        this.xtbBestGeb_16.AcceptSpaces = false;
                        this.xtbBestGeb_16.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_16.DigitsDecimal = 0;
                        this.xtbBestGeb_16.DigitsPredecimal = 4;
                        this.xtbBestGeb_16.Enabled = false;
                        this.xtbBestGeb_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_16.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_16.FormateNumericOnLeave = true;
                        this.xtbBestGeb_16.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_16.Location = new System.Drawing.Point(337, 153);
                        this.xtbBestGeb_16.MaxLength = 0;
                        this.xtbBestGeb_16.Name = "xtbBestGeb_16";
                        this.xtbBestGeb_16.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_16.ShortcutsEnabled = false;
                        this.xtbBestGeb_16.ShowGroupSeparator = false;
                        this.xtbBestGeb_16.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_16.Suppress_0_Values = false;
                        this.xtbBestGeb_16.TabIndex = 82;
                        this.xtbBestGeb_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_16.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_16.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_15
                        // 
                        this.xtbBestGeb_15.AcceptMinus = true;
                        this.xtbBestGeb_15.AcceptSpaces = false;
                        this.xtbBestGeb_15.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_15.DigitsDecimal = 0;
                        this.xtbBestGeb_15.DigitsPredecimal = 4;
                        this.xtbBestGeb_15.Enabled = false;
                        this.xtbBestGeb_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_15.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_15.FormateNumericOnLeave = true;
                        this.xtbBestGeb_15.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_15.Location = new System.Drawing.Point(337, 128);
                        this.xtbBestGeb_15.MaxLength = 0;
                        this.xtbBestGeb_15.Name = "xtbBestGeb_15";
                        this.xtbBestGeb_15.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_15.ShortcutsEnabled = false;
                        this.xtbBestGeb_15.ShowGroupSeparator = false;
                        this.xtbBestGeb_15.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_15.Suppress_0_Values = false;
                        this.xtbBestGeb_15.TabIndex = 69;
                        this.xtbBestGeb_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_15.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_15.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_14
                        // 
                        this.xtbBestGeb_14.AcceptMinus = true;
                        this.xtbBestGeb_14.AcceptSpaces = false;
                        this.xtbBestGeb_14.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_14.DigitsDecimal = 0;
                        this.xtbBestGeb_14.DigitsPredecimal = 4;
                        this.xtbBestGeb_14.Enabled = false;
                        this.xtbBestGeb_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_14.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_14.FormateNumericOnLeave = true;
                        this.xtbBestGeb_14.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_14.Location = new System.Drawing.Point(337, 103);
                        this.xtbBestGeb_14.MaxLength = 0;
                        this.xtbBestGeb_14.Name = "xtbBestGeb_14";
                        this.xtbBestGeb_14.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_14.ShortcutsEnabled = false;
                        this.xtbBestGeb_14.ShowGroupSeparator = false;
                        this.xtbBestGeb_14.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_14.Suppress_0_Values = false;
                        this.xtbBestGeb_14.TabIndex = 56;
                        this.xtbBestGeb_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_14.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_14.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_13
                        // 
                        this.xtbBestGeb_13.AcceptMinus = true;
                        this.xtbBestGeb_13.AcceptSpaces = false;
                        this.xtbBestGeb_13.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_13.DigitsDecimal = 0;
                        this.xtbBestGeb_13.DigitsPredecimal = 4;
                        this.xtbBestGeb_13.Enabled = false;
                        this.xtbBestGeb_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_13.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_13.FormateNumericOnLeave = true;
                        this.xtbBestGeb_13.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_13.Location = new System.Drawing.Point(337, 78);
                        this.xtbBestGeb_13.MaxLength = 0;
                        this.xtbBestGeb_13.Name = "xtbBestGeb_13";
                        this.xtbBestGeb_13.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_13.ShortcutsEnabled = false;
                        this.xtbBestGeb_13.ShowGroupSeparator = false;
                        this.xtbBestGeb_13.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_13.Suppress_0_Values = false;
                        this.xtbBestGeb_13.TabIndex = 43;
                        this.xtbBestGeb_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_13.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_13.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_12
                        // 
                        this.xtbBestGeb_12.AcceptMinus = true;
                        this.xtbBestGeb_12.AcceptSpaces = false;
                        this.xtbBestGeb_12.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_12.DigitsDecimal = 0;
                        this.xtbBestGeb_12.DigitsPredecimal = 4;
                        this.xtbBestGeb_12.Enabled = false;
                        this.xtbBestGeb_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_12.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_12.FormateNumericOnLeave = true;
                        this.xtbBestGeb_12.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_12.Location = new System.Drawing.Point(337, 53);
                        this.xtbBestGeb_12.MaxLength = 0;
                        this.xtbBestGeb_12.Name = "xtbBestGeb_12";
                        this.xtbBestGeb_12.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_12.ShortcutsEnabled = false;
                        this.xtbBestGeb_12.ShowGroupSeparator = false;
                        this.xtbBestGeb_12.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_12.Suppress_0_Values = false;
                        this.xtbBestGeb_12.TabIndex = 30;
                        this.xtbBestGeb_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_12.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_12.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_11
                        // 
                        this.xtbBestGeb_11.AcceptMinus = true;
                        this.xtbBestGeb_11.AcceptSpaces = false;
                        this.xtbBestGeb_11.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_11.DigitsDecimal = 0;
                        this.xtbBestGeb_11.DigitsPredecimal = 4;
                        this.xtbBestGeb_11.Enabled = false;
                        this.xtbBestGeb_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_11.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_11.FormateNumericOnLeave = true;
                        this.xtbBestGeb_11.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_11.Location = new System.Drawing.Point(337, 28);
                        this.xtbBestGeb_11.MaxLength = 0;
                        this.xtbBestGeb_11.Name = "xtbBestGeb_11";
                        this.xtbBestGeb_11.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_11.ShortcutsEnabled = false;
                        this.xtbBestGeb_11.ShowGroupSeparator = false;
                        this.xtbBestGeb_11.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_11.Suppress_0_Values = false;
                        this.xtbBestGeb_11.TabIndex = 17;
                        this.xtbBestGeb_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_11.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_11.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestGeb_10
                        // 
                        this.xtbBestGeb_10.AcceptMinus = true;
                        this.xtbBestGeb_10.AcceptSpaces = false;
                        this.xtbBestGeb_10.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestGeb_10.DigitsDecimal = 0;
                        this.xtbBestGeb_10.DigitsPredecimal = 4;
                        this.xtbBestGeb_10.Enabled = false;
                        this.xtbBestGeb_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_10.ErlaubteSonderzeichen")));
                        this.xtbBestGeb_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestGeb_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestGeb_10.FormateNumericOnLeave = true;
                        this.xtbBestGeb_10.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestGeb_10.Location = new System.Drawing.Point(337, 3);
                        this.xtbBestGeb_10.MaxLength = 0;
                        this.xtbBestGeb_10.Name = "xtbBestGeb_10";
                        this.xtbBestGeb_10.NumericAcceptStringEmpty = false;
                        this.xtbBestGeb_10.ShortcutsEnabled = false;
                        this.xtbBestGeb_10.ShowGroupSeparator = false;
                        this.xtbBestGeb_10.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestGeb_10.Suppress_0_Values = false;
                        this.xtbBestGeb_10.TabIndex = 4;
                        this.xtbBestGeb_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestGeb_10.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestGeb_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestGeb_10.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestGeb_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_19
                        // 
                        this.xtbBestMindGeb_19.AcceptMinus = false;
                        this.xtbBestMindGeb_19.AcceptSpaces = false;
                        this.xtbBestMindGeb_19.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_19.DigitsDecimal = 0;
                        this.xtbBestMindGeb_19.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_19.Enabled = false;
                        this.xtbBestMindGeb_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_19.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_19.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_19.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_19.Location = new System.Drawing.Point(566, 228);
                        this.xtbBestMindGeb_19.MaxLength = 0;
                        this.xtbBestMindGeb_19.Name = "xtbBestMindGeb_19";
                        this.xtbBestMindGeb_19.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_19.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_19.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_19.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_19.Suppress_0_Values = false;
                        this.xtbBestMindGeb_19.TabIndex = 124;
                        this.xtbBestMindGeb_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_19.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_19.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_18
                        // 
                        this.xtbBestMindGeb_18.AcceptMinus = false;
                        this.xtbBestMindGeb_18.AcceptSpaces = false;
                        this.xtbBestMindGeb_18.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_18.DigitsDecimal = 0;
                        this.xtbBestMindGeb_18.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_18.Enabled = false;
                        this.xtbBestMindGeb_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_18.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_18.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_18.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_18.Location = new System.Drawing.Point(566, 203);
                        this.xtbBestMindGeb_18.MaxLength = 0;
                        this.xtbBestMindGeb_18.Name = "xtbBestMindGeb_18";
                        this.xtbBestMindGeb_18.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_18.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_18.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_18.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_18.Suppress_0_Values = false;
                        this.xtbBestMindGeb_18.TabIndex = 111;
                        this.xtbBestMindGeb_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_18.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_18.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_17
                        // 
                        this.xtbBestMindGeb_17.AcceptMinus = false;
                        this.xtbBestMindGeb_17.AcceptSpaces = false;
                        this.xtbBestMindGeb_17.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_17.DigitsDecimal = 0;
                        this.xtbBestMindGeb_17.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_17.Enabled = false;
                        this.xtbBestMindGeb_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_17.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_17.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_17.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_17.Location = new System.Drawing.Point(566, 178);
                        this.xtbBestMindGeb_17.MaxLength = 0;
                        this.xtbBestMindGeb_17.Name = "xtbBestMindGeb_17";
                        this.xtbBestMindGeb_17.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_17.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_17.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_17.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_17.Suppress_0_Values = false;
                        this.xtbBestMindGeb_17.TabIndex = 98;
                        this.xtbBestMindGeb_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_17.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_17.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_16
                        // 
                        this.xtbBestMindGeb_16.AcceptMinus = false;
                        this.xtbBestMindGeb_16.AcceptSpaces = false;
                        this.xtbBestMindGeb_16.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_16.DigitsDecimal = 0;
                        this.xtbBestMindGeb_16.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_16.Enabled = false;
                        this.xtbBestMindGeb_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_16.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_16.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_16.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_16.Location = new System.Drawing.Point(566, 153);
                        this.xtbBestMindGeb_16.MaxLength = 0;
                        this.xtbBestMindGeb_16.Name = "xtbBestMindGeb_16";
                        this.xtbBestMindGeb_16.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_16.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_16.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_16.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_16.Suppress_0_Values = false;
                        this.xtbBestMindGeb_16.TabIndex = 85;
                        this.xtbBestMindGeb_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_16.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_16.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_15
                        // 
                        this.xtbBestMindGeb_15.AcceptMinus = false;
                        this.xtbBestMindGeb_15.AcceptSpaces = false;
                        this.xtbBestMindGeb_15.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_15.DigitsDecimal = 0;
                        this.xtbBestMindGeb_15.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_15.Enabled = false;
                        this.xtbBestMindGeb_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_15.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_15.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_15.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_15.Location = new System.Drawing.Point(566, 128);
                        this.xtbBestMindGeb_15.MaxLength = 0;
                        this.xtbBestMindGeb_15.Name = "xtbBestMindGeb_15";
                        this.xtbBestMindGeb_15.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_15.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_15.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_15.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_15.Suppress_0_Values = false;
                        this.xtbBestMindGeb_15.TabIndex = 72;
                        this.xtbBestMindGeb_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_15.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_15.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_14
                        // 
                        this.xtbBestMindGeb_14.AcceptMinus = false;
                        this.xtbBestMindGeb_14.AcceptSpaces = false;
                        this.xtbBestMindGeb_14.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_14.DigitsDecimal = 0;
                        this.xtbBestMindGeb_14.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_14.Enabled = false;
                        this.xtbBestMindGeb_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_14.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_14.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_14.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_14.Location = new System.Drawing.Point(566, 103);
                        this.xtbBestMindGeb_14.MaxLength = 0;
                        this.xtbBestMindGeb_14.Name = "xtbBestMindGeb_14";
                        this.xtbBestMindGeb_14.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_14.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_14.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_14.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_14.Suppress_0_Values = false;
                        this.xtbBestMindGeb_14.TabIndex = 59;
                        this.xtbBestMindGeb_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_14.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_14.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_13
                        // 
                        this.xtbBestMindGeb_13.AcceptMinus = false;
                        this.xtbBestMindGeb_13.AcceptSpaces = false;
                        this.xtbBestMindGeb_13.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_13.DigitsDecimal = 0;
                        this.xtbBestMindGeb_13.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_13.Enabled = false;
                        this.xtbBestMindGeb_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_13.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_13.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_13.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_13.Location = new System.Drawing.Point(566, 78);
                        this.xtbBestMindGeb_13.MaxLength = 0;
                        this.xtbBestMindGeb_13.Name = "xtbBestMindGeb_13";
                        this.xtbBestMindGeb_13.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_13.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_13.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_13.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_13.Suppress_0_Values = false;
                        this.xtbBestMindGeb_13.TabIndex = 46;
                        this.xtbBestMindGeb_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_13.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_13.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_12
                        // 
                        this.xtbBestMindGeb_12.AcceptMinus = false;
                        this.xtbBestMindGeb_12.AcceptSpaces = false;
                        this.xtbBestMindGeb_12.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_12.DigitsDecimal = 0;
                        this.xtbBestMindGeb_12.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_12.Enabled = false;
                        this.xtbBestMindGeb_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_12.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_12.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_12.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_12.Location = new System.Drawing.Point(566, 53);
                        this.xtbBestMindGeb_12.MaxLength = 0;
                        this.xtbBestMindGeb_12.Name = "xtbBestMindGeb_12";
                        this.xtbBestMindGeb_12.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_12.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_12.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_12.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_12.Suppress_0_Values = false;
                        this.xtbBestMindGeb_12.TabIndex = 33;
                        this.xtbBestMindGeb_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_12.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_12.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_11
                        // 
                        this.xtbBestMindGeb_11.AcceptMinus = false;
                        this.xtbBestMindGeb_11.AcceptSpaces = false;
                        this.xtbBestMindGeb_11.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_11.DigitsDecimal = 0;
                        this.xtbBestMindGeb_11.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_11.Enabled = false;
                        this.xtbBestMindGeb_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_11.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_11.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_11.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_11.Location = new System.Drawing.Point(566, 28);
                        this.xtbBestMindGeb_11.MaxLength = 0;
                        this.xtbBestMindGeb_11.Name = "xtbBestMindGeb_11";
                        this.xtbBestMindGeb_11.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_11.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_11.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_11.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_11.Suppress_0_Values = false;
                        this.xtbBestMindGeb_11.TabIndex = 20;
                        this.xtbBestMindGeb_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_11.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_11.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestMindGeb_10
                        // 
                        this.xtbBestMindGeb_10.AcceptMinus = false;
                        this.xtbBestMindGeb_10.AcceptSpaces = false;
                        this.xtbBestMindGeb_10.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestMindGeb_10.DigitsDecimal = 0;
                        this.xtbBestMindGeb_10.DigitsPredecimal = 4;
                        this.xtbBestMindGeb_10.Enabled = false;
                        this.xtbBestMindGeb_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_10.ErlaubteSonderzeichen")));
                        this.xtbBestMindGeb_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestMindGeb_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestMindGeb_10.FormateNumericOnLeave = true;
                        this.xtbBestMindGeb_10.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestMindGeb_10.Location = new System.Drawing.Point(566, 3);
                        this.xtbBestMindGeb_10.MaxLength = 0;
                        this.xtbBestMindGeb_10.Name = "xtbBestMindGeb_10";
                        this.xtbBestMindGeb_10.NumericAcceptStringEmpty = false;
                        this.xtbBestMindGeb_10.ShortcutsEnabled = false;
                        this.xtbBestMindGeb_10.ShowGroupSeparator = false;
                        this.xtbBestMindGeb_10.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestMindGeb_10.Suppress_0_Values = false;
                        this.xtbBestMindGeb_10.TabIndex = 7;
                        this.xtbBestMindGeb_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestMindGeb_10.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestMindGeb_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestMindGeb_10.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestMindGeb_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestSollGeb_19
                        // 
                        this.xtbBestSollGeb_19.AcceptMinus = false;
                        this.xtbBestSollGeb_19.AcceptSpaces = false;
                        this.xtbBestSollGeb_19.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestSollGeb_19.DigitsDecimal = 0;
                        this.xtbBestSollGeb_19.DigitsPredecimal = 4;
                        this.xtbBestSollGeb_19.Enabled = false;
                        this.xtbBestSollGeb_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_19.ErlaubteSonderzeichen")));
                        this.xtbBestSollGeb_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestSollGeb_19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestSollGeb_19.FormateNumericOnLeave = true;
                        this.xtbBestSollGeb_19.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestSollGeb_19.Location = new System.Drawing.Point(747, 228);
                        this.xtbBestSollGeb_19.MaxLength = 0;
                        this.xtbBestSollGeb_19.Name = "xtbBestSollGeb_19";
                        this.xtbBestSollGeb_19.NumericAcceptStringEmpty = false;
                        this.xtbBestSollGeb_19.ShortcutsEnabled = false;
                        this.xtbBestSollGeb_19.ShowGroupSeparator = false;
                        this.xtbBestSollGeb_19.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestSollGeb_19.Suppress_0_Values = false;
                        this.xtbBestSollGeb_19.TabIndex = 127;
                        this.xtbBestSollGeb_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestSollGeb_19.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestSollGeb_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestSollGeb_19.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestSollGeb_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestSollGeb_18
                        // 
                        this.xtbBestSollGeb_18.AcceptMinus = false;
                        this.xtbBestSollGeb_18.AcceptSpaces = false;
                        this.xtbBestSollGeb_18.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestSollGeb_18.DigitsDecimal = 0;
                        this.xtbBestSollGeb_18.DigitsPredecimal = 4;
                        this.xtbBestSollGeb_18.Enabled = false;
                        this.xtbBestSollGeb_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_18.ErlaubteSonderzeichen")));
                        this.xtbBestSollGeb_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestSollGeb_18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestSollGeb_18.FormateNumericOnLeave = true;
                        this.xtbBestSollGeb_18.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestSollGeb_18.Location = new System.Drawing.Point(747, 203);
                        this.xtbBestSollGeb_18.MaxLength = 0;
                        this.xtbBestSollGeb_18.Name = "xtbBestSollGeb_18";
                        this.xtbBestSollGeb_18.NumericAcceptStringEmpty = false;
                        this.xtbBestSollGeb_18.ShortcutsEnabled = false;
                        this.xtbBestSollGeb_18.ShowGroupSeparator = false;
                        this.xtbBestSollGeb_18.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestSollGeb_18.Suppress_0_Values = false;
                        this.xtbBestSollGeb_18.TabIndex = 114;
                        this.xtbBestSollGeb_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestSollGeb_18.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestSollGeb_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestSollGeb_18.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestSollGeb_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestSollGeb_17
                        // 
                        this.xtbBestSollGeb_17.AcceptMinus = false;
                        this.xtbBestSollGeb_17.AcceptSpaces = false;
                        this.xtbBestSollGeb_17.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestSollGeb_17.DigitsDecimal = 0;
                        this.xtbBestSollGeb_17.DigitsPredecimal = 4;
                        this.xtbBestSollGeb_17.Enabled = false;
                        this.xtbBestSollGeb_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_17.ErlaubteSonderzeichen")));
                        this.xtbBestSollGeb_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestSollGeb_17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestSollGeb_17.FormateNumericOnLeave = true;
                        this.xtbBestSollGeb_17.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestSollGeb_17.Location = new System.Drawing.Point(747, 178);
                        this.xtbBestSollGeb_17.MaxLength = 0;
                        this.xtbBestSollGeb_17.Name = "xtbBestSollGeb_17";
                        this.xtbBestSollGeb_17.NumericAcceptStringEmpty = false;
                        this.xtbBestSollGeb_17.ShortcutsEnabled = false;
                        this.xtbBestSollGeb_17.ShowGroupSeparator = false;
                        this.xtbBestSollGeb_17.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestSollGeb_17.Suppress_0_Values = false;
                        this.xtbBestSollGeb_17.TabIndex = 101;
                        this.xtbBestSollGeb_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestSollGeb_17.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestSollGeb_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestSollGeb_17.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestSollGeb_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestSollGeb_16
                        // 
                        this.xtbBestSollGeb_16.AcceptMinus = false;
                        this.xtbBestSollGeb_16.AcceptSpaces = false;
                        this.xtbBestSollGeb_16.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestSollGeb_16.DigitsDecimal = 0;
                        this.xtbBestSollGeb_16.DigitsPredecimal = 4;
                        this.xtbBestSollGeb_16.Enabled = false;
                        this.xtbBestSollGeb_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_16.ErlaubteSonderzeichen")));
                        this.xtbBestSollGeb_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestSollGeb_16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestSollGeb_16.FormateNumericOnLeave = true;
                        this.xtbBestSollGeb_16.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestSollGeb_16.Location = new System.Drawing.Point(747, 153);
                        this.xtbBestSollGeb_16.MaxLength = 0;
                        this.xtbBestSollGeb_16.Name = "xtbBestSollGeb_16";
                        this.xtbBestSollGeb_16.NumericAcceptStringEmpty = false;
                        this.xtbBestSollGeb_16.ShortcutsEnabled = false;
                        this.xtbBestSollGeb_16.ShowGroupSeparator = false;
                        this.xtbBestSollGeb_16.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestSollGeb_16.Suppress_0_Values = false;
                        this.xtbBestSollGeb_16.TabIndex = 88;
                        this.xtbBestSollGeb_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestSollGeb_16.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestSollGeb_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestSollGeb_16.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestSollGeb_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestSollGeb_15
                        // 
                        this.xtbBestSollGeb_15.AcceptMinus = false;
                        this.xtbBestSollGeb_15.AcceptSpaces = false;
                        this.xtbBestSollGeb_15.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestSollGeb_15.DigitsDecimal = 0;
                        this.xtbBestSollGeb_15.DigitsPredecimal = 4;
                        this.xtbBestSollGeb_15.Enabled = false;
                        this.xtbBestSollGeb_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_15.ErlaubteSonderzeichen")));
                        this.xtbBestSollGeb_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.xtbBestSollGeb_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
                        this.xtbBestSollGeb_15.FormateNumericOnLeave = true;
                        this.xtbBestSollGeb_15.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
                        this.xtbBestSollGeb_15.Location = new System.Drawing.Point(747, 128);
                        this.xtbBestSollGeb_15.MaxLength = 0;
                        this.xtbBestSollGeb_15.Name = "xtbBestSollGeb_15";
                        this.xtbBestSollGeb_15.NumericAcceptStringEmpty = false;
                        this.xtbBestSollGeb_15.ShortcutsEnabled = false;
                        this.xtbBestSollGeb_15.ShowGroupSeparator = false;
                        this.xtbBestSollGeb_15.Size = new System.Drawing.Size(50, 22);
                        this.xtbBestSollGeb_15.Suppress_0_Values = false;
                        this.xtbBestSollGeb_15.TabIndex = 75;
                        this.xtbBestSollGeb_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                        this.xtbBestSollGeb_15.Enter += new System.EventHandler(this.textBox_Enter);
                        this.xtbBestSollGeb_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
                        this.xtbBestSollGeb_15.Leave += new System.EventHandler(this.textBox_Leave);
                        this.xtbBestSollGeb_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
                        // 
                        // xtbBestSollGeb_14
                        // 
                        this.xtbBestSollGeb_14.AcceptMinus = false;
                        this.xtbBestSollGeb_14.AcceptSpaces = false;
                        this.xtbBestSollGeb_14.BackColor = System.Drawing.SystemColors.Window;
                        this.xtbBestSollGeb_14.DigitsDecimal = 0;
                        this.xtbBestSollGeb_14.DigitsPredecimal = 4;
                        this.xtbBestSollGeb_14.Enabled = false;
        }

        #endregion

    }
}
