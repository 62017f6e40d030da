/*
 * Sets the fonts, colours, positions, input limits and shared event handlers for a group of
 * numeric input boxes and right-aligned labels on the details form.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;     // für NumberFormatInfo()
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using XTextBox;
using BtLib;
using kahelp;
using kalog;
using kalock;
using System.Collections.Generic;
#endregion

namespace OBROVIK
{
    public partial class formOBROVIKdetails:Form
    {
        /// <summary>
        /// Each box loads its allowed special characters from the form's resources and uses the
        /// shared textBox_ Enter, KeyUp and Leave handlers.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            #region ulbl " & Best.Diff .11"
            // 
            // ulblBestDiffOffen_9
            // 
            this.ulblBestDiffOffen_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_9.Location = new System.Drawing.Point(259, 231);
            this.ulblBestDiffOffen_9.Name = "ulblBestDiffOffen_9";
            this.ulblBestDiffOffen_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_9.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_9.TabIndex = 120;
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance50.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_8.Appearance = appearance50;
            this.ulblBestDiffOffen_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_8.Location = new System.Drawing.Point(259, 206);
            this.ulblBestDiffOffen_8.Name = "ulblBestDiffOffen_8";
            this.ulblBestDiffOffen_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_8.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_8.TabIndex = 107;
            appearance64.BackColor = System.Drawing.Color.Transparent;
            appearance64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance64.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_7.Appearance = appearance64;
            this.ulblBestDiffOffen_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_7.Location = new System.Drawing.Point(259, 181);
            this.ulblBestDiffOffen_7.Name = "ulblBestDiffOffen_7";
            this.ulblBestDiffOffen_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_7.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_7.TabIndex = 94;
            appearance63.BackColor = System.Drawing.Color.Transparent;
            appearance63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance63.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_6.Appearance = appearance63;
            this.ulblBestDiffOffen_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_6.Location = new System.Drawing.Point(259, 156);
            this.ulblBestDiffOffen_6.Name = "ulblBestDiffOffen_6";
            this.ulblBestDiffOffen_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_6.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_6.TabIndex = 81;
            appearance62.BackColor = System.Drawing.Color.Transparent;
            appearance62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance62.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_5.Appearance = appearance62;
            this.ulblBestDiffOffen_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_5.Location = new System.Drawing.Point(259, 131);
            this.ulblBestDiffOffen_5.Name = "ulblBestDiffOffen_5";
            this.ulblBestDiffOffen_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_5.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_5.TabIndex = 68;
            appearance61.BackColor = System.Drawing.Color.Transparent;
            appearance61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance61.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_4.Appearance = appearance61;
            this.ulblBestDiffOffen_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_4.Location = new System.Drawing.Point(259, 106);
            this.ulblBestDiffOffen_4.Name = "ulblBestDiffOffen_4";
            this.ulblBestDiffOffen_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_4.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_4.TabIndex = 55;
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance60.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_3.Appearance = appearance60;
            this.ulblBestDiffOffen_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_3.Location = new System.Drawing.Point(259, 81);
            this.ulblBestDiffOffen_3.Name = "ulblBestDiffOffen_3";
            this.ulblBestDiffOffen_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_3.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_3.TabIndex = 42;
            appearance59.BackColor = System.Drawing.Color.Transparent;
            appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance59.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_2.Appearance = appearance59;
            this.ulblBestDiffOffen_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_2.Location = new System.Drawing.Point(259, 56);
            this.ulblBestDiffOffen_2.Name = "ulblBestDiffOffen_2";
            this.ulblBestDiffOffen_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_2.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_2.TabIndex = 29;
            // 
            // xtbBestMindEinh_0
            // 
            this.xtbBestMindEinh_0.AcceptMinus = false;
            this.xtbBestMindEinh_0.AcceptSpaces = false;
            this.xtbBestMindEinh_0.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_0.DigitsDecimal = 0;
            this.xtbBestMindEinh_0.DigitsPredecimal = 5;
            this.xtbBestMindEinh_0.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_0.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindEinh_0.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_0.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestMindEinh_0.Location = new System.Drawing.Point(622, 3);
            this.xtbBestMindEinh_0.MaxLength = 0;
            this.xtbBestMindEinh_0.Name = "xtbBestMindEinh_0";
            this.xtbBestMindEinh_0.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_0.ShortcutsEnabled = false;
            this.xtbBestMindEinh_0.ShowGroupSeparator = true;
            this.xtbBestMindEinh_0.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_0.Suppress_0_Values = false;
            this.xtbBestMindEinh_0.TabIndex = 8;
            this.xtbBestMindEinh_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_0.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_0.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ulblBestDiffEinh_0
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance58.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_0.Appearance = appearance58;
            this.ulblBestDiffEinh_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_0.Location = new System.Drawing.Point(193, 6);
            this.ulblBestDiffEinh_0.Name = "ulblBestDiffEinh_0";
            this.ulblBestDiffEinh_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_0.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_0.TabIndex = 2;
            // 
            // xtbBestEinh_9
            // 
            this.xtbBestEinh_9.AcceptMinus = true;
            this.xtbBestEinh_9.AcceptSpaces = false;
            this.xtbBestEinh_9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_9.DigitsDecimal = 3;
            this.xtbBestEinh_9.DigitsPredecimal = 6;
            this.xtbBestEinh_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_9.ErlaubteSonderzeichen")));
            this.xtbBestEinh_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinh_9.FormateNumericOnLeave = true;
            this.xtbBestEinh_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinh_9.Location = new System.Drawing.Point(393, 228);
            this.xtbBestEinh_9.MaxLength = 0;
            this.xtbBestEinh_9.Name = "xtbBestEinh_9";
            this.xtbBestEinh_9.NumericAcceptStringEmpty = false;
            this.xtbBestEinh_9.ShortcutsEnabled = false;
            this.xtbBestEinh_9.ShowGroupSeparator = true;
            this.xtbBestEinh_9.Size = new System.Drawing.Size(88, 22);
            this.xtbBestEinh_9.Suppress_0_Values = false;
            this.xtbBestEinh_9.TabIndex = 122;
            this.xtbBestEinh_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinh_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinh_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinh_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinh_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinh_8
            // 
            this.xtbBestEinh_8.AcceptMinus = true;
            this.xtbBestEinh_8.AcceptSpaces = false;
            this.xtbBestEinh_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_8.DigitsDecimal = 3;
            this.xtbBestEinh_8.DigitsPredecimal = 6;
            this.xtbBestEinh_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_8.ErlaubteSonderzeichen")));
            this.xtbBestEinh_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinh_8.FormateNumericOnLeave = true;
            this.xtbBestEinh_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinh_8.Location = new System.Drawing.Point(393, 203);
            this.xtbBestEinh_8.MaxLength = 0;
            this.xtbBestEinh_8.Name = "xtbBestEinh_8";
            this.xtbBestEinh_8.NumericAcceptStringEmpty = false;
            this.xtbBestEinh_8.ShortcutsEnabled = false;
            this.xtbBestEinh_8.ShowGroupSeparator = true;
            this.xtbBestEinh_8.Size = new System.Drawing.Size(88, 22);
            this.xtbBestEinh_8.Suppress_0_Values = false;
            this.xtbBestEinh_8.TabIndex = 109;
            this.xtbBestEinh_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinh_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinh_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinh_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinh_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinh_7
            // 
            this.xtbBestEinh_7.AcceptMinus = true;
            this.xtbBestEinh_7.AcceptSpaces = false;
            this.xtbBestEinh_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_7.DigitsDecimal = 3;
            this.xtbBestEinh_7.DigitsPredecimal = 6;
            this.xtbBestEinh_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_7.ErlaubteSonderzeichen")));
            this.xtbBestEinh_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinh_7.FormateNumericOnLeave = true;
            this.xtbBestEinh_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinh_7.Location = new System.Drawing.Point(393, 178);
            this.xtbBestEinh_7.MaxLength = 0;
            this.xtbBestEinh_7.Name = "xtbBestEinh_7";
            this.xtbBestEinh_7.NumericAcceptStringEmpty = false;
            this.xtbBestEinh_7.ShortcutsEnabled = false;
            this.xtbBestEinh_7.ShowGroupSeparator = true;
            this.xtbBestEinh_7.Size = new System.Drawing.Size(88, 22);
            this.xtbBestEinh_7.Suppress_0_Values = false;
            this.xtbBestEinh_7.TabIndex = 96;
            this.xtbBestEinh_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinh_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinh_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinh_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinh_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinh_6
            // 
            this.xtbBestEinh_6.AcceptMinus = true;
            this.xtbBestEinh_6.AcceptSpaces = false;
            this.xtbBestEinh_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_6.DigitsDecimal = 3;
            this.xtbBestEinh_6.DigitsPredecimal = 6;
            this.xtbBestEinh_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_6.ErlaubteSonderzeichen")));
            this.xtbBestEinh_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinh_6.FormateNumericOnLeave = true;
            this.xtbBestEinh_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinh_6.Location = new System.Drawing.Point(393, 153);
            this.xtbBestEinh_6.MaxLength = 0;
            this.xtbBestEinh_6.Name = "xtbBestEinh_6";
            this.xtbBestEinh_6.NumericAcceptStringEmpty = false;
            this.xtbBestEinh_6.ShortcutsEnabled = false;
            this.xtbBestEinh_6.ShowGroupSeparator = true;
            this.xtbBestEinh_6.Size = new System.Drawing.Size(88, 22);
            this.xtbBestEinh_6.Suppress_0_Values = false;
            this.xtbBestEinh_6.TabIndex = 83;
            this.xtbBestEinh_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinh_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinh_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinh_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinh_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_9
            // 
            this.xtbBestEinhGeb_9.AcceptMinus = false;
            this.xtbBestEinhGeb_9.AcceptSpaces = false;
            this.xtbBestEinhGeb_9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_9.DigitsDecimal = 0;
            this.xtbBestEinhGeb_9.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_9.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_9.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_9.Location = new System.Drawing.Point(898, 228);
            this.xtbBestEinhGeb_9.MaxLength = 0;
            this.xtbBestEinhGeb_9.Name = "xtbBestEinhGeb_9";
            this.xtbBestEinhGeb_9.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_9.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_9.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_9.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_9.Suppress_0_Values = false;
            this.xtbBestEinhGeb_9.TabIndex = 129;
            this.xtbBestEinhGeb_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_8
            // 
            this.xtbBestEinhGeb_8.AcceptMinus = false;
            this.xtbBestEinhGeb_8.AcceptSpaces = false;
            this.xtbBestEinhGeb_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_8.DigitsDecimal = 0;
            this.xtbBestEinhGeb_8.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_8.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_8.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_8.Location = new System.Drawing.Point(898, 203);
            this.xtbBestEinhGeb_8.MaxLength = 0;
            this.xtbBestEinhGeb_8.Name = "xtbBestEinhGeb_8";
            this.xtbBestEinhGeb_8.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_8.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_8.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_8.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_8.Suppress_0_Values = false;
            this.xtbBestEinhGeb_8.TabIndex = 116;
            this.xtbBestEinhGeb_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_7
            // 
            this.xtbBestEinhGeb_7.AcceptMinus = false;
            this.xtbBestEinhGeb_7.AcceptSpaces = false;
            this.xtbBestEinhGeb_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_7.DigitsDecimal = 0;
            this.xtbBestEinhGeb_7.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_7.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_7.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_7.Location = new System.Drawing.Point(898, 178);
            this.xtbBestEinhGeb_7.MaxLength = 0;
            this.xtbBestEinhGeb_7.Name = "xtbBestEinhGeb_7";
            this.xtbBestEinhGeb_7.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_7.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_7.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_7.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_7.Suppress_0_Values = false;
            this.xtbBestEinhGeb_7.TabIndex = 103;
            this.xtbBestEinhGeb_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_6
            // 
            this.xtbBestEinhGeb_6.AcceptMinus = false;
            this.xtbBestEinhGeb_6.AcceptSpaces = false;
            this.xtbBestEinhGeb_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_6.DigitsDecimal = 0;
            this.xtbBestEinhGeb_6.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_6.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_6.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_6.Location = new System.Drawing.Point(898, 153);
            this.xtbBestEinhGeb_6.MaxLength = 0;
            this.xtbBestEinhGeb_6.Name = "xtbBestEinhGeb_6";
            this.xtbBestEinhGeb_6.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_6.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_6.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_6.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_6.Suppress_0_Values = false;
            this.xtbBestEinhGeb_6.TabIndex = 90;
            this.xtbBestEinhGeb_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_5
            // 
            this.xtbBestEinhGeb_5.AcceptMinus = false;
            this.xtbBestEinhGeb_5.AcceptSpaces = false;
            this.xtbBestEinhGeb_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_5.DigitsDecimal = 0;
            this.xtbBestEinhGeb_5.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_5.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_5.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_5.Location = new System.Drawing.Point(898, 128);
            this.xtbBestEinhGeb_5.MaxLength = 0;
            this.xtbBestEinhGeb_5.Name = "xtbBestEinhGeb_5";
            this.xtbBestEinhGeb_5.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_5.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_5.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_5.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_5.Suppress_0_Values = false;
            this.xtbBestEinhGeb_5.TabIndex = 77;
            this.xtbBestEinhGeb_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_4
            // 
            this.xtbBestEinhGeb_4.AcceptMinus = false;
            this.xtbBestEinhGeb_4.AcceptSpaces = false;
            this.xtbBestEinhGeb_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_4.DigitsDecimal = 0;
            this.xtbBestEinhGeb_4.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_4.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_4.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_4.Location = new System.Drawing.Point(898, 103);
            this.xtbBestEinhGeb_4.MaxLength = 0;
            this.xtbBestEinhGeb_4.Name = "xtbBestEinhGeb_4";
            this.xtbBestEinhGeb_4.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_4.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_4.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_4.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_4.Suppress_0_Values = false;
            this.xtbBestEinhGeb_4.TabIndex = 64;
            this.xtbBestEinhGeb_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_3
            // 
            this.xtbBestEinhGeb_3.AcceptMinus = false;
            this.xtbBestEinhGeb_3.AcceptSpaces = false;
            this.xtbBestEinhGeb_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_3.DigitsDecimal = 0;
            this.xtbBestEinhGeb_3.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_3.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_3.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_3.Location = new System.Drawing.Point(898, 78);
            this.xtbBestEinhGeb_3.MaxLength = 0;
            this.xtbBestEinhGeb_3.Name = "xtbBestEinhGeb_3";
            this.xtbBestEinhGeb_3.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_3.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_3.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_3.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_3.Suppress_0_Values = false;
            this.xtbBestEinhGeb_3.TabIndex = 51;
            this.xtbBestEinhGeb_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_2
            // 
            this.xtbBestEinhGeb_2.AcceptMinus = false;
            this.xtbBestEinhGeb_2.AcceptSpaces = false;
            this.xtbBestEinhGeb_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_2.DigitsDecimal = 0;
            this.xtbBestEinhGeb_2.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_2.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_2.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_2.Location = new System.Drawing.Point(898, 53);
            this.xtbBestEinhGeb_2.MaxLength = 0;
            this.xtbBestEinhGeb_2.Name = "xtbBestEinhGeb_2";
            this.xtbBestEinhGeb_2.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_2.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_2.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_2.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_2.Suppress_0_Values = false;
            this.xtbBestEinhGeb_2.TabIndex = 38;
            this.xtbBestEinhGeb_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_1
            // 
            this.xtbBestEinhGeb_1.AcceptMinus = false;
            this.xtbBestEinhGeb_1.AcceptSpaces = false;
            this.xtbBestEinhGeb_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_1.DigitsDecimal = 0;
            this.xtbBestEinhGeb_1.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_1.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_1.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_1.Location = new System.Drawing.Point(898, 28);
            this.xtbBestEinhGeb_1.MaxLength = 0;
            this.xtbBestEinhGeb_1.Name = "xtbBestEinhGeb_1";
            this.xtbBestEinhGeb_1.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_1.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_1.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_1.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_1.Suppress_0_Values = false;
            this.xtbBestEinhGeb_1.TabIndex = 25;
            this.xtbBestEinhGeb_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestEinhGeb_0
            // 
            this.xtbBestEinhGeb_0.AcceptMinus = false;
            this.xtbBestEinhGeb_0.AcceptSpaces = false;
            this.xtbBestEinhGeb_0.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinhGeb_0.DigitsDecimal = 0;
            this.xtbBestEinhGeb_0.DigitsPredecimal = 5;
            this.xtbBestEinhGeb_0.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinhGeb_0.ErlaubteSonderzeichen")));
            this.xtbBestEinhGeb_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinhGeb_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestEinhGeb_0.FormateNumericOnLeave = true;
            this.xtbBestEinhGeb_0.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestEinhGeb_0.Location = new System.Drawing.Point(898, 3);
            this.xtbBestEinhGeb_0.MaxLength = 0;
            this.xtbBestEinhGeb_0.Name = "xtbBestEinhGeb_0";
            this.xtbBestEinhGeb_0.NumericAcceptStringEmpty = false;
            this.xtbBestEinhGeb_0.ShortcutsEnabled = false;
            this.xtbBestEinhGeb_0.ShowGroupSeparator = false;
            this.xtbBestEinhGeb_0.Size = new System.Drawing.Size(48, 22);
            this.xtbBestEinhGeb_0.Suppress_0_Values = false;
            this.xtbBestEinhGeb_0.TabIndex = 12;
            this.xtbBestEinhGeb_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestEinhGeb_0.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestEinhGeb_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestEinhGeb_0.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestEinhGeb_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollEinh_9
            // 
            this.xtbBestSollEinh_9.AcceptMinus = false;
            this.xtbBestSollEinh_9.AcceptSpaces = false;
            this.xtbBestSollEinh_9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollEinh_9.DigitsDecimal = 0;
            this.xtbBestSollEinh_9.DigitsPredecimal = 5;
            this.xtbBestSollEinh_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollEinh_9.ErlaubteSonderzeichen")));
            this.xtbBestSollEinh_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollEinh_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestSollEinh_9.FormateNumericOnLeave = true;
            this.xtbBestSollEinh_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestSollEinh_9.Location = new System.Drawing.Point(803, 228);
            this.xtbBestSollEinh_9.MaxLength = 0;
            this.xtbBestSollEinh_9.Name = "xtbBestSollEinh_9";
            this.xtbBestSollEinh_9.NumericAcceptStringEmpty = false;
            this.xtbBestSollEinh_9.ShortcutsEnabled = false;
            this.xtbBestSollEinh_9.ShowGroupSeparator = true;
            this.xtbBestSollEinh_9.Size = new System.Drawing.Size(49, 22);
            this.xtbBestSollEinh_9.Suppress_0_Values = false;
            this.xtbBestSollEinh_9.TabIndex = 128;
            this.xtbBestSollEinh_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollEinh_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollEinh_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollEinh_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollEinh_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollEinh_8
            // 
            this.xtbBestSollEinh_8.AcceptMinus = false;
            this.xtbBestSollEinh_8.AcceptSpaces = false;
            this.xtbBestSollEinh_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollEinh_8.DigitsDecimal = 0;
            this.xtbBestSollEinh_8.DigitsPredecimal = 5;
            this.xtbBestSollEinh_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollEinh_8.ErlaubteSonderzeichen")));
            this.xtbBestSollEinh_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollEinh_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestSollEinh_8.FormateNumericOnLeave = true;
            this.xtbBestSollEinh_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestSollEinh_8.Location = new System.Drawing.Point(803, 203);
            this.xtbBestSollEinh_8.MaxLength = 0;
            this.xtbBestSollEinh_8.Name = "xtbBestSollEinh_8";
            this.xtbBestSollEinh_8.NumericAcceptStringEmpty = false;
            this.xtbBestSollEinh_8.ShortcutsEnabled = false;
            this.xtbBestSollEinh_8.ShowGroupSeparator = true;
            this.xtbBestSollEinh_8.Size = new System.Drawing.Size(49, 22);
            this.xtbBestSollEinh_8.Suppress_0_Values = false;
            this.xtbBestSollEinh_8.TabIndex = 115;
            this.xtbBestSollEinh_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollEinh_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollEinh_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollEinh_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollEinh_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollEinh_7
            // 
            this.xtbBestSollEinh_7.AcceptMinus = false;
            this.xtbBestSollEinh_7.AcceptSpaces = false;
            this.xtbBestSollEinh_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollEinh_7.DigitsDecimal = 0;
            this.xtbBestSollEinh_7.DigitsPredecimal = 5;
            this.xtbBestSollEinh_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollEinh_7.ErlaubteSonderzeichen")));
            this.xtbBestSollEinh_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollEinh_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestSollEinh_7.FormateNumericOnLeave = true;
            this.xtbBestSollEinh_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestSollEinh_7.Location = new System.Drawing.Point(803, 178);
            this.xtbBestSollEinh_7.MaxLength = 0;
            this.xtbBestSollEinh_7.Name = "xtbBestSollEinh_7";
            this.xtbBestSollEinh_7.NumericAcceptStringEmpty = false;
            this.xtbBestSollEinh_7.ShortcutsEnabled = false;
            this.xtbBestSollEinh_7.ShowGroupSeparator = true;
            this.xtbBestSollEinh_7.Size = new System.Drawing.Size(49, 22);
            this.xtbBestSollEinh_7.Suppress_0_Values = false;
            this.xtbBestSollEinh_7.TabIndex = 102;
            this.xtbBestSollEinh_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollEinh_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollEinh_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollEinh_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollEinh_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollEinh_6
            // 
            this.xtbBestSollEinh_6.AcceptMinus = false;
            this.xtbBestSollEinh_6.AcceptSpaces = false;
            this.xtbBestSollEinh_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollEinh_6.DigitsDecimal = 0;
            this.xtbBestSollEinh_6.DigitsPredecimal = 5;
            this.xtbBestSollEinh_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollEinh_6.ErlaubteSonderzeichen")));
            this.xtbBestSollEinh_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollEinh_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestSollEinh_6.FormateNumericOnLeave = true;
            this.xtbBestSollEinh_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestSollEinh_6.Location = new System.Drawing.Point(803, 153);
            this.xtbBestSollEinh_6.MaxLength = 0;
            this.xtbBestSollEinh_6.Name = "xtbBestSollEinh_6";
            this.xtbBestSollEinh_6.NumericAcceptStringEmpty = false;
            this.xtbBestSollEinh_6.ShortcutsEnabled = false;
            this.xtbBestSollEinh_6.ShowGroupSeparator = true;
            this.xtbBestSollEinh_6.Size = new System.Drawing.Size(49, 22);
            this.xtbBestSollEinh_6.Suppress_0_Values = false;
            this.xtbBestSollEinh_6.TabIndex = 89;
            this.xtbBestSollEinh_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollEinh_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollEinh_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollEinh_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollEinh_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollEinh_5
            // 
            this.xtbBestSollEinh_5.AcceptMinus = false;
            this.xtbBestSollEinh_5.AcceptSpaces = false;
            this.xtbBestSollEinh_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollEinh_5.DigitsDecimal = 0;
            this.xtbBestSollEinh_5.DigitsPredecimal = 5;
            this.xtbBestSollEinh_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollEinh_5.ErlaubteSonderzeichen")));
            this.xtbBestSollEinh_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollEinh_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestSollEinh_5.FormateNumericOnLeave = true;
            this.xtbBestSollEinh_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestSollEinh_5.Location = new System.Drawing.Point(803, 128);
            this.xtbBestSollEinh_5.MaxLength = 0;
            this.xtbBestSollEinh_5.Name = "xtbBestSollEinh_5";
            this.xtbBestSollEinh_5.NumericAcceptStringEmpty = false;
            this.xtbBestSollEinh_5.ShortcutsEnabled = false;
            this.xtbBestSollEinh_5.ShowGroupSeparator = true;
            this.xtbBestSollEinh_5.Size = new System.Drawing.Size(49, 22);
            this.xtbBestSollEinh_5.Suppress_0_Values = false;
            this.xtbBestSollEinh_5.TabIndex = 76;
            this.xtbBestSollEinh_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollEinh_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollEinh_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollEinh_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollEinh_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollEinh_4
            // 
            this.xtbBestSollEinh_4.AcceptMinus = false;
            this.xtbBestSollEinh_4.AcceptSpaces = false;
            this.xtbBestSollEinh_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollEinh_4.DigitsDecimal = 0;
            this.xtbBestSollEinh_4.DigitsPredecimal = 5;
            this.xtbBestSollEinh_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollEinh_4.ErlaubteSonderzeichen")));
            this.xtbBestSollEinh_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollEinh_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestSollEinh_4.FormateNumericOnLeave = true;
            this.xtbBestSollEinh_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Umschalten;
            this.xtbBestSollEinh_4.Location = new System.Drawing.Point(803, 103);
            this.xtbBestSollEinh_4.MaxLength = 0;
            this.xtbBestSollEinh_4.Name = "xtbBestSollEinh_4";
            this.xtbBestSollEinh_4.NumericAcceptStringEmpty = false;
            this.xtbBestSollEinh_4.ShortcutsEnabled = false;
            this.xtbBestSollEinh_4.ShowGroupSeparator = true;
            this.xtbBestSollEinh_4.Size = new System.Drawing.Size(49, 22);
            this.xtbBestSollEinh_4.Suppress_0_Values = false;
            this.xtbBestSollEinh_4.TabIndex = 63;
            this.xtbBestSollEinh_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollEinh_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollEinh_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollEinh_4.Leave += new System.EventHandler(this.textBox_Leave);
            #endregion
        }
    }
}
