/*
 * Sets layout, fonts, digit limits and colours for a grid of right-aligned numeric text boxes and
 * labels, wiring every box to the shared textBox_* handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using OBROVIK;
using BtLib;
using kahelp;
using XTextBox;



namespace OBROVIK
{
	public partial class formOBROVIKdetails : System.Windows.Forms.Form
	{
		#region Vom Windows Form-Designer generierter Code

		#region InitializeComponent
		/// <summary>
		/// Each box's ErlaubteSonderzeichen list is loaded as a List&lt;char&gt; from the form's
		/// resource file.
		/// </summary>
		private void InitializeComponentPart10()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBROVIK.formOBROVIKdetails));
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.xtbBestSollGeb_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_14.ErlaubteSonderzeichen")));
            this.xtbBestSollGeb_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollGeb_14.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestSollGeb_14.FormateNumericOnLeave = true;
            this.xtbBestSollGeb_14.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestSollGeb_14.Location = new System.Drawing.Point(747, 103);
            this.xtbBestSollGeb_14.MaxLength = 0;
            this.xtbBestSollGeb_14.Name = "xtbBestSollGeb_14";
            this.xtbBestSollGeb_14.NumericAcceptStringEmpty = false;
            this.xtbBestSollGeb_14.ShortcutsEnabled = false;
            this.xtbBestSollGeb_14.ShowGroupSeparator = false;
            this.xtbBestSollGeb_14.Size = new System.Drawing.Size(50, 22);
            this.xtbBestSollGeb_14.Suppress_0_Values = false;
            this.xtbBestSollGeb_14.TabIndex = 62;
            this.xtbBestSollGeb_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollGeb_14.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollGeb_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollGeb_14.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollGeb_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollGeb_13
            // 
            this.xtbBestSollGeb_13.AcceptMinus = false;
            this.xtbBestSollGeb_13.AcceptSpaces = false;
            this.xtbBestSollGeb_13.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollGeb_13.DigitsDecimal = 0;
            this.xtbBestSollGeb_13.DigitsPredecimal = 4;
            this.xtbBestSollGeb_13.Enabled = false;
            this.xtbBestSollGeb_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_13.ErlaubteSonderzeichen")));
            this.xtbBestSollGeb_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollGeb_13.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestSollGeb_13.FormateNumericOnLeave = true;
            this.xtbBestSollGeb_13.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestSollGeb_13.Location = new System.Drawing.Point(747, 78);
            this.xtbBestSollGeb_13.MaxLength = 0;
            this.xtbBestSollGeb_13.Name = "xtbBestSollGeb_13";
            this.xtbBestSollGeb_13.NumericAcceptStringEmpty = false;
            this.xtbBestSollGeb_13.ShortcutsEnabled = false;
            this.xtbBestSollGeb_13.ShowGroupSeparator = false;
            this.xtbBestSollGeb_13.Size = new System.Drawing.Size(50, 22);
            this.xtbBestSollGeb_13.Suppress_0_Values = false;
            this.xtbBestSollGeb_13.TabIndex = 49;
            this.xtbBestSollGeb_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollGeb_13.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollGeb_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollGeb_13.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollGeb_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollGeb_12
            // 
            this.xtbBestSollGeb_12.AcceptMinus = false;
            this.xtbBestSollGeb_12.AcceptSpaces = false;
            this.xtbBestSollGeb_12.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollGeb_12.DigitsDecimal = 0;
            this.xtbBestSollGeb_12.DigitsPredecimal = 4;
            this.xtbBestSollGeb_12.Enabled = false;
            this.xtbBestSollGeb_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_12.ErlaubteSonderzeichen")));
            this.xtbBestSollGeb_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollGeb_12.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestSollGeb_12.FormateNumericOnLeave = true;
            this.xtbBestSollGeb_12.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestSollGeb_12.Location = new System.Drawing.Point(747, 53);
            this.xtbBestSollGeb_12.MaxLength = 0;
            this.xtbBestSollGeb_12.Name = "xtbBestSollGeb_12";
            this.xtbBestSollGeb_12.NumericAcceptStringEmpty = false;
            this.xtbBestSollGeb_12.ShortcutsEnabled = false;
            this.xtbBestSollGeb_12.ShowGroupSeparator = false;
            this.xtbBestSollGeb_12.Size = new System.Drawing.Size(50, 22);
            this.xtbBestSollGeb_12.Suppress_0_Values = false;
            this.xtbBestSollGeb_12.TabIndex = 36;
            this.xtbBestSollGeb_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollGeb_12.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollGeb_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollGeb_12.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollGeb_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollGeb_11
            // 
            this.xtbBestSollGeb_11.AcceptMinus = false;
            this.xtbBestSollGeb_11.AcceptSpaces = false;
            this.xtbBestSollGeb_11.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollGeb_11.DigitsDecimal = 0;
            this.xtbBestSollGeb_11.DigitsPredecimal = 4;
            this.xtbBestSollGeb_11.Enabled = false;
            this.xtbBestSollGeb_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_11.ErlaubteSonderzeichen")));
            this.xtbBestSollGeb_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollGeb_11.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestSollGeb_11.FormateNumericOnLeave = true;
            this.xtbBestSollGeb_11.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestSollGeb_11.Location = new System.Drawing.Point(747, 28);
            this.xtbBestSollGeb_11.MaxLength = 0;
            this.xtbBestSollGeb_11.Name = "xtbBestSollGeb_11";
            this.xtbBestSollGeb_11.NumericAcceptStringEmpty = false;
            this.xtbBestSollGeb_11.ShortcutsEnabled = false;
            this.xtbBestSollGeb_11.ShowGroupSeparator = false;
            this.xtbBestSollGeb_11.Size = new System.Drawing.Size(50, 22);
            this.xtbBestSollGeb_11.Suppress_0_Values = false;
            this.xtbBestSollGeb_11.TabIndex = 23;
            this.xtbBestSollGeb_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollGeb_11.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollGeb_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollGeb_11.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollGeb_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestSollGeb_10
            // 
            this.xtbBestSollGeb_10.AcceptMinus = false;
            this.xtbBestSollGeb_10.AcceptSpaces = false;
            this.xtbBestSollGeb_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestSollGeb_10.DigitsDecimal = 0;
            this.xtbBestSollGeb_10.DigitsPredecimal = 4;
            this.xtbBestSollGeb_10.Enabled = false;
            this.xtbBestSollGeb_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestSollGeb_10.ErlaubteSonderzeichen")));
            this.xtbBestSollGeb_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestSollGeb_10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestSollGeb_10.FormateNumericOnLeave = true;
            this.xtbBestSollGeb_10.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestSollGeb_10.Location = new System.Drawing.Point(747, 3);
            this.xtbBestSollGeb_10.MaxLength = 0;
            this.xtbBestSollGeb_10.Name = "xtbBestSollGeb_10";
            this.xtbBestSollGeb_10.NumericAcceptStringEmpty = false;
            this.xtbBestSollGeb_10.ShortcutsEnabled = false;
            this.xtbBestSollGeb_10.ShowGroupSeparator = false;
            this.xtbBestSollGeb_10.Size = new System.Drawing.Size(50, 22);
            this.xtbBestSollGeb_10.Suppress_0_Values = false;
            this.xtbBestSollGeb_10.TabIndex = 10;
            this.xtbBestSollGeb_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestSollGeb_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestSollGeb_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestSollGeb_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestSollGeb_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_19
            // 
            this.xtbBestMindEinh_19.AcceptMinus = false;
            this.xtbBestMindEinh_19.AcceptSpaces = false;
            this.xtbBestMindEinh_19.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_19.DigitsDecimal = 0;
            this.xtbBestMindEinh_19.DigitsPredecimal = 5;
            this.xtbBestMindEinh_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_19.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_19.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_19.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_19.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_19.Location = new System.Drawing.Point(622, 228);
            this.xtbBestMindEinh_19.MaxLength = 0;
            this.xtbBestMindEinh_19.Name = "xtbBestMindEinh_19";
            this.xtbBestMindEinh_19.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_19.ShortcutsEnabled = false;
            this.xtbBestMindEinh_19.ShowGroupSeparator = true;
            this.xtbBestMindEinh_19.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_19.Suppress_0_Values = false;
            this.xtbBestMindEinh_19.TabIndex = 125;
            this.xtbBestMindEinh_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_19.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_19.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_18
            // 
            this.xtbBestMindEinh_18.AcceptMinus = false;
            this.xtbBestMindEinh_18.AcceptSpaces = false;
            this.xtbBestMindEinh_18.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_18.DigitsDecimal = 0;
            this.xtbBestMindEinh_18.DigitsPredecimal = 5;
            this.xtbBestMindEinh_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_18.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_18.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_18.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_18.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_18.Location = new System.Drawing.Point(622, 203);
            this.xtbBestMindEinh_18.MaxLength = 0;
            this.xtbBestMindEinh_18.Name = "xtbBestMindEinh_18";
            this.xtbBestMindEinh_18.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_18.ShortcutsEnabled = false;
            this.xtbBestMindEinh_18.ShowGroupSeparator = true;
            this.xtbBestMindEinh_18.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_18.Suppress_0_Values = false;
            this.xtbBestMindEinh_18.TabIndex = 112;
            this.xtbBestMindEinh_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_18.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_18.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_17
            // 
            this.xtbBestMindEinh_17.AcceptMinus = false;
            this.xtbBestMindEinh_17.AcceptSpaces = false;
            this.xtbBestMindEinh_17.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_17.DigitsDecimal = 0;
            this.xtbBestMindEinh_17.DigitsPredecimal = 5;
            this.xtbBestMindEinh_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_17.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_17.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_17.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_17.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_17.Location = new System.Drawing.Point(622, 178);
            this.xtbBestMindEinh_17.MaxLength = 0;
            this.xtbBestMindEinh_17.Name = "xtbBestMindEinh_17";
            this.xtbBestMindEinh_17.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_17.ShortcutsEnabled = false;
            this.xtbBestMindEinh_17.ShowGroupSeparator = true;
            this.xtbBestMindEinh_17.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_17.Suppress_0_Values = false;
            this.xtbBestMindEinh_17.TabIndex = 99;
            this.xtbBestMindEinh_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_17.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_17.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_16
            // 
            this.xtbBestMindEinh_16.AcceptMinus = false;
            this.xtbBestMindEinh_16.AcceptSpaces = false;
            this.xtbBestMindEinh_16.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_16.DigitsDecimal = 0;
            this.xtbBestMindEinh_16.DigitsPredecimal = 5;
            this.xtbBestMindEinh_16.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_16.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_16.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_16.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_16.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_16.Location = new System.Drawing.Point(622, 153);
            this.xtbBestMindEinh_16.MaxLength = 0;
            this.xtbBestMindEinh_16.Name = "xtbBestMindEinh_16";
            this.xtbBestMindEinh_16.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_16.ShortcutsEnabled = false;
            this.xtbBestMindEinh_16.ShowGroupSeparator = true;
            this.xtbBestMindEinh_16.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_16.Suppress_0_Values = false;
            this.xtbBestMindEinh_16.TabIndex = 86;
            this.xtbBestMindEinh_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_16.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_16.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_15
            // 
            this.xtbBestMindEinh_15.AcceptMinus = false;
            this.xtbBestMindEinh_15.AcceptSpaces = false;
            this.xtbBestMindEinh_15.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_15.DigitsDecimal = 0;
            this.xtbBestMindEinh_15.DigitsPredecimal = 5;
            this.xtbBestMindEinh_15.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_15.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_15.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_15.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_15.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_15.Location = new System.Drawing.Point(622, 128);
            this.xtbBestMindEinh_15.MaxLength = 0;
            this.xtbBestMindEinh_15.Name = "xtbBestMindEinh_15";
            this.xtbBestMindEinh_15.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_15.ShortcutsEnabled = false;
            this.xtbBestMindEinh_15.ShowGroupSeparator = true;
            this.xtbBestMindEinh_15.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_15.Suppress_0_Values = false;
            this.xtbBestMindEinh_15.TabIndex = 73;
            this.xtbBestMindEinh_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_15.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_15.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_14
            // 
            this.xtbBestMindEinh_14.AcceptMinus = false;
            this.xtbBestMindEinh_14.AcceptSpaces = false;
            this.xtbBestMindEinh_14.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_14.DigitsDecimal = 0;
            this.xtbBestMindEinh_14.DigitsPredecimal = 5;
            this.xtbBestMindEinh_14.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_14.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_14.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_14.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_14.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_14.Location = new System.Drawing.Point(622, 103);
            this.xtbBestMindEinh_14.MaxLength = 0;
            this.xtbBestMindEinh_14.Name = "xtbBestMindEinh_14";
            this.xtbBestMindEinh_14.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_14.ShortcutsEnabled = false;
            this.xtbBestMindEinh_14.ShowGroupSeparator = true;
            this.xtbBestMindEinh_14.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_14.Suppress_0_Values = false;
            this.xtbBestMindEinh_14.TabIndex = 60;
            this.xtbBestMindEinh_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_14.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_14.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_13
            // 
            this.xtbBestMindEinh_13.AcceptMinus = false;
            this.xtbBestMindEinh_13.AcceptSpaces = false;
            this.xtbBestMindEinh_13.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_13.DigitsDecimal = 0;
            this.xtbBestMindEinh_13.DigitsPredecimal = 5;
            this.xtbBestMindEinh_13.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_13.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_13.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_13.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_13.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_13.Location = new System.Drawing.Point(622, 78);
            this.xtbBestMindEinh_13.MaxLength = 0;
            this.xtbBestMindEinh_13.Name = "xtbBestMindEinh_13";
            this.xtbBestMindEinh_13.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_13.ShortcutsEnabled = false;
            this.xtbBestMindEinh_13.ShowGroupSeparator = true;
            this.xtbBestMindEinh_13.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_13.Suppress_0_Values = false;
            this.xtbBestMindEinh_13.TabIndex = 47;
            this.xtbBestMindEinh_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_13.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_13.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_12
            // 
            this.xtbBestMindEinh_12.AcceptMinus = false;
            this.xtbBestMindEinh_12.AcceptSpaces = false;
            this.xtbBestMindEinh_12.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_12.DigitsDecimal = 0;
            this.xtbBestMindEinh_12.DigitsPredecimal = 5;
            this.xtbBestMindEinh_12.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_12.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_12.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_12.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_12.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_12.Location = new System.Drawing.Point(622, 53);
            this.xtbBestMindEinh_12.MaxLength = 0;
            this.xtbBestMindEinh_12.Name = "xtbBestMindEinh_12";
            this.xtbBestMindEinh_12.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_12.ShortcutsEnabled = false;
            this.xtbBestMindEinh_12.ShowGroupSeparator = true;
            this.xtbBestMindEinh_12.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_12.Suppress_0_Values = false;
            this.xtbBestMindEinh_12.TabIndex = 34;
            this.xtbBestMindEinh_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_12.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_12.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindEinh_11
            // 
            this.xtbBestMindEinh_11.AcceptMinus = false;
            this.xtbBestMindEinh_11.AcceptSpaces = false;
            this.xtbBestMindEinh_11.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_11.DigitsDecimal = 0;
            this.xtbBestMindEinh_11.DigitsPredecimal = 5;
            this.xtbBestMindEinh_11.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_11.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_11.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_11.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_11.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_11.Location = new System.Drawing.Point(622, 28);
            this.xtbBestMindEinh_11.MaxLength = 0;
            this.xtbBestMindEinh_11.Name = "xtbBestMindEinh_11";
            this.xtbBestMindEinh_11.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_11.ShortcutsEnabled = false;
            this.xtbBestMindEinh_11.ShowGroupSeparator = true;
            this.xtbBestMindEinh_11.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_11.Suppress_0_Values = false;
            this.xtbBestMindEinh_11.TabIndex = 21;
            this.xtbBestMindEinh_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_11.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_11.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ulblBestDiffEinh_19
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance20.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_19.Appearance = appearance20;
            this.ulblBestDiffEinh_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_19.Location = new System.Drawing.Point(193, 231);
            this.ulblBestDiffEinh_19.Name = "ulblBestDiffEinh_19";
            this.ulblBestDiffEinh_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_19.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_19.TabIndex = 119;
            // 
            // ulblBestDiffEinh_18
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance21.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_18.Appearance = appearance21;
            this.ulblBestDiffEinh_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_18.Location = new System.Drawing.Point(193, 206);
            this.ulblBestDiffEinh_18.Name = "ulblBestDiffEinh_18";
            this.ulblBestDiffEinh_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_18.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_18.TabIndex = 106;
            // 
            // ulblBestDiffEinh_17
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance22.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_17.Appearance = appearance22;
            this.ulblBestDiffEinh_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_17.Location = new System.Drawing.Point(193, 181);
            this.ulblBestDiffEinh_17.Name = "ulblBestDiffEinh_17";
            this.ulblBestDiffEinh_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_17.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_17.TabIndex = 93;
            // 
            // ulblBestDiffEinh_16
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance23.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_16.Appearance = appearance23;
            this.ulblBestDiffEinh_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_16.Location = new System.Drawing.Point(193, 156);
            this.ulblBestDiffEinh_16.Name = "ulblBestDiffEinh_16";
            this.ulblBestDiffEinh_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_16.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_16.TabIndex = 80;
            // 
            // ulblBestDiffEinh_15
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance24.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_15.Appearance = appearance24;
            this.ulblBestDiffEinh_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_15.Location = new System.Drawing.Point(193, 131);
            this.ulblBestDiffEinh_15.Name = "ulblBestDiffEinh_15";
            this.ulblBestDiffEinh_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_15.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_15.TabIndex = 67;
            // 
            // ulblBestDiffEinh_14
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance25.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_14.Appearance = appearance25;
            this.ulblBestDiffEinh_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_14.Location = new System.Drawing.Point(193, 106);
            this.ulblBestDiffEinh_14.Name = "ulblBestDiffEinh_14";
            this.ulblBestDiffEinh_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_14.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_14.TabIndex = 54;
            // 
            // ulblBestDiffEinh_13
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance26.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_13.Appearance = appearance26;
            this.ulblBestDiffEinh_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_13.Location = new System.Drawing.Point(193, 81);
            this.ulblBestDiffEinh_13.Name = "ulblBestDiffEinh_13";
            this.ulblBestDiffEinh_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_13.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_13.TabIndex = 41;
            // 
            // ulblBestDiffEinh_12
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance27.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_12.Appearance = appearance27;
            this.ulblBestDiffEinh_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_12.Location = new System.Drawing.Point(193, 56);
            this.ulblBestDiffEinh_12.Name = "ulblBestDiffEinh_12";
            this.ulblBestDiffEinh_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_12.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_12.TabIndex = 28;
            // 
            // ulblBestDiffEinh_11
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance28.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_11.Appearance = appearance28;
            this.ulblBestDiffEinh_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_11.Location = new System.Drawing.Point(193, 31);
            this.ulblBestDiffEinh_11.Name = "ulblBestDiffEinh_11";
            this.ulblBestDiffEinh_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_11.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_11.TabIndex = 15;
            // 
            // ulblBestDiffOffen_19
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance29.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_19.Appearance = appearance29;
            this.ulblBestDiffOffen_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_19.Location = new System.Drawing.Point(259, 231);
            this.ulblBestDiffOffen_19.Name = "ulblBestDiffOffen_19";
            this.ulblBestDiffOffen_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_19.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_19.TabIndex = 120;
            // 
            // ulblBestDiffOffen_18
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance30.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_18.Appearance = appearance30;
            this.ulblBestDiffOffen_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_18.Location = new System.Drawing.Point(259, 206);
            this.ulblBestDiffOffen_18.Name = "ulblBestDiffOffen_18";
            this.ulblBestDiffOffen_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_18.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_18.TabIndex = 107;
            // 
            // ulblBestDiffOffen_17
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance31.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_17.Appearance = appearance31;
            this.ulblBestDiffOffen_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_17.Location = new System.Drawing.Point(259, 181);
            this.ulblBestDiffOffen_17.Name = "ulblBestDiffOffen_17";
            this.ulblBestDiffOffen_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_17.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_17.TabIndex = 94;
            // 
            // ulblBestDiffOffen_16
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance32.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_16.Appearance = appearance32;
            this.ulblBestDiffOffen_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_16.Location = new System.Drawing.Point(259, 156);
            this.ulblBestDiffOffen_16.Name = "ulblBestDiffOffen_16";
            this.ulblBestDiffOffen_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_16.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_16.TabIndex = 81;
            // 
            // ulblBestDiffOffen_15
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance33.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_15.Appearance = appearance33;
            this.ulblBestDiffOffen_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_15.Location = new System.Drawing.Point(259, 131);
            this.ulblBestDiffOffen_15.Name = "ulblBestDiffOffen_15";
            this.ulblBestDiffOffen_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_15.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_15.TabIndex = 68;
            // 
            // ulblBestDiffOffen_14
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance34.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_14.Appearance = appearance34;
            this.ulblBestDiffOffen_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_14.Location = new System.Drawing.Point(259, 106);
            this.ulblBestDiffOffen_14.Name = "ulblBestDiffOffen_14";
            this.ulblBestDiffOffen_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_14.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_14.TabIndex = 55;
            // 
            // ulblBestDiffOffen_13
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance35.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_13.Appearance = appearance35;
            this.ulblBestDiffOffen_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_13.Location = new System.Drawing.Point(259, 81);
            this.ulblBestDiffOffen_13.Name = "ulblBestDiffOffen_13";
            this.ulblBestDiffOffen_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_13.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_13.TabIndex = 42;
            // 
            // ulblBestDiffOffen_12
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance36.TextHAlignAsString = "Right";
            this.ulblBestDiffOffen_12.Appearance = appearance36;
            this.ulblBestDiffOffen_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffOffen_12.Location = new System.Drawing.Point(259, 56);
            this.ulblBestDiffOffen_12.Name = "ulblBestDiffOffen_12";
            this.ulblBestDiffOffen_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffOffen_12.Size = new System.Drawing.Size(68, 19);
            this.ulblBestDiffOffen_12.TabIndex = 29;
            // 
            // xtbBestMindEinh_10
            // 
            this.xtbBestMindEinh_10.AcceptMinus = false;
            this.xtbBestMindEinh_10.AcceptSpaces = false;
            this.xtbBestMindEinh_10.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindEinh_10.DigitsDecimal = 0;
            this.xtbBestMindEinh_10.DigitsPredecimal = 5;
            this.xtbBestMindEinh_10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindEinh_10.ErlaubteSonderzeichen")));
            this.xtbBestMindEinh_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindEinh_10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestMindEinh_10.FormateNumericOnLeave = true;
            this.xtbBestMindEinh_10.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestMindEinh_10.Location = new System.Drawing.Point(622, 3);
            this.xtbBestMindEinh_10.MaxLength = 0;
            this.xtbBestMindEinh_10.Name = "xtbBestMindEinh_10";
            this.xtbBestMindEinh_10.NumericAcceptStringEmpty = false;
            this.xtbBestMindEinh_10.ShortcutsEnabled = false;
            this.xtbBestMindEinh_10.ShowGroupSeparator = true;
            this.xtbBestMindEinh_10.Size = new System.Drawing.Size(49, 22);
            this.xtbBestMindEinh_10.Suppress_0_Values = false;
            this.xtbBestMindEinh_10.TabIndex = 8;
            this.xtbBestMindEinh_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBestMindEinh_10.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindEinh_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindEinh_10.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindEinh_10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ulblBestDiffEinh_10
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            appearance37.TextHAlignAsString = "Right";
            this.ulblBestDiffEinh_10.Appearance = appearance37;
            this.ulblBestDiffEinh_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffEinh_10.Location = new System.Drawing.Point(193, 6);
            this.ulblBestDiffEinh_10.Name = "ulblBestDiffEinh_10";
            this.ulblBestDiffEinh_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffEinh_10.Size = new System.Drawing.Size(60, 19);
            this.ulblBestDiffEinh_10.TabIndex = 2;
            // 
            // xtbBestEinh_19
            // 
            this.xtbBestEinh_19.AcceptMinus = true;
            this.xtbBestEinh_19.AcceptSpaces = false;
            this.xtbBestEinh_19.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestEinh_19.DigitsDecimal = 3;
            this.xtbBestEinh_19.DigitsPredecimal = 6;
            this.xtbBestEinh_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestEinh_19.ErlaubteSonderzeichen")));
            this.xtbBestEinh_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestEinh_19.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbBestEinh_19.FormateNumericOnLeave = true;
            this.xtbBestEinh_19.InsertMode = XTextBox.XTextBox.enumInsertMode.enuInsert;
            this.xtbBestEinh_19.Location = new System.Drawing.Point(393, 228);
            this.xtbBestEinh_19.MaxLength = 0;
            this.xtbBestEinh_19.Name = "xtbBestEinh_19";
            this.xtbBestEinh_19.NumericAcceptStringEmpty = false;
            
		}
		#endregion

		#endregion

	}

}
