/*
 * Configures hidden numeric entry boxes and right-aligned labels for rows 20 to 29, all sharing
 * the same enter, key, leave and mouse handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms; 
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Microsoft.Win32;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.DocumentExport;

namespace OBROVIK
{
	public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each row sits 25 pixels lower, with tab indexes 13 apart; for example, Gramm_20 is at y
        /// 3, tab 12, and Gramm_21 at y 28, tab 25.
        /// </summary>
        private void InitializeComponentPart27()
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
	        Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
	        //
	        // xtbKorrAnzFl_23
	        //
	        this.xtbKorrAnzFl_23.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrAnzFl_23.FormateNumericOnLeave = true;
	        this.xtbKorrAnzFl_23.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrAnzFl_23.Location = new System.Drawing.Point(811, 78);
	        this.xtbKorrAnzFl_23.MaxLength = 0;
	        this.xtbKorrAnzFl_23.Name = "xtbKorrAnzFl_23";
	        this.xtbKorrAnzFl_23.NumericAcceptStringEmpty = false;
	        this.xtbKorrAnzFl_23.ShortcutsEnabled = false;
	        this.xtbKorrAnzFl_23.ShowGroupSeparator = true;
	        this.xtbKorrAnzFl_23.Size = new System.Drawing.Size(43, 22);
	        this.xtbKorrAnzFl_23.Suppress_0_Values = false;
	        this.xtbKorrAnzFl_23.TabIndex = 50;
	        this.xtbKorrAnzFl_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrAnzFl_23.Visible = false;
	        this.xtbKorrAnzFl_23.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrAnzFl_23.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrAnzFl_23.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrAnzFl_23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrAnzFl_22
	        //
	        this.xtbKorrAnzFl_22.AcceptMinus = false;
	        this.xtbKorrAnzFl_22.AcceptSpaces = false;
	        this.xtbKorrAnzFl_22.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrAnzFl_22.DigitsDecimal = 0;
	        this.xtbKorrAnzFl_22.DigitsPredecimal = 2;
	        this.xtbKorrAnzFl_22.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrAnzFl_22.ErlaubteSonderzeichen");
	        this.xtbKorrAnzFl_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrAnzFl_22.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrAnzFl_22.FormateNumericOnLeave = true;
	        this.xtbKorrAnzFl_22.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrAnzFl_22.Location = new System.Drawing.Point(811, 53);
	        this.xtbKorrAnzFl_22.MaxLength = 0;
	        this.xtbKorrAnzFl_22.Name = "xtbKorrAnzFl_22";
	        this.xtbKorrAnzFl_22.NumericAcceptStringEmpty = false;
	        this.xtbKorrAnzFl_22.ShortcutsEnabled = false;
	        this.xtbKorrAnzFl_22.ShowGroupSeparator = true;
	        this.xtbKorrAnzFl_22.Size = new System.Drawing.Size(43, 22);
	        this.xtbKorrAnzFl_22.Suppress_0_Values = false;
	        this.xtbKorrAnzFl_22.TabIndex = 37;
	        this.xtbKorrAnzFl_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrAnzFl_22.Visible = false;
	        this.xtbKorrAnzFl_22.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrAnzFl_22.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrAnzFl_22.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrAnzFl_22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrAnzFl_21
	        //
	        this.xtbKorrAnzFl_21.AcceptMinus = false;
	        this.xtbKorrAnzFl_21.AcceptSpaces = false;
	        this.xtbKorrAnzFl_21.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrAnzFl_21.DigitsDecimal = 0;
	        this.xtbKorrAnzFl_21.DigitsPredecimal = 2;
	        this.xtbKorrAnzFl_21.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrAnzFl_21.ErlaubteSonderzeichen");
	        this.xtbKorrAnzFl_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrAnzFl_21.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrAnzFl_21.FormateNumericOnLeave = true;
	        this.xtbKorrAnzFl_21.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrAnzFl_21.Location = new System.Drawing.Point(811, 28);
	        this.xtbKorrAnzFl_21.MaxLength = 0;
	        this.xtbKorrAnzFl_21.Name = "xtbKorrAnzFl_21";
	        this.xtbKorrAnzFl_21.NumericAcceptStringEmpty = false;
	        this.xtbKorrAnzFl_21.ShortcutsEnabled = false;
	        this.xtbKorrAnzFl_21.ShowGroupSeparator = true;
	        this.xtbKorrAnzFl_21.Size = new System.Drawing.Size(43, 22);
	        this.xtbKorrAnzFl_21.Suppress_0_Values = false;
	        this.xtbKorrAnzFl_21.TabIndex = 24;
	        this.xtbKorrAnzFl_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrAnzFl_21.Visible = false;
	        this.xtbKorrAnzFl_21.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrAnzFl_21.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrAnzFl_21.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrAnzFl_21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrAnzFl_20
	        //
	        this.xtbKorrAnzFl_20.AcceptMinus = false;
	        this.xtbKorrAnzFl_20.AcceptSpaces = false;
	        this.xtbKorrAnzFl_20.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrAnzFl_20.DigitsDecimal = 0;
	        this.xtbKorrAnzFl_20.DigitsPredecimal = 2;
	        this.xtbKorrAnzFl_20.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrAnzFl_20.ErlaubteSonderzeichen");
	        this.xtbKorrAnzFl_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrAnzFl_20.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrAnzFl_20.FormateNumericOnLeave = true;
	        this.xtbKorrAnzFl_20.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrAnzFl_20.Location = new System.Drawing.Point(811, 3);
	        this.xtbKorrAnzFl_20.MaxLength = 0;
	        this.xtbKorrAnzFl_20.Name = "xtbKorrAnzFl_20";
	        this.xtbKorrAnzFl_20.NumericAcceptStringEmpty = false;
	        this.xtbKorrAnzFl_20.ShortcutsEnabled = false;
	        this.xtbKorrAnzFl_20.ShowGroupSeparator = true;
	        this.xtbKorrAnzFl_20.Size = new System.Drawing.Size(43, 22);
	        this.xtbKorrAnzFl_20.Suppress_0_Values = false;
	        this.xtbKorrAnzFl_20.TabIndex = 11;
	        this.xtbKorrAnzFl_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrAnzFl_20.Visible = false;
	        this.xtbKorrAnzFl_20.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrAnzFl_20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrAnzFl_20.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrAnzFl_20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_29
	        //
	        this.xtbKorrGramm_29.AcceptMinus = true;
	        this.xtbKorrGramm_29.AcceptSpaces = false;
	        this.xtbKorrGramm_29.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_29.DigitsDecimal = 3;
	        this.xtbKorrGramm_29.DigitsPredecimal = 6;
	        this.xtbKorrGramm_29.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_29.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_29.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_29.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_29.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_29.Location = new System.Drawing.Point(860, 228);
	        this.xtbKorrGramm_29.MaxLength = 0;
	        this.xtbKorrGramm_29.Name = "xtbKorrGramm_29";
	        this.xtbKorrGramm_29.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_29.ShortcutsEnabled = false;
	        this.xtbKorrGramm_29.ShowGroupSeparator = true;
	        this.xtbKorrGramm_29.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_29.Suppress_0_Values = false;
	        this.xtbKorrGramm_29.TabIndex = 129;
	        this.xtbKorrGramm_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_29.Visible = false;
	        this.xtbKorrGramm_29.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_29.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_29.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_28
	        //
	        this.xtbKorrGramm_28.AcceptMinus = true;
	        this.xtbKorrGramm_28.AcceptSpaces = false;
	        this.xtbKorrGramm_28.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_28.DigitsDecimal = 3;
	        this.xtbKorrGramm_28.DigitsPredecimal = 6;
	        this.xtbKorrGramm_28.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_28.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_28.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_28.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_28.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_28.Location = new System.Drawing.Point(860, 203);
	        this.xtbKorrGramm_28.MaxLength = 0;
	        this.xtbKorrGramm_28.Name = "xtbKorrGramm_28";
	        this.xtbKorrGramm_28.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_28.ShortcutsEnabled = false;
	        this.xtbKorrGramm_28.ShowGroupSeparator = true;
	        this.xtbKorrGramm_28.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_28.Suppress_0_Values = false;
	        this.xtbKorrGramm_28.TabIndex = 116;
	        this.xtbKorrGramm_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_28.Visible = false;
	        this.xtbKorrGramm_28.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_28.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_28.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_27
	        //
	        this.xtbKorrGramm_27.AcceptMinus = true;
	        this.xtbKorrGramm_27.AcceptSpaces = false;
	        this.xtbKorrGramm_27.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_27.DigitsDecimal = 3;
	        this.xtbKorrGramm_27.DigitsPredecimal = 6;
	        this.xtbKorrGramm_27.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_27.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_27.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_27.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_27.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_27.Location = new System.Drawing.Point(860, 178);
	        this.xtbKorrGramm_27.MaxLength = 0;
	        this.xtbKorrGramm_27.Name = "xtbKorrGramm_27";
	        this.xtbKorrGramm_27.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_27.ShortcutsEnabled = false;
	        this.xtbKorrGramm_27.ShowGroupSeparator = true;
	        this.xtbKorrGramm_27.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_27.Suppress_0_Values = false;
	        this.xtbKorrGramm_27.TabIndex = 103;
	        this.xtbKorrGramm_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_27.Visible = false;
	        this.xtbKorrGramm_27.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_27.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_27.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_26
	        //
	        this.xtbKorrGramm_26.AcceptMinus = true;
	        this.xtbKorrGramm_26.AcceptSpaces = false;
	        this.xtbKorrGramm_26.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_26.DigitsDecimal = 3;
	        this.xtbKorrGramm_26.DigitsPredecimal = 6;
	        this.xtbKorrGramm_26.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_26.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_26.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_26.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_26.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_26.Location = new System.Drawing.Point(860, 153);
	        this.xtbKorrGramm_26.MaxLength = 0;
	        this.xtbKorrGramm_26.Name = "xtbKorrGramm_26";
	        this.xtbKorrGramm_26.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_26.ShortcutsEnabled = false;
	        this.xtbKorrGramm_26.ShowGroupSeparator = true;
	        this.xtbKorrGramm_26.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_26.Suppress_0_Values = false;
	        this.xtbKorrGramm_26.TabIndex = 90;
	        this.xtbKorrGramm_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_26.Visible = false;
	        this.xtbKorrGramm_26.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_26.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_26.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_25
	        //
	        this.xtbKorrGramm_25.AcceptMinus = true;
	        this.xtbKorrGramm_25.AcceptSpaces = false;
	        this.xtbKorrGramm_25.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_25.DigitsDecimal = 3;
	        this.xtbKorrGramm_25.DigitsPredecimal = 6;
	        this.xtbKorrGramm_25.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_25.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_25.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_25.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_25.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_25.Location = new System.Drawing.Point(860, 128);
	        this.xtbKorrGramm_25.MaxLength = 0;
	        this.xtbKorrGramm_25.Name = "xtbKorrGramm_25";
	        this.xtbKorrGramm_25.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_25.ShortcutsEnabled = false;
	        this.xtbKorrGramm_25.ShowGroupSeparator = true;
	        this.xtbKorrGramm_25.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_25.Suppress_0_Values = false;
	        this.xtbKorrGramm_25.TabIndex = 77;
	        this.xtbKorrGramm_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_25.Visible = false;
	        this.xtbKorrGramm_25.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_25.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_25.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_24
	        //
	        this.xtbKorrGramm_24.AcceptMinus = true;
	        this.xtbKorrGramm_24.AcceptSpaces = false;
	        this.xtbKorrGramm_24.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_24.DigitsDecimal = 3;
	        this.xtbKorrGramm_24.DigitsPredecimal = 6;
	        this.xtbKorrGramm_24.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_24.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_24.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_24.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_24.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_24.Location = new System.Drawing.Point(860, 103);
	        this.xtbKorrGramm_24.MaxLength = 0;
	        this.xtbKorrGramm_24.Name = "xtbKorrGramm_24";
	        this.xtbKorrGramm_24.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_24.ShortcutsEnabled = false;
	        this.xtbKorrGramm_24.ShowGroupSeparator = true;
	        this.xtbKorrGramm_24.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_24.Suppress_0_Values = false;
	        this.xtbKorrGramm_24.TabIndex = 64;
	        this.xtbKorrGramm_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_24.Visible = false;
	        this.xtbKorrGramm_24.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_24.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_24.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_23
	        //
	        this.xtbKorrGramm_23.AcceptMinus = true;
	        this.xtbKorrGramm_23.AcceptSpaces = false;
	        this.xtbKorrGramm_23.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_23.DigitsDecimal = 3;
	        this.xtbKorrGramm_23.DigitsPredecimal = 6;
	        this.xtbKorrGramm_23.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_23.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_23.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_23.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_23.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_23.Location = new System.Drawing.Point(860, 78);
	        this.xtbKorrGramm_23.MaxLength = 0;
	        this.xtbKorrGramm_23.Name = "xtbKorrGramm_23";
	        this.xtbKorrGramm_23.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_23.ShortcutsEnabled = false;
	        this.xtbKorrGramm_23.ShowGroupSeparator = true;
	        this.xtbKorrGramm_23.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_23.Suppress_0_Values = false;
	        this.xtbKorrGramm_23.TabIndex = 51;
	        this.xtbKorrGramm_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_23.Visible = false;
	        this.xtbKorrGramm_23.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_23.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_23.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_22
	        //
	        this.xtbKorrGramm_22.AcceptMinus = true;
	        this.xtbKorrGramm_22.AcceptSpaces = false;
	        this.xtbKorrGramm_22.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_22.DigitsDecimal = 3;
	        this.xtbKorrGramm_22.DigitsPredecimal = 6;
	        this.xtbKorrGramm_22.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_22.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_22.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_22.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_22.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_22.Location = new System.Drawing.Point(860, 53);
	        this.xtbKorrGramm_22.MaxLength = 0;
	        this.xtbKorrGramm_22.Name = "xtbKorrGramm_22";
	        this.xtbKorrGramm_22.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_22.ShortcutsEnabled = false;
	        this.xtbKorrGramm_22.ShowGroupSeparator = true;
	        this.xtbKorrGramm_22.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_22.Suppress_0_Values = false;
	        this.xtbKorrGramm_22.TabIndex = 38;
	        this.xtbKorrGramm_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_22.Visible = false;
	        this.xtbKorrGramm_22.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_22.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_22.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_21
	        //
	        this.xtbKorrGramm_21.AcceptMinus = true;
	        this.xtbKorrGramm_21.AcceptSpaces = false;
	        this.xtbKorrGramm_21.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_21.DigitsDecimal = 3;
	        this.xtbKorrGramm_21.DigitsPredecimal = 6;
	        this.xtbKorrGramm_21.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_21.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_21.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_21.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_21.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_21.Location = new System.Drawing.Point(860, 28);
	        this.xtbKorrGramm_21.MaxLength = 0;
	        this.xtbKorrGramm_21.Name = "xtbKorrGramm_21";
	        this.xtbKorrGramm_21.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_21.ShortcutsEnabled = false;
	        this.xtbKorrGramm_21.ShowGroupSeparator = true;
	        this.xtbKorrGramm_21.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_21.Suppress_0_Values = false;
	        this.xtbKorrGramm_21.TabIndex = 25;
	        this.xtbKorrGramm_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_21.Visible = false;
	        this.xtbKorrGramm_21.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_21.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_21.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // xtbKorrGramm_20
	        //
	        this.xtbKorrGramm_20.AcceptMinus = true;
	        this.xtbKorrGramm_20.AcceptSpaces = false;
	        this.xtbKorrGramm_20.BackColor = System.Drawing.SystemColors.Window;
	        this.xtbKorrGramm_20.DigitsDecimal = 3;
	        this.xtbKorrGramm_20.DigitsPredecimal = 6;
	        this.xtbKorrGramm_20.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbKorrGramm_20.ErlaubteSonderzeichen");
	        this.xtbKorrGramm_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.xtbKorrGramm_20.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        this.xtbKorrGramm_20.FormateNumericOnLeave = true;
	        this.xtbKorrGramm_20.InsertMode = XTextBox.XTextBox.enumInsertMode.InsertWriteIfEmpty;
	        this.xtbKorrGramm_20.Location = new System.Drawing.Point(860, 3);
	        this.xtbKorrGramm_20.MaxLength = 0;
	        this.xtbKorrGramm_20.Name = "xtbKorrGramm_20";
	        this.xtbKorrGramm_20.NumericAcceptStringEmpty = false;
	        this.xtbKorrGramm_20.ShortcutsEnabled = false;
	        this.xtbKorrGramm_20.ShowGroupSeparator = true;
	        this.xtbKorrGramm_20.Size = new System.Drawing.Size(86, 22);
	        this.xtbKorrGramm_20.Suppress_0_Values = false;
	        this.xtbKorrGramm_20.TabIndex = 12;
	        this.xtbKorrGramm_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	        this.xtbKorrGramm_20.Visible = false;
	        this.xtbKorrGramm_20.Enter += new System.EventHandler(this.textBox_Enter);
	        this.xtbKorrGramm_20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
	        this.xtbKorrGramm_20.Leave += new System.EventHandler(this.textBox_Leave);
	        this.xtbKorrGramm_20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
	        //
	        // ulblKorrDiffOffen_29
	        //
	        appearance1.BackColor = System.Drawing.Color.Transparent;
	        appearance1.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance1.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_29.Appearance = appearance1;
	        this.ulblKorrDiffOffen_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_29.Location = new System.Drawing.Point(678, 231);
	        this.ulblKorrDiffOffen_29.Name = "ulblKorrDiffOffen_29";
	        this.ulblKorrDiffOffen_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_29.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_29.TabIndex = 126;
	        //
	        // ulblKorrDiffOffen_28
	        //
	        appearance2.BackColor = System.Drawing.Color.Transparent;
	        appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance2.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_28.Appearance = appearance2;
	        this.ulblKorrDiffOffen_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_28.Location = new System.Drawing.Point(678, 206);
	        this.ulblKorrDiffOffen_28.Name = "ulblKorrDiffOffen_28";
	        this.ulblKorrDiffOffen_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_28.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_28.TabIndex = 113;
	        //
	        // ulblKorrDiffOffen_27
	        //
	        appearance3.BackColor = System.Drawing.Color.Transparent;
	        appearance3.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance3.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_27.Appearance = appearance3;
	        this.ulblKorrDiffOffen_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_27.Location = new System.Drawing.Point(678, 181);
	        this.ulblKorrDiffOffen_27.Name = "ulblKorrDiffOffen_27";
	        this.ulblKorrDiffOffen_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_27.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_27.TabIndex = 100;
	        //
	        // ulblKorrDiffOffen_26
	        //
	        appearance4.BackColor = System.Drawing.Color.Transparent;
	        appearance4.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance4.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_26.Appearance = appearance4;
	        this.ulblKorrDiffOffen_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_26.Location = new System.Drawing.Point(678, 156);
	        this.ulblKorrDiffOffen_26.Name = "ulblKorrDiffOffen_26";
	        this.ulblKorrDiffOffen_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_26.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_26.TabIndex = 87;
	        //
	        // ulblKorrDiffOffen_25
	        //
	        appearance5.BackColor = System.Drawing.Color.Transparent;
	        appearance5.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance5.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_25.Appearance = appearance5;
	        this.ulblKorrDiffOffen_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_25.Location = new System.Drawing.Point(678, 131);
	        this.ulblKorrDiffOffen_25.Name = "ulblKorrDiffOffen_25";
	        this.ulblKorrDiffOffen_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_25.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_25.TabIndex = 74;
	        //
	        // ulblKorrDiffOffen_24
	        //
	        appearance6.BackColor = System.Drawing.Color.Transparent;
	        appearance6.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance6.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_24.Appearance = appearance6;
	        this.ulblKorrDiffOffen_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_24.Location = new System.Drawing.Point(678, 106);
	        this.ulblKorrDiffOffen_24.Name = "ulblKorrDiffOffen_24";
	        this.ulblKorrDiffOffen_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_24.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_24.TabIndex = 61;
	        //
	        // ulblKorrDiffOffen_23
	        //
	        appearance7.BackColor = System.Drawing.Color.Transparent;
	        appearance7.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance7.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_23.Appearance = appearance7;
	        this.ulblKorrDiffOffen_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_23.Location = new System.Drawing.Point(678, 81);
	        this.ulblKorrDiffOffen_23.Name = "ulblKorrDiffOffen_23";
	        this.ulblKorrDiffOffen_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_23.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_23.TabIndex = 48;
	        //
	        // ulblKorrDiffOffen_22
	        //
	        appearance8.BackColor = System.Drawing.Color.Transparent;
	        appearance8.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance8.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_22.Appearance = appearance8;
	        this.ulblKorrDiffOffen_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_22.Location = new System.Drawing.Point(678, 56);
	        this.ulblKorrDiffOffen_22.Name = "ulblKorrDiffOffen_22";
	        this.ulblKorrDiffOffen_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_22.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_22.TabIndex = 35;
	        //
	        // ulblKorrDiffOffen_21
	        //
	        appearance9.BackColor = System.Drawing.Color.Transparent;
	        appearance9.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance9.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_21.Appearance = appearance9;
	        this.ulblKorrDiffOffen_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_21.Location = new System.Drawing.Point(678, 31);
	        this.ulblKorrDiffOffen_21.Name = "ulblKorrDiffOffen_21";
	        this.ulblKorrDiffOffen_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_21.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_21.TabIndex = 22;
	        //
	        // ulblKorrDiffOffen_20
	        //
	        appearance10.BackColor = System.Drawing.Color.Transparent;
	        appearance10.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance10.TextHAlignAsString = "Right";
	        this.ulblKorrDiffOffen_20.Appearance = appearance10;
	        this.ulblKorrDiffOffen_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffOffen_20.Location = new System.Drawing.Point(678, 6);
	        this.ulblKorrDiffOffen_20.Name = "ulblKorrDiffOffen_20";
	        this.ulblKorrDiffOffen_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffOffen_20.Size = new System.Drawing.Size(55, 19);
	        this.ulblKorrDiffOffen_20.TabIndex = 9;
	        //
	        // ulblKorrDiffEinh_29
	        //
	        appearance11.BackColor = System.Drawing.Color.Transparent;
	        appearance11.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance11.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_29.Appearance = appearance11;
	        this.ulblKorrDiffEinh_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_29.Location = new System.Drawing.Point(611, 231);
	        this.ulblKorrDiffEinh_29.Name = "ulblKorrDiffEinh_29";
	        this.ulblKorrDiffEinh_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_29.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_29.TabIndex = 125;
	        //
	        // ulblKorrDiffEinh_28
	        //
	        appearance12.BackColor = System.Drawing.Color.Transparent;
	        appearance12.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance12.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_28.Appearance = appearance12;
	        this.ulblKorrDiffEinh_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_28.Location = new System.Drawing.Point(611, 206);
	        this.ulblKorrDiffEinh_28.Name = "ulblKorrDiffEinh_28";
	        this.ulblKorrDiffEinh_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_28.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_28.TabIndex = 112;
	        //
	        // ulblKorrDiffEinh_27
	        //
	        appearance13.BackColor = System.Drawing.Color.Transparent;
	        appearance13.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance13.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_27.Appearance = appearance13;
	        this.ulblKorrDiffEinh_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_27.Location = new System.Drawing.Point(611, 181);
	        this.ulblKorrDiffEinh_27.Name = "ulblKorrDiffEinh_27";
	        this.ulblKorrDiffEinh_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_27.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_27.TabIndex = 99;
	        //
	        // ulblKorrDiffEinh_26
	        //
	        appearance14.BackColor = System.Drawing.Color.Transparent;
	        appearance14.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance14.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_26.Appearance = appearance14;
	        this.ulblKorrDiffEinh_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_26.Location = new System.Drawing.Point(611, 156);
	        this.ulblKorrDiffEinh_26.Name = "ulblKorrDiffEinh_26";
	        this.ulblKorrDiffEinh_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_26.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_26.TabIndex = 86;
	        //
	        // ulblKorrDiffEinh_25
	        //
	        appearance15.BackColor = System.Drawing.Color.Transparent;
	        appearance15.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance15.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_25.Appearance = appearance15;
	        this.ulblKorrDiffEinh_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_25.Location = new System.Drawing.Point(611, 131);
	        this.ulblKorrDiffEinh_25.Name = "ulblKorrDiffEinh_25";
	        this.ulblKorrDiffEinh_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_25.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_25.TabIndex = 73;
	        //
	        // ulblKorrDiffEinh_24
	        //
	        appearance16.BackColor = System.Drawing.Color.Transparent;
	        appearance16.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance16.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_24.Appearance = appearance16;
	        this.ulblKorrDiffEinh_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_24.Location = new System.Drawing.Point(611, 106);
	        this.ulblKorrDiffEinh_24.Name = "ulblKorrDiffEinh_24";
	        this.ulblKorrDiffEinh_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_24.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_24.TabIndex = 60;
	        //
	        // ulblKorrDiffEinh_23
	        //
	        appearance17.BackColor = System.Drawing.Color.Transparent;
	        appearance17.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance17.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_23.Appearance = appearance17;
	        this.ulblKorrDiffEinh_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_23.Location = new System.Drawing.Point(611, 81);
	        this.ulblKorrDiffEinh_23.Name = "ulblKorrDiffEinh_23";
	        this.ulblKorrDiffEinh_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_23.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_23.TabIndex = 47;
	        //
	        // ulblKorrDiffEinh_22
	        //
	        appearance18.BackColor = System.Drawing.Color.Transparent;
	        appearance18.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance18.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_22.Appearance = appearance18;
	        this.ulblKorrDiffEinh_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_22.Location = new System.Drawing.Point(611, 56);
	        this.ulblKorrDiffEinh_22.Name = "ulblKorrDiffEinh_22";
	        this.ulblKorrDiffEinh_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_22.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_22.TabIndex = 34;
	        //
	        // ulblKorrDiffEinh_21
	        //
	        appearance19.BackColor = System.Drawing.Color.Transparent;
	        appearance19.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance19.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_21.Appearance = appearance19;
	        this.ulblKorrDiffEinh_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_21.Location = new System.Drawing.Point(611, 31);
	        this.ulblKorrDiffEinh_21.Name = "ulblKorrDiffEinh_21";
	        this.ulblKorrDiffEinh_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_21.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_21.TabIndex = 21;
	        //
	        // ulblKorrDiffEinh_20
	        //
	        appearance20.BackColor = System.Drawing.Color.Transparent;
	        appearance20.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance20.TextHAlignAsString = "Right";
	        this.ulblKorrDiffEinh_20.Appearance = appearance20;
	        this.ulblKorrDiffEinh_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffEinh_20.Location = new System.Drawing.Point(611, 6);
	        this.ulblKorrDiffEinh_20.Name = "ulblKorrDiffEinh_20";
	        this.ulblKorrDiffEinh_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffEinh_20.Size = new System.Drawing.Size(61, 19);
	        this.ulblKorrDiffEinh_20.TabIndex = 8;
	        //
	        // ulblKorrDiffGeb_29
	        //
	        appearance21.BackColor = System.Drawing.Color.Transparent;
	        appearance21.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance21.TextHAlignAsString = "Right";
	        this.ulblKorrDiffGeb_29.Appearance = appearance21;
	        this.ulblKorrDiffGeb_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
	        this.ulblKorrDiffGeb_29.Location = new System.Drawing.Point(565, 231);
	        this.ulblKorrDiffGeb_29.Name = "ulblKorrDiffGeb_29";
	        this.ulblKorrDiffGeb_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
	        this.ulblKorrDiffGeb_29.Size = new System.Drawing.Size(40, 19);
	        this.ulblKorrDiffGeb_29.TabIndex = 124;
	        //
	        // ulblKorrDiffGeb_28
	        //
	        appearance22.BackColor = System.Drawing.Color.Transparent;
	        appearance22.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(53)))), ((System.Int32)(((System.Byte)(79)))), ((System.Int32)(((System.Byte)(112)))));
	        appearance22.TextHAlignAsString = "Right";
	        this.ulblKorrDiffGeb_28.Appearance = appearance22;
        }
    }
}
