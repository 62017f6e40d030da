#pragma warning disable 1591

namespace OBROVIK
{
    public partial class formOBROVIKdetails
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponentPart24()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            //
            // ulblKorrDiffGeb_12
            //
            appearance70.BackColor = System.Drawing.Color.Transparent;
            appearance70.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance70.TextHAlignAsString = "Right";
            this.ulblKorrDiffGeb_12.Appearance = appearance70;
            this.ulblKorrDiffGeb_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrDiffGeb_12.Location = new System.Drawing.Point(565, 56);
            this.ulblKorrDiffGeb_12.Name = "ulblKorrDiffGeb_12";
            this.ulblKorrDiffGeb_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrDiffGeb_12.Size = new System.Drawing.Size(40, 19);
            this.ulblKorrDiffGeb_12.TabIndex = 33;
            //
            // ulblKorrDiffGeb_11
            //
            appearance71.BackColor = System.Drawing.Color.Transparent;
            appearance71.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance71.TextHAlignAsString = "Right";
            this.ulblKorrDiffGeb_11.Appearance = appearance71;
            this.ulblKorrDiffGeb_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrDiffGeb_11.Location = new System.Drawing.Point(565, 31);
            this.ulblKorrDiffGeb_11.Name = "ulblKorrDiffGeb_11";
            this.ulblKorrDiffGeb_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrDiffGeb_11.Size = new System.Drawing.Size(40, 19);
            this.ulblKorrDiffGeb_11.TabIndex = 20;
            //
            // ulblKorrDiffGeb_10
            //
            appearance72.BackColor = System.Drawing.Color.Transparent;
            appearance72.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance72.TextHAlignAsString = "Right";
            this.ulblKorrDiffGeb_10.Appearance = appearance72;
            this.ulblKorrDiffGeb_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKorrDiffGeb_10.Location = new System.Drawing.Point(565, 6);
            this.ulblKorrDiffGeb_10.Name = "ulblKorrDiffGeb_10";
            this.ulblKorrDiffGeb_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblKorrDiffGeb_10.Size = new System.Drawing.Size(40, 19);
            this.ulblKorrDiffGeb_10.TabIndex = 7;
            //
            // xtbKorrIstBestOffen_19
            //
            this.xtbKorrIstBestOffen_19.AcceptMinus = true;
            this.xtbKorrIstBestOffen_19.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_19.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_19.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_19.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_19.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_19.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_19.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_19.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_19.Location = new System.Drawing.Point(487, 228);
            this.xtbKorrIstBestOffen_19.MaxLength = 0;
            this.xtbKorrIstBestOffen_19.Name = "xtbKorrIstBestOffen_19";
            this.xtbKorrIstBestOffen_19.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_19.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_19.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_19.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_19.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_19.TabIndex = 123;
            this.xtbKorrIstBestOffen_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_19.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_19.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_18
            //
            this.xtbKorrIstBestOffen_18.AcceptMinus = true;
            this.xtbKorrIstBestOffen_18.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_18.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_18.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_18.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_18.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_18.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_18.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_18.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_18.Location = new System.Drawing.Point(487, 203);
            this.xtbKorrIstBestOffen_18.MaxLength = 0;
            this.xtbKorrIstBestOffen_18.Name = "xtbKorrIstBestOffen_18";
            this.xtbKorrIstBestOffen_18.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_18.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_18.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_18.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_18.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_18.TabIndex = 110;
            this.xtbKorrIstBestOffen_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_18.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_18.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_17
            //
            this.xtbKorrIstBestOffen_17.AcceptMinus = true;
            this.xtbKorrIstBestOffen_17.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_17.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_17.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_17.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_17.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_17.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_17.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_17.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_17.Location = new System.Drawing.Point(487, 178);
            this.xtbKorrIstBestOffen_17.MaxLength = 0;
            this.xtbKorrIstBestOffen_17.Name = "xtbKorrIstBestOffen_17";
            this.xtbKorrIstBestOffen_17.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_17.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_17.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_17.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_17.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_17.TabIndex = 97;
            this.xtbKorrIstBestOffen_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_17.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_17.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_16
            //
            this.xtbKorrIstBestOffen_16.AcceptMinus = true;
            this.xtbKorrIstBestOffen_16.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_16.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_16.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_16.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_16.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_16.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_16.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_16.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_16.Location = new System.Drawing.Point(487, 153);
            this.xtbKorrIstBestOffen_16.MaxLength = 0;
            this.xtbKorrIstBestOffen_16.Name = "xtbKorrIstBestOffen_16";
            this.xtbKorrIstBestOffen_16.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_16.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_16.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_16.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_16.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_16.TabIndex = 84;
            this.xtbKorrIstBestOffen_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_16.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_16.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_15
            //
            this.xtbKorrIstBestOffen_15.AcceptMinus = true;
            this.xtbKorrIstBestOffen_15.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_15.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_15.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_15.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_15.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_15.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_15.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_15.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_15.Location = new System.Drawing.Point(487, 128);
            this.xtbKorrIstBestOffen_15.MaxLength = 0;
            this.xtbKorrIstBestOffen_15.Name = "xtbKorrIstBestOffen_15";
            this.xtbKorrIstBestOffen_15.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_15.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_15.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_15.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_15.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_15.TabIndex = 71;
            this.xtbKorrIstBestOffen_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_15.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_15.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_14
            //
            this.xtbKorrIstBestOffen_14.AcceptMinus = true;
            this.xtbKorrIstBestOffen_14.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_14.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_14.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_14.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_14.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_14.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_14.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_14.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_14.Location = new System.Drawing.Point(487, 103);
            this.xtbKorrIstBestOffen_14.MaxLength = 0;
            this.xtbKorrIstBestOffen_14.Name = "xtbKorrIstBestOffen_14";
            this.xtbKorrIstBestOffen_14.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_14.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_14.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_14.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_14.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_14.TabIndex = 58;
            this.xtbKorrIstBestOffen_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_14.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_14.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_13
            //
            this.xtbKorrIstBestOffen_13.AcceptMinus = true;
            this.xtbKorrIstBestOffen_13.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_13.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_13.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_13.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_13.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_13.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_13.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_13.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_13.Location = new System.Drawing.Point(487, 78);
            this.xtbKorrIstBestOffen_13.MaxLength = 0;
            this.xtbKorrIstBestOffen_13.Name = "xtbKorrIstBestOffen_13";
            this.xtbKorrIstBestOffen_13.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_13.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_13.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_13.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_13.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_13.TabIndex = 45;
            this.xtbKorrIstBestOffen_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_13.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_13.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_12
            //
            this.xtbKorrIstBestOffen_12.AcceptMinus = true;
            this.xtbKorrIstBestOffen_12.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_12.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_12.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_12.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_12.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_12.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_12.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_12.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_12.Location = new System.Drawing.Point(487, 53);
            this.xtbKorrIstBestOffen_12.MaxLength = 0;
            this.xtbKorrIstBestOffen_12.Name = "xtbKorrIstBestOffen_12";
            this.xtbKorrIstBestOffen_12.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_12.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_12.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_12.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_12.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_12.TabIndex = 32;
            this.xtbKorrIstBestOffen_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_12.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_12.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_11
            //
            this.xtbKorrIstBestOffen_11.AcceptMinus = true;
            this.xtbKorrIstBestOffen_11.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_11.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_11.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_11.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_11.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_11.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_11.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_11.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_11.Location = new System.Drawing.Point(487, 28);
            this.xtbKorrIstBestOffen_11.MaxLength = 0;
            this.xtbKorrIstBestOffen_11.Name = "xtbKorrIstBestOffen_11";
            this.xtbKorrIstBestOffen_11.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_11.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_11.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_11.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_11.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_11.TabIndex = 19;
            this.xtbKorrIstBestOffen_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_11.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_11.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestOffen_10
            //
            this.xtbKorrIstBestOffen_10.AcceptMinus = true;
            this.xtbKorrIstBestOffen_10.AcceptSpaces = false;
            this.xtbKorrIstBestOffen_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestOffen_10.DigitsDecimal = 3;
            this.xtbKorrIstBestOffen_10.DigitsPredecimal = 4;
            this.xtbKorrIstBestOffen_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestOffen_10.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestOffen_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestOffen_10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestOffen_10.FormateNumericOnLeave = true;
            this.xtbKorrIstBestOffen_10.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestOffen_10.Location = new System.Drawing.Point(487, 3);
            this.xtbKorrIstBestOffen_10.MaxLength = 0;
            this.xtbKorrIstBestOffen_10.Name = "xtbKorrIstBestOffen_10";
            this.xtbKorrIstBestOffen_10.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestOffen_10.ShortcutsEnabled = false;
            this.xtbKorrIstBestOffen_10.ShowGroupSeparator = true;
            this.xtbKorrIstBestOffen_10.Size = new System.Drawing.Size(69, 22);
            this.xtbKorrIstBestOffen_10.Suppress_0_Values = false;
            this.xtbKorrIstBestOffen_10.TabIndex = 6;
            this.xtbKorrIstBestOffen_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestOffen_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestOffen_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestOffen_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestOffen_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_19
            //
            this.xtbKorrIstBestGeb_19.AcceptMinus = false;
            this.xtbKorrIstBestGeb_19.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_19.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_19.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_19.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_19.Enabled = false;
            this.xtbKorrIstBestGeb_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_19.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_19.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_19.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_19.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_19.Location = new System.Drawing.Point(337, 228);
            this.xtbKorrIstBestGeb_19.MaxLength = 0;
            this.xtbKorrIstBestGeb_19.Name = "xtbKorrIstBestGeb_19";
            this.xtbKorrIstBestGeb_19.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_19.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_19.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_19.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_19.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_19.TabIndex = 121;
            this.xtbKorrIstBestGeb_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_19.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_19.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_18
            //
            this.xtbKorrIstBestGeb_18.AcceptMinus = false;
            this.xtbKorrIstBestGeb_18.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_18.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_18.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_18.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_18.Enabled = false;
            this.xtbKorrIstBestGeb_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_18.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_18.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_18.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_18.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_18.Location = new System.Drawing.Point(337, 203);
            this.xtbKorrIstBestGeb_18.MaxLength = 0;
            this.xtbKorrIstBestGeb_18.Name = "xtbKorrIstBestGeb_18";
            this.xtbKorrIstBestGeb_18.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_18.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_18.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_18.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_18.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_18.TabIndex = 108;
            this.xtbKorrIstBestGeb_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_18.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_18.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_17
            //
            this.xtbKorrIstBestGeb_17.AcceptMinus = false;
            this.xtbKorrIstBestGeb_17.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_17.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_17.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_17.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_17.Enabled = false;
            this.xtbKorrIstBestGeb_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_17.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_17.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_17.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_17.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_17.Location = new System.Drawing.Point(337, 178);
            this.xtbKorrIstBestGeb_17.MaxLength = 0;
            this.xtbKorrIstBestGeb_17.Name = "xtbKorrIstBestGeb_17";
            this.xtbKorrIstBestGeb_17.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_17.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_17.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_17.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_17.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_17.TabIndex = 95;
            this.xtbKorrIstBestGeb_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_17.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_17.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_16
            //
            this.xtbKorrIstBestGeb_16.AcceptMinus = false;
            this.xtbKorrIstBestGeb_16.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_16.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_16.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_16.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_16.Enabled = false;
            this.xtbKorrIstBestGeb_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_16.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_16.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_16.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_16.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_16.Location = new System.Drawing.Point(337, 153);
            this.xtbKorrIstBestGeb_16.MaxLength = 0;
            this.xtbKorrIstBestGeb_16.Name = "xtbKorrIstBestGeb_16";
            this.xtbKorrIstBestGeb_16.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_16.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_16.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_16.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_16.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_16.TabIndex = 82;
            this.xtbKorrIstBestGeb_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_16.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_16.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_15
            //
            this.xtbKorrIstBestGeb_15.AcceptMinus = false;
            this.xtbKorrIstBestGeb_15.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_15.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_15.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_15.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_15.Enabled = false;
            this.xtbKorrIstBestGeb_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_15.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_15.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_15.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_15.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_15.Location = new System.Drawing.Point(337, 128);
            this.xtbKorrIstBestGeb_15.MaxLength = 0;
            this.xtbKorrIstBestGeb_15.Name = "xtbKorrIstBestGeb_15";
            this.xtbKorrIstBestGeb_15.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_15.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_15.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_15.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_15.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_15.TabIndex = 69;
            this.xtbKorrIstBestGeb_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_15.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_15.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_14
            //
            this.xtbKorrIstBestGeb_14.AcceptMinus = false;
            this.xtbKorrIstBestGeb_14.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_14.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_14.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_14.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_14.Enabled = false;
            this.xtbKorrIstBestGeb_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_14.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_14.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_14.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_14.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_14.Location = new System.Drawing.Point(337, 103);
            this.xtbKorrIstBestGeb_14.MaxLength = 0;
            this.xtbKorrIstBestGeb_14.Name = "xtbKorrIstBestGeb_14";
            this.xtbKorrIstBestGeb_14.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_14.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_14.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_14.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_14.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_14.TabIndex = 56;
            this.xtbKorrIstBestGeb_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_14.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_14.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_13
            //
            this.xtbKorrIstBestGeb_13.AcceptMinus = false;
            this.xtbKorrIstBestGeb_13.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_13.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_13.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_13.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_13.Enabled = false;
            this.xtbKorrIstBestGeb_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_13.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_13.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_13.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_13.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_13.Location = new System.Drawing.Point(337, 78);
            this.xtbKorrIstBestGeb_13.MaxLength = 0;
            this.xtbKorrIstBestGeb_13.Name = "xtbKorrIstBestGeb_13";
            this.xtbKorrIstBestGeb_13.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_13.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_13.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_13.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_13.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_13.TabIndex = 43;
            this.xtbKorrIstBestGeb_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_13.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_13.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_12
            //
            this.xtbKorrIstBestGeb_12.AcceptMinus = false;
            this.xtbKorrIstBestGeb_12.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_12.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_12.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_12.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_12.Enabled = false;
            this.xtbKorrIstBestGeb_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_12.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_12.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_12.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_12.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_12.Location = new System.Drawing.Point(337, 53);
            this.xtbKorrIstBestGeb_12.MaxLength = 0;
            this.xtbKorrIstBestGeb_12.Name = "xtbKorrIstBestGeb_12";
            this.xtbKorrIstBestGeb_12.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_12.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_12.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_12.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_12.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_12.TabIndex = 30;
            this.xtbKorrIstBestGeb_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_12.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_12.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_11
            //
            this.xtbKorrIstBestGeb_11.AcceptMinus = false;
            this.xtbKorrIstBestGeb_11.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_11.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_11.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_11.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_11.Enabled = false;
            this.xtbKorrIstBestGeb_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_11.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_11.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_11.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_11.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_11.Location = new System.Drawing.Point(337, 28);
            this.xtbKorrIstBestGeb_11.MaxLength = 0;
            this.xtbKorrIstBestGeb_11.Name = "xtbKorrIstBestGeb_11";
            this.xtbKorrIstBestGeb_11.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_11.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_11.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_11.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_11.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_11.TabIndex = 17;
            this.xtbKorrIstBestGeb_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_11.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_11.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestGeb_10
            //
            this.xtbKorrIstBestGeb_10.AcceptMinus = false;
            this.xtbKorrIstBestGeb_10.AcceptSpaces = false;
            this.xtbKorrIstBestGeb_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestGeb_10.DigitsDecimal = 0;
            this.xtbKorrIstBestGeb_10.DigitsPredecimal = 4;
            this.xtbKorrIstBestGeb_10.Enabled = false;
            this.xtbKorrIstBestGeb_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestGeb_10.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestGeb_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestGeb_10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestGeb_10.FormateNumericOnLeave = true;
            this.xtbKorrIstBestGeb_10.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestGeb_10.Location = new System.Drawing.Point(337, 3);
            this.xtbKorrIstBestGeb_10.MaxLength = 0;
            this.xtbKorrIstBestGeb_10.Name = "xtbKorrIstBestGeb_10";
            this.xtbKorrIstBestGeb_10.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestGeb_10.ShortcutsEnabled = false;
            this.xtbKorrIstBestGeb_10.ShowGroupSeparator = false;
            this.xtbKorrIstBestGeb_10.Size = new System.Drawing.Size(50, 22);
            this.xtbKorrIstBestGeb_10.Suppress_0_Values = false;
            this.xtbKorrIstBestGeb_10.TabIndex = 4;
            this.xtbKorrIstBestGeb_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestGeb_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestGeb_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestGeb_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestGeb_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestEinh_19
            //
            this.xtbKorrIstBestEinh_19.AcceptMinus = false;
            this.xtbKorrIstBestEinh_19.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_19.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_19.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_19.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_19.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_19.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestEinh_19.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_19.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestEinh_19.Location = new System.Drawing.Point(393, 228);
            this.xtbKorrIstBestEinh_19.MaxLength = 0;
            this.xtbKorrIstBestEinh_19.Name = "xtbKorrIstBestEinh_19";
            this.xtbKorrIstBestEinh_19.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_19.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_19.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_19.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_19.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_19.TabIndex = 122;
            this.xtbKorrIstBestEinh_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_19.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_19.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestEinh_18
            //
            this.xtbKorrIstBestEinh_18.AcceptMinus = false;
            this.xtbKorrIstBestEinh_18.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_18.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_18.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_18.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_18.ErlaubteSonderzeichen")));
            this.xtbKorrIstBestEinh_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKorrIstBestEinh_18.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbKorrIstBestEinh_18.FormateNumericOnLeave = true;
            this.xtbKorrIstBestEinh_18.InsertMode = XTextBox.XTextBox.enumInsertMode.smOverwrite;
            this.xtbKorrIstBestEinh_18.Location = new System.Drawing.Point(393, 203);
            this.xtbKorrIstBestEinh_18.MaxLength = 0;
            this.xtbKorrIstBestEinh_18.Name = "xtbKorrIstBestEinh_18";
            this.xtbKorrIstBestEinh_18.NumericAcceptStringEmpty = false;
            this.xtbKorrIstBestEinh_18.ShortcutsEnabled = false;
            this.xtbKorrIstBestEinh_18.ShowGroupSeparator = true;
            this.xtbKorrIstBestEinh_18.Size = new System.Drawing.Size(88, 22);
            this.xtbKorrIstBestEinh_18.Suppress_0_Values = false;
            this.xtbKorrIstBestEinh_18.TabIndex = 109;
            this.xtbKorrIstBestEinh_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKorrIstBestEinh_18.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKorrIstBestEinh_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbKorrIstBestEinh_18.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKorrIstBestEinh_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            //
            // xtbKorrIstBestEinh_17
            //
            this.xtbKorrIstBestEinh_17.AcceptMinus = false;
            this.xtbKorrIstBestEinh_17.AcceptSpaces = false;
            this.xtbKorrIstBestEinh_17.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKorrIstBestEinh_17.DigitsDecimal = 3;
            this.xtbKorrIstBestEinh_17.DigitsPredecimal = 6;
            this.xtbKorrIstBestEinh_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKorrIstBestEinh_17.ErlaubteSonderzeichen")));
        }
        #endregion
    }
}

#pragma warning restore 1591
