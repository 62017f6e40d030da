/*
 * Sets up the time-calculation entry rows: numeric boxes, captions and shared event handlers.
 */
using System;
using System.Windows.Forms;
using BtLib;
using kalog;
using kahelp;
using kalock;

namespace QUANERIX
{
    public partial class formQUANERIX
    {
        /// <summary>
        /// Each box loads its allowed special characters from the form's resources.
        /// </summary>
        private void InitializeComponentPart15()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Infragistics.Win.Appearance appearanceLabel60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTischbereich = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel41 = new Infragistics.Win.Appearance();
            // 
            // xtbZeitberPrEbene1_3
            // 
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
            // xtbZeitberToleranz_3
            // 
            this.xtbZeitberToleranz_3.AcceptMinus = false;
            this.xtbZeitberToleranz_3.AcceptSpaces = false;
            this.xtbZeitberToleranz_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberToleranz_3.DigitsDecimal = 0;
            this.xtbZeitberToleranz_3.DigitsPredecimal = 3;
            this.xtbZeitberToleranz_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberToleranz_3.ErlaubteSonderzeichen")));
            this.xtbZeitberToleranz_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberToleranz_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberToleranz_3.FormateNumericOnLeave = true;
            this.xtbZeitberToleranz_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberToleranz_3.Location = new System.Drawing.Point(610, 185);
            this.xtbZeitberToleranz_3.MaxLength = 0;
            this.xtbZeitberToleranz_3.Name = "xtbZeitberToleranz_3";
            this.xtbZeitberToleranz_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberToleranz_3.ShortcutsEnabled = false;
            this.xtbZeitberToleranz_3.ShowGroupSeparator = true;
            this.xtbZeitberToleranz_3.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberToleranz_3.Suppress_0_Values = false;
            this.xtbZeitberToleranz_3.TabIndex = 44;
            this.xtbZeitberToleranz_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberToleranz_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberToleranz_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberToleranz_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberToleranz_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberMinEinh_3
            // 
            this.xtbZeitberMinEinh_3.AcceptMinus = false;
            this.xtbZeitberMinEinh_3.AcceptSpaces = false;
            this.xtbZeitberMinEinh_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberMinEinh_3.DigitsDecimal = 0;
            this.xtbZeitberMinEinh_3.DigitsPredecimal = 3;
            this.xtbZeitberMinEinh_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberMinEinh_3.ErlaubteSonderzeichen")));
            this.xtbZeitberMinEinh_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberMinEinh_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberMinEinh_3.FormateNumericOnLeave = true;
            this.xtbZeitberMinEinh_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberMinEinh_3.Location = new System.Drawing.Point(521, 185);
            this.xtbZeitberMinEinh_3.MaxLength = 0;
            this.xtbZeitberMinEinh_3.Name = "xtbZeitberMinEinh_3";
            this.xtbZeitberMinEinh_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberMinEinh_3.ShortcutsEnabled = false;
            this.xtbZeitberMinEinh_3.ShowGroupSeparator = true;
            this.xtbZeitberMinEinh_3.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberMinEinh_3.Suppress_0_Values = false;
            this.xtbZeitberMinEinh_3.TabIndex = 43;
            this.xtbZeitberMinEinh_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberMinEinh_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberMinEinh_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberMinEinh_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberMinEinh_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel60
            // 
            appearanceLabel60.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel60.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceLabel60.TextHAlignAsString = "Center";
            this.ultraLabel60.Appearance = appearanceLabel60;
            this.ultraLabel60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel60.Location = new System.Drawing.Point(312, 188);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel60.TabIndex = 41;
            this.ultraLabel60.Text = "-";
            this.ultraLabel60.Enter += new System.EventHandler(this.textBox_Enter);
            this.ultraLabel60.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.ultraLabel60.Leave += new System.EventHandler(this.textBox_Leave);
            this.ultraLabel60.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischBis_3
            // 
            this.xtbZeitberTischBis_3.AcceptMinus = false;
            this.xtbZeitberTischBis_3.AcceptSpaces = false;
            this.xtbZeitberTischBis_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischBis_3.DigitsDecimal = 0;
            this.xtbZeitberTischBis_3.DigitsPredecimal = 14;
            this.xtbZeitberTischBis_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischBis_3.ErlaubteSonderzeichen")));
            this.xtbZeitberTischBis_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischBis_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberTischBis_3.FormateNumericOnLeave = true;
            this.xtbZeitberTischBis_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischBis_3.Location = new System.Drawing.Point(332, 185);
            this.xtbZeitberTischBis_3.MaxLength = 0;
            this.xtbZeitberTischBis_3.Name = "xtbZeitberTischBis_3";
            this.xtbZeitberTischBis_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischBis_3.ShortcutsEnabled = false;
            this.xtbZeitberTischBis_3.ShowGroupSeparator = true;
            this.xtbZeitberTischBis_3.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischBis_3.Suppress_0_Values = false;
            this.xtbZeitberTischBis_3.TabIndex = 42;
            this.xtbZeitberTischBis_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischBis_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischBis_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischBis_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischBis_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischVon_3
            // 
            this.xtbZeitberTischVon_3.AcceptMinus = false;
            this.xtbZeitberTischVon_3.AcceptSpaces = false;
            this.xtbZeitberTischVon_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischVon_3.DigitsDecimal = 0;
            this.xtbZeitberTischVon_3.DigitsPredecimal = 14;
            this.xtbZeitberTischVon_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischVon_3.ErlaubteSonderzeichen")));
            this.xtbZeitberTischVon_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischVon_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberTischVon_3.FormateNumericOnLeave = true;
            this.xtbZeitberTischVon_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischVon_3.Location = new System.Drawing.Point(153, 185);
            this.xtbZeitberTischVon_3.MaxLength = 0;
            this.xtbZeitberTischVon_3.Name = "xtbZeitberTischVon_3";
            this.xtbZeitberTischVon_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischVon_3.ShortcutsEnabled = false;
            this.xtbZeitberTischVon_3.ShowGroupSeparator = true;
            this.xtbZeitberTischVon_3.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischVon_3.Suppress_0_Values = false;
            this.xtbZeitberTischVon_3.TabIndex = 40;
            this.xtbZeitberTischVon_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischVon_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischVon_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischVon_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischVon_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberEndeArt_3
            // 
            this.xtbZeitberEndeArt_3.AcceptMinus = false;
            this.xtbZeitberEndeArt_3.AcceptSpaces = false;
            this.xtbZeitberEndeArt_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArt_3.DigitsDecimal = 0;
            this.xtbZeitberEndeArt_3.DigitsPredecimal = 5;
            this.xtbZeitberEndeArt_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArt_3.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArt_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArt_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberEndeArt_3.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArt_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberEndeArt_3.Location = new System.Drawing.Point(72, 185);
            this.xtbZeitberEndeArt_3.MaxLength = 0;
            this.xtbZeitberEndeArt_3.Name = "xtbZeitberEndeArt_3";
            this.xtbZeitberEndeArt_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArt_3.ShortcutsEnabled = false;
            this.xtbZeitberEndeArt_3.ShowGroupSeparator = false;
            this.xtbZeitberEndeArt_3.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArt_3.Suppress_0_Values = false;
            this.xtbZeitberEndeArt_3.TabIndex = 39;
            this.xtbZeitberEndeArt_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArt_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArt_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArt_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArt_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberBegArt_3
            // 
            this.xtbZeitberBegArt_3.AcceptMinus = false;
            this.xtbZeitberBegArt_3.AcceptSpaces = false;
            this.xtbZeitberBegArt_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArt_3.DigitsDecimal = 0;
            this.xtbZeitberBegArt_3.DigitsPredecimal = 5;
            this.xtbZeitberBegArt_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArt_3.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArt_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArt_3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberBegArt_3.FormateNumericOnLeave = true;
            this.xtbZeitberBegArt_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberBegArt_3.Location = new System.Drawing.Point(12, 185);
            this.xtbZeitberBegArt_3.MaxLength = 0;
            this.xtbZeitberBegArt_3.Name = "xtbZeitberBegArt_3";
            this.xtbZeitberBegArt_3.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArt_3.ShortcutsEnabled = false;
            this.xtbZeitberBegArt_3.ShowGroupSeparator = false;
            this.xtbZeitberBegArt_3.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberBegArt_3.Suppress_0_Values = false;
            this.xtbZeitberBegArt_3.TabIndex = 38;
            this.xtbZeitberBegArt_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArt_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArt_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArt_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArt_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel55
            // 
            appearanceLabel55.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel55.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceLabel55.TextHAlignAsString = "Center";
            this.ultraLabel55.Appearance = appearanceLabel55;
            this.ultraLabel55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel55.Location = new System.Drawing.Point(812, 160);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel55.TabIndex = 36;
            this.ultraLabel55.Text = "+";
            // 
            // ultraLabel56
            // 
            appearanceLabel56.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel56.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceLabel56.TextHAlignAsString = "Center";
            this.ultraLabel56.Appearance = appearanceLabel56;
            this.ultraLabel56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel56.Location = new System.Drawing.Point(741, 160);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel56.TabIndex = 34;
            this.ultraLabel56.Text = "+";
            // 
            // xtbZeitberPrEbene3_2
            // 
            this.xtbZeitberPrEbene3_2.AcceptMinus = false;
            this.xtbZeitberPrEbene3_2.AcceptSpaces = false;
            this.xtbZeitberPrEbene3_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene3_2.DigitsDecimal = 0;
            this.xtbZeitberPrEbene3_2.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene3_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene3_2.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene3_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene3_2.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene3_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene3_2.Location = new System.Drawing.Point(844, 157);
            this.xtbZeitberPrEbene3_2.MaxLength = 0;
            this.xtbZeitberPrEbene3_2.Name = "xtbZeitberPrEbene3_2";
            this.xtbZeitberPrEbene3_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene3_2.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene3_2.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene3_2.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene3_2.Suppress_0_Values = false;
            this.xtbZeitberPrEbene3_2.TabIndex = 37;
            this.xtbZeitberPrEbene3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene3_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene3_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene3_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene3_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene2_2
            // 
            this.xtbZeitberPrEbene2_2.AcceptMinus = false;
            this.xtbZeitberPrEbene2_2.AcceptSpaces = false;
            this.xtbZeitberPrEbene2_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene2_2.DigitsDecimal = 0;
            this.xtbZeitberPrEbene2_2.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene2_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene2_2.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene2_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene2_2.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene2_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene2_2.Location = new System.Drawing.Point(773, 157);
            this.xtbZeitberPrEbene2_2.MaxLength = 0;
            this.xtbZeitberPrEbene2_2.Name = "xtbZeitberPrEbene2_2";
            this.xtbZeitberPrEbene2_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene2_2.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene2_2.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene2_2.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene2_2.Suppress_0_Values = false;
            this.xtbZeitberPrEbene2_2.TabIndex = 35;
            this.xtbZeitberPrEbene2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene2_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene2_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene2_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene2_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene1_2
            // 
            this.xtbZeitberPrEbene1_2.AcceptMinus = false;
            this.xtbZeitberPrEbene1_2.AcceptSpaces = false;
            this.xtbZeitberPrEbene1_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene1_2.DigitsDecimal = 0;
            this.xtbZeitberPrEbene1_2.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene1_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene1_2.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene1_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberPrEbene1_2.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene1_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene1_2.Location = new System.Drawing.Point(702, 157);
            this.xtbZeitberPrEbene1_2.MaxLength = 0;
            this.xtbZeitberPrEbene1_2.Name = "xtbZeitberPrEbene1_2";
            this.xtbZeitberPrEbene1_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene1_2.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene1_2.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene1_2.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene1_2.Suppress_0_Values = false;
            this.xtbZeitberPrEbene1_2.TabIndex = 33;
            this.xtbZeitberPrEbene1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene1_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene1_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene1_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene1_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberToleranz_2
            // 
            this.xtbZeitberToleranz_2.AcceptMinus = false;
            this.xtbZeitberToleranz_2.AcceptSpaces = false;
            this.xtbZeitberToleranz_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberToleranz_2.DigitsDecimal = 0;
            this.xtbZeitberToleranz_2.DigitsPredecimal = 3;
            this.xtbZeitberToleranz_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberToleranz_2.ErlaubteSonderzeichen")));
            this.xtbZeitberToleranz_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberToleranz_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberToleranz_2.FormateNumericOnLeave = true;
            this.xtbZeitberToleranz_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberToleranz_2.Location = new System.Drawing.Point(610, 157);
            this.xtbZeitberToleranz_2.MaxLength = 0;
            this.xtbZeitberToleranz_2.Name = "xtbZeitberToleranz_2";
            this.xtbZeitberToleranz_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberToleranz_2.ShortcutsEnabled = false;
            this.xtbZeitberToleranz_2.ShowGroupSeparator = true;
            this.xtbZeitberToleranz_2.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberToleranz_2.Suppress_0_Values = false;
            this.xtbZeitberToleranz_2.TabIndex = 32;
            this.xtbZeitberToleranz_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberToleranz_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberToleranz_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberToleranz_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberToleranz_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberMinEinh_2
            // 
            this.xtbZeitberMinEinh_2.AcceptMinus = false;
            this.xtbZeitberMinEinh_2.AcceptSpaces = false;
            this.xtbZeitberMinEinh_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberMinEinh_2.DigitsDecimal = 0;
            this.xtbZeitberMinEinh_2.DigitsPredecimal = 3;
            this.xtbZeitberMinEinh_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberMinEinh_2.ErlaubteSonderzeichen")));
            this.xtbZeitberMinEinh_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberMinEinh_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberMinEinh_2.FormateNumericOnLeave = true;
            this.xtbZeitberMinEinh_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberMinEinh_2.Location = new System.Drawing.Point(521, 157);
            this.xtbZeitberMinEinh_2.MaxLength = 0;
            this.xtbZeitberMinEinh_2.Name = "xtbZeitberMinEinh_2";
            this.xtbZeitberMinEinh_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberMinEinh_2.ShortcutsEnabled = false;
            this.xtbZeitberMinEinh_2.ShowGroupSeparator = true;
            this.xtbZeitberMinEinh_2.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberMinEinh_2.Suppress_0_Values = false;
            this.xtbZeitberMinEinh_2.TabIndex = 31;
            this.xtbZeitberMinEinh_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberMinEinh_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberMinEinh_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberMinEinh_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberMinEinh_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel57
            // 
            appearanceLabel57.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel57.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearanceLabel57.TextHAlignAsString = "Center";
            this.ultraLabel57.Appearance = appearanceLabel57;
            this.ultraLabel57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel57.Location = new System.Drawing.Point(312, 160);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel57.TabIndex = 29;
            this.ultraLabel57.Text = "-";
            this.ultraLabel57.Enter += new System.EventHandler(this.textBox_Enter);
            this.ultraLabel57.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.ultraLabel57.Leave += new System.EventHandler(this.textBox_Leave);
            this.ultraLabel57.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischBis_2
            // 
            this.xtbZeitberTischBis_2.AcceptMinus = false;
            this.xtbZeitberTischBis_2.AcceptSpaces = false;
            this.xtbZeitberTischBis_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischBis_2.DigitsDecimal = 0;
            this.xtbZeitberTischBis_2.DigitsPredecimal = 14;
            this.xtbZeitberTischBis_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischBis_2.ErlaubteSonderzeichen")));
            this.xtbZeitberTischBis_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischBis_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberTischBis_2.FormateNumericOnLeave = true;
            this.xtbZeitberTischBis_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischBis_2.Location = new System.Drawing.Point(332, 157);
            this.xtbZeitberTischBis_2.MaxLength = 0;
            this.xtbZeitberTischBis_2.Name = "xtbZeitberTischBis_2";
            this.xtbZeitberTischBis_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischBis_2.ShortcutsEnabled = false;
            this.xtbZeitberTischBis_2.ShowGroupSeparator = true;
            this.xtbZeitberTischBis_2.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischBis_2.Suppress_0_Values = false;
            this.xtbZeitberTischBis_2.TabIndex = 30;
            this.xtbZeitberTischBis_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischBis_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischBis_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischBis_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischBis_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischVon_2
            // 
            this.xtbZeitberTischVon_2.AcceptMinus = false;
            this.xtbZeitberTischVon_2.AcceptSpaces = false;
            this.xtbZeitberTischVon_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischVon_2.DigitsDecimal = 0;
            this.xtbZeitberTischVon_2.DigitsPredecimal = 14;
            this.xtbZeitberTischVon_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischVon_2.ErlaubteSonderzeichen")));
            this.xtbZeitberTischVon_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischVon_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberTischVon_2.FormateNumericOnLeave = true;
            this.xtbZeitberTischVon_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischVon_2.Location = new System.Drawing.Point(153, 157);
            this.xtbZeitberTischVon_2.MaxLength = 0;
            this.xtbZeitberTischVon_2.Name = "xtbZeitberTischVon_2";
            this.xtbZeitberTischVon_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischVon_2.ShortcutsEnabled = false;
            this.xtbZeitberTischVon_2.ShowGroupSeparator = true;
            this.xtbZeitberTischVon_2.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischVon_2.Suppress_0_Values = false;
            this.xtbZeitberTischVon_2.TabIndex = 28;
            this.xtbZeitberTischVon_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischVon_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischVon_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischVon_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischVon_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberEndeArt_2
            // 
            this.xtbZeitberEndeArt_2.AcceptMinus = false;
            this.xtbZeitberEndeArt_2.AcceptSpaces = false;
            this.xtbZeitberEndeArt_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArt_2.DigitsDecimal = 0;
            this.xtbZeitberEndeArt_2.DigitsPredecimal = 5;
            this.xtbZeitberEndeArt_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArt_2.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArt_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberEndeArt_2.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArt_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberEndeArt_2.Location = new System.Drawing.Point(72, 157);
            this.xtbZeitberEndeArt_2.MaxLength = 0;
            this.xtbZeitberEndeArt_2.Name = "xtbZeitberEndeArt_2";
            this.xtbZeitberEndeArt_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArt_2.ShortcutsEnabled = false;
            this.xtbZeitberEndeArt_2.ShowGroupSeparator = false;
            this.xtbZeitberEndeArt_2.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArt_2.Suppress_0_Values = false;
            this.xtbZeitberEndeArt_2.TabIndex = 27;
            this.xtbZeitberEndeArt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArt_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArt_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArt_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArt_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberBegArt_2
            // 
            this.xtbZeitberBegArt_2.AcceptMinus = false;
            this.xtbZeitberBegArt_2.AcceptSpaces = false;
            this.xtbZeitberBegArt_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArt_2.DigitsDecimal = 0;
            this.xtbZeitberBegArt_2.DigitsPredecimal = 5;
            this.xtbZeitberBegArt_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArt_2.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArt_2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberBegArt_2.FormateNumericOnLeave = true;
            this.xtbZeitberBegArt_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberBegArt_2.Location = new System.Drawing.Point(12, 157);
            this.xtbZeitberBegArt_2.MaxLength = 0;
            this.xtbZeitberBegArt_2.Name = "xtbZeitberBegArt_2";
            this.xtbZeitberBegArt_2.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArt_2.ShortcutsEnabled = false;
            this.xtbZeitberBegArt_2.ShowGroupSeparator = false;
            this.xtbZeitberBegArt_2.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberBegArt_2.Suppress_0_Values = false;
            this.xtbZeitberBegArt_2.TabIndex = 26;
            this.xtbZeitberBegArt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArt_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArt_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArt_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArt_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel54
            // 
            appearanceLabel54.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel54.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel54.Appearance = appearanceLabel54;
            this.ultraLabel54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel54.Location = new System.Drawing.Point(844, 111);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(81, 22);
            this.ultraLabel54.TabIndex = 13;
            this.ultraLabel54.Text = "ab 3. Einheit";
            // 
            // ultraLabel53
            // 
            appearanceLabel53.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel53.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel53.Appearance = appearanceLabel53;
            this.ultraLabel53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel53.Location = new System.Drawing.Point(773, 111);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(66, 22);
            this.ultraLabel53.TabIndex = 12;
            this.ultraLabel53.Text = "2. Einheit";
            // 
            // ultraLabel52
            // 
            appearanceLabel52.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel52.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel52.Appearance = appearanceLabel52;
            this.ultraLabel52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel52.Location = new System.Drawing.Point(702, 111);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(66, 22);
            this.ultraLabel52.TabIndex = 11;
            this.ultraLabel52.Text = "1. Einheit";
            // 
            // ultraLabel51
            // 
            appearanceLabel51.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel51.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel51.Appearance = appearanceLabel51;
            this.ultraLabel51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel51.Location = new System.Drawing.Point(702, 95);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(88, 22);
            this.ultraLabel51.TabIndex = 10;
            this.ultraLabel51.Text = "Preisebenen:";
            // 
            // ultraLabel50
            // 
            appearanceLabel50.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel50.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel50.Appearance = appearanceLabel50;
            this.ultraLabel50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel50.Location = new System.Drawing.Point(610, 95);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(63, 35);
            this.ultraLabel50.TabIndex = 9;
            this.ultraLabel50.Text = "Toleranz (Minuten)";
            // 
            // ultraLabel48
            // 
            appearanceLabel48.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel48.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel48.Appearance = appearanceLabel48;
            this.ultraLabel48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel48.Location = new System.Drawing.Point(521, 95);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(63, 35);
            this.ultraLabel48.TabIndex = 8;
            this.ultraLabel48.Text = "Minuten/Einheit";
            // 
            // ultraLabel49
            // 
            appearanceLabel49.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel49.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel49.Appearance = appearanceLabel49;
            this.ultraLabel49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel49.Location = new System.Drawing.Point(332, 95);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(50, 22);
            this.ultraLabel49.TabIndex = 7;
            this.ultraLabel49.Text = "bis";
            // 
            // ulblZeitberTischbereich
            // 
            appearanceTischbereich.BackColor = System.Drawing.Color.Transparent;
            appearanceTischbereich.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ulblZeitberTischbereich.Appearance = appearanceTischbereich;
            this.ulblZeitberTischbereich.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblZeitberTischbereich.Location = new System.Drawing.Point(153, 95);
            this.ulblZeitberTischbereich.Name = "ulblZeitberTischbereich";
            this.ulblZeitberTischbereich.Size = new System.Drawing.Size(153, 22);
            this.ulblZeitberTischbereich.TabIndex = 6;
            this.ulblZeitberTischbereich.Text = "Tischbereich von";
            // 
            // ultraLabel46
            // 
            appearanceLabel46.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel46.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel46.Appearance = appearanceLabel46;
            this.ultraLabel46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel46.Location = new System.Drawing.Point(72, 95);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(54, 35);
            this.ultraLabel46.TabIndex = 5;
            this.ultraLabel46.Text = "Ende-artikel";
            // 
            // ultraLabel45
            // 
            appearanceLabel45.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel45.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel45.Appearance = appearanceLabel45;
            this.ultraLabel45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel45.Location = new System.Drawing.Point(12, 95);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(54, 35);
            this.ultraLabel45.TabIndex = 4;
            this.ultraLabel45.Text = "Beginn-artikel";
            // 
            // xtbZeitberEndeArtAllg
            // 
            this.xtbZeitberEndeArtAllg.AcceptMinus = false;
            this.xtbZeitberEndeArtAllg.AcceptSpaces = false;
            this.xtbZeitberEndeArtAllg.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArtAllg.DigitsDecimal = 0;
            this.xtbZeitberEndeArtAllg.DigitsPredecimal = 5;
            this.xtbZeitberEndeArtAllg.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArtAllg.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArtAllg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArtAllg.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberEndeArtAllg.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArtAllg.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberEndeArtAllg.Location = new System.Drawing.Point(444, 40);
            this.xtbZeitberEndeArtAllg.MaxLength = 0;
            this.xtbZeitberEndeArtAllg.Name = "xtbZeitberEndeArtAllg";
            this.xtbZeitberEndeArtAllg.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArtAllg.ShortcutsEnabled = false;
            this.xtbZeitberEndeArtAllg.ShowGroupSeparator = false;
            this.xtbZeitberEndeArtAllg.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArtAllg.Suppress_0_Values = false;
            this.xtbZeitberEndeArtAllg.TabIndex = 3;
            this.xtbZeitberEndeArtAllg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArtAllg.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArtAllg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArtAllg.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArtAllg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel41
            // 
            appearanceLabel41.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel41.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel41.Appearance = appearanceLabel41;
            this.ultraLabel41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel41.Location = new System.Drawing.Point(289, 43);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(166, 23);
            this.ultraLabel41.TabIndex = 2;
            this.ultraLabel41.Text = "Endeartikel allgemein:";
            // 
            // xtbZeitberBegArtAllg
            // 
            this.xtbZeitberBegArtAllg.AcceptMinus = false;
            this.xtbZeitberBegArtAllg.AcceptSpaces = false;
            this.xtbZeitberBegArtAllg.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArtAllg.DigitsDecimal = 0;
            this.xtbZeitberBegArtAllg.DigitsPredecimal = 5;
            this.xtbZeitberBegArtAllg.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArtAllg.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArtAllg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArtAllg.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbZeitberBegArtAllg.FormateNumericOnLeave = true;
            this.xtbZeitberBegArtAllg.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberBegArtAllg.Location = new System.Drawing.Point(175, 40);
            this.xtbZeitberBegArtAllg.MaxLength = 0;
            this.xtbZeitberBegArtAllg.Name = "xtbZeitberBegArtAllg";
            this.xtbZeitberBegArtAllg.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArtAllg.ShortcutsEnabled = false;
            this.xtbZeitberBegArtAllg.ShowGroupSeparator = false;
            this.xtbZeitberBegArtAllg.Size = new System.Drawing.Size(54, 22);
        }
    }
}
