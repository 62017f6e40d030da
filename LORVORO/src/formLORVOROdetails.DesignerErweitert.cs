/*
 * Sets layout, fonts and input rules for range and code text boxes, labels and a tab page of
 * option controls; every text box shares the same focus, key and mouse handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using XTextBox;
using Infragistics.Win.UltraWinEditors;
namespace LORVORO
{
    public partial class formLORVOROdetails : System.Windows.Forms.Form
    {
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLORVOROdetails));
			Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
			// 
			// xtbRevierBis5
			// 
			this.xtbRevierBis5.ShowGroupSeparator = true;
			this.xtbRevierBis5.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierBis5.Suppress_0_Values = false;
			this.xtbRevierBis5.TabIndex = 22;
			this.xtbRevierBis5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierBis5.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierBis5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierBis5.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierBis5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierBis4
			// 
			this.xtbRevierBis4.AcceptMinus = false;
			this.xtbRevierBis4.AcceptSpaces = false;
			this.xtbRevierBis4.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierBis4.DigitsDecimal = 0;
			this.xtbRevierBis4.DigitsPredecimal = 14;
			this.xtbRevierBis4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis4.ErlaubteSonderzeichen")));
			this.xtbRevierBis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierBis4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierBis4.FormateNumericOnLeave = true;
			this.xtbRevierBis4.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierBis4.Location = new System.Drawing.Point(164, 107);
			this.xtbRevierBis4.MaxLength = 0;
			this.xtbRevierBis4.Name = "xtbRevierBis4";
			this.xtbRevierBis4.NumericAcceptStringEmpty = false;
			this.xtbRevierBis4.ShortcutsEnabled = false;
			this.xtbRevierBis4.ShowGroupSeparator = true;
			this.xtbRevierBis4.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierBis4.Suppress_0_Values = false;
			this.xtbRevierBis4.TabIndex = 17;
			this.xtbRevierBis4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierBis4.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierBis4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierBis4.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierBis4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierBis3
			// 
			this.xtbRevierBis3.AcceptMinus = false;
			this.xtbRevierBis3.AcceptSpaces = false;
			this.xtbRevierBis3.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierBis3.DigitsDecimal = 0;
			this.xtbRevierBis3.DigitsPredecimal = 14;
			this.xtbRevierBis3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis3.ErlaubteSonderzeichen")));
			this.xtbRevierBis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierBis3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierBis3.FormateNumericOnLeave = true;
			this.xtbRevierBis3.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierBis3.Location = new System.Drawing.Point(164, 81);
			this.xtbRevierBis3.MaxLength = 0;
			this.xtbRevierBis3.Name = "xtbRevierBis3";
			this.xtbRevierBis3.NumericAcceptStringEmpty = false;
			this.xtbRevierBis3.ShortcutsEnabled = false;
			this.xtbRevierBis3.ShowGroupSeparator = true;
			this.xtbRevierBis3.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierBis3.Suppress_0_Values = false;
			this.xtbRevierBis3.TabIndex = 12;
			this.xtbRevierBis3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierBis3.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierBis3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierBis3.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierBis3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierBis2
			// 
			this.xtbRevierBis2.AcceptMinus = false;
			this.xtbRevierBis2.AcceptSpaces = false;
			this.xtbRevierBis2.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierBis2.DigitsDecimal = 0;
			this.xtbRevierBis2.DigitsPredecimal = 14;
			this.xtbRevierBis2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis2.ErlaubteSonderzeichen")));
			this.xtbRevierBis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierBis2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierBis2.FormateNumericOnLeave = true;
			this.xtbRevierBis2.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierBis2.Location = new System.Drawing.Point(164, 55);
			this.xtbRevierBis2.MaxLength = 0;
			this.xtbRevierBis2.Name = "xtbRevierBis2";
			this.xtbRevierBis2.NumericAcceptStringEmpty = false;
			this.xtbRevierBis2.ShortcutsEnabled = false;
			this.xtbRevierBis2.ShowGroupSeparator = true;
			this.xtbRevierBis2.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierBis2.Suppress_0_Values = false;
			this.xtbRevierBis2.TabIndex = 7;
			this.xtbRevierBis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierBis2.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierBis2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierBis2.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierBis2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierBis1
			// 
			this.xtbRevierBis1.AcceptMinus = false;
			this.xtbRevierBis1.AcceptSpaces = false;
			this.xtbRevierBis1.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierBis1.DigitsDecimal = 0;
			this.xtbRevierBis1.DigitsPredecimal = 14;
			this.xtbRevierBis1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierBis1.ErlaubteSonderzeichen")));
			this.xtbRevierBis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierBis1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierBis1.FormateNumericOnLeave = true;
			this.xtbRevierBis1.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierBis1.Location = new System.Drawing.Point(164, 29);
			this.xtbRevierBis1.MaxLength = 0;
			this.xtbRevierBis1.Name = "xtbRevierBis1";
			this.xtbRevierBis1.NumericAcceptStringEmpty = false;
			this.xtbRevierBis1.ShortcutsEnabled = false;
			this.xtbRevierBis1.ShowGroupSeparator = true;
			this.xtbRevierBis1.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierBis1.Suppress_0_Values = false;
			this.xtbRevierBis1.TabIndex = 2;
			this.xtbRevierBis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierBis1.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierBis1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierBis1.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierBis1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierVon5
			// 
			this.xtbRevierVon5.AcceptMinus = false;
			this.xtbRevierVon5.AcceptSpaces = false;
			this.xtbRevierVon5.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierVon5.DigitsDecimal = 0;
			this.xtbRevierVon5.DigitsPredecimal = 14;
			this.xtbRevierVon5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon5.ErlaubteSonderzeichen")));
			this.xtbRevierVon5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierVon5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierVon5.FormateNumericOnLeave = true;
			this.xtbRevierVon5.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierVon5.Location = new System.Drawing.Point(6, 133);
			this.xtbRevierVon5.MaxLength = 0;
			this.xtbRevierVon5.Name = "xtbRevierVon5";
			this.xtbRevierVon5.NumericAcceptStringEmpty = false;
			this.xtbRevierVon5.ShortcutsEnabled = false;
			this.xtbRevierVon5.ShowGroupSeparator = true;
			this.xtbRevierVon5.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierVon5.Suppress_0_Values = false;
			this.xtbRevierVon5.TabIndex = 20;
			this.xtbRevierVon5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierVon5.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierVon5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierVon5.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierVon5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierVon4
			// 
			this.xtbRevierVon4.AcceptMinus = false;
			this.xtbRevierVon4.AcceptSpaces = false;
			this.xtbRevierVon4.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierVon4.DigitsDecimal = 0;
			this.xtbRevierVon4.DigitsPredecimal = 14;
			this.xtbRevierVon4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon4.ErlaubteSonderzeichen")));
			this.xtbRevierVon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierVon4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierVon4.FormateNumericOnLeave = true;
			this.xtbRevierVon4.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierVon4.Location = new System.Drawing.Point(6, 107);
			this.xtbRevierVon4.MaxLength = 0;
			this.xtbRevierVon4.Name = "xtbRevierVon4";
			this.xtbRevierVon4.NumericAcceptStringEmpty = false;
			this.xtbRevierVon4.ShortcutsEnabled = false;
			this.xtbRevierVon4.ShowGroupSeparator = true;
			this.xtbRevierVon4.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierVon4.Suppress_0_Values = false;
			this.xtbRevierVon4.TabIndex = 15;
			this.xtbRevierVon4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierVon4.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierVon4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierVon4.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierVon4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierVon3
			// 
			this.xtbRevierVon3.AcceptMinus = false;
			this.xtbRevierVon3.AcceptSpaces = false;
			this.xtbRevierVon3.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierVon3.DigitsDecimal = 0;
			this.xtbRevierVon3.DigitsPredecimal = 14;
			this.xtbRevierVon3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon3.ErlaubteSonderzeichen")));
			this.xtbRevierVon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierVon3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierVon3.FormateNumericOnLeave = true;
			this.xtbRevierVon3.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierVon3.Location = new System.Drawing.Point(6, 81);
			this.xtbRevierVon3.MaxLength = 0;
			this.xtbRevierVon3.Name = "xtbRevierVon3";
			this.xtbRevierVon3.NumericAcceptStringEmpty = false;
			this.xtbRevierVon3.ShortcutsEnabled = false;
			this.xtbRevierVon3.ShowGroupSeparator = true;
			this.xtbRevierVon3.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierVon3.Suppress_0_Values = false;
			this.xtbRevierVon3.TabIndex = 10;
			this.xtbRevierVon3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierVon3.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierVon3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierVon3.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierVon3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierVon2
			// 
			this.xtbRevierVon2.AcceptMinus = false;
			this.xtbRevierVon2.AcceptSpaces = false;
			this.xtbRevierVon2.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierVon2.DigitsDecimal = 0;
			this.xtbRevierVon2.DigitsPredecimal = 14;
			this.xtbRevierVon2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon2.ErlaubteSonderzeichen")));
			this.xtbRevierVon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierVon2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierVon2.FormateNumericOnLeave = true;
			this.xtbRevierVon2.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierVon2.Location = new System.Drawing.Point(6, 55);
			this.xtbRevierVon2.MaxLength = 0;
			this.xtbRevierVon2.Name = "xtbRevierVon2";
			this.xtbRevierVon2.NumericAcceptStringEmpty = false;
			this.xtbRevierVon2.ShortcutsEnabled = false;
			this.xtbRevierVon2.ShowGroupSeparator = true;
			this.xtbRevierVon2.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierVon2.Suppress_0_Values = false;
			this.xtbRevierVon2.TabIndex = 5;
			this.xtbRevierVon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierVon2.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierVon2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierVon2.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierVon2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbRevierVon1
			// 
			this.xtbRevierVon1.AcceptMinus = false;
			this.xtbRevierVon1.AcceptSpaces = false;
			this.xtbRevierVon1.BackColor = System.Drawing.SystemColors.Window;
			this.xtbRevierVon1.DigitsDecimal = 0;
			this.xtbRevierVon1.DigitsPredecimal = 14;
			this.xtbRevierVon1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbRevierVon1.ErlaubteSonderzeichen")));
			this.xtbRevierVon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbRevierVon1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbRevierVon1.FormateNumericOnLeave = true;
			this.xtbRevierVon1.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbRevierVon1.Location = new System.Drawing.Point(6, 29);
			this.xtbRevierVon1.MaxLength = 0;
			this.xtbRevierVon1.Name = "xtbRevierVon1";
			this.xtbRevierVon1.NumericAcceptStringEmpty = false;
			this.xtbRevierVon1.ShortcutsEnabled = false;
			this.xtbRevierVon1.ShowGroupSeparator = true;
			this.xtbRevierVon1.Size = new System.Drawing.Size(135, 22);
			this.xtbRevierVon1.Suppress_0_Values = false;
			this.xtbRevierVon1.TabIndex = 0;
			this.xtbRevierVon1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbRevierVon1.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbRevierVon1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbRevierVon1.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbRevierVon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// tbCode2
			// 
			this.tbCode2.BackColor = System.Drawing.SystemColors.Window;
			this.tbCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbCode2.Location = new System.Drawing.Point(796, 11);
			this.tbCode2.MaxLength = 20;
			this.tbCode2.Name = "tbCode2";
			this.tbCode2.Size = new System.Drawing.Size(168, 26);
			this.tbCode2.TabIndex = 7;
			this.tbCode2.Enter += new System.EventHandler(this.textBox_Enter);
			this.tbCode2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.tbCode2.Leave += new System.EventHandler(this.textBox_Leave);
			this.tbCode2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// tbCode1
			// 
			this.tbCode1.BackColor = System.Drawing.SystemColors.Window;
			this.tbCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.tbCode1.Location = new System.Drawing.Point(622, 11);
			this.tbCode1.MaxLength = 20;
			this.tbCode1.Name = "tbCode1";
			this.tbCode1.Size = new System.Drawing.Size(168, 26);
			this.tbCode1.TabIndex = 6;
			this.tbCode1.Enter += new System.EventHandler(this.textBox_Enter);
			this.tbCode1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.tbCode1.Leave += new System.EventHandler(this.textBox_Leave);
			this.tbCode1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// ultraLabel2
			// 
			appearance166.BackColor = System.Drawing.Color.Transparent;
			appearance166.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel2.Appearance = appearance166;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel2.Location = new System.Drawing.Point(570, 14);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(46, 23);
			this.ultraLabel2.TabIndex = 5;
			this.ultraLabel2.Text = "Code";
			// 
			// ultraLabel1
			// 
			appearance167.BackColor = System.Drawing.Color.Transparent;
			appearance167.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel1.Appearance = appearance167;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(17, 14);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(84, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Nr";
			// 
			// ultraLabel4
			// 
			appearance168.BackColor = System.Drawing.Color.Transparent;
			appearance168.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel4.Appearance = appearance168;
			this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel4.Location = new System.Drawing.Point(209, 14);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(52, 23);
			this.ultraLabel4.TabIndex = 3;
			this.ultraLabel4.Text = "Name";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.AutoScroll = true;
			this.ultraTabPageControl2.Controls.Add(this.ucbShutdownRestart);
			this.ultraTabPageControl2.Controls.Add(this.ucbShutdown);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel9);
			this.ultraTabPageControl2.Controls.Add(this.xtbPersonalNr);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel32);
			this.ultraTabPageControl2.Controls.Add(this.ucbZeiterfassung);
			this.ultraTabPageControl2.Controls.Add(this.uDropDownBtnWS);
			this.ultraTabPageControl2.Controls.Add(this.uDropDownBtnInvListe);
			this.ultraTabPageControl2.Controls.Add(this.uDropDownBtnProtokoll);
			this.ultraTabPageControl2.Controls.Add(this.ucbProtInvKetteBeiUmsatz0);
			this.ultraTabPageControl2.Controls.Add(this.lblBediener);
			this.ultraTabPageControl2.Controls.Add(this.ucbTischreservierung);
			this.ultraTabPageControl2.Controls.Add(this.ucbZimmerzuordnung);
			this.ultraTabPageControl2.Controls.Add(this.ucbMaison);
			this.ultraTabPageControl2.Controls.Add(this.uGroupBoxRabatt);
			this.ultraTabPageControl2.Controls.Add(this.ucbNurEigeneTische);
			this.ultraTabPageControl2.Controls.Add(this.ucbAnzahlung);
			this.ultraTabPageControl2.Controls.Add(this.ucbSammeltischBuchen);
			this.ultraTabPageControl2.Controls.Add(this.uGroupBoxLager);
			this.ultraTabPageControl2.Controls.Add(this.ucbUmsatzabfrage);
			this.ultraTabPageControl2.Controls.Add(this.ucbAlleTischeAbrechnen);
			this.ultraTabPageControl2.Controls.Add(this.ucbSammeltischAbrechnen);
			this.ultraTabPageControl2.Controls.Add(this.ucbAdressUebersicht);
			this.ultraTabPageControl2.Controls.Add(this.ucbOffeneTischeDrucken);
			this.ultraTabPageControl2.Controls.Add(this.ucbIstbestand);
			this.ultraTabPageControl2.Controls.Add(this.ucbSB_ZW_Bon);
			this.ultraTabPageControl2.Controls.Add(this.ucbMenubestellung);
			this.ultraTabPageControl2.Controls.Add(this.ucbWareneingang);
			this.ultraTabPageControl2.Controls.Add(this.uGroupBoxTischplan);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel35);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel34);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel33);
			this.ultraTabPageControl2.Controls.Add(this.uGroupBoxDiverses);
			this.ultraTabPageControl2.Controls.Add(this.uGroupBoxChip);
			this.ultraTabPageControl2.Controls.Add(this.uGroupBoxSchankbediener);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(982, 592);
			// 
			// ucbShutdownRestart
			// 
			appearance170.BackColor = System.Drawing.Color.Transparent;
			appearance170.BackColor2 = System.Drawing.Color.Transparent;
			appearance170.FontData.BoldAsString = "False";
			appearance170.FontData.SizeInPoints = 10F;
			appearance170.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbShutdownRestart.Appearance = appearance170;
			this.ucbShutdownRestart.BackColor = System.Drawing.Color.Transparent;
			this.ucbShutdownRestart.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbShutdownRestart.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbShutdownRestart.Location = new System.Drawing.Point(869, 536);
			this.ucbShutdownRestart.Name = "ucbShutdownRestart";
			this.ucbShutdownRestart.Size = new System.Drawing.Size(97, 25);
			this.ucbShutdownRestart.TabIndex = 34;
			this.ucbShutdownRestart.Text = "Neu starten";
			// 
			// ucbShutdown
			// 
			appearance172.BackColor = System.Drawing.Color.Transparent;
			appearance172.BackColor2 = System.Drawing.Color.Transparent;
			appearance172.FontData.BoldAsString = "False";
			appearance172.FontData.SizeInPoints = 10F;
			appearance172.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbShutdown.Appearance = appearance172;
			this.ucbShutdown.BackColor = System.Drawing.Color.Transparent;
			this.ucbShutdown.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbShutdown.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbShutdown.Location = new System.Drawing.Point(735, 536);
			this.ucbShutdown.Name = "ucbShutdown";
			this.ucbShutdown.Size = new System.Drawing.Size(122, 25);
			this.ucbShutdown.TabIndex = 33;
			this.ucbShutdown.Text = "Herunterfahren";
			// 
			// ultraLabel9
			// 
			appearance173.BackColor = System.Drawing.Color.Transparent;
			appearance173.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance173.TextHAlignAsString = "Right";
			this.ultraLabel9.Appearance = appearance173;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel9.Location = new System.Drawing.Point(510, 540);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(219, 20);
			this.ultraLabel9.TabIndex = 32;
			this.ultraLabel9.Text = "Shutdown-Button anzeigen";
			// 
			// xtbPersonalNr
			// 
			this.xtbPersonalNr.AcceptMinus = false;
			this.xtbPersonalNr.AcceptSpaces = false;
			this.xtbPersonalNr.BackColor = System.Drawing.SystemColors.Window;
			this.xtbPersonalNr.DigitsDecimal = 0;
			this.xtbPersonalNr.DigitsPredecimal = 7;
			this.xtbPersonalNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPersonalNr.ErlaubteSonderzeichen")));
			this.xtbPersonalNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbPersonalNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbPersonalNr.FormateNumericOnLeave = true;
			this.xtbPersonalNr.InsertMode = XTextBox.XTextBox.enumInsertMode.pfeilrechts_und_loeschen;
			this.xtbPersonalNr.Location = new System.Drawing.Point(787, 174);
			this.xtbPersonalNr.MaxLength = 0;
			this.xtbPersonalNr.Name = "xtbPersonalNr";
			this.xtbPersonalNr.NumericAcceptStringEmpty = false;
			this.xtbPersonalNr.ShortcutsEnabled = false;
			this.xtbPersonalNr.ShowGroupSeparator = false;
			this.xtbPersonalNr.Size = new System.Drawing.Size(172, 22);
			this.xtbPersonalNr.Suppress_0_Values = false;
			this.xtbPersonalNr.TabIndex = 6;
			this.xtbPersonalNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbPersonalNr.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbPersonalNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbPersonalNr.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbPersonalNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// ultraLabel32
			// 
			appearance174.BackColor = System.Drawing.Color.Transparent;
			appearance174.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel32.Appearance = appearance174;
			this.ultraLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel32.Location = new System.Drawing.Point(707, 177);
			this.ultraLabel32.Name = "ultraLabel32";
			this.ultraLabel32.Size = new System.Drawing.Size(85, 23);
			this.ultraLabel32.TabIndex = 5;
			this.ultraLabel32.Text = "Personal-Nr:";
			// 
			// ucbZeiterfassung
			// 
			appearance176.BackColor = System.Drawing.Color.Transparent;
			appearance176.BackColor2 = System.Drawing.Color.Transparent;
			appearance176.FontData.BoldAsString = "False";
			appearance176.FontData.SizeInPoints = 10F;
			appearance176.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbZeiterfassung.Appearance = appearance176;
			this.ucbZeiterfassung.BackColor = System.Drawing.Color.Transparent;
			this.ucbZeiterfassung.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbZeiterfassung.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbZeiterfassung.Location = new System.Drawing.Point(17, 560);
			this.ucbZeiterfassung.Name = "ucbZeiterfassung";
			this.ucbZeiterfassung.Size = new System.Drawing.Size(180, 25);
			this.ucbZeiterfassung.TabIndex = 24;
			this.ucbZeiterfassung.Text = "Bediener-Zeiterfassung";
			// 
			// uDropDownBtnWS
			// 
			appearance177.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnWS.Appearance = appearance177;
			this.uDropDownBtnWS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDropDownBtnWS.Location = new System.Drawing.Point(735, 488);
			this.uDropDownBtnWS.Name = "uDropDownBtnWS";
			this.uDropDownBtnWS.Size = new System.Drawing.Size(231, 22);
			this.uDropDownBtnWS.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnWS.TabIndex = 31;
			this.uDropDownBtnWS.Text = "Alle";
			this.uDropDownBtnWS.ClosedUp += new System.EventHandler(this.uDropDownBtnWS_ClosedUp);
			// 
			// uDropDownBtnInvListe
			// 
			appearance178.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnInvListe.Appearance = appearance178;
			this.uDropDownBtnInvListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDropDownBtnInvListe.Location = new System.Drawing.Point(735, 432);
			this.uDropDownBtnInvListe.Name = "uDropDownBtnInvListe";
			this.uDropDownBtnInvListe.Size = new System.Drawing.Size(231, 22);
			this.uDropDownBtnInvListe.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnInvListe.TabIndex = 28;
			this.uDropDownBtnInvListe.Text = "Keine";
			this.uDropDownBtnInvListe.ClosedUp += new System.EventHandler(this.uDropDownBtnInvListe_ClosedUp);
			// 
			// uDropDownBtnProtokoll
			// 
			appearance180.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnProtokoll.Appearance = appearance180;
			this.uDropDownBtnProtokoll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDropDownBtnProtokoll.Location = new System.Drawing.Point(735, 404);
			this.uDropDownBtnProtokoll.Name = "uDropDownBtnProtokoll";
			this.uDropDownBtnProtokoll.Size = new System.Drawing.Size(231, 22);
			this.uDropDownBtnProtokoll.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnProtokoll.TabIndex = 26;
			this.uDropDownBtnProtokoll.Text = "Keine";
			this.uDropDownBtnProtokoll.ClosedUp += new System.EventHandler(this.uDropDownBtnProtokoll_ClosedUp);
			// 
			// ucbProtInvKetteBeiUmsatz0
			// 
			appearance181.BackColor = System.Drawing.Color.Transparent;
			appearance181.BackColor2 = System.Drawing.Color.Transparent;
			appearance181.FontData.BoldAsString = "False";
			appearance181.FontData.SizeInPoints = 10F;
			appearance181.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			appearance181.TextHAlignAsString = "Right";
			this.ucbProtInvKetteBeiUmsatz0.Appearance = appearance181;
			this.ucbProtInvKetteBeiUmsatz0.BackColor = System.Drawing.Color.Transparent;
			this.ucbProtInvKetteBeiUmsatz0.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbProtInvKetteBeiUmsatz0.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbProtInvKetteBeiUmsatz0.Location = new System.Drawing.Point(600, 460);
			this.ucbProtInvKetteBeiUmsatz0.Name = "ucbProtInvKetteBeiUmsatz0";
			this.ucbProtInvKetteBeiUmsatz0.Size = new System.Drawing.Size(367, 22);
			this.ucbProtInvKetteBeiUmsatz0.TabIndex = 29;
			this.ucbProtInvKetteBeiUmsatz0.Text = "Protokoll-/ Inventurketten auch bei Umsatz 0 ausdrucken";
			// 
			// lblBediener
			// 
			appearance182.BackColor = System.Drawing.Color.Transparent;
			appearance182.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.lblBediener.Appearance = appearance182;
			this.lblBediener.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBediener.Location = new System.Drawing.Point(7, 3);
			this.lblBediener.Name = "lblBediener";
			this.lblBediener.Size = new System.Drawing.Size(343, 20);
			this.lblBediener.TabIndex = 0;
			// 
			// ucbTischreservierung
			// 
			appearance183.BackColor = System.Drawing.Color.Transparent;
			appearance183.BackColor2 = System.Drawing.Color.Transparent;
			appearance183.FontData.BoldAsString = "False";
			appearance183.FontData.SizeInPoints = 10F;
			appearance183.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbTischreservierung.Appearance = appearance183;
			this.ucbTischreservierung.BackColor = System.Drawing.Color.Transparent;
			this.ucbTischreservierung.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbTischreservierung.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbTischreservierung.Location = new System.Drawing.Point(17, 200);
			this.ucbTischreservierung.Name = "ucbTischreservierung";
			this.ucbTischreservierung.Size = new System.Drawing.Size(141, 25);
			this.ucbTischreservierung.TabIndex = 7;
			this.ucbTischreservierung.Text = "Tischreservierung";
			// 
			// ucbZimmerzuordnung
			// 
			appearance184.BackColor = System.Drawing.Color.Transparent;
			appearance184.BackColor2 = System.Drawing.Color.Transparent;
			appearance184.FontData.BoldAsString = "False";
			appearance184.FontData.SizeInPoints = 10F;
			appearance184.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbZimmerzuordnung.Appearance = appearance184;
			this.ucbZimmerzuordnung.BackColor = System.Drawing.Color.Transparent;
			this.ucbZimmerzuordnung.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbZimmerzuordnung.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbZimmerzuordnung.Location = new System.Drawing.Point(17, 536);
			this.ucbZimmerzuordnung.Name = "ucbZimmerzuordnung";
			this.ucbZimmerzuordnung.Size = new System.Drawing.Size(383, 25);
			this.ucbZimmerzuordnung.TabIndex = 21;
			this.ucbZimmerzuordnung.Text = "Beim Öffnen eines Tisches zugeordnete Zimmer anzeigen";
			// 
			// ucbMaison
			// 
			appearance185.BackColor = System.Drawing.Color.Transparent;
			appearance185.BackColor2 = System.Drawing.Color.Transparent;
			appearance185.FontData.BoldAsString = "False";
			appearance185.FontData.SizeInPoints = 10F;
			appearance185.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbMaison.Appearance = appearance185;
			this.ucbMaison.BackColor = System.Drawing.Color.Transparent;
			this.ucbMaison.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbMaison.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbMaison.Location = new System.Drawing.Point(17, 248);
			this.ucbMaison.Name = "ucbMaison";
			this.ucbMaison.Size = new System.Drawing.Size(317, 25);
			this.ucbMaison.TabIndex = 9;
			this.ucbMaison.Text = "Maison (Besprechung auf Rechnung anführen)";
			// 
			// uGroupBoxRabatt
			// 
			this.uGroupBoxRabatt.Controls.Add(this.uDropDownBtnRabatt);
			this.uGroupBoxRabatt.Controls.Add(this.rbRabattGruppen);
			this.uGroupBoxRabatt.Controls.Add(this.rbRabattBeliebig);
			this.uGroupBoxRabatt.Controls.Add(this.rbRabattSperren);
			this.uGroupBoxRabatt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance186.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uGroupBoxRabatt.HeaderAppearance = appearance186;
			this.uGroupBoxRabatt.Location = new System.Drawing.Point(356, 206);
			this.uGroupBoxRabatt.Name = "uGroupBoxRabatt";
			this.uGroupBoxRabatt.Size = new System.Drawing.Size(300, 129);
			this.uGroupBoxRabatt.TabIndex = 22;
			this.uGroupBoxRabatt.Text = "Rabatt";
			// 
			// uDropDownBtnRabatt
			// 
			appearance179.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnRabatt.Appearance = appearance179;
			this.uDropDownBtnRabatt.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.uDropDownBtnRabatt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uDropDownBtnRabatt.Location = new System.Drawing.Point(25, 92);
			this.uDropDownBtnRabatt.Name = "uDropDownBtnRabatt";
			this.uDropDownBtnRabatt.Size = new System.Drawing.Size(257, 24);
			this.uDropDownBtnRabatt.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnRabatt.TabIndex = 19;
			this.uDropDownBtnRabatt.Text = "Rabattgruppen: Keine";
			this.uDropDownBtnRabatt.ClosedUp += new System.EventHandler(this.uDropDownBtnRabatt_ClosedUp);
			// 
			// rbRabattGruppen
			// 
			this.rbRabattGruppen.AutoSize = true;
			this.rbRabattGruppen.Location = new System.Drawing.Point(6, 71);
			this.rbRabattGruppen.Name = "rbRabattGruppen";
			this.rbRabattGruppen.Size = new System.Drawing.Size(116, 20);
			this.rbRabattGruppen.TabIndex = 7;
			this.rbRabattGruppen.TabStop = true;
			this.rbRabattGruppen.Text = "Rabattgruppen";
			this.rbRabattGruppen.UseVisualStyleBackColor = true;
			// 
			// rbRabattBeliebig
			// 
			this.rbRabattBeliebig.AutoSize = true;
			this.rbRabattBeliebig.Location = new System.Drawing.Point(6, 46);
			this.rbRabattBeliebig.Name = "rbRabattBeliebig";
			this.rbRabattBeliebig.Size = new System.Drawing.Size(177, 20);
			this.rbRabattBeliebig.TabIndex = 6;
			this.rbRabattBeliebig.TabStop = true;
			this.rbRabattBeliebig.Text = "beliebige Rabattvergabe";
			this.rbRabattBeliebig.UseVisualStyleBackColor = true;
			// 
			// rbRabattSperren
			// 
			this.rbRabattSperren.AutoSize = true;
			this.rbRabattSperren.Location = new System.Drawing.Point(6, 22);
			this.rbRabattSperren.Name = "rbRabattSperren";
			this.rbRabattSperren.Size = new System.Drawing.Size(115, 20);
			this.rbRabattSperren.TabIndex = 5;
			this.rbRabattSperren.TabStop = true;
			this.rbRabattSperren.Text = "Rabatt sperren";
			this.rbRabattSperren.UseVisualStyleBackColor = true;
			// 
			// ucbNurEigeneTische
			// 
			appearance187.BackColor = System.Drawing.Color.Transparent;
			appearance187.BackColor2 = System.Drawing.Color.Transparent;
			appearance187.FontData.BoldAsString = "False";
			appearance187.FontData.SizeInPoints = 10F;
			appearance187.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbNurEigeneTische.Appearance = appearance187;
			this.ucbNurEigeneTische.BackColor = System.Drawing.Color.Transparent;
			this.ucbNurEigeneTische.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbNurEigeneTische.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbNurEigeneTische.Location = new System.Drawing.Point(17, 512);
			this.ucbNurEigeneTische.Name = "ucbNurEigeneTische";
			this.ucbNurEigeneTische.Size = new System.Drawing.Size(322, 25);
			this.ucbNurEigeneTische.TabIndex = 20;
			this.ucbNurEigeneTische.Text = "Nur eigene Tische anzeigen als Standard";
			// 
			// ucbAnzahlung
			// 
			appearance175.BackColor = System.Drawing.Color.Transparent;
			appearance175.BackColor2 = System.Drawing.Color.Transparent;
			appearance175.FontData.BoldAsString = "False";
			appearance175.FontData.SizeInPoints = 10F;
			appearance175.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbAnzahlung.Appearance = appearance175;
			this.ucbAnzahlung.BackColor = System.Drawing.Color.Transparent;
			this.ucbAnzahlung.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbAnzahlung.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbAnzahlung.Location = new System.Drawing.Point(17, 392);
			this.ucbAnzahlung.Name = "ucbAnzahlung";
			this.ucbAnzahlung.Size = new System.Drawing.Size(141, 25);
			this.ucbAnzahlung.TabIndex = 15;
			this.ucbAnzahlung.Text = "Anzahlung";
			// 
			// ucbSammeltischBuchen
			// 
			appearance169.BackColor = System.Drawing.Color.Transparent;
			appearance169.BackColor2 = System.Drawing.Color.Transparent;
			appearance169.FontData.BoldAsString = "False";
			appearance169.FontData.SizeInPoints = 10F;
			appearance169.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ucbSammeltischBuchen.Appearance = appearance169;
			this.ucbSammeltischBuchen.BackColor = System.Drawing.Color.Transparent;
			this.ucbSammeltischBuchen.BackColorInternal = System.Drawing.Color.Transparent;
			this.ucbSammeltischBuchen.GlyphInfo = ((Infragistics.Win.GlyphInfoBase)(Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo));
			this.ucbSammeltischBuchen.Location = new System.Drawing.Point(17, 416);
			this.ucbSammeltischBuchen.Name = "ucbSammeltischBuchen";
			this.ucbSammeltischBuchen.Size = new System.Drawing.Size(238, 25);
			this.ucbSammeltischBuchen.TabIndex = 16;
			this.ucbSammeltischBuchen.Text = "Umbuchen auf Sammeltisch";
			// 
			// uGroupBoxLager
			// 
			this.uGroupBoxLager.Controls.Add(this.ucbFassungAufHL);
			this.uGroupBoxLager.Controls.Add(this.ultraLabel31);
			this.uGroupBoxLager.Controls.Add(this.xtbLagerUmbuchenNach);
			this.uGroupBoxLager.Controls.Add(this.xtbLagerUmbuchenVon);
			this.uGroupBoxLager.Controls.Add(this.ultraLabel30);
			this.uGroupBoxLager.Controls.Add(this.ucbLagerUmbuchenVorgabe);
			this.uGroupBoxLager.Controls.Add(this.uComboEditorLager);
			this.uGroupBoxLager.Controls.Add(this.ucbLagerUmbuchen);
			this.uGroupBoxLager.Controls.Add(this.ucbLagerNichtVeraendern);
			this.uGroupBoxLager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance171.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uGroupBoxLager.HeaderAppearance = appearance171;
		}
    }
}
