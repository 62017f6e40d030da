using Infragistics.Win.UltraWinEditors;
namespace OBROVIK {
    partial class formOBROVIKdetails
    {
        private void InitializeComponentPart25()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            // 
            // xtbKorrIstBestEinh_17
            // 
            this.xtbKorrIstBestEinh_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrIstBestEinh_17.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_17.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbKorrIstBestEinh_17.Location = new System.Drawing.Point(393, 178);
            this.xtbKorrIstBestEinh_17.MaxLength = 0;
            this.xtbKorrIstBestEinh_17.Name = "xtbKorrIstBestEinh_17";
            this.xtbKorrIstBestEinh_17.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_17.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_17.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_17.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_17.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_17.TabIndex = 96;
            this.xtbKorrIstBestEinh_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_17.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_17.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbKorrIstBestEinh_16
            // 
            this.xtbKorrIstBestEinh_16.AcceptMinus = false;
            this.xtbKorrIstBestEinh_16.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_16.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_16.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_16.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_16.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrIstBestEinh_16.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_16.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbKorrIstBestEinh_16.Location = new System.Drawing.Point(393, 153);
            this.xtbKorrIstBestEinh_16.MaxLength = 0;
            this.xtbKorrIstBestEinh_16.Name = "xtbKorrIstBestEinh_16";
            this.xtbKorrIstBestEinh_16.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_16.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_16.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_16.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_16.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_16.TabIndex = 83;
            this.xtbKorrIstBestEinh_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_16.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_16.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbKorrIstBestEinh_15
            // 
            this.xtbKorrIstBestEinh_15.AcceptMinus = false;
            this.xtbKorrIstBestEinh_15.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_15.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_15.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_15.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_15.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrIstBestEinh_15.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_15.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbKorrIstBestEinh_15.Location = new System.Drawing.Point(393, 128);
            this.xtbKorrIstBestEinh_15.MaxLength = 0;
            this.xtbKorrIstBestEinh_15.Name = "xtbKorrIstBestEinh_15";
            this.xtbKorrIstBestEinh_15.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_15.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_15.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_15.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_15.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_15.TabIndex = 70;
            this.xtbKorrIstBestEinh_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_15.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_15.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbKorrIstBestEinh_14
            // 
            this.xtbKorrIstBestEinh_14.AcceptMinus = false;
            this.xtbKorrIstBestEinh_14.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_14.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_14.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_14.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_14.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrIstBestEinh_14.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_14.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbKorrIstBestEinh_14.Location = new System.Drawing.Point(393, 103);
            this.xtbKorrIstBestEinh_14.MaxLength = 0;
            this.xtbKorrIstBestEinh_14.Name = "xtbKorrIstBestEinh_14";
            this.xtbKorrIstBestEinh_14.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_14.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_14.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_14.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_14.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_14.TabIndex = 57;
            this.xtbKorrIstBestEinh_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_14.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_14.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbKorrIstBestEinh_13
            // 
            this.xtbKorrIstBestEinh_13.AcceptMinus = false;
            this.xtbKorrIstBestEinh_13.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_13.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_13.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_13.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_13.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrIstBestEinh_13.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_13.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbKorrIstBestEinh_13.Location = new System.Drawing.Point(393, 78);
            this.xtbKorrIstBestEinh_13.MaxLength = 0;
            this.xtbKorrIstBestEinh_13.Name = "xtbKorrIstBestEinh_13";
            this.xtbKorrIstBestEinh_13.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_13.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_13.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_13.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_13.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_13.TabIndex = 44;
            this.xtbKorrIstBestEinh_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_13.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_13.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbKorrIstBestEinh_12
            // 
            this.xtbKorrIstBestEinh_12.AcceptMinus = false;
            this.xtbKorrIstBestEinh_12.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_12.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_12.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_12.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_12.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrIstBestEinh_12.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_12.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbKorrIstBestEinh_12.Location = new System.Drawing.Point(393, 53);
            this.xtbKorrIstBestEinh_12.MaxLength = 0;
            this.xtbKorrIstBestEinh_12.Name = "xtbKorrIstBestEinh_12";
            this.xtbKorrIstBestEinh_12.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_12.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_12.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_12.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_12.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_12.TabIndex = 31;
            this.xtbKorrIstBestEinh_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_12.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_12.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbKorrIstBestEinh_11
            // 
            this.xtbKorrIstBestEinh_11.AcceptMinus = false;
            this.xtbKorrIstBestEinh_11.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_11.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_11.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_11.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_11.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrIstBestEinh_11.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_11.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbKorrIstBestEinh_11.Location = new System.Drawing.Point(393, 28);
            this.xtbKorrIstBestEinh_11.MaxLength = 0;
            this.xtbKorrIstBestEinh_11.Name = "xtbKorrIstBestEinh_11";
            this.xtbKorrIstBestEinh_11.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_11.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_11.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_11.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_11.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_11.TabIndex = 18;
            this.xtbKorrIstBestEinh_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_11.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_11.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbKorrIstBestEinh_10
            // 
            this.xtbKorrIstBestEinh_10.AcceptMinus = false;
            this.xtbKorrIstBestEinh_10.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_10.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_10.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_10.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKorrIstBestEinh_10.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_10.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbKorrIstBestEinh_10.Location = new System.Drawing.Point(393, 3);
            this.xtbKorrIstBestEinh_10.MaxLength = 0;
            this.xtbKorrIstBestEinh_10.Name = "xtbKorrIstBestEinh_10";
            this.xtbKorrIstBestEinh_10.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_10.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_10.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_10.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_10.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_10.TabIndex = 5;
            this.xtbKorrIstBestEinh_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ulblKorrGespBestOffen_19
            // 
            appearance61.BackColor = System.Drawing.Color.Transparent;
            appearance61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance61.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_19.Appearance = appearance61;
            this.ulblKorrGespBestOffen_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_19.Location = new System.Drawing.Point(259, 231);
            this.ulblKorrGespBestOffen_19.Name = "ulblKorrGespBestOffen_19";
            this.ulblKorrGespBestOffen_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_19.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_19.TabIndex = 120;
            // 
            // ulblKorrGespBestOffen_18
            // 
            appearance62.BackColor = System.Drawing.Color.Transparent;
            appearance62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance62.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_18.Appearance = appearance62;
            this.ulblKorrGespBestOffen_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_18.Location = new System.Drawing.Point(259, 206);
            this.ulblKorrGespBestOffen_18.Name = "ulblKorrGespBestOffen_18";
            this.ulblKorrGespBestOffen_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_18.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_18.TabIndex = 107;
            // 
            // ulblKorrGespBestOffen_17
            // 
            appearance63.BackColor = System.Drawing.Color.Transparent;
            appearance63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance63.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_17.Appearance = appearance63;
            this.ulblKorrGespBestOffen_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_17.Location = new System.Drawing.Point(259, 181);
            this.ulblKorrGespBestOffen_17.Name = "ulblKorrGespBestOffen_17";
            this.ulblKorrGespBestOffen_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_17.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_17.TabIndex = 94;
            // 
            // ulblKorrGespBestOffen_16
            // 
            appearance64.BackColor = System.Drawing.Color.Transparent;
            appearance64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance64.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_16.Appearance = appearance64;
            this.ulblKorrGespBestOffen_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_16.Location = new System.Drawing.Point(259, 156);
            this.ulblKorrGespBestOffen_16.Name = "ulblKorrGespBestOffen_16";
            this.ulblKorrGespBestOffen_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_16.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_16.TabIndex = 81;
            // 
            // ulblKorrGespBestOffen_15
            // 
            appearance65.BackColor = System.Drawing.Color.Transparent;
            appearance65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance65.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_15.Appearance = appearance65;
            this.ulblKorrGespBestOffen_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_15.Location = new System.Drawing.Point(259, 131);
            this.ulblKorrGespBestOffen_15.Name = "ulblKorrGespBestOffen_15";
            this.ulblKorrGespBestOffen_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_15.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_15.TabIndex = 68;
            // 
            // ulblKorrGespBestOffen_14
            // 
            appearance66.BackColor = System.Drawing.Color.Transparent;
            appearance66.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance66.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_14.Appearance = appearance66;
            this.ulblKorrGespBestOffen_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_14.Location = new System.Drawing.Point(259, 106);
            this.ulblKorrGespBestOffen_14.Name = "ulblKorrGespBestOffen_14";
            this.ulblKorrGespBestOffen_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_14.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_14.TabIndex = 55;
            // 
            // ulblKorrGespBestOffen_13
            // 
            appearance67.BackColor = System.Drawing.Color.Transparent;
            appearance67.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance67.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_13.Appearance = appearance67;
            this.ulblKorrGespBestOffen_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_13.Location = new System.Drawing.Point(259, 81);
            this.ulblKorrGespBestOffen_13.Name = "ulblKorrGespBestOffen_13";
            this.ulblKorrGespBestOffen_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_13.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_13.TabIndex = 42;
            // 
            // ulblKorrGespBestOffen_12
            // 
            appearance68.BackColor = System.Drawing.Color.Transparent;
            appearance68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance68.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_12.Appearance = appearance68;
            this.ulblKorrGespBestOffen_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_12.Location = new System.Drawing.Point(259, 56);
            this.ulblKorrGespBestOffen_12.Name = "ulblKorrGespBestOffen_12";
            this.ulblKorrGespBestOffen_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_12.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_12.TabIndex = 29;
            // 
            // ulblKorrGespBestOffen_11
            // 
            appearance69.BackColor = System.Drawing.Color.Transparent;
            appearance69.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance69.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_11.Appearance = appearance69;
            this.ulblKorrGespBestOffen_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_11.Location = new System.Drawing.Point(259, 31);
            this.ulblKorrGespBestOffen_11.Name = "ulblKorrGespBestOffen_11";
            this.ulblKorrGespBestOffen_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_11.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_11.TabIndex = 16;
            // 
            // ulblKorrGespBestOffen_10
            // 
            appearance70.BackColor = System.Drawing.Color.Transparent;
            appearance70.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance70.TextHAlignAsString = "Right";
            this.ulblKorrGespBestOffen_10.Appearance = appearance70;
            this.ulblKorrGespBestOffen_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestOffen_10.Location = new System.Drawing.Point(259, 6);
            this.ulblKorrGespBestOffen_10.Name = "ulblKorrGespBestOffen_10";
            this.ulblKorrGespBestOffen_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestOffen_10.Size = new System.Drawing.Size(68, 19);
            this.ulblKorrGespBestOffen_10.TabIndex = 3;
            // 
            // ulblKorrGespBestEinh_19
            // 
            appearance71.BackColor = System.Drawing.Color.Transparent;
            appearance71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance71.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_19.Appearance = appearance71;
            this.ulblKorrGespBestEinh_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_19.Location = new System.Drawing.Point(193, 231);
            this.ulblKorrGespBestEinh_19.Name = "ulblKorrGespBestEinh_19";
            this.ulblKorrGespBestEinh_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_19.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_19.TabIndex = 119;
            // 
            // ulblKorrGespBestEinh_18
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            appearance72.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance72.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_18.Appearance = appearance72;
            this.ulblKorrGespBestEinh_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_18.Location = new System.Drawing.Point(193, 206);
            this.ulblKorrGespBestEinh_18.Name = "ulblKorrGespBestEinh_18";
            this.ulblKorrGespBestEinh_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_18.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_18.TabIndex = 106;
            // 
            // ulblKorrGespBestEinh_17
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            appearance73.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance73.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_17.Appearance = appearance73;
            this.ulblKorrGespBestEinh_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_17.Location = new System.Drawing.Point(193, 181);
            this.ulblKorrGespBestEinh_17.Name = "ulblKorrGespBestEinh_17";
            this.ulblKorrGespBestEinh_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_17.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_17.TabIndex = 93;
            // 
            // ulblKorrGespBestEinh_16
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            appearance74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance74.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_16.Appearance = appearance74;
            this.ulblKorrGespBestEinh_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_16.Location = new System.Drawing.Point(193, 156);
            this.ulblKorrGespBestEinh_16.Name = "ulblKorrGespBestEinh_16";
            this.ulblKorrGespBestEinh_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_16.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_16.TabIndex = 80;
            // 
            // ulblKorrGespBestEinh_15
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance75.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_15.Appearance = appearance75;
            this.ulblKorrGespBestEinh_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_15.Location = new System.Drawing.Point(193, 131);
            this.ulblKorrGespBestEinh_15.Name = "ulblKorrGespBestEinh_15";
            this.ulblKorrGespBestEinh_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_15.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_15.TabIndex = 67;
            // 
            // ulblKorrGespBestEinh_14
            // 
            appearance76.BackColor = System.Drawing.Color.Transparent;
            appearance76.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance76.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_14.Appearance = appearance76;
            this.ulblKorrGespBestEinh_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_14.Location = new System.Drawing.Point(193, 106);
            this.ulblKorrGespBestEinh_14.Name = "ulblKorrGespBestEinh_14";
            this.ulblKorrGespBestEinh_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_14.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_14.TabIndex = 54;
            // 
            // ulblKorrGespBestEinh_13
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            appearance77.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance77.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_13.Appearance = appearance77;
            this.ulblKorrGespBestEinh_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_13.Location = new System.Drawing.Point(193, 81);
            this.ulblKorrGespBestEinh_13.Name = "ulblKorrGespBestEinh_13";
            this.ulblKorrGespBestEinh_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_13.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_13.TabIndex = 41;
            // 
            // ulblKorrGespBestEinh_12
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            appearance78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance78.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_12.Appearance = appearance78;
            this.ulblKorrGespBestEinh_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_12.Location = new System.Drawing.Point(193, 56);
            this.ulblKorrGespBestEinh_12.Name = "ulblKorrGespBestEinh_12";
            this.ulblKorrGespBestEinh_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_12.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_12.TabIndex = 28;
            // 
            // ulblKorrGespBestEinh_11
            // 
            appearance79.BackColor = System.Drawing.Color.Transparent;
            appearance79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance79.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_11.Appearance = appearance79;
            this.ulblKorrGespBestEinh_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_11.Location = new System.Drawing.Point(193, 31);
            this.ulblKorrGespBestEinh_11.Name = "ulblKorrGespBestEinh_11";
            this.ulblKorrGespBestEinh_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_11.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_11.TabIndex = 15;
            // 
            // ulblKorrGespBestEinh_10
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            appearance80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance80.TextHAlignAsString = "Right";
            this.ulblKorrGespBestEinh_10.Appearance = appearance80;
            this.ulblKorrGespBestEinh_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestEinh_10.Location = new System.Drawing.Point(193, 6);
            this.ulblKorrGespBestEinh_10.Name = "ulblKorrGespBestEinh_10";
            this.ulblKorrGespBestEinh_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestEinh_10.Size = new System.Drawing.Size(60, 19);
            this.ulblKorrGespBestEinh_10.TabIndex = 2;
            // 
            // ulblKorrGespBestGeb_19
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance81.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_19.Appearance = appearance81;
            this.ulblKorrGespBestGeb_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_19.Location = new System.Drawing.Point(138, 231);
            this.ulblKorrGespBestGeb_19.Name = "ulblKorrGespBestGeb_19";
            this.ulblKorrGespBestGeb_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_19.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_19.TabIndex = 118;
            // 
            // ulblKorrGespBestGeb_18
            // 
            appearance82.BackColor = System.Drawing.Color.Transparent;
            appearance82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance82.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_18.Appearance = appearance82;
            this.ulblKorrGespBestGeb_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_18.Location = new System.Drawing.Point(138, 206);
            this.ulblKorrGespBestGeb_18.Name = "ulblKorrGespBestGeb_18";
            this.ulblKorrGespBestGeb_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_18.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_18.TabIndex = 105;
            // 
            // ulblKorrGespBestGeb_17
            // 
            appearance83.BackColor = System.Drawing.Color.Transparent;
            appearance83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance83.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_17.Appearance = appearance83;
            this.ulblKorrGespBestGeb_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_17.Location = new System.Drawing.Point(138, 181);
            this.ulblKorrGespBestGeb_17.Name = "ulblKorrGespBestGeb_17";
            this.ulblKorrGespBestGeb_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_17.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_17.TabIndex = 92;
            // 
            // ulblKorrGespBestGeb_16
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance84.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_16.Appearance = appearance84;
            this.ulblKorrGespBestGeb_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_16.Location = new System.Drawing.Point(138, 156);
            this.ulblKorrGespBestGeb_16.Name = "ulblKorrGespBestGeb_16";
            this.ulblKorrGespBestGeb_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_16.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_16.TabIndex = 79;
            // 
            // ulblKorrGespBestGeb_15
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance85.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_15.Appearance = appearance85;
            this.ulblKorrGespBestGeb_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_15.Location = new System.Drawing.Point(138, 131);
            this.ulblKorrGespBestGeb_15.Name = "ulblKorrGespBestGeb_15";
            this.ulblKorrGespBestGeb_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_15.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_15.TabIndex = 66;
            // 
            // ulblKorrGespBestGeb_14
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance86.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_14.Appearance = appearance86;
            this.ulblKorrGespBestGeb_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_14.Location = new System.Drawing.Point(138, 106);
            this.ulblKorrGespBestGeb_14.Name = "ulblKorrGespBestGeb_14";
            this.ulblKorrGespBestGeb_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_14.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_14.TabIndex = 53;
            // 
            // ulblKorrGespBestGeb_13
            // 
            appearance87.BackColor = System.Drawing.Color.Transparent;
            appearance87.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance87.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_13.Appearance = appearance87;
            this.ulblKorrGespBestGeb_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_13.Location = new System.Drawing.Point(138, 81);
            this.ulblKorrGespBestGeb_13.Name = "ulblKorrGespBestGeb_13";
            this.ulblKorrGespBestGeb_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_13.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_13.TabIndex = 40;
            // 
            // ulblKorrGespBestGeb_12
            // 
            appearance88.BackColor = System.Drawing.Color.Transparent;
            appearance88.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance88.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_12.Appearance = appearance88;
            this.ulblKorrGespBestGeb_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_12.Location = new System.Drawing.Point(138, 56);
            this.ulblKorrGespBestGeb_12.Name = "ulblKorrGespBestGeb_12";
            this.ulblKorrGespBestGeb_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_12.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_12.TabIndex = 27;
            // 
            // ulblKorrGespBestGeb_11
            // 
            appearance89.BackColor = System.Drawing.Color.Transparent;
            appearance89.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance89.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_11.Appearance = appearance89;
            this.ulblKorrGespBestGeb_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_11.Location = new System.Drawing.Point(138, 31);
            this.ulblKorrGespBestGeb_11.Name = "ulblKorrGespBestGeb_11";
            this.ulblKorrGespBestGeb_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_11.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_11.TabIndex = 14;
            // 
            // ulblKorrGespBestGeb_10
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            appearance90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance90.TextHAlignAsString = "Right";
            this.ulblKorrGespBestGeb_10.Appearance = appearance90;
            this.ulblKorrGespBestGeb_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrGespBestGeb_10.Location = new System.Drawing.Point(138, 6);
            this.ulblKorrGespBestGeb_10.Name = "ulblKorrGespBestGeb_10";
            this.ulblKorrGespBestGeb_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrGespBestGeb_10.Size = new System.Drawing.Size(49, 19);
            this.ulblKorrGespBestGeb_10.TabIndex = 1;
            // 
            // ulblKorrLager_19
            // 
            appearance91.BackColor = System.Drawing.Color.Transparent;
            appearance91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance91.TextHAlignAsString = "Left";
            this.ulblKorrLager_19.Appearance = appearance91;
            this.ulblKorrLager_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular ))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrLager_19.Location = new System.Drawing.Point(3, 231);
            this.ulblKorrLager_19.MaximumSize = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_19.Name = "ulblKorrLager_19";
            this.ulblKorrLager_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrLager_19.Size = new System.Drawing.Size(124, 19);
            this.ulblKorrLager_19.TabIndex = 117;
            this.ulblKorrLager_19.Text = "Lager 19";
            this.ulblKorrLager_19.WrapText = false;
        }
    }
}
