/*
 * Lays out rows of numeric boxes, drop-down buttons and delete buttons, 28 pixels apart, all
 * sharing the same event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using StimulsoftInfragistics;




namespace OBROVIK
{
  public partial class formOBROVIKdetails : System.Windows.Forms.Form
  {
		#region InitializeComponentPart49
		/// <summary>
		/// Folge boxes accept a minus sign; Gleich boxes do not.
		/// </summary>
		private void InitializeComponentPart49() 
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKdetails));
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			this.xtbFolgeMenge_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			this.xtbFolgeMenge_6.AcceptMinus = true;
			this.xtbFolgeMenge_6.AcceptSpaces = false;
			this.xtbFolgeMenge_6.BackColor = System.Drawing.SystemColors.Window;
			this.xtbFolgeMenge_6.DigitsDecimal = 0;
			this.xtbFolgeMenge_6.DigitsPredecimal = 3;
			this.xtbFolgeMenge_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_6.ErlaubteSonderzeichen")));
			this.xtbFolgeMenge_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbFolgeMenge_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbFolgeMenge_6.FormateNumericOnLeave = true;
			this.xtbFolgeMenge_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbFolgeMenge_6.Location = new System.Drawing.Point(22, 219);
			this.xtbFolgeMenge_6.MaxLength = 0;
			this.xtbFolgeMenge_6.Name = "xtbFolgeMenge_6";
			this.xtbFolgeMenge_6.NumericAcceptStringEmpty = false;
			this.xtbFolgeMenge_6.ShortcutsEnabled = false;
			this.xtbFolgeMenge_6.ShowGroupSeparator = true;
			this.xtbFolgeMenge_6.Size = new System.Drawing.Size(46, 22);
			this.xtbFolgeMenge_6.Suppress_0_Values = true;
			this.xtbFolgeMenge_6.TabIndex = 38;
			this.xtbFolgeMenge_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbFolgeMenge_6.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbFolgeMenge_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbFolgeMenge_6.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbFolgeMenge_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbFolgeMenge_5
			// 
			this.xtbFolgeMenge_5.AcceptMinus = true;
			this.xtbFolgeMenge_5.AcceptSpaces = false;
			this.xtbFolgeMenge_5.BackColor = System.Drawing.SystemColors.Window;
			this.xtbFolgeMenge_5.DigitsDecimal = 0;
			this.xtbFolgeMenge_5.DigitsPredecimal = 3;
			this.xtbFolgeMenge_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_5.ErlaubteSonderzeichen")));
			this.xtbFolgeMenge_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbFolgeMenge_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbFolgeMenge_5.FormateNumericOnLeave = true;
			this.xtbFolgeMenge_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbFolgeMenge_5.Location = new System.Drawing.Point(22, 191);
			this.xtbFolgeMenge_5.MaxLength = 0;
			this.xtbFolgeMenge_5.Name = "xtbFolgeMenge_5";
			this.xtbFolgeMenge_5.NumericAcceptStringEmpty = false;
			this.xtbFolgeMenge_5.ShortcutsEnabled = false;
			this.xtbFolgeMenge_5.ShowGroupSeparator = true;
			this.xtbFolgeMenge_5.Size = new System.Drawing.Size(46, 22);
			this.xtbFolgeMenge_5.Suppress_0_Values = true;
			this.xtbFolgeMenge_5.TabIndex = 32;
			this.xtbFolgeMenge_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbFolgeMenge_5.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbFolgeMenge_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbFolgeMenge_5.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbFolgeMenge_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbFolgeMenge_4
			// 
			this.xtbFolgeMenge_4.AcceptMinus = true;
			this.xtbFolgeMenge_4.AcceptSpaces = false;
			this.xtbFolgeMenge_4.BackColor = System.Drawing.SystemColors.Window;
			this.xtbFolgeMenge_4.DigitsDecimal = 0;
			this.xtbFolgeMenge_4.DigitsPredecimal = 3;
			this.xtbFolgeMenge_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_4.ErlaubteSonderzeichen")));
			this.xtbFolgeMenge_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbFolgeMenge_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbFolgeMenge_4.FormateNumericOnLeave = true;
			this.xtbFolgeMenge_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbFolgeMenge_4.Location = new System.Drawing.Point(22, 163);
			this.xtbFolgeMenge_4.MaxLength = 0;
			this.xtbFolgeMenge_4.Name = "xtbFolgeMenge_4";
			this.xtbFolgeMenge_4.NumericAcceptStringEmpty = false;
			this.xtbFolgeMenge_4.ShortcutsEnabled = false;
			this.xtbFolgeMenge_4.ShowGroupSeparator = true;
			this.xtbFolgeMenge_4.Size = new System.Drawing.Size(46, 22);
			this.xtbFolgeMenge_4.Suppress_0_Values = true;
			this.xtbFolgeMenge_4.TabIndex = 26;
			this.xtbFolgeMenge_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbFolgeMenge_4.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbFolgeMenge_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbFolgeMenge_4.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbFolgeMenge_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbFolgeMenge_3
			// 
			this.xtbFolgeMenge_3.AcceptMinus = true;
			this.xtbFolgeMenge_3.AcceptSpaces = false;
			this.xtbFolgeMenge_3.BackColor = System.Drawing.SystemColors.Window;
			this.xtbFolgeMenge_3.DigitsDecimal = 0;
			this.xtbFolgeMenge_3.DigitsPredecimal = 3;
			this.xtbFolgeMenge_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_3.ErlaubteSonderzeichen")));
			this.xtbFolgeMenge_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbFolgeMenge_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbFolgeMenge_3.FormateNumericOnLeave = true;
			this.xtbFolgeMenge_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbFolgeMenge_3.Location = new System.Drawing.Point(22, 135);
			this.xtbFolgeMenge_3.MaxLength = 0;
			this.xtbFolgeMenge_3.Name = "xtbFolgeMenge_3";
			this.xtbFolgeMenge_3.NumericAcceptStringEmpty = false;
			this.xtbFolgeMenge_3.ShortcutsEnabled = false;
			this.xtbFolgeMenge_3.ShowGroupSeparator = true;
			this.xtbFolgeMenge_3.Size = new System.Drawing.Size(46, 22);
			this.xtbFolgeMenge_3.Suppress_0_Values = true;
			this.xtbFolgeMenge_3.TabIndex = 20;
			this.xtbFolgeMenge_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbFolgeMenge_3.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbFolgeMenge_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbFolgeMenge_3.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbFolgeMenge_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbFolgeMenge_2
			// 
			this.xtbFolgeMenge_2.AcceptMinus = true;
			this.xtbFolgeMenge_2.AcceptSpaces = false;
			this.xtbFolgeMenge_2.BackColor = System.Drawing.SystemColors.Window;
			this.xtbFolgeMenge_2.DigitsDecimal = 0;
			this.xtbFolgeMenge_2.DigitsPredecimal = 3;
			this.xtbFolgeMenge_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_2.ErlaubteSonderzeichen")));
			this.xtbFolgeMenge_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbFolgeMenge_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbFolgeMenge_2.FormateNumericOnLeave = true;
			this.xtbFolgeMenge_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbFolgeMenge_2.Location = new System.Drawing.Point(22, 107);
			this.xtbFolgeMenge_2.MaxLength = 0;
			this.xtbFolgeMenge_2.Name = "xtbFolgeMenge_2";
			this.xtbFolgeMenge_2.NumericAcceptStringEmpty = false;
			this.xtbFolgeMenge_2.ShortcutsEnabled = false;
			this.xtbFolgeMenge_2.ShowGroupSeparator = true;
			this.xtbFolgeMenge_2.Size = new System.Drawing.Size(46, 22);
			this.xtbFolgeMenge_2.Suppress_0_Values = true;
			this.xtbFolgeMenge_2.TabIndex = 14;
			this.xtbFolgeMenge_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbFolgeMenge_2.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbFolgeMenge_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbFolgeMenge_2.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbFolgeMenge_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbFolgeMenge_1
			// 
			this.xtbFolgeMenge_1.AcceptMinus = true;
			this.xtbFolgeMenge_1.AcceptSpaces = false;
			this.xtbFolgeMenge_1.BackColor = System.Drawing.SystemColors.Window;
			this.xtbFolgeMenge_1.DigitsDecimal = 0;
			this.xtbFolgeMenge_1.DigitsPredecimal = 3;
			this.xtbFolgeMenge_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_1.ErlaubteSonderzeichen")));
			this.xtbFolgeMenge_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbFolgeMenge_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbFolgeMenge_1.FormateNumericOnLeave = true;
			this.xtbFolgeMenge_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbFolgeMenge_1.Location = new System.Drawing.Point(22, 79);
			this.xtbFolgeMenge_1.MaxLength = 0;
			this.xtbFolgeMenge_1.Name = "xtbFolgeMenge_1";
			this.xtbFolgeMenge_1.NumericAcceptStringEmpty = false;
			this.xtbFolgeMenge_1.ShortcutsEnabled = false;
			this.xtbFolgeMenge_1.ShowGroupSeparator = true;
			this.xtbFolgeMenge_1.Size = new System.Drawing.Size(46, 22);
			this.xtbFolgeMenge_1.Suppress_0_Values = true;
			this.xtbFolgeMenge_1.TabIndex = 8;
			this.xtbFolgeMenge_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbFolgeMenge_1.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbFolgeMenge_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbFolgeMenge_1.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbFolgeMenge_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// ultraLabel37
			// 
			appearance40.BackColor = System.Drawing.Color.Transparent;
			appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel37.Appearance = appearance40;
			this.ultraLabel37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.ultraLabel37.Location = new System.Drawing.Point(22, 22);
			this.ultraLabel37.Name = "ultraLabel37";
			this.ultraLabel37.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel37.TabIndex = 0;
			this.ultraLabel37.Text = "Menge";
			// 
			// xtbFolgeMenge_0
			// 
			this.xtbFolgeMenge_0.AcceptMinus = true;
			this.xtbFolgeMenge_0.AcceptSpaces = false;
			this.xtbFolgeMenge_0.BackColor = System.Drawing.SystemColors.Window;
			this.xtbFolgeMenge_0.DigitsDecimal = 0;
			this.xtbFolgeMenge_0.DigitsPredecimal = 3;
			this.xtbFolgeMenge_0.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbFolgeMenge_0.ErlaubteSonderzeichen")));
			this.xtbFolgeMenge_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbFolgeMenge_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbFolgeMenge_0.FormateNumericOnLeave = true;
			this.xtbFolgeMenge_0.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbFolgeMenge_0.Location = new System.Drawing.Point(22, 51);
			this.xtbFolgeMenge_0.MaxLength = 0;
			this.xtbFolgeMenge_0.Name = "xtbFolgeMenge_0";
			this.xtbFolgeMenge_0.NumericAcceptStringEmpty = false;
			this.xtbFolgeMenge_0.ShortcutsEnabled = false;
			this.xtbFolgeMenge_0.ShowGroupSeparator = true;
			this.xtbFolgeMenge_0.Size = new System.Drawing.Size(46, 22);
			this.xtbFolgeMenge_0.Suppress_0_Values = true;
			this.xtbFolgeMenge_0.TabIndex = 2;
			this.xtbFolgeMenge_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbFolgeMenge_0.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbFolgeMenge_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbFolgeMenge_0.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbFolgeMenge_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// ultraTabPageControlGleich
			// 
			this.ultraTabPageControlGleich.AutoScroll = true;
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_9);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_8);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_7);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_6);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_5);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_4);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_3);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_2);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_1);
			this.ultraTabPageControlGleich.Controls.Add(this.btnGleichDel_0);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_0);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_1);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_2);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_3);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_4);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_5);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_6);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_7);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_8);
			this.ultraTabPageControlGleich.Controls.Add(this.uDropDownBtnGleich_9);
			this.ultraTabPageControlGleich.Controls.Add(this.ultraLabel52);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_9);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_8);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_7);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_6);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_5);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_4);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_3);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_2);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_1);
			this.ultraTabPageControlGleich.Controls.Add(this.ultraLabel53);
			this.ultraTabPageControlGleich.Controls.Add(this.xtbGleichMenge_0);
			this.ultraTabPageControlGleich.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControlGleich.Name = "ultraTabPageControlGleich";
			this.ultraTabPageControlGleich.Size = new System.Drawing.Size(982, 477);
			// 
			// btnGleichDel_9
			// 
			this.btnGleichDel_9.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_9.Location = new System.Drawing.Point(294, 303);
			this.btnGleichDel_9.Name = "btnGleichDel_9";
			this.btnGleichDel_9.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_9.TabIndex = 31;
			this.btnGleichDel_9.UseVisualStyleBackColor = true;
			this.btnGleichDel_9.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_9.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_8
			// 
			this.btnGleichDel_8.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_8.Location = new System.Drawing.Point(294, 275);
			this.btnGleichDel_8.Name = "btnGleichDel_8";
			this.btnGleichDel_8.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_8.TabIndex = 28;
			this.btnGleichDel_8.UseVisualStyleBackColor = true;
			this.btnGleichDel_8.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_8.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_7
			// 
			this.btnGleichDel_7.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_7.Location = new System.Drawing.Point(294, 247);
			this.btnGleichDel_7.Name = "btnGleichDel_7";
			this.btnGleichDel_7.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_7.TabIndex = 25;
			this.btnGleichDel_7.UseVisualStyleBackColor = true;
			this.btnGleichDel_7.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_7.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_6
			// 
			this.btnGleichDel_6.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_6.Location = new System.Drawing.Point(294, 219);
			this.btnGleichDel_6.Name = "btnGleichDel_6";
			this.btnGleichDel_6.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_6.TabIndex = 22;
			this.btnGleichDel_6.UseVisualStyleBackColor = true;
			this.btnGleichDel_6.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_6.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_5
			// 
			this.btnGleichDel_5.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_5.Location = new System.Drawing.Point(294, 191);
			this.btnGleichDel_5.Name = "btnGleichDel_5";
			this.btnGleichDel_5.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_5.TabIndex = 19;
			this.btnGleichDel_5.UseVisualStyleBackColor = true;
			this.btnGleichDel_5.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_5.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_4
			// 
			this.btnGleichDel_4.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_4.Location = new System.Drawing.Point(294, 163);
			this.btnGleichDel_4.Name = "btnGleichDel_4";
			this.btnGleichDel_4.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_4.TabIndex = 16;
			this.btnGleichDel_4.UseVisualStyleBackColor = true;
			this.btnGleichDel_4.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_4.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_3
			// 
			this.btnGleichDel_3.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_3.Location = new System.Drawing.Point(294, 135);
			this.btnGleichDel_3.Name = "btnGleichDel_3";
			this.btnGleichDel_3.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_3.TabIndex = 13;
			this.btnGleichDel_3.UseVisualStyleBackColor = true;
			this.btnGleichDel_3.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_3.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_2
			// 
			this.btnGleichDel_2.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_2.Location = new System.Drawing.Point(294, 107);
			this.btnGleichDel_2.Name = "btnGleichDel_2";
			this.btnGleichDel_2.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_2.TabIndex = 10;
			this.btnGleichDel_2.UseVisualStyleBackColor = true;
			this.btnGleichDel_2.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_2.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_1
			// 
			this.btnGleichDel_1.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_1.Location = new System.Drawing.Point(294, 79);
			this.btnGleichDel_1.Name = "btnGleichDel_1";
			this.btnGleichDel_1.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_1.TabIndex = 7;
			this.btnGleichDel_1.UseVisualStyleBackColor = true;
			this.btnGleichDel_1.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_1.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// btnGleichDel_0
			// 
			this.btnGleichDel_0.Image = global::OBROVIK.Properties.Resources.ico_delete;
			this.btnGleichDel_0.Location = new System.Drawing.Point(294, 51);
			this.btnGleichDel_0.Name = "btnGleichDel_0";
			this.btnGleichDel_0.Size = new System.Drawing.Size(22, 22);
			this.btnGleichDel_0.TabIndex = 4;
			this.btnGleichDel_0.UseVisualStyleBackColor = true;
			this.btnGleichDel_0.Click += new System.EventHandler(this.btnDel_Click);
			this.btnGleichDel_0.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_0
			// 
			appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_0.Appearance = appearance41;
			this.uDropDownBtnGleich_0.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_0.Location = new System.Drawing.Point(74, 51);
			this.uDropDownBtnGleich_0.Name = "uDropDownBtnGleich_0";
			this.uDropDownBtnGleich_0.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_0.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_0.TabIndex = 3;
			this.uDropDownBtnGleich_0.Text = "Auswählen";
			this.uDropDownBtnGleich_0.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_0.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_1
			// 
			appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_1.Appearance = appearance42;
			this.uDropDownBtnGleich_1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_1.Location = new System.Drawing.Point(74, 79);
			this.uDropDownBtnGleich_1.Name = "uDropDownBtnGleich_1";
			this.uDropDownBtnGleich_1.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_1.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_1.TabIndex = 6;
			this.uDropDownBtnGleich_1.Text = "Auswählen";
			this.uDropDownBtnGleich_1.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_1.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_2
			// 
			appearance43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_2.Appearance = appearance43;
			this.uDropDownBtnGleich_2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_2.Location = new System.Drawing.Point(74, 107);
			this.uDropDownBtnGleich_2.Name = "uDropDownBtnGleich_2";
			this.uDropDownBtnGleich_2.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_2.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_2.TabIndex = 9;
			this.uDropDownBtnGleich_2.Text = "Auswählen";
			this.uDropDownBtnGleich_2.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_2.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_3
			// 
			appearance44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_3.Appearance = appearance44;
			this.uDropDownBtnGleich_3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_3.Location = new System.Drawing.Point(74, 135);
			this.uDropDownBtnGleich_3.Name = "uDropDownBtnGleich_3";
			this.uDropDownBtnGleich_3.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_3.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_3.TabIndex = 12;
			this.uDropDownBtnGleich_3.Text = "Auswählen";
			this.uDropDownBtnGleich_3.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_3.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_4
			// 
			appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_4.Appearance = appearance45;
			this.uDropDownBtnGleich_4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_4.Location = new System.Drawing.Point(74, 163);
			this.uDropDownBtnGleich_4.Name = "uDropDownBtnGleich_4";
			this.uDropDownBtnGleich_4.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_4.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_4.TabIndex = 15;
			this.uDropDownBtnGleich_4.Text = "Auswählen";
			this.uDropDownBtnGleich_4.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_4.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_5
			// 
			appearance46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_5.Appearance = appearance46;
			this.uDropDownBtnGleich_5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_5.Location = new System.Drawing.Point(74, 191);
			this.uDropDownBtnGleich_5.Name = "uDropDownBtnGleich_5";
			this.uDropDownBtnGleich_5.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_5.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_5.TabIndex = 18;
			this.uDropDownBtnGleich_5.Text = "Auswählen";
			this.uDropDownBtnGleich_5.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_5.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_6
			// 
			appearance47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_6.Appearance = appearance47;
			this.uDropDownBtnGleich_6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_6.Location = new System.Drawing.Point(74, 219);
			this.uDropDownBtnGleich_6.Name = "uDropDownBtnGleich_6";
			this.uDropDownBtnGleich_6.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_6.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_6.TabIndex = 21;
			this.uDropDownBtnGleich_6.Text = "Auswählen";
			this.uDropDownBtnGleich_6.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_6.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_7
			// 
			appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_7.Appearance = appearance48;
			this.uDropDownBtnGleich_7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_7.Location = new System.Drawing.Point(74, 247);
			this.uDropDownBtnGleich_7.Name = "uDropDownBtnGleich_7";
			this.uDropDownBtnGleich_7.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_7.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_7.TabIndex = 24;
			this.uDropDownBtnGleich_7.Text = "Auswählen";
			this.uDropDownBtnGleich_7.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_7.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_8
			// 
			appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_8.Appearance = appearance49;
			this.uDropDownBtnGleich_8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_8.Location = new System.Drawing.Point(74, 275);
			this.uDropDownBtnGleich_8.Name = "uDropDownBtnGleich_8";
			this.uDropDownBtnGleich_8.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_8.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_8.TabIndex = 27;
			this.uDropDownBtnGleich_8.Text = "Auswählen";
			this.uDropDownBtnGleich_8.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_8.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// uDropDownBtnGleich_9
			// 
			appearance50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uDropDownBtnGleich_9.Appearance = appearance50;
			this.uDropDownBtnGleich_9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.uDropDownBtnGleich_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.uDropDownBtnGleich_9.Location = new System.Drawing.Point(74, 303);
			this.uDropDownBtnGleich_9.Name = "uDropDownBtnGleich_9";
			this.uDropDownBtnGleich_9.Size = new System.Drawing.Size(214, 22);
			this.uDropDownBtnGleich_9.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
			this.uDropDownBtnGleich_9.TabIndex = 30;
			this.uDropDownBtnGleich_9.Text = "Auswählen";
			this.uDropDownBtnGleich_9.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtn_DroppingDown);
			this.uDropDownBtnGleich_9.Enter += new System.EventHandler(this.uDropDownBtnGleich_Enter);
			// 
			// ultraLabel52
			// 
			appearance51.BackColor = System.Drawing.Color.Transparent;
			appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel52.Appearance = appearance51;
			this.ultraLabel52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.ultraLabel52.Location = new System.Drawing.Point(74, 22);
			this.ultraLabel52.Name = "ultraLabel52";
			this.ultraLabel52.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel52.TabIndex = 1;
			this.ultraLabel52.Text = "Artikel";
			// 
			// xtbGleichMenge_9
			// 
			this.xtbGleichMenge_9.AcceptMinus = false;
			this.xtbGleichMenge_9.AcceptSpaces = false;
			this.xtbGleichMenge_9.BackColor = System.Drawing.SystemColors.Window;
			this.xtbGleichMenge_9.DigitsDecimal = 0;
			this.xtbGleichMenge_9.DigitsPredecimal = 3;
			this.xtbGleichMenge_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbGleichMenge_9.ErlaubteSonderzeichen")));
			this.xtbGleichMenge_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbGleichMenge_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbGleichMenge_9.FormateNumericOnLeave = true;
			this.xtbGleichMenge_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbGleichMenge_9.Location = new System.Drawing.Point(22, 303);
			this.xtbGleichMenge_9.MaxLength = 0;
			this.xtbGleichMenge_9.Name = "xtbGleichMenge_9";
			this.xtbGleichMenge_9.NumericAcceptStringEmpty = false;
			this.xtbGleichMenge_9.ShortcutsEnabled = false;
			this.xtbGleichMenge_9.ShowGroupSeparator = true;
			this.xtbGleichMenge_9.Size = new System.Drawing.Size(46, 22);
			this.xtbGleichMenge_9.Suppress_0_Values = true;
			this.xtbGleichMenge_9.TabIndex = 29;
			this.xtbGleichMenge_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbGleichMenge_9.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbGleichMenge_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbGleichMenge_9.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbGleichMenge_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbGleichMenge_8
			// 
			this.xtbGleichMenge_8.AcceptMinus = false;
			this.xtbGleichMenge_8.AcceptSpaces = false;
			this.xtbGleichMenge_8.BackColor = System.Drawing.SystemColors.Window;
			this.xtbGleichMenge_8.DigitsDecimal = 0;
			this.xtbGleichMenge_8.DigitsPredecimal = 3;
			this.xtbGleichMenge_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbGleichMenge_8.ErlaubteSonderzeichen")));
			this.xtbGleichMenge_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbGleichMenge_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbGleichMenge_8.FormateNumericOnLeave = true;
			this.xtbGleichMenge_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbGleichMenge_8.Location = new System.Drawing.Point(22, 275);
			this.xtbGleichMenge_8.MaxLength = 0;
			this.xtbGleichMenge_8.Name = "xtbGleichMenge_8";
			this.xtbGleichMenge_8.NumericAcceptStringEmpty = false;
			this.xtbGleichMenge_8.ShortcutsEnabled = false;
			this.xtbGleichMenge_8.ShowGroupSeparator = true;
			this.xtbGleichMenge_8.Size = new System.Drawing.Size(46, 22);
			this.xtbGleichMenge_8.Suppress_0_Values = true;
			this.xtbGleichMenge_8.TabIndex = 26;
			this.xtbGleichMenge_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbGleichMenge_8.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbGleichMenge_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbGleichMenge_8.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbGleichMenge_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbGleichMenge_7
			// 
			this.xtbGleichMenge_7.AcceptMinus = false;
			this.xtbGleichMenge_7.AcceptSpaces = false;
			this.xtbGleichMenge_7.BackColor = System.Drawing.SystemColors.Window;
			this.xtbGleichMenge_7.DigitsDecimal = 0;
			this.xtbGleichMenge_7.DigitsPredecimal = 3;
			this.xtbGleichMenge_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbGleichMenge_7.ErlaubteSonderzeichen")));
			this.xtbGleichMenge_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbGleichMenge_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbGleichMenge_7.FormateNumericOnLeave = true;
			this.xtbGleichMenge_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbGleichMenge_7.Location = new System.Drawing.Point(22, 247);
			this.xtbGleichMenge_7.MaxLength = 0;
			this.xtbGleichMenge_7.Name = "xtbGleichMenge_7";
			this.xtbGleichMenge_7.NumericAcceptStringEmpty = false;
			this.xtbGleichMenge_7.ShortcutsEnabled = false;
			this.xtbGleichMenge_7.ShowGroupSeparator = true;
			this.xtbGleichMenge_7.Size = new System.Drawing.Size(46, 22);
			this.xtbGleichMenge_7.Suppress_0_Values = true;
			this.xtbGleichMenge_7.TabIndex = 23;
			this.xtbGleichMenge_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbGleichMenge_7.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbGleichMenge_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbGleichMenge_7.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbGleichMenge_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbGleichMenge_6
			// 
			this.xtbGleichMenge_6.AcceptMinus = false;
			this.xtbGleichMenge_6.AcceptSpaces = false;
			this.xtbGleichMenge_6.BackColor = System.Drawing.SystemColors.Window;
			this.xtbGleichMenge_6.DigitsDecimal = 0;
			this.xtbGleichMenge_6.DigitsPredecimal = 3;
			this.xtbGleichMenge_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbGleichMenge_6.ErlaubteSonderzeichen")));
			this.xtbGleichMenge_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbGleichMenge_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbGleichMenge_6.FormateNumericOnLeave = true;
			this.xtbGleichMenge_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbGleichMenge_6.Location = new System.Drawing.Point(22, 219);
			this.xtbGleichMenge_6.MaxLength = 0;
			this.xtbGleichMenge_6.Name = "xtbGleichMenge_6";
			this.xtbGleichMenge_6.NumericAcceptStringEmpty = false;
			this.xtbGleichMenge_6.ShortcutsEnabled = false;
			this.xtbGleichMenge_6.ShowGroupSeparator = true;
			this.xtbGleichMenge_6.Size = new System.Drawing.Size(46, 22);
			this.xtbGleichMenge_6.Suppress_0_Values = true;
			this.xtbGleichMenge_6.TabIndex = 20;
			this.xtbGleichMenge_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbGleichMenge_6.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbGleichMenge_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbGleichMenge_6.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbGleichMenge_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbGleichMenge_5
			// 
			this.xtbGleichMenge_5.AcceptMinus = false;
			this.xtbGleichMenge_5.AcceptSpaces = false;
			this.xtbGleichMenge_5.BackColor = System.Drawing.SystemColors.Window;
			this.xtbGleichMenge_5.DigitsDecimal = 0;
			this.xtbGleichMenge_5.DigitsPredecimal = 3;
			this.xtbGleichMenge_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbGleichMenge_5.ErlaubteSonderzeichen")));
			this.xtbGleichMenge_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbGleichMenge_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbGleichMenge_5.FormateNumericOnLeave = true;
			this.xtbGleichMenge_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbGleichMenge_5.Location = new System.Drawing.Point(22, 191);
			this.xtbGleichMenge_5.MaxLength = 0;
			this.xtbGleichMenge_5.Name = "xtbGleichMenge_5";
			this.xtbGleichMenge_5.NumericAcceptStringEmpty = false;
			this.xtbGleichMenge_5.ShortcutsEnabled = false;
			this.xtbGleichMenge_5.ShowGroupSeparator = true;
			this.xtbGleichMenge_5.Size = new System.Drawing.Size(46, 22);
			this.xtbGleichMenge_5.Suppress_0_Values = true;
			this.xtbGleichMenge_5.TabIndex = 17;
			this.xtbGleichMenge_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbGleichMenge_5.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbGleichMenge_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbGleichMenge_5.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbGleichMenge_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbGleichMenge_4
			// 
			this.xtbGleichMenge_4.AcceptMinus = false;
			this.xtbGleichMenge_4.AcceptSpaces = false;
			this.xtbGleichMenge_4.BackColor = System.Drawing.SystemColors.Window;
			this.xtbGleichMenge_4.DigitsDecimal = 0;
			this.xtbGleichMenge_4.DigitsPredecimal = 3;
			this.xtbGleichMenge_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbGleichMenge_4.ErlaubteSonderzeichen")));
			this.xtbGleichMenge_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbGleichMenge_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbGleichMenge_4.FormateNumericOnLeave = true;
			this.xtbGleichMenge_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
			this.xtbGleichMenge_4.Location = new System.Drawing.Point(22, 163);
			this.xtbGleichMenge_4.MaxLength = 0;
			this.xtbGleichMenge_4.Name = "xtbGleichMenge_4";
			this.xtbGleichMenge_4.NumericAcceptStringEmpty = false;
			this.xtbGleichMenge_4.ShortcutsEnabled = false;
			this.xtbGleichMenge_4.ShowGroupSeparator = true;
			this.xtbGleichMenge_4.Size = new System.Drawing.Size(46, 22);
			this.xtbGleichMenge_4.Suppress_0_Values = true;
			this.xtbGleichMenge_4.TabIndex = 14;
			this.xtbGleichMenge_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbGleichMenge_4.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbGleichMenge_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbGleichMenge_4.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbGleichMenge_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// xtbGleichMenge_3
			// 
			this.xtbGleichMenge_3.AcceptMinus = false;
			this.xtbGleichMenge_3.AcceptSpaces = false;
			this.xtbGleichMenge_3.BackColor = System.Drawing.SystemColors.Window;
			this.xtbGleichMenge_3.DigitsDecimal = 0;
			this.xtbGleichMenge_3.DigitsPredecimal = 3;
			this.xtbGleichMenge_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbGleichMenge_3.ErlaubteSonderzeichen")));
			this.xtbGleichMenge_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.xtbGleichMenge_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbGleichMenge_3.FormateNumericOnLeave = true;
			this.xtbGleichMenge_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Replace;
		}
		#endregion

  } //formOBROVIKdetails

} //OBROVIK
