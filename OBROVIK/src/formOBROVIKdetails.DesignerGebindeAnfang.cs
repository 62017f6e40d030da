using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace OBROVIK
{
    partial class formOBROVIKdetails
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        #region Hier Alles Aufgeteilt
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance316 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance317 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance318 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance319 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance320 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance321 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance322 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance323 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance324 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBROVIK.formOBROVIKdetails));
            this.ultraTabPageControlBest1.Controls.Add(this.xtbBestEinh_1);
            this.ultraTabPageControlBest1.Controls.Add(this.xtbBestEinh_0);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestDiffOffen_1);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestDiffOffen_0);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_9);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_8);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_7);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_6);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_5);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_4);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_3);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_2);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_1);
            this.ultraTabPageControlBest1.Controls.Add(this.ulblBestLager_0);
            this.ultraTabPageControlBest1.Location = new System.Drawing.Point(2, 2);
            this.ultraTabPageControlBest1.Name = "ultraTabPageControlBest1";
            this.ultraTabPageControlBest1.Size = new System.Drawing.Size(950, 256);
            appearance126.BackColor = System.Drawing.Color.Transparent;
            appearance126.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance126.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_9.Appearance = appearance126;
            this.ulblBestDiffGeb_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_9.Location = new System.Drawing.Point(138, 231);
            this.ulblBestDiffGeb_9.Name = "ulblBestDiffGeb_9";
            this.ulblBestDiffGeb_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_9.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_9.TabIndex = 118;
            appearance316.BackColor = System.Drawing.Color.Transparent;
            appearance316.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance316.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_8.Appearance = appearance316;
            this.ulblBestDiffGeb_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_8.Location = new System.Drawing.Point(138, 206);
            this.ulblBestDiffGeb_8.Name = "ulblBestDiffGeb_8";
            this.ulblBestDiffGeb_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_8.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_8.TabIndex = 105;
            appearance317.BackColor = System.Drawing.Color.Transparent;
            appearance317.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance317.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_7.Appearance = appearance317;
            this.ulblBestDiffGeb_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_7.Location = new System.Drawing.Point(138, 181);
            this.ulblBestDiffGeb_7.Name = "ulblBestDiffGeb_7";
            this.ulblBestDiffGeb_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_7.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_7.TabIndex = 92;
            appearance318.BackColor = System.Drawing.Color.Transparent;
            appearance318.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance318.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_6.Appearance = appearance318;
            this.ulblBestDiffGeb_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_6.Location = new System.Drawing.Point(138, 156);
            this.ulblBestDiffGeb_6.Name = "ulblBestDiffGeb_6";
            this.ulblBestDiffGeb_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_6.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_6.TabIndex = 79;
            appearance319.BackColor = System.Drawing.Color.Transparent;
            appearance319.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance319.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_5.Appearance = appearance319;
            this.ulblBestDiffGeb_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_5.Location = new System.Drawing.Point(138, 131);
            this.ulblBestDiffGeb_5.Name = "ulblBestDiffGeb_5";
            this.ulblBestDiffGeb_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_5.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_5.TabIndex = 66;
            appearance320.BackColor = System.Drawing.Color.Transparent;
            appearance320.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance320.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_4.Appearance = appearance320;
            this.ulblBestDiffGeb_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_4.Location = new System.Drawing.Point(138, 106);
            this.ulblBestDiffGeb_4.Name = "ulblBestDiffGeb_4";
            this.ulblBestDiffGeb_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_4.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_4.TabIndex = 53;
            appearance321.BackColor = System.Drawing.Color.Transparent;
            appearance321.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance321.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_3.Appearance = appearance321;
            this.ulblBestDiffGeb_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_3.Location = new System.Drawing.Point(138, 81);
            this.ulblBestDiffGeb_3.Name = "ulblBestDiffGeb_3";
            this.ulblBestDiffGeb_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_3.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_3.TabIndex = 40;
            appearance322.BackColor = System.Drawing.Color.Transparent;
            appearance322.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance322.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_2.Appearance = appearance322;
            this.ulblBestDiffGeb_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_2.Location = new System.Drawing.Point(138, 56);
            this.ulblBestDiffGeb_2.Name = "ulblBestDiffGeb_2";
            this.ulblBestDiffGeb_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_2.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_2.TabIndex = 27;
            appearance323.BackColor = System.Drawing.Color.Transparent;
            appearance323.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance323.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_1.Appearance = appearance323;
            this.ulblBestDiffGeb_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_1.Location = new System.Drawing.Point(138, 31);
            this.ulblBestDiffGeb_1.Name = "ulblBestDiffGeb_1";
            this.ulblBestDiffGeb_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_1.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_1.TabIndex = 14;
            appearance324.BackColor = System.Drawing.Color.Transparent;
            appearance324.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            appearance324.TextHAlignAsString = "Right";
            this.ulblBestDiffGeb_0.Appearance = appearance324;
            this.ulblBestDiffGeb_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblBestDiffGeb_0.Location = new System.Drawing.Point(138, 6);
            this.ulblBestDiffGeb_0.Name = "ulblBestDiffGeb_0";
            this.ulblBestDiffGeb_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulblBestDiffGeb_0.Size = new System.Drawing.Size(49, 19);
            this.ulblBestDiffGeb_0.TabIndex = 1;
            // 
            // xtbBestGeb_9
            // 
            this.xtbBestGeb_9.AcceptMinus = true;
            this.xtbBestGeb_9.AcceptSpaces = false;
            this.xtbBestGeb_9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_9.DigitsDecimal = 0;
            this.xtbBestGeb_9.DigitsPredecimal = 4;
            this.xtbBestGeb_9.Enabled = false;
            this.xtbBestGeb_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_9.ErlaubteSonderzeichen")));
            this.xtbBestGeb_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_9.FormateNumericOnLeave = true;
            this.xtbBestGeb_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_9.Location = new System.Drawing.Point(337, 228);
            this.xtbBestGeb_9.MaxLength = 0;
            this.xtbBestGeb_9.Name = "xtbBestGeb_9";
            this.xtbBestGeb_9.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_9.ShortcutsEnabled = false;
            this.xtbBestGeb_9.ShowGroupSeparator = false;
            this.xtbBestGeb_9.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_9.Suppress_0_Values = false;
            this.xtbBestGeb_9.TabIndex = 121;
            this.xtbBestGeb_9.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_8
            // 
            this.xtbBestGeb_8.AcceptMinus = true;
            this.xtbBestGeb_8.AcceptSpaces = false;
            this.xtbBestGeb_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_8.DigitsDecimal = 0;
            this.xtbBestGeb_8.DigitsPredecimal = 4;
            this.xtbBestGeb_8.Enabled = false;
            this.xtbBestGeb_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_8.ErlaubteSonderzeichen")));
            this.xtbBestGeb_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_8.FormateNumericOnLeave = true;
            this.xtbBestGeb_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_8.Location = new System.Drawing.Point(337, 203);
            this.xtbBestGeb_8.MaxLength = 0;
            this.xtbBestGeb_8.Name = "xtbBestGeb_8";
            this.xtbBestGeb_8.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_8.ShortcutsEnabled = false;
            this.xtbBestGeb_8.ShowGroupSeparator = false;
            this.xtbBestGeb_8.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_8.Suppress_0_Values = false;
            this.xtbBestGeb_8.TabIndex = 108;
            this.xtbBestGeb_8.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_7
            // 
            this.xtbBestGeb_7.AcceptMinus = true;
            this.xtbBestGeb_7.AcceptSpaces = false;
            this.xtbBestGeb_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_7.DigitsDecimal = 0;
            this.xtbBestGeb_7.DigitsPredecimal = 4;
            this.xtbBestGeb_7.Enabled = false;
            this.xtbBestGeb_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_7.ErlaubteSonderzeichen")));
            this.xtbBestGeb_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_7.FormateNumericOnLeave = true;
            this.xtbBestGeb_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_7.Location = new System.Drawing.Point(337, 178);
            this.xtbBestGeb_7.MaxLength = 0;
            this.xtbBestGeb_7.Name = "xtbBestGeb_7";
            this.xtbBestGeb_7.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_7.ShortcutsEnabled = false;
            this.xtbBestGeb_7.ShowGroupSeparator = false;
            this.xtbBestGeb_7.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_7.Suppress_0_Values = false;
            this.xtbBestGeb_7.TabIndex = 95;
            this.xtbBestGeb_7.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_6
            // 
            this.xtbBestGeb_6.AcceptMinus = true;
            this.xtbBestGeb_6.AcceptSpaces = false;
            this.xtbBestGeb_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_6.DigitsDecimal = 0;
            this.xtbBestGeb_6.DigitsPredecimal = 4;
            this.xtbBestGeb_6.Enabled = false;
            this.xtbBestGeb_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_6.ErlaubteSonderzeichen")));
            this.xtbBestGeb_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_6.FormateNumericOnLeave = true;
            this.xtbBestGeb_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_6.Location = new System.Drawing.Point(337, 153);
            this.xtbBestGeb_6.MaxLength = 0;
            this.xtbBestGeb_6.Name = "xtbBestGeb_6";
            this.xtbBestGeb_6.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_6.ShortcutsEnabled = false;
            this.xtbBestGeb_6.ShowGroupSeparator = false;
            this.xtbBestGeb_6.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_6.Suppress_0_Values = false;
            this.xtbBestGeb_6.TabIndex = 82;
            this.xtbBestGeb_6.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_5
            // 
            this.xtbBestGeb_5.AcceptMinus = true;
            this.xtbBestGeb_5.AcceptSpaces = false;
            this.xtbBestGeb_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_5.DigitsDecimal = 0;
            this.xtbBestGeb_5.DigitsPredecimal = 4;
            this.xtbBestGeb_5.Enabled = false;
            this.xtbBestGeb_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_5.ErlaubteSonderzeichen")));
            this.xtbBestGeb_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_5.FormateNumericOnLeave = true;
            this.xtbBestGeb_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_5.Location = new System.Drawing.Point(337, 128);
            this.xtbBestGeb_5.MaxLength = 0;
            this.xtbBestGeb_5.Name = "xtbBestGeb_5";
            this.xtbBestGeb_5.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_5.ShortcutsEnabled = false;
            this.xtbBestGeb_5.ShowGroupSeparator = false;
            this.xtbBestGeb_5.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_5.Suppress_0_Values = false;
            this.xtbBestGeb_5.TabIndex = 69;
            this.xtbBestGeb_5.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_4
            // 
            this.xtbBestGeb_4.AcceptMinus = true;
            this.xtbBestGeb_4.AcceptSpaces = false;
            this.xtbBestGeb_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_4.DigitsDecimal = 0;
            this.xtbBestGeb_4.DigitsPredecimal = 4;
            this.xtbBestGeb_4.Enabled = false;
            this.xtbBestGeb_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_4.ErlaubteSonderzeichen")));
            this.xtbBestGeb_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_4.FormateNumericOnLeave = true;
            this.xtbBestGeb_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_4.Location = new System.Drawing.Point(337, 103);
            this.xtbBestGeb_4.MaxLength = 0;
            this.xtbBestGeb_4.Name = "xtbBestGeb_4";
            this.xtbBestGeb_4.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_4.ShortcutsEnabled = false;
            this.xtbBestGeb_4.ShowGroupSeparator = false;
            this.xtbBestGeb_4.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_4.Suppress_0_Values = false;
            this.xtbBestGeb_4.TabIndex = 56;
            this.xtbBestGeb_4.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_3
            // 
            this.xtbBestGeb_3.AcceptMinus = true;
            this.xtbBestGeb_3.AcceptSpaces = false;
            this.xtbBestGeb_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_3.DigitsDecimal = 0;
            this.xtbBestGeb_3.DigitsPredecimal = 4;
            this.xtbBestGeb_3.Enabled = false;
            this.xtbBestGeb_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_3.ErlaubteSonderzeichen")));
            this.xtbBestGeb_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_3.FormateNumericOnLeave = true;
            this.xtbBestGeb_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_3.Location = new System.Drawing.Point(337, 78);
            this.xtbBestGeb_3.MaxLength = 0;
            this.xtbBestGeb_3.Name = "xtbBestGeb_3";
            this.xtbBestGeb_3.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_3.ShortcutsEnabled = false;
            this.xtbBestGeb_3.ShowGroupSeparator = false;
            this.xtbBestGeb_3.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_3.Suppress_0_Values = false;
            this.xtbBestGeb_3.TabIndex = 43;
            this.xtbBestGeb_3.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_2
            // 
            this.xtbBestGeb_2.AcceptMinus = true;
            this.xtbBestGeb_2.AcceptSpaces = false;
            this.xtbBestGeb_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_2.DigitsDecimal = 0;
            this.xtbBestGeb_2.DigitsPredecimal = 4;
            this.xtbBestGeb_2.Enabled = false;
            this.xtbBestGeb_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_2.ErlaubteSonderzeichen")));
            this.xtbBestGeb_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_2.FormateNumericOnLeave = true;
            this.xtbBestGeb_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_2.Location = new System.Drawing.Point(337, 53);
            this.xtbBestGeb_2.MaxLength = 0;
            this.xtbBestGeb_2.Name = "xtbBestGeb_2";
            this.xtbBestGeb_2.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_2.ShortcutsEnabled = false;
            this.xtbBestGeb_2.ShowGroupSeparator = false;
            this.xtbBestGeb_2.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_2.Suppress_0_Values = false;
            this.xtbBestGeb_2.TabIndex = 30;
            this.xtbBestGeb_2.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_1
            // 
            this.xtbBestGeb_1.AcceptMinus = true;
            this.xtbBestGeb_1.AcceptSpaces = false;
            this.xtbBestGeb_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_1.DigitsDecimal = 0;
            this.xtbBestGeb_1.DigitsPredecimal = 4;
            this.xtbBestGeb_1.Enabled = false;
            this.xtbBestGeb_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_1.ErlaubteSonderzeichen")));
            this.xtbBestGeb_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_1.FormateNumericOnLeave = true;
            this.xtbBestGeb_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_1.Location = new System.Drawing.Point(337, 28);
            this.xtbBestGeb_1.MaxLength = 0;
            this.xtbBestGeb_1.Name = "xtbBestGeb_1";
            this.xtbBestGeb_1.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_1.ShortcutsEnabled = false;
            this.xtbBestGeb_1.ShowGroupSeparator = false;
            this.xtbBestGeb_1.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_1.Suppress_0_Values = false;
            this.xtbBestGeb_1.TabIndex = 17;
            this.xtbBestGeb_1.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestGeb_0
            // 
            this.xtbBestGeb_0.AcceptMinus = true;
            this.xtbBestGeb_0.AcceptSpaces = false;
            this.xtbBestGeb_0.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestGeb_0.DigitsDecimal = 0;
            this.xtbBestGeb_0.DigitsPredecimal = 4;
            this.xtbBestGeb_0.Enabled = false;
            this.xtbBestGeb_0.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestGeb_0.ErlaubteSonderzeichen")));
            this.xtbBestGeb_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestGeb_0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestGeb_0.FormateNumericOnLeave = true;
            this.xtbBestGeb_0.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestGeb_0.Location = new System.Drawing.Point(337, 3);
            this.xtbBestGeb_0.MaxLength = 0;
            this.xtbBestGeb_0.Name = "xtbBestGeb_0";
            this.xtbBestGeb_0.NumericAcceptStringEmpty = false;
            this.xtbBestGeb_0.ShortcutsEnabled = false;
            this.xtbBestGeb_0.ShowGroupSeparator = false;
            this.xtbBestGeb_0.Size = new System.Drawing.Size(50, 22);
            this.xtbBestGeb_0.Suppress_0_Values = false;
            this.xtbBestGeb_0.TabIndex = 4;
            this.xtbBestGeb_0.TextAlign = HorizontalAlignment.Right;
            this.xtbBestGeb_0.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestGeb_0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestGeb_0.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestGeb_0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_9
            // 
            this.xtbBestMindGeb_9.AcceptMinus = false;
            this.xtbBestMindGeb_9.AcceptSpaces = false;
            this.xtbBestMindGeb_9.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_9.DigitsDecimal = 0;
            this.xtbBestMindGeb_9.DigitsPredecimal = 4;
            this.xtbBestMindGeb_9.Enabled = false;
            this.xtbBestMindGeb_9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_9.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_9.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_9.Location = new System.Drawing.Point(566, 228);
            this.xtbBestMindGeb_9.MaxLength = 0;
            this.xtbBestMindGeb_9.Name = "xtbBestMindGeb_9";
            this.xtbBestMindGeb_9.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_9.ShortcutsEnabled = false;
            this.xtbBestMindGeb_9.ShowGroupSeparator = false;
            this.xtbBestMindGeb_9.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_9.Suppress_0_Values = false;
            this.xtbBestMindGeb_9.TabIndex = 124;
            this.xtbBestMindGeb_9.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_9.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_9.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_8
            // 
            this.xtbBestMindGeb_8.AcceptMinus = false;
            this.xtbBestMindGeb_8.AcceptSpaces = false;
            this.xtbBestMindGeb_8.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_8.DigitsDecimal = 0;
            this.xtbBestMindGeb_8.DigitsPredecimal = 4;
            this.xtbBestMindGeb_8.Enabled = false;
            this.xtbBestMindGeb_8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_8.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_8.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_8.Location = new System.Drawing.Point(566, 203);
            this.xtbBestMindGeb_8.MaxLength = 0;
            this.xtbBestMindGeb_8.Name = "xtbBestMindGeb_8";
            this.xtbBestMindGeb_8.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_8.ShortcutsEnabled = false;
            this.xtbBestMindGeb_8.ShowGroupSeparator = false;
            this.xtbBestMindGeb_8.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_8.Suppress_0_Values = false;
            this.xtbBestMindGeb_8.TabIndex = 111;
            this.xtbBestMindGeb_8.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_8.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_8.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_7
            // 
            this.xtbBestMindGeb_7.AcceptMinus = false;
            this.xtbBestMindGeb_7.AcceptSpaces = false;
            this.xtbBestMindGeb_7.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_7.DigitsDecimal = 0;
            this.xtbBestMindGeb_7.DigitsPredecimal = 4;
            this.xtbBestMindGeb_7.Enabled = false;
            this.xtbBestMindGeb_7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_7.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_7.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_7.Location = new System.Drawing.Point(566, 178);
            this.xtbBestMindGeb_7.MaxLength = 0;
            this.xtbBestMindGeb_7.Name = "xtbBestMindGeb_7";
            this.xtbBestMindGeb_7.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_7.ShortcutsEnabled = false;
            this.xtbBestMindGeb_7.ShowGroupSeparator = false;
            this.xtbBestMindGeb_7.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_7.Suppress_0_Values = false;
            this.xtbBestMindGeb_7.TabIndex = 98;
            this.xtbBestMindGeb_7.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_7.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_7.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_6
            // 
            this.xtbBestMindGeb_6.AcceptMinus = false;
            this.xtbBestMindGeb_6.AcceptSpaces = false;
            this.xtbBestMindGeb_6.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_6.DigitsDecimal = 0;
            this.xtbBestMindGeb_6.DigitsPredecimal = 4;
            this.xtbBestMindGeb_6.Enabled = false;
            this.xtbBestMindGeb_6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_6.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_6.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_6.Location = new System.Drawing.Point(566, 153);
            this.xtbBestMindGeb_6.MaxLength = 0;
            this.xtbBestMindGeb_6.Name = "xtbBestMindGeb_6";
            this.xtbBestMindGeb_6.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_6.ShortcutsEnabled = false;
            this.xtbBestMindGeb_6.ShowGroupSeparator = false;
            this.xtbBestMindGeb_6.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_6.Suppress_0_Values = false;
            this.xtbBestMindGeb_6.TabIndex = 85;
            this.xtbBestMindGeb_6.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_6.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_6.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_5
            // 
            this.xtbBestMindGeb_5.AcceptMinus = false;
            this.xtbBestMindGeb_5.AcceptSpaces = false;
            this.xtbBestMindGeb_5.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_5.DigitsDecimal = 0;
            this.xtbBestMindGeb_5.DigitsPredecimal = 4;
            this.xtbBestMindGeb_5.Enabled = false;
            this.xtbBestMindGeb_5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_5.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_5.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_5.Location = new System.Drawing.Point(566, 128);
            this.xtbBestMindGeb_5.MaxLength = 0;
            this.xtbBestMindGeb_5.Name = "xtbBestMindGeb_5";
            this.xtbBestMindGeb_5.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_5.ShortcutsEnabled = false;
            this.xtbBestMindGeb_5.ShowGroupSeparator = false;
            this.xtbBestMindGeb_5.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_5.Suppress_0_Values = false;
            this.xtbBestMindGeb_5.TabIndex = 72;
            this.xtbBestMindGeb_5.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_5.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_5.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_4
            // 
            this.xtbBestMindGeb_4.AcceptMinus = false;
            this.xtbBestMindGeb_4.AcceptSpaces = false;
            this.xtbBestMindGeb_4.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_4.DigitsDecimal = 0;
            this.xtbBestMindGeb_4.DigitsPredecimal = 4;
            this.xtbBestMindGeb_4.Enabled = false;
            this.xtbBestMindGeb_4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_4.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_4.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_4.Location = new System.Drawing.Point(566, 103);
            this.xtbBestMindGeb_4.MaxLength = 0;
            this.xtbBestMindGeb_4.Name = "xtbBestMindGeb_4";
            this.xtbBestMindGeb_4.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_4.ShortcutsEnabled = false;
            this.xtbBestMindGeb_4.ShowGroupSeparator = false;
            this.xtbBestMindGeb_4.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_4.Suppress_0_Values = false;
            this.xtbBestMindGeb_4.TabIndex = 59;
            this.xtbBestMindGeb_4.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_4.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_4.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_3
            // 
            this.xtbBestMindGeb_3.AcceptMinus = false;
            this.xtbBestMindGeb_3.AcceptSpaces = false;
            this.xtbBestMindGeb_3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_3.DigitsDecimal = 0;
            this.xtbBestMindGeb_3.DigitsPredecimal = 4;
            this.xtbBestMindGeb_3.Enabled = false;
            this.xtbBestMindGeb_3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_3.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_3.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_3.Location = new System.Drawing.Point(566, 78);
            this.xtbBestMindGeb_3.MaxLength = 0;
            this.xtbBestMindGeb_3.Name = "xtbBestMindGeb_3";
            this.xtbBestMindGeb_3.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_3.ShortcutsEnabled = false;
            this.xtbBestMindGeb_3.ShowGroupSeparator = false;
            this.xtbBestMindGeb_3.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_3.Suppress_0_Values = false;
            this.xtbBestMindGeb_3.TabIndex = 46;
            this.xtbBestMindGeb_3.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_3.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_3.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_2
            // 
            this.xtbBestMindGeb_2.AcceptMinus = false;
            this.xtbBestMindGeb_2.AcceptSpaces = false;
            this.xtbBestMindGeb_2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_2.DigitsDecimal = 0;
            this.xtbBestMindGeb_2.DigitsPredecimal = 4;
            this.xtbBestMindGeb_2.Enabled = false;
            this.xtbBestMindGeb_2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_2.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_2.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_2.Location = new System.Drawing.Point(566, 53);
            this.xtbBestMindGeb_2.MaxLength = 0;
            this.xtbBestMindGeb_2.Name = "xtbBestMindGeb_2";
            this.xtbBestMindGeb_2.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_2.ShortcutsEnabled = false;
            this.xtbBestMindGeb_2.ShowGroupSeparator = false;
            this.xtbBestMindGeb_2.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_2.Suppress_0_Values = false;
            this.xtbBestMindGeb_2.TabIndex = 33;
            this.xtbBestMindGeb_2.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_2.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_2.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_1
            // 
            this.xtbBestMindGeb_1.AcceptMinus = false;
            this.xtbBestMindGeb_1.AcceptSpaces = false;
            this.xtbBestMindGeb_1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBestMindGeb_1.DigitsDecimal = 0;
            this.xtbBestMindGeb_1.DigitsPredecimal = 4;
            this.xtbBestMindGeb_1.Enabled = false;
            this.xtbBestMindGeb_1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBestMindGeb_1.ErlaubteSonderzeichen")));
            this.xtbBestMindGeb_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBestMindGeb_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBestMindGeb_1.FormateNumericOnLeave = true;
            this.xtbBestMindGeb_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbBestMindGeb_1.Location = new System.Drawing.Point(566, 28);
            this.xtbBestMindGeb_1.MaxLength = 0;
            this.xtbBestMindGeb_1.Name = "xtbBestMindGeb_1";
            this.xtbBestMindGeb_1.NumericAcceptStringEmpty = false;
            this.xtbBestMindGeb_1.ShortcutsEnabled = false;
            this.xtbBestMindGeb_1.ShowGroupSeparator = false;
            this.xtbBestMindGeb_1.Size = new System.Drawing.Size(50, 22);
            this.xtbBestMindGeb_1.Suppress_0_Values = false;
            this.xtbBestMindGeb_1.TabIndex = 20;
            this.xtbBestMindGeb_1.TextAlign = HorizontalAlignment.Right;
            this.xtbBestMindGeb_1.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBestMindGeb_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbBestMindGeb_1.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBestMindGeb_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbBestMindGeb_0
            // 
            this.xtbBestMindGeb_0.AcceptMinus = false;
        }
        #endregion

        #endregion
    }
}
