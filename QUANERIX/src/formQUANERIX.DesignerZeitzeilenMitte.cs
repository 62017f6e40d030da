/*
 * Sets position, size, colors, numeric digit limits and shared focus, key and mouse handlers for
 * rows of entry fields and "+"/"-" labels on one tab page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using Pervasive.Data.SqlClient;
using BtLib;
using XTextBox;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace QUANERIX
{
    public partial class formQUANERIX : System.Windows.Forms.Form
    {
        #region Tabpage 6
        /// <summary>
        /// Allowed special characters are loaded from the form's resources by control name, so
        /// renaming a control also requires renaming its resource key.
        /// </summary>
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            this.xtbZeitberTischVon_8.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischVon_8.ShortcutsEnabled = false;
            this.xtbZeitberTischVon_8.ShowGroupSeparator = true;
            this.xtbZeitberTischVon_8.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischVon_8.Suppress_0_Values = false;
            this.xtbZeitberTischVon_8.TabIndex = 100;
            this.xtbZeitberTischVon_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischVon_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischVon_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischVon_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischVon_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberEndeArt_8
            // 
            this.xtbZeitberEndeArt_8.AcceptMinus = false;
            this.xtbZeitberEndeArt_8.AcceptSpaces = false;
            this.xtbZeitberEndeArt_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArt_8.DigitsDecimal = 0;
            this.xtbZeitberEndeArt_8.DigitsPredecimal = 5;
            this.xtbZeitberEndeArt_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArt_8.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArt_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArt_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberEndeArt_8.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArt_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberEndeArt_8.Location = new System.Drawing.Point(72, 325);
            this.xtbZeitberEndeArt_8.MaxLength = 0;
            this.xtbZeitberEndeArt_8.Name = "xtbZeitberEndeArt_8";
            this.xtbZeitberEndeArt_8.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArt_8.ShortcutsEnabled = false;
            this.xtbZeitberEndeArt_8.ShowGroupSeparator = false;
            this.xtbZeitberEndeArt_8.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArt_8.Suppress_0_Values = false;
            this.xtbZeitberEndeArt_8.TabIndex = 99;
            this.xtbZeitberEndeArt_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArt_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArt_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArt_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArt_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberBegArt_8
            // 
            this.xtbZeitberBegArt_8.AcceptMinus = false;
            this.xtbZeitberBegArt_8.AcceptSpaces = false;
            this.xtbZeitberBegArt_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArt_8.DigitsDecimal = 0;
            this.xtbZeitberBegArt_8.DigitsPredecimal = 5;
            this.xtbZeitberBegArt_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArt_8.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArt_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArt_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberBegArt_8.FormateNumericOnLeave = true;
            this.xtbZeitberBegArt_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberBegArt_8.Location = new System.Drawing.Point(12, 325);
            this.xtbZeitberBegArt_8.MaxLength = 0;
            this.xtbZeitberBegArt_8.Name = "xtbZeitberBegArt_8";
            this.xtbZeitberBegArt_8.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArt_8.ShortcutsEnabled = false;
            this.xtbZeitberBegArt_8.ShowGroupSeparator = false;
            this.xtbZeitberBegArt_8.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberBegArt_8.Suppress_0_Values = false;
            this.xtbZeitberBegArt_8.TabIndex = 98;
            this.xtbZeitberBegArt_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArt_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArt_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArt_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArt_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel70
            // 
            appearance139.BackColor = System.Drawing.Color.Transparent;
            appearance139.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance139.TextHAlignAsString = "Center";
            this.ultraLabel70.Appearance = appearance139;
            this.ultraLabel70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel70.Location = new System.Drawing.Point(812, 300);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel70.TabIndex = 96;
            this.ultraLabel70.Text = "+";
            // 
            // ultraLabel71
            // 
            appearance140.BackColor = System.Drawing.Color.Transparent;
            appearance140.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance140.TextHAlignAsString = "Center";
            this.ultraLabel71.Appearance = appearance140;
            this.ultraLabel71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel71.Location = new System.Drawing.Point(741, 300);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel71.TabIndex = 94;
            this.ultraLabel71.Text = "+";
            // 
            // xtbZeitberPrEbene3_7
            // 
            this.xtbZeitberPrEbene3_7.AcceptMinus = false;
            this.xtbZeitberPrEbene3_7.AcceptSpaces = false;
            this.xtbZeitberPrEbene3_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene3_7.DigitsDecimal = 0;
            this.xtbZeitberPrEbene3_7.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene3_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene3_7.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene3_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene3_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene3_7.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene3_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene3_7.Location = new System.Drawing.Point(844, 297);
            this.xtbZeitberPrEbene3_7.MaxLength = 0;
            this.xtbZeitberPrEbene3_7.Name = "xtbZeitberPrEbene3_7";
            this.xtbZeitberPrEbene3_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene3_7.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene3_7.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene3_7.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene3_7.Suppress_0_Values = false;
            this.xtbZeitberPrEbene3_7.TabIndex = 97;
            this.xtbZeitberPrEbene3_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene3_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene3_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene3_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene3_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene2_7
            // 
            this.xtbZeitberPrEbene2_7.AcceptMinus = false;
            this.xtbZeitberPrEbene2_7.AcceptSpaces = false;
            this.xtbZeitberPrEbene2_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene2_7.DigitsDecimal = 0;
            this.xtbZeitberPrEbene2_7.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene2_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene2_7.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene2_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene2_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene2_7.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene2_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene2_7.Location = new System.Drawing.Point(773, 297);
            this.xtbZeitberPrEbene2_7.MaxLength = 0;
            this.xtbZeitberPrEbene2_7.Name = "xtbZeitberPrEbene2_7";
            this.xtbZeitberPrEbene2_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene2_7.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene2_7.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene2_7.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene2_7.Suppress_0_Values = false;
            this.xtbZeitberPrEbene2_7.TabIndex = 95;
            this.xtbZeitberPrEbene2_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene2_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene2_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene2_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene2_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene1_7
            // 
            this.xtbZeitberPrEbene1_7.AcceptMinus = false;
            this.xtbZeitberPrEbene1_7.AcceptSpaces = false;
            this.xtbZeitberPrEbene1_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene1_7.DigitsDecimal = 0;
            this.xtbZeitberPrEbene1_7.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene1_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene1_7.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene1_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene1_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene1_7.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene1_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene1_7.Location = new System.Drawing.Point(702, 297);
            this.xtbZeitberPrEbene1_7.MaxLength = 0;
            this.xtbZeitberPrEbene1_7.Name = "xtbZeitberPrEbene1_7";
            this.xtbZeitberPrEbene1_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene1_7.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene1_7.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene1_7.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene1_7.Suppress_0_Values = false;
            this.xtbZeitberPrEbene1_7.TabIndex = 93;
            this.xtbZeitberPrEbene1_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene1_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene1_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene1_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene1_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberToleranz_7
            // 
            this.xtbZeitberToleranz_7.AcceptMinus = false;
            this.xtbZeitberToleranz_7.AcceptSpaces = false;
            this.xtbZeitberToleranz_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberToleranz_7.DigitsDecimal = 0;
            this.xtbZeitberToleranz_7.DigitsPredecimal = 3;
            this.xtbZeitberToleranz_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberToleranz_7.ErlaubteSonderzeichen")));
            this.xtbZeitberToleranz_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberToleranz_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberToleranz_7.FormateNumericOnLeave = true;
            this.xtbZeitberToleranz_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberToleranz_7.Location = new System.Drawing.Point(610, 297);
            this.xtbZeitberToleranz_7.MaxLength = 0;
            this.xtbZeitberToleranz_7.Name = "xtbZeitberToleranz_7";
            this.xtbZeitberToleranz_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberToleranz_7.ShortcutsEnabled = false;
            this.xtbZeitberToleranz_7.ShowGroupSeparator = true;
            this.xtbZeitberToleranz_7.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberToleranz_7.Suppress_0_Values = false;
            this.xtbZeitberToleranz_7.TabIndex = 92;
            this.xtbZeitberToleranz_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberToleranz_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberToleranz_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberToleranz_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberToleranz_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberMinEinh_7
            // 
            this.xtbZeitberMinEinh_7.AcceptMinus = false;
            this.xtbZeitberMinEinh_7.AcceptSpaces = false;
            this.xtbZeitberMinEinh_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberMinEinh_7.DigitsDecimal = 0;
            this.xtbZeitberMinEinh_7.DigitsPredecimal = 3;
            this.xtbZeitberMinEinh_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberMinEinh_7.ErlaubteSonderzeichen")));
            this.xtbZeitberMinEinh_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberMinEinh_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberMinEinh_7.FormateNumericOnLeave = true;
            this.xtbZeitberMinEinh_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberMinEinh_7.Location = new System.Drawing.Point(521, 297);
            this.xtbZeitberMinEinh_7.MaxLength = 0;
            this.xtbZeitberMinEinh_7.Name = "xtbZeitberMinEinh_7";
            this.xtbZeitberMinEinh_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberMinEinh_7.ShortcutsEnabled = false;
            this.xtbZeitberMinEinh_7.ShowGroupSeparator = true;
            this.xtbZeitberMinEinh_7.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberMinEinh_7.Suppress_0_Values = false;
            this.xtbZeitberMinEinh_7.TabIndex = 91;
            this.xtbZeitberMinEinh_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberMinEinh_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberMinEinh_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberMinEinh_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberMinEinh_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel72
            // 
            appearance141.BackColor = System.Drawing.Color.Transparent;
            appearance141.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance141.TextHAlignAsString = "Center";
            this.ultraLabel72.Appearance = appearance141;
            this.ultraLabel72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel72.Location = new System.Drawing.Point(312, 300);
            this.ultraLabel72.Name = "ultraLabel72";
            this.ultraLabel72.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel72.TabIndex = 89;
            this.ultraLabel72.Text = "-";
            this.ultraLabel72.Enter += new System.EventHandler(this.textBox_Enter);
            this.ultraLabel72.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.ultraLabel72.Leave += new System.EventHandler(this.textBox_Leave);
            this.ultraLabel72.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischBis_7
            // 
            this.xtbZeitberTischBis_7.AcceptMinus = false;
            this.xtbZeitberTischBis_7.AcceptSpaces = false;
            this.xtbZeitberTischBis_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischBis_7.DigitsDecimal = 0;
            this.xtbZeitberTischBis_7.DigitsPredecimal = 14;
            this.xtbZeitberTischBis_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischBis_7.ErlaubteSonderzeichen")));
            this.xtbZeitberTischBis_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischBis_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberTischBis_7.FormateNumericOnLeave = true;
            this.xtbZeitberTischBis_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischBis_7.Location = new System.Drawing.Point(332, 297);
            this.xtbZeitberTischBis_7.MaxLength = 0;
            this.xtbZeitberTischBis_7.Name = "xtbZeitberTischBis_7";
            this.xtbZeitberTischBis_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischBis_7.ShortcutsEnabled = false;
            this.xtbZeitberTischBis_7.ShowGroupSeparator = true;
            this.xtbZeitberTischBis_7.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischBis_7.Suppress_0_Values = false;
            this.xtbZeitberTischBis_7.TabIndex = 90;
            this.xtbZeitberTischBis_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischBis_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischBis_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischBis_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischBis_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischVon_7
            // 
            this.xtbZeitberTischVon_7.AcceptMinus = false;
            this.xtbZeitberTischVon_7.AcceptSpaces = false;
            this.xtbZeitberTischVon_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischVon_7.DigitsDecimal = 0;
            this.xtbZeitberTischVon_7.DigitsPredecimal = 14;
            this.xtbZeitberTischVon_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischVon_7.ErlaubteSonderzeichen")));
            this.xtbZeitberTischVon_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischVon_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberTischVon_7.FormateNumericOnLeave = true;
            this.xtbZeitberTischVon_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischVon_7.Location = new System.Drawing.Point(153, 297);
            this.xtbZeitberTischVon_7.MaxLength = 0;
            this.xtbZeitberTischVon_7.Name = "xtbZeitberTischVon_7";
            this.xtbZeitberTischVon_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischVon_7.ShortcutsEnabled = false;
            this.xtbZeitberTischVon_7.ShowGroupSeparator = true;
            this.xtbZeitberTischVon_7.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischVon_7.Suppress_0_Values = false;
            this.xtbZeitberTischVon_7.TabIndex = 88;
            this.xtbZeitberTischVon_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischVon_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischVon_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischVon_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischVon_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberEndeArt_7
            // 
            this.xtbZeitberEndeArt_7.AcceptMinus = false;
            this.xtbZeitberEndeArt_7.AcceptSpaces = false;
            this.xtbZeitberEndeArt_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArt_7.DigitsDecimal = 0;
            this.xtbZeitberEndeArt_7.DigitsPredecimal = 5;
            this.xtbZeitberEndeArt_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArt_7.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArt_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArt_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberEndeArt_7.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArt_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberEndeArt_7.Location = new System.Drawing.Point(72, 297);
            this.xtbZeitberEndeArt_7.MaxLength = 0;
            this.xtbZeitberEndeArt_7.Name = "xtbZeitberEndeArt_7";
            this.xtbZeitberEndeArt_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArt_7.ShortcutsEnabled = false;
            this.xtbZeitberEndeArt_7.ShowGroupSeparator = false;
            this.xtbZeitberEndeArt_7.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArt_7.Suppress_0_Values = false;
            this.xtbZeitberEndeArt_7.TabIndex = 87;
            this.xtbZeitberEndeArt_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArt_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArt_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArt_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArt_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberBegArt_7
            // 
            this.xtbZeitberBegArt_7.AcceptMinus = false;
            this.xtbZeitberBegArt_7.AcceptSpaces = false;
            this.xtbZeitberBegArt_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArt_7.DigitsDecimal = 0;
            this.xtbZeitberBegArt_7.DigitsPredecimal = 5;
            this.xtbZeitberBegArt_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArt_7.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArt_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArt_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberBegArt_7.FormateNumericOnLeave = true;
            this.xtbZeitberBegArt_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberBegArt_7.Location = new System.Drawing.Point(12, 297);
            this.xtbZeitberBegArt_7.MaxLength = 0;
            this.xtbZeitberBegArt_7.Name = "xtbZeitberBegArt_7";
            this.xtbZeitberBegArt_7.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArt_7.ShortcutsEnabled = false;
            this.xtbZeitberBegArt_7.ShowGroupSeparator = false;
            this.xtbZeitberBegArt_7.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberBegArt_7.Suppress_0_Values = false;
            this.xtbZeitberBegArt_7.TabIndex = 86;
            this.xtbZeitberBegArt_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArt_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArt_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArt_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArt_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel67
            // 
            appearance142.BackColor = System.Drawing.Color.Transparent;
            appearance142.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance142.TextHAlignAsString = "Center";
            this.ultraLabel67.Appearance = appearance142;
            this.ultraLabel67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel67.Location = new System.Drawing.Point(812, 272);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel67.TabIndex = 84;
            this.ultraLabel67.Text = "+";
            // 
            // ultraLabel68
            // 
            appearance143.BackColor = System.Drawing.Color.Transparent;
            appearance143.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance143.TextHAlignAsString = "Center";
            this.ultraLabel68.Appearance = appearance143;
            this.ultraLabel68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel68.Location = new System.Drawing.Point(741, 272);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel68.TabIndex = 82;
            this.ultraLabel68.Text = "+";
            // 
            // xtbZeitberPrEbene3_6
            // 
            this.xtbZeitberPrEbene3_6.AcceptMinus = false;
            this.xtbZeitberPrEbene3_6.AcceptSpaces = false;
            this.xtbZeitberPrEbene3_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene3_6.DigitsDecimal = 0;
            this.xtbZeitberPrEbene3_6.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene3_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene3_6.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene3_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene3_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene3_6.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene3_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene3_6.Location = new System.Drawing.Point(844, 269);
            this.xtbZeitberPrEbene3_6.MaxLength = 0;
            this.xtbZeitberPrEbene3_6.Name = "xtbZeitberPrEbene3_6";
            this.xtbZeitberPrEbene3_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene3_6.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene3_6.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene3_6.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene3_6.Suppress_0_Values = false;
            this.xtbZeitberPrEbene3_6.TabIndex = 85;
            this.xtbZeitberPrEbene3_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene3_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene3_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene3_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene3_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene2_6
            // 
            this.xtbZeitberPrEbene2_6.AcceptMinus = false;
            this.xtbZeitberPrEbene2_6.AcceptSpaces = false;
            this.xtbZeitberPrEbene2_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene2_6.DigitsDecimal = 0;
            this.xtbZeitberPrEbene2_6.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene2_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene2_6.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene2_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene2_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene2_6.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene2_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene2_6.Location = new System.Drawing.Point(773, 269);
            this.xtbZeitberPrEbene2_6.MaxLength = 0;
            this.xtbZeitberPrEbene2_6.Name = "xtbZeitberPrEbene2_6";
            this.xtbZeitberPrEbene2_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene2_6.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene2_6.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene2_6.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene2_6.Suppress_0_Values = false;
            this.xtbZeitberPrEbene2_6.TabIndex = 83;
            this.xtbZeitberPrEbene2_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene2_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene2_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene2_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene2_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberPrEbene1_6
            // 
            this.xtbZeitberPrEbene1_6.AcceptMinus = false;
            this.xtbZeitberPrEbene1_6.AcceptSpaces = false;
            this.xtbZeitberPrEbene1_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberPrEbene1_6.DigitsDecimal = 0;
            this.xtbZeitberPrEbene1_6.DigitsPredecimal = 1;
            this.xtbZeitberPrEbene1_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberPrEbene1_6.ErlaubteSonderzeichen")));
            this.xtbZeitberPrEbene1_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberPrEbene1_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberPrEbene1_6.FormateNumericOnLeave = true;
            this.xtbZeitberPrEbene1_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberPrEbene1_6.Location = new System.Drawing.Point(702, 269);
            this.xtbZeitberPrEbene1_6.MaxLength = 0;
            this.xtbZeitberPrEbene1_6.Name = "xtbZeitberPrEbene1_6";
            this.xtbZeitberPrEbene1_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberPrEbene1_6.ShortcutsEnabled = false;
            this.xtbZeitberPrEbene1_6.ShowGroupSeparator = true;
            this.xtbZeitberPrEbene1_6.Size = new System.Drawing.Size(21, 22);
            this.xtbZeitberPrEbene1_6.Suppress_0_Values = false;
            this.xtbZeitberPrEbene1_6.TabIndex = 81;
            this.xtbZeitberPrEbene1_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberPrEbene1_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberPrEbene1_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberPrEbene1_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberPrEbene1_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberToleranz_6
            // 
            this.xtbZeitberToleranz_6.AcceptMinus = false;
            this.xtbZeitberToleranz_6.AcceptSpaces = false;
            this.xtbZeitberToleranz_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberToleranz_6.DigitsDecimal = 0;
            this.xtbZeitberToleranz_6.DigitsPredecimal = 3;
            this.xtbZeitberToleranz_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberToleranz_6.ErlaubteSonderzeichen")));
            this.xtbZeitberToleranz_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberToleranz_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberToleranz_6.FormateNumericOnLeave = true;
            this.xtbZeitberToleranz_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberToleranz_6.Location = new System.Drawing.Point(610, 269);
            this.xtbZeitberToleranz_6.MaxLength = 0;
            this.xtbZeitberToleranz_6.Name = "xtbZeitberToleranz_6";
            this.xtbZeitberToleranz_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberToleranz_6.ShortcutsEnabled = false;
            this.xtbZeitberToleranz_6.ShowGroupSeparator = true;
            this.xtbZeitberToleranz_6.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberToleranz_6.Suppress_0_Values = false;
            this.xtbZeitberToleranz_6.TabIndex = 80;
            this.xtbZeitberToleranz_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberToleranz_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberToleranz_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberToleranz_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberToleranz_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberMinEinh_6
            // 
            this.xtbZeitberMinEinh_6.AcceptMinus = false;
            this.xtbZeitberMinEinh_6.AcceptSpaces = false;
            this.xtbZeitberMinEinh_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberMinEinh_6.DigitsDecimal = 0;
            this.xtbZeitberMinEinh_6.DigitsPredecimal = 3;
            this.xtbZeitberMinEinh_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberMinEinh_6.ErlaubteSonderzeichen")));
            this.xtbZeitberMinEinh_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberMinEinh_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberMinEinh_6.FormateNumericOnLeave = true;
            this.xtbZeitberMinEinh_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberMinEinh_6.Location = new System.Drawing.Point(521, 269);
            this.xtbZeitberMinEinh_6.MaxLength = 0;
            this.xtbZeitberMinEinh_6.Name = "xtbZeitberMinEinh_6";
            this.xtbZeitberMinEinh_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberMinEinh_6.ShortcutsEnabled = false;
            this.xtbZeitberMinEinh_6.ShowGroupSeparator = true;
            this.xtbZeitberMinEinh_6.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberMinEinh_6.Suppress_0_Values = false;
            this.xtbZeitberMinEinh_6.TabIndex = 79;
            this.xtbZeitberMinEinh_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberMinEinh_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberMinEinh_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberMinEinh_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberMinEinh_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel69
            // 
            appearance144.BackColor = System.Drawing.Color.Transparent;
            appearance144.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance144.TextHAlignAsString = "Center";
            this.ultraLabel69.Appearance = appearance144;
            this.ultraLabel69.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel69.Location = new System.Drawing.Point(312, 272);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel69.TabIndex = 77;
            this.ultraLabel69.Text = "-";
            this.ultraLabel69.Enter += new System.EventHandler(this.textBox_Enter);
            this.ultraLabel69.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.ultraLabel69.Leave += new System.EventHandler(this.textBox_Leave);
            this.ultraLabel69.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischBis_6
            // 
            this.xtbZeitberTischBis_6.AcceptMinus = false;
            this.xtbZeitberTischBis_6.AcceptSpaces = false;
            this.xtbZeitberTischBis_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischBis_6.DigitsDecimal = 0;
            this.xtbZeitberTischBis_6.DigitsPredecimal = 14;
            this.xtbZeitberTischBis_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischBis_6.ErlaubteSonderzeichen")));
            this.xtbZeitberTischBis_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischBis_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberTischBis_6.FormateNumericOnLeave = true;
            this.xtbZeitberTischBis_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischBis_6.Location = new System.Drawing.Point(332, 269);
            this.xtbZeitberTischBis_6.MaxLength = 0;
            this.xtbZeitberTischBis_6.Name = "xtbZeitberTischBis_6";
            this.xtbZeitberTischBis_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischBis_6.ShortcutsEnabled = false;
            this.xtbZeitberTischBis_6.ShowGroupSeparator = true;
            this.xtbZeitberTischBis_6.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischBis_6.Suppress_0_Values = false;
            this.xtbZeitberTischBis_6.TabIndex = 78;
            this.xtbZeitberTischBis_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischBis_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischBis_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischBis_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischBis_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberTischVon_6
            // 
            this.xtbZeitberTischVon_6.AcceptMinus = false;
            this.xtbZeitberTischVon_6.AcceptSpaces = false;
            this.xtbZeitberTischVon_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberTischVon_6.DigitsDecimal = 0;
            this.xtbZeitberTischVon_6.DigitsPredecimal = 14;
            this.xtbZeitberTischVon_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberTischVon_6.ErlaubteSonderzeichen")));
            this.xtbZeitberTischVon_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberTischVon_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberTischVon_6.FormateNumericOnLeave = true;
            this.xtbZeitberTischVon_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberTischVon_6.Location = new System.Drawing.Point(153, 269);
            this.xtbZeitberTischVon_6.MaxLength = 0;
            this.xtbZeitberTischVon_6.Name = "xtbZeitberTischVon_6";
            this.xtbZeitberTischVon_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberTischVon_6.ShortcutsEnabled = false;
            this.xtbZeitberTischVon_6.ShowGroupSeparator = true;
            this.xtbZeitberTischVon_6.Size = new System.Drawing.Size(153, 22);
            this.xtbZeitberTischVon_6.Suppress_0_Values = false;
            this.xtbZeitberTischVon_6.TabIndex = 76;
            this.xtbZeitberTischVon_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberTischVon_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberTischVon_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberTischVon_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberTischVon_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberEndeArt_6
            // 
            this.xtbZeitberEndeArt_6.AcceptMinus = false;
            this.xtbZeitberEndeArt_6.AcceptSpaces = false;
            this.xtbZeitberEndeArt_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberEndeArt_6.DigitsDecimal = 0;
            this.xtbZeitberEndeArt_6.DigitsPredecimal = 5;
            this.xtbZeitberEndeArt_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberEndeArt_6.ErlaubteSonderzeichen")));
            this.xtbZeitberEndeArt_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberEndeArt_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberEndeArt_6.FormateNumericOnLeave = true;
            this.xtbZeitberEndeArt_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberEndeArt_6.Location = new System.Drawing.Point(72, 269);
            this.xtbZeitberEndeArt_6.MaxLength = 0;
            this.xtbZeitberEndeArt_6.Name = "xtbZeitberEndeArt_6";
            this.xtbZeitberEndeArt_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberEndeArt_6.ShortcutsEnabled = false;
            this.xtbZeitberEndeArt_6.ShowGroupSeparator = false;
            this.xtbZeitberEndeArt_6.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberEndeArt_6.Suppress_0_Values = false;
            this.xtbZeitberEndeArt_6.TabIndex = 75;
            this.xtbZeitberEndeArt_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberEndeArt_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberEndeArt_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberEndeArt_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberEndeArt_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbZeitberBegArt_6
            // 
            this.xtbZeitberBegArt_6.AcceptMinus = false;
            this.xtbZeitberBegArt_6.AcceptSpaces = false;
            this.xtbZeitberBegArt_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbZeitberBegArt_6.DigitsDecimal = 0;
            this.xtbZeitberBegArt_6.DigitsPredecimal = 5;
            this.xtbZeitberBegArt_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeitberBegArt_6.ErlaubteSonderzeichen")));
            this.xtbZeitberBegArt_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbZeitberBegArt_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbZeitberBegArt_6.FormateNumericOnLeave = true;
            this.xtbZeitberBegArt_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbZeitberBegArt_6.Location = new System.Drawing.Point(12, 269);
            this.xtbZeitberBegArt_6.MaxLength = 0;
            this.xtbZeitberBegArt_6.Name = "xtbZeitberBegArt_6";
            this.xtbZeitberBegArt_6.NumericAcceptStringEmpty = false;
            this.xtbZeitberBegArt_6.ShortcutsEnabled = false;
            this.xtbZeitberBegArt_6.ShowGroupSeparator = false;
            this.xtbZeitberBegArt_6.Size = new System.Drawing.Size(54, 22);
            this.xtbZeitberBegArt_6.Suppress_0_Values = false;
            this.xtbZeitberBegArt_6.TabIndex = 74;
            this.xtbZeitberBegArt_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbZeitberBegArt_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbZeitberBegArt_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbZeitberBegArt_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbZeitberBegArt_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel64
            // 
            appearance145.BackColor = System.Drawing.Color.Transparent;
            appearance145.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance145.TextHAlignAsString = "Center";
            this.ultraLabel64.Appearance = appearance145;
            this.ultraLabel64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel64.Location = new System.Drawing.Point(812, 244);
            this.ultraLabel64.Name = "ultraLabel64";
            this.ultraLabel64.Size = new System.Drawing.Size(14, 23);
            this.ultraLabel64.TabIndex = 72;
            this.ultraLabel64.Text = "+";
        }
        #endregion
    }
}
