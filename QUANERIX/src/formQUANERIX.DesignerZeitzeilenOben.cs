using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUANERIX
{
    public partial class formQUANERIX : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out time-rule rows 4 and 5 and the price levels of row 3.
        /// </summary>
        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Infragistics.Win.Appearance appearanceUltraLabel661 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel651 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel631 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel621 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel611 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel591 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel581 = new Infragistics.Win.Appearance();
            // 
            // xtbZeitberPrEbene3_5
            // 
            this.xtbZeitberPrEbene3_5.AcceptMinus = false;
            this.xtbZeitberPrEbene3_5.AcceptSpaces = false;
            this.xtbZeitberPrEbene3_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene3_5.DigitsDecimal = 0;
            this.xtbZeitberPrEbene3_5.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene3_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene3_5.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene3_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene3_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene3_5.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene3_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene3_5.Location = new System.Drawing.Point(844, 241);
            this.xtbZeitberPrEbene3_5.MaxLength = 0;
            this.xtbZeitberPrEbene3_5.Name = "xtbZeitberPrEbene3_5";
            this.xtbZeitberPrEbene3_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene3_5.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene3_5.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene3_5.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene3_5.Suppress_0_Values = false;
            this.xtbZeitberPrEbene3_5.TabIndex = 73;
            this.xtbZeitberPrEbene3_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene3_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene3_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene3_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene3_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene2_5
            // 
            this.xtbZeitberPrEbene2_5.AcceptMinus = false;
            this.xtbZeitberPrEbene2_5.AcceptSpaces = false;
            this.xtbZeitberPrEbene2_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene2_5.DigitsDecimal = 0;
            this.xtbZeitberPrEbene2_5.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene2_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene2_5.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene2_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene2_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene2_5.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene2_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene2_5.Location = new System.Drawing.Point(773, 241);
            this.xtbZeitberPrEbene2_5.MaxLength = 0;
            this.xtbZeitberPrEbene2_5.Name = "xtbZeitberPrEbene2_5";
            this.xtbZeitberPrEbene2_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene2_5.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene2_5.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene2_5.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene2_5.Suppress_0_Values = false;
            this.xtbZeitberPrEbene2_5.TabIndex = 71;
            this.xtbZeitberPrEbene2_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene2_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene2_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene2_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene2_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene1_5
            // 
            this.xtbZeitberPrEbene1_5.AcceptMinus = false;
            this.xtbZeitberPrEbene1_5.AcceptSpaces = false;
            this.xtbZeitberPrEbene1_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene1_5.DigitsDecimal = 0;
            this.xtbZeitberPrEbene1_5.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene1_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene1_5.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene1_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene1_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene1_5.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene1_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene1_5.Location = new System.Drawing.Point(702, 241);
            this.xtbZeitberPrEbene1_5.MaxLength = 0;
            this.xtbZeitberPrEbene1_5.Name = "xtbZeitberPrEbene1_5";
            this.xtbZeitberPrEbene1_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene1_5.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene1_5.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene1_5.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene1_5.Suppress_0_Values = false;
            this.xtbZeitberPrEbene1_5.TabIndex = 69;
            this.xtbZeitberPrEbene1_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene1_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene1_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene1_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene1_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberToleranz_5
            // 
            this.xtbZeitberToleranz_5.AcceptMinus = false;
            this.xtbZeitberToleranz_5.AcceptSpaces = false;
            this.xtbZeitberToleranz_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberToleranz_5.DigitsDecimal = 0;
            this.xtbZeitberToleranz_5.DigitsPredecimal = 3;
            this.xtbZeitberToleranz_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberToleranz_5.ErlaubteSonderzeichen")));
            this.xtbZeitberToleranz_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberToleranz_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberToleranz_5.FormateNumericOnLeave = true;
            this.xtbZeitberToleranz_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberToleranz_5.Location = new System.Drawing.Point(610, 241);
            this.xtbZeitberToleranz_5.MaxLength = 0;
            this.xtbZeitberToleranz_5.Name = "xtbZeitberToleranz_5";
            this.xtbZeitberToleranz_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberToleranz_5.ShortcutsEnabled = false;
            this.xtbZeitberToleranz_5.ShowGroupSeparator = true;
            this.xtbZeitberToleranz_5.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberToleranz_5.Suppress_0_Values = false;
            this.xtbZeitberToleranz_5.TabIndex = 68;
            this.xtbZeitberToleranz_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberToleranz_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberToleranz_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberToleranz_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberToleranz_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberMinEinh_5
            // 
            this.xtbZeitberMinEinh_5.AcceptMinus = false;
            this.xtbZeitberMinEinh_5.AcceptSpaces = false;
            this.xtbZeitberMinEinh_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberMinEinh_5.DigitsDecimal = 0;
            this.xtbZeitberMinEinh_5.DigitsPredecimal = 3;
            this.xtbZeitberMinEinh_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberMinEinh_5.ErlaubteSonderzeichen")));
            this.xtbZeitberMinEinh_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberMinEinh_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberMinEinh_5.FormateNumericOnLeave = true;
            this.xtbZeitberMinEinh_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberMinEinh_5.Location = new System.Drawing.Point(521, 241);
            this.xtbZeitberMinEinh_5.MaxLength = 0;
            this.xtbZeitberMinEinh_5.Name = "xtbZeitberMinEinh_5";
            this.xtbZeitberMinEinh_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberMinEinh_5.ShortcutsEnabled = false;
            this.xtbZeitberMinEinh_5.ShowGroupSeparator = true;
            this.xtbZeitberMinEinh_5.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberMinEinh_5.Suppress_0_Values = false;
            this.xtbZeitberMinEinh_5.TabIndex = 67;
            this.xtbZeitberMinEinh_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberMinEinh_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberMinEinh_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberMinEinh_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberMinEinh_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischBis_5
            // 
            this.xtbZeitberTischBis_5.AcceptMinus = false;
            this.xtbZeitberTischBis_5.AcceptSpaces = false;
            this.xtbZeitberTischBis_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischBis_5.DigitsDecimal = 0;
            this.xtbZeitberTischBis_5.DigitsPredecimal = 14;
            this.xtbZeitberTischBis_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischBis_5.ErlaubteSonderzeichen")));
            this.xtbZeitberTischBis_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischBis_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberTischBis_5.FormateNumericOnLeave = true;
            this.xtbZeitberTischBis_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischBis_5.Location = new System.Drawing.Point(332, 241);
            this.xtbZeitberTischBis_5.MaxLength = 0;
            this.xtbZeitberTischBis_5.Name = "xtbZeitberTischBis_5";
            this.xtbZeitberTischBis_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischBis_5.ShortcutsEnabled = false;
            this.xtbZeitberTischBis_5.ShowGroupSeparator = true;
            this.xtbZeitberTischBis_5.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischBis_5.Suppress_0_Values = false;
            this.xtbZeitberTischBis_5.TabIndex = 66;
            this.xtbZeitberTischBis_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischBis_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischBis_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischBis_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischBis_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischVon_5
            // 
            this.xtbZeitberTischVon_5.AcceptMinus = false;
            this.xtbZeitberTischVon_5.AcceptSpaces = false;
            this.xtbZeitberTischVon_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischVon_5.DigitsDecimal = 0;
            this.xtbZeitberTischVon_5.DigitsPredecimal = 14;
            this.xtbZeitberTischVon_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischVon_5.ErlaubteSonderzeichen")));
            this.xtbZeitberTischVon_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischVon_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberTischVon_5.FormateNumericOnLeave = true;
            this.xtbZeitberTischVon_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischVon_5.Location = new System.Drawing.Point(153, 241);
            this.xtbZeitberTischVon_5.MaxLength = 0;
            this.xtbZeitberTischVon_5.Name = "xtbZeitberTischVon_5";
            this.xtbZeitberTischVon_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischVon_5.ShortcutsEnabled = false;
            this.xtbZeitberTischVon_5.ShowGroupSeparator = true;
            this.xtbZeitberTischVon_5.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischVon_5.Suppress_0_Values = false;
            this.xtbZeitberTischVon_5.TabIndex = 64;
            this.xtbZeitberTischVon_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischVon_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischVon_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischVon_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischVon_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberEndeArt_5
            // 
            this.xtbZeitberEndeArt_5.AcceptMinus = false;
            this.xtbZeitberEndeArt_5.AcceptSpaces = false;
            this.xtbZeitberEndeArt_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArt_5.DigitsDecimal = 0;
            this.xtbZeitberEndeArt_5.DigitsPredecimal = 5;
            this.xtbZeitberEndeArt_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArt_5.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArt_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArt_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberEndeArt_5.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArt_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberEndeArt_5.Location = new System.Drawing.Point(72, 241);
            this.xtbZeitberEndeArt_5.MaxLength = 0;
            this.xtbZeitberEndeArt_5.Name = "xtbZeitberEndeArt_5";
            this.xtbZeitberEndeArt_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArt_5.ShortcutsEnabled = false;
            this.xtbZeitberEndeArt_5.ShowGroupSeparator = false;
            this.xtbZeitberEndeArt_5.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArt_5.Suppress_0_Values = false;
            this.xtbZeitberEndeArt_5.TabIndex = 63;
            this.xtbZeitberEndeArt_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArt_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArt_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArt_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArt_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberBegArt_5
            // 
            this.xtbZeitberBegArt_5.AcceptMinus = false;
            this.xtbZeitberBegArt_5.AcceptSpaces = false;
            this.xtbZeitberBegArt_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArt_5.DigitsDecimal = 0;
            this.xtbZeitberBegArt_5.DigitsPredecimal = 5;
            this.xtbZeitberBegArt_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArt_5.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArt_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArt_5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberBegArt_5.FormateNumericOnLeave = true;
            this.xtbZeitberBegArt_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberBegArt_5.Location = new System.Drawing.Point(12, 241);
            this.xtbZeitberBegArt_5.MaxLength = 0;
            this.xtbZeitberBegArt_5.Name = "xtbZeitberBegArt_5";
            this.xtbZeitberBegArt_5.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArt_5.ShortcutsEnabled = false;
            this.xtbZeitberBegArt_5.ShowGroupSeparator = false;
            this.xtbZeitberBegArt_5.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberBegArt_5.Suppress_0_Values = false;
            this.xtbZeitberBegArt_5.TabIndex = 62;
            this.xtbZeitberBegArt_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArt_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArt_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArt_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArt_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel66
            // 
            appearanceUltraLabel661.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel661.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceUltraLabel661.TextHAlignAsString = "Center";
            this.ultraLabel66.Appearance = appearanceUltraLabel661;
            this.ultraLabel66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel66.Location = new System.Drawing.Point(312, 244);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel66.TabIndex = 65;
            this.ultraLabel66.Text = "-";
            this.ultraLabel66.Enter += new System.EventHandler(this.textBox_Enter);
            this.ultraLabel66.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.ultraLabel66.Leave += new System.EventHandler(this.textBox_Leave);
            this.ultraLabel66.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel65
            // 
            appearanceUltraLabel651.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel651.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceUltraLabel651.TextHAlignAsString = "Center";
            this.ultraLabel65.Appearance = appearanceUltraLabel651;
            this.ultraLabel65.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel65.Location = new System.Drawing.Point(741, 244);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel65.TabIndex = 70;
            this.ultraLabel65.Text = "+";
            // 
            // xtbZeitberPrEbene3_4
            // 
            this.xtbZeitberPrEbene3_4.AcceptMinus = false;
            this.xtbZeitberPrEbene3_4.AcceptSpaces = false;
            this.xtbZeitberPrEbene3_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene3_4.DigitsDecimal = 0;
            this.xtbZeitberPrEbene3_4.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene3_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene3_4.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene3_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene3_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene3_4.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene3_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene3_4.Location = new System.Drawing.Point(844, 213);
            this.xtbZeitberPrEbene3_4.MaxLength = 0;
            this.xtbZeitberPrEbene3_4.Name = "xtbZeitberPrEbene3_4";
            this.xtbZeitberPrEbene3_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene3_4.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene3_4.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene3_4.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene3_4.Suppress_0_Values = false;
            this.xtbZeitberPrEbene3_4.TabIndex = 61;
            this.xtbZeitberPrEbene3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene3_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene3_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene3_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene3_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene2_4
            // 
            this.xtbZeitberPrEbene2_4.AcceptMinus = false;
            this.xtbZeitberPrEbene2_4.AcceptSpaces = false;
            this.xtbZeitberPrEbene2_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene2_4.DigitsDecimal = 0;
            this.xtbZeitberPrEbene2_4.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene2_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene2_4.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene2_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene2_4.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene2_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene2_4.Location = new System.Drawing.Point(773, 213);
            this.xtbZeitberPrEbene2_4.MaxLength = 0;
            this.xtbZeitberPrEbene2_4.Name = "xtbZeitberPrEbene2_4";
            this.xtbZeitberPrEbene2_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene2_4.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene2_4.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene2_4.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene2_4.Suppress_0_Values = false;
            this.xtbZeitberPrEbene2_4.TabIndex = 59;
            this.xtbZeitberPrEbene2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene2_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene2_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene2_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene2_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene1_4
            // 
            this.xtbZeitberPrEbene1_4.AcceptMinus = false;
            this.xtbZeitberPrEbene1_4.AcceptSpaces = false;
            this.xtbZeitberPrEbene1_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene1_4.DigitsDecimal = 0;
            this.xtbZeitberPrEbene1_4.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene1_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene1_4.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene1_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene1_4.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene1_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene1_4.Location = new System.Drawing.Point(702, 213);
            this.xtbZeitberPrEbene1_4.MaxLength = 0;
            this.xtbZeitberPrEbene1_4.Name = "xtbZeitberPrEbene1_4";
            this.xtbZeitberPrEbene1_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene1_4.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene1_4.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene1_4.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene1_4.Suppress_0_Values = false;
            this.xtbZeitberPrEbene1_4.TabIndex = 57;
            this.xtbZeitberPrEbene1_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene1_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene1_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene1_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene1_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberToleranz_4
            // 
            this.xtbZeitberToleranz_4.AcceptMinus = false;
            this.xtbZeitberToleranz_4.AcceptSpaces = false;
            this.xtbZeitberToleranz_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberToleranz_4.DigitsDecimal = 0;
            this.xtbZeitberToleranz_4.DigitsPredecimal = 3;
            this.xtbZeitberToleranz_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberToleranz_4.ErlaubteSonderzeichen")));
            this.xtbZeitberToleranz_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberToleranz_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberToleranz_4.FormateNumericOnLeave = true;
            this.xtbZeitberToleranz_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberToleranz_4.Location = new System.Drawing.Point(610, 213);
            this.xtbZeitberToleranz_4.MaxLength = 0;
            this.xtbZeitberToleranz_4.Name = "xtbZeitberToleranz_4";
            this.xtbZeitberToleranz_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberToleranz_4.ShortcutsEnabled = false;
            this.xtbZeitberToleranz_4.ShowGroupSeparator = true;
            this.xtbZeitberToleranz_4.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberToleranz_4.Suppress_0_Values = false;
            this.xtbZeitberToleranz_4.TabIndex = 56;
            this.xtbZeitberToleranz_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberToleranz_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberToleranz_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberToleranz_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberToleranz_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberMinEinh_4
            // 
            this.xtbZeitberMinEinh_4.AcceptMinus = false;
            this.xtbZeitberMinEinh_4.AcceptSpaces = false;
            this.xtbZeitberMinEinh_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberMinEinh_4.DigitsDecimal = 0;
            this.xtbZeitberMinEinh_4.DigitsPredecimal = 3;
            this.xtbZeitberMinEinh_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberMinEinh_4.ErlaubteSonderzeichen")));
            this.xtbZeitberMinEinh_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberMinEinh_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberMinEinh_4.FormateNumericOnLeave = true;
            this.xtbZeitberMinEinh_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberMinEinh_4.Location = new System.Drawing.Point(521, 213);
            this.xtbZeitberMinEinh_4.MaxLength = 0;
            this.xtbZeitberMinEinh_4.Name = "xtbZeitberMinEinh_4";
            this.xtbZeitberMinEinh_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberMinEinh_4.ShortcutsEnabled = false;
            this.xtbZeitberMinEinh_4.ShowGroupSeparator = true;
            this.xtbZeitberMinEinh_4.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberMinEinh_4.Suppress_0_Values = false;
            this.xtbZeitberMinEinh_4.TabIndex = 55;
            this.xtbZeitberMinEinh_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberMinEinh_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberMinEinh_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberMinEinh_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberMinEinh_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischBis_4
            // 
            this.xtbZeitberTischBis_4.AcceptMinus = false;
            this.xtbZeitberTischBis_4.AcceptSpaces = false;
            this.xtbZeitberTischBis_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischBis_4.DigitsDecimal = 0;
            this.xtbZeitberTischBis_4.DigitsPredecimal = 14;
            this.xtbZeitberTischBis_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischBis_4.ErlaubteSonderzeichen")));
            this.xtbZeitberTischBis_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischBis_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberTischBis_4.FormateNumericOnLeave = true;
            this.xtbZeitberTischBis_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischBis_4.Location = new System.Drawing.Point(332, 213);
            this.xtbZeitberTischBis_4.MaxLength = 0;
            this.xtbZeitberTischBis_4.Name = "xtbZeitberTischBis_4";
            this.xtbZeitberTischBis_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischBis_4.ShortcutsEnabled = false;
            this.xtbZeitberTischBis_4.ShowGroupSeparator = true;
            this.xtbZeitberTischBis_4.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischBis_4.Suppress_0_Values = false;
            this.xtbZeitberTischBis_4.TabIndex = 54;
            this.xtbZeitberTischBis_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischBis_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischBis_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischBis_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischBis_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischVon_4
            // 
            this.xtbZeitberTischVon_4.AcceptMinus = false;
            this.xtbZeitberTischVon_4.AcceptSpaces = false;
            this.xtbZeitberTischVon_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischVon_4.DigitsDecimal = 0;
            this.xtbZeitberTischVon_4.DigitsPredecimal = 14;
            this.xtbZeitberTischVon_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischVon_4.ErlaubteSonderzeichen")));
            this.xtbZeitberTischVon_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischVon_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberTischVon_4.FormateNumericOnLeave = true;
            this.xtbZeitberTischVon_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischVon_4.Location = new System.Drawing.Point(153, 213);
            this.xtbZeitberTischVon_4.MaxLength = 0;
            this.xtbZeitberTischVon_4.Name = "xtbZeitberTischVon_4";
            this.xtbZeitberTischVon_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischVon_4.ShortcutsEnabled = false;
            this.xtbZeitberTischVon_4.ShowGroupSeparator = true;
            this.xtbZeitberTischVon_4.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischVon_4.Suppress_0_Values = false;
            this.xtbZeitberTischVon_4.TabIndex = 52;
            this.xtbZeitberTischVon_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischVon_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischVon_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischVon_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischVon_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberEndeArt_4
            // 
            this.xtbZeitberEndeArt_4.AcceptMinus = false;
            this.xtbZeitberEndeArt_4.AcceptSpaces = false;
            this.xtbZeitberEndeArt_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArt_4.DigitsDecimal = 0;
            this.xtbZeitberEndeArt_4.DigitsPredecimal = 5;
            this.xtbZeitberEndeArt_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArt_4.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArt_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArt_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberEndeArt_4.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArt_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberEndeArt_4.Location = new System.Drawing.Point(72, 213);
            this.xtbZeitberEndeArt_4.MaxLength = 0;
            this.xtbZeitberEndeArt_4.Name = "xtbZeitberEndeArt_4";
            this.xtbZeitberEndeArt_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArt_4.ShortcutsEnabled = false;
            this.xtbZeitberEndeArt_4.ShowGroupSeparator = false;
            this.xtbZeitberEndeArt_4.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArt_4.Suppress_0_Values = false;
            this.xtbZeitberEndeArt_4.TabIndex = 51;
            this.xtbZeitberEndeArt_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArt_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArt_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArt_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArt_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberBegArt_4
            // 
            this.xtbZeitberBegArt_4.AcceptMinus = false;
            this.xtbZeitberBegArt_4.AcceptSpaces = false;
            this.xtbZeitberBegArt_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArt_4.DigitsDecimal = 0;
            this.xtbZeitberBegArt_4.DigitsPredecimal = 5;
            this.xtbZeitberBegArt_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArt_4.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArt_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArt_4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberBegArt_4.FormateNumericOnLeave = true;
            this.xtbZeitberBegArt_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberBegArt_4.Location = new System.Drawing.Point(12, 213);
            this.xtbZeitberBegArt_4.MaxLength = 0;
            this.xtbZeitberBegArt_4.Name = "xtbZeitberBegArt_4";
            this.xtbZeitberBegArt_4.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArt_4.ShortcutsEnabled = false;
            this.xtbZeitberBegArt_4.ShowGroupSeparator = false;
            this.xtbZeitberBegArt_4.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberBegArt_4.Suppress_0_Values = false;
            this.xtbZeitberBegArt_4.TabIndex = 50;
            this.xtbZeitberBegArt_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArt_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArt_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArt_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArt_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel63
            // 
            appearanceUltraLabel631.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel631.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceUltraLabel631.TextHAlignAsString = "Center";
            this.ultraLabel63.Appearance = appearanceUltraLabel631;
            this.ultraLabel63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel63.Location = new System.Drawing.Point(312, 216);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel63.TabIndex = 53;
            this.ultraLabel63.Text = "-";
            this.ultraLabel63.Enter += new System.EventHandler(this.textBox_Enter);
            this.ultraLabel63.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.ultraLabel63.Leave += new System.EventHandler(this.textBox_Leave);
            this.ultraLabel63.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel62
            // 
            appearanceUltraLabel621.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel621.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceUltraLabel621.TextHAlignAsString = "Center";
            this.ultraLabel62.Appearance = appearanceUltraLabel621;
            this.ultraLabel62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel62.Location = new System.Drawing.Point(741, 216);
            this.ultraLabel62.Name = "ultraLabel62";
            this.ultraLabel62.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel62.TabIndex = 58;
            this.ultraLabel62.Text = "+";
            // 
            // ultraLabel61
            // 
            appearanceUltraLabel611.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel611.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceUltraLabel611.TextHAlignAsString = "Center";
            this.ultraLabel61.Appearance = appearanceUltraLabel611;
            this.ultraLabel61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel61.Location = new System.Drawing.Point(812, 216);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel61.TabIndex = 60;
            this.ultraLabel61.Text = "+";
            // 
            // xtbZeitberPrEbene3_3
            // 
            this.xtbZeitberPrEbene3_3.AcceptMinus = false;
            this.xtbZeitberPrEbene3_3.AcceptSpaces = false;
            this.xtbZeitberPrEbene3_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene3_3.DigitsDecimal = 0;
            this.xtbZeitberPrEbene3_3.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene3_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene3_3.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene3_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene3_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene3_3.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene3_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene3_3.Location = new System.Drawing.Point(844, 185);
            this.xtbZeitberPrEbene3_3.MaxLength = 0;
            this.xtbZeitberPrEbene3_3.Name = "xtbZeitberPrEbene3_3";
            this.xtbZeitberPrEbene3_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene3_3.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene3_3.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene3_3.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene3_3.Suppress_0_Values = false;
            this.xtbZeitberPrEbene3_3.TabIndex = 49;
            this.xtbZeitberPrEbene3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene3_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene3_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene3_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene3_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene2_3
            // 
            this.xtbZeitberPrEbene2_3.AcceptMinus = false;
            this.xtbZeitberPrEbene2_3.AcceptSpaces = false;
            this.xtbZeitberPrEbene2_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene2_3.DigitsDecimal = 0;
            this.xtbZeitberPrEbene2_3.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene2_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene2_3.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene2_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene2_3.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene2_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene2_3.Location = new System.Drawing.Point(773, 185);
            this.xtbZeitberPrEbene2_3.MaxLength = 0;
            this.xtbZeitberPrEbene2_3.Name = "xtbZeitberPrEbene2_3";
            this.xtbZeitberPrEbene2_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene2_3.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene2_3.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene2_3.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene2_3.Suppress_0_Values = false;
            this.xtbZeitberPrEbene2_3.TabIndex = 47;
            this.xtbZeitberPrEbene2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene2_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene2_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene2_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene2_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene1_3
            // 
            this.xtbZeitberPrEbene1_3.AcceptMinus = false;
            this.xtbZeitberPrEbene1_3.AcceptSpaces = false;
            this.xtbZeitberPrEbene1_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene1_3.DigitsDecimal = 0;
            this.xtbZeitberPrEbene1_3.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene1_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene1_3.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene1_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene1_3.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene1_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene1_3.Location = new System.Drawing.Point(702, 185);
            this.xtbZeitberPrEbene1_3.MaxLength = 0;
            this.xtbZeitberPrEbene1_3.Name = "xtbZeitberPrEbene1_3";
            this.xtbZeitberPrEbene1_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene1_3.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene1_3.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene1_3.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene1_3.Suppress_0_Values = false;
            this.xtbZeitberPrEbene1_3.TabIndex = 45;
            this.xtbZeitberPrEbene1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene1_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene1_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene1_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene1_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel59
            // 
            appearanceUltraLabel591.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel591.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceUltraLabel591.TextHAlignAsString = "Center";
            this.ultraLabel59.Appearance = appearanceUltraLabel591;
            this.ultraLabel59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel59.Location = new System.Drawing.Point(741, 188);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel59.TabIndex = 46;
            this.ultraLabel59.Text = "+";
            // 
            // ultraLabel58
            // 
            appearanceUltraLabel581.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel581.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceUltraLabel581.TextHAlignAsString = "Center";
            this.ultraLabel58.Appearance = appearanceUltraLabel581;
            this.ultraLabel58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel58.Location = new System.Drawing.Point(812, 188);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel58.TabIndex = 48;
            this.ultraLabel58.Text = "+";
        }
    }
}
