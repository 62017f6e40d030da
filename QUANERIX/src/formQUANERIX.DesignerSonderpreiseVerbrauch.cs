using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUANERIX
{
    public partial class formQUANERIX : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the special-price groups Eigenverbrauch, Personal, Besprechung and Küche and the rest of All inclusive.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
            Infragistics.Win.Appearance appearanceUGroupBoxSonderPreisKU1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel351 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUGroupBoxSonderPreisBS1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel341 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUGroupBoxSonderPreisPE1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel331 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUGroupBoxSonderPreisEV1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUltraLabel321 = new Infragistics.Win.Appearance();
            // 
            // rbSonderPreisAI_4
            // 
            this.rbSonderPreisAI_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisAI_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisAI_4.Location = new System.Drawing.Point(155, 21);
            this.rbSonderPreisAI_4.Name = "rbSonderPreisAI_4";
            this.rbSonderPreisAI_4.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisAI_4.TabIndex = 3;
            this.rbSonderPreisAI_4.Text = "4";
            this.rbSonderPreisAI_4.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisAI_3
            // 
            this.rbSonderPreisAI_3.AutoSize = true;
            this.rbSonderPreisAI_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisAI_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisAI_3.Location = new System.Drawing.Point(120, 21);
            this.rbSonderPreisAI_3.Name = "rbSonderPreisAI_3";
            this.rbSonderPreisAI_3.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisAI_3.TabIndex = 2;
            this.rbSonderPreisAI_3.Text = "3";
            this.rbSonderPreisAI_3.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisAI_2
            // 
            this.rbSonderPreisAI_2.AutoSize = true;
            this.rbSonderPreisAI_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisAI_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisAI_2.Location = new System.Drawing.Point(85, 21);
            this.rbSonderPreisAI_2.Name = "rbSonderPreisAI_2";
            this.rbSonderPreisAI_2.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisAI_2.TabIndex = 1;
            this.rbSonderPreisAI_2.Text = "2";
            this.rbSonderPreisAI_2.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisAI_1
            // 
            this.rbSonderPreisAI_1.AutoSize = true;
            this.rbSonderPreisAI_1.Checked = true;
            this.rbSonderPreisAI_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisAI_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisAI_1.Location = new System.Drawing.Point(9, 21);
            this.rbSonderPreisAI_1.Name = "rbSonderPreisAI_1";
            this.rbSonderPreisAI_1.Size = new System.Drawing.Size(74, 20);
            this.rbSonderPreisAI_1.TabIndex = 0;
            this.rbSonderPreisAI_1.TabStop = true;
            this.rbSonderPreisAI_1.Text = "Preis 1";
            this.rbSonderPreisAI_1.UseVisualStyleBackColor = true;
            // 
            // uGroupBoxSonderPreisKU
            // 
            this.uGroupBoxSonderPreisKU.Controls.Add(this.xtbSonderPreisKU_P);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.ultraLabel35);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_E);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_P);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_9);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_8);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_7);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_6);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_5);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_4);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_3);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_2);
            this.uGroupBoxSonderPreisKU.Controls.Add(this.rbSonderPreisKU_1);
            this.uGroupBoxSonderPreisKU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUGroupBoxSonderPreisKU1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxSonderPreisKU.HeaderAppearance = appearanceUGroupBoxSonderPreisKU1;
            this.uGroupBoxSonderPreisKU.Location = new System.Drawing.Point(12, 177);
            this.uGroupBoxSonderPreisKU.Name = "uGroupBoxSonderPreisKU";
            this.uGroupBoxSonderPreisKU.Size = new System.Drawing.Size(958, 49);
            this.uGroupBoxSonderPreisKU.TabIndex = 3;
            this.uGroupBoxSonderPreisKU.Text = "Küche";
            // 
            // xtbSonderPreisKU_P
            // 
            this.xtbSonderPreisKU_P.AcceptMinus = false;
            this.xtbSonderPreisKU_P.AcceptSpaces = false;
            this.xtbSonderPreisKU_P.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSonderPreisKU_P.DigitsDecimal = 0;
            this.xtbSonderPreisKU_P.DigitsPredecimal = 3;
            this.xtbSonderPreisKU_P.Enabled = false;
            this.xtbSonderPreisKU_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisKU_P.ErlaubteSonderzeichen")));
            this.xtbSonderPreisKU_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSonderPreisKU_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSonderPreisKU_P.FormateNumericOnLeave = true;
            this.xtbSonderPreisKU_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSonderPreisKU_P.Location = new System.Drawing.Point(500, 20);
            this.xtbSonderPreisKU_P.MaxLength = 0;
            this.xtbSonderPreisKU_P.Name = "xtbSonderPreisKU_P";
            this.xtbSonderPreisKU_P.NumericAcceptStringEmpty = false;
            this.xtbSonderPreisKU_P.ShortcutsEnabled = false;
            this.xtbSonderPreisKU_P.ShowGroupSeparator = true;
            this.xtbSonderPreisKU_P.Size = new System.Drawing.Size(39, 22);
            this.xtbSonderPreisKU_P.Suppress_0_Values = false;
            this.xtbSonderPreisKU_P.TabIndex = 10;
            this.xtbSonderPreisKU_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSonderPreisKU_P.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSonderPreisKU_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSonderPreisKU_P.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSonderPreisKU_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel35
            // 
            appearanceUltraLabel351.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel351.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel35.Appearance = appearanceUltraLabel351;
            this.ultraLabel35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel35.Location = new System.Drawing.Point(641, 23);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(307, 22);
            this.ultraLabel35.TabIndex = 12;
            this.ultraLabel35.Text = "(wenn nicht vorhanden: kalk. EK-Preis laut VK-Artikel)";
            // 
            // rbSonderPreisKU_E
            // 
            this.rbSonderPreisKU_E.AutoSize = true;
            this.rbSonderPreisKU_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_E.Location = new System.Drawing.Point(557, 21);
            this.rbSonderPreisKU_E.Name = "rbSonderPreisKU_E";
            this.rbSonderPreisKU_E.Size = new System.Drawing.Size(86, 20);
            this.rbSonderPreisKU_E.TabIndex = 11;
            this.rbSonderPreisKU_E.Text = "EK-Preis";
            this.rbSonderPreisKU_E.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_P
            // 
            this.rbSonderPreisKU_P.AutoSize = true;
            this.rbSonderPreisKU_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_P.Location = new System.Drawing.Point(379, 21);
            this.rbSonderPreisKU_P.Name = "rbSonderPreisKU_P";
            this.rbSonderPreisKU_P.Size = new System.Drawing.Size(124, 20);
            this.rbSonderPreisKU_P.TabIndex = 9;
            this.rbSonderPreisKU_P.Text = "% von Preis 1:";
            this.rbSonderPreisKU_P.UseVisualStyleBackColor = true;
            this.rbSonderPreisKU_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
            // 
            // rbSonderPreisKU_9
            // 
            this.rbSonderPreisKU_9.AutoSize = true;
            this.rbSonderPreisKU_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_9.Location = new System.Drawing.Point(330, 21);
            this.rbSonderPreisKU_9.Name = "rbSonderPreisKU_9";
            this.rbSonderPreisKU_9.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisKU_9.TabIndex = 8;
            this.rbSonderPreisKU_9.Text = "9";
            this.rbSonderPreisKU_9.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_8
            // 
            this.rbSonderPreisKU_8.AutoSize = true;
            this.rbSonderPreisKU_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_8.Location = new System.Drawing.Point(295, 21);
            this.rbSonderPreisKU_8.Name = "rbSonderPreisKU_8";
            this.rbSonderPreisKU_8.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisKU_8.TabIndex = 7;
            this.rbSonderPreisKU_8.Text = "8";
            this.rbSonderPreisKU_8.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_7
            // 
            this.rbSonderPreisKU_7.AutoSize = true;
            this.rbSonderPreisKU_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_7.Location = new System.Drawing.Point(260, 21);
            this.rbSonderPreisKU_7.Name = "rbSonderPreisKU_7";
            this.rbSonderPreisKU_7.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisKU_7.TabIndex = 6;
            this.rbSonderPreisKU_7.Text = "7";
            this.rbSonderPreisKU_7.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_6
            // 
            this.rbSonderPreisKU_6.AutoSize = true;
            this.rbSonderPreisKU_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_6.Location = new System.Drawing.Point(225, 21);
            this.rbSonderPreisKU_6.Name = "rbSonderPreisKU_6";
            this.rbSonderPreisKU_6.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisKU_6.TabIndex = 5;
            this.rbSonderPreisKU_6.Text = "6";
            this.rbSonderPreisKU_6.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_5
            // 
            this.rbSonderPreisKU_5.AutoSize = true;
            this.rbSonderPreisKU_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_5.Location = new System.Drawing.Point(190, 21);
            this.rbSonderPreisKU_5.Name = "rbSonderPreisKU_5";
            this.rbSonderPreisKU_5.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisKU_5.TabIndex = 4;
            this.rbSonderPreisKU_5.Text = "5";
            this.rbSonderPreisKU_5.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_4
            // 
            this.rbSonderPreisKU_4.AutoSize = true;
            this.rbSonderPreisKU_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_4.Location = new System.Drawing.Point(155, 21);
            this.rbSonderPreisKU_4.Name = "rbSonderPreisKU_4";
            this.rbSonderPreisKU_4.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisKU_4.TabIndex = 3;
            this.rbSonderPreisKU_4.Text = "4";
            this.rbSonderPreisKU_4.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_3
            // 
            this.rbSonderPreisKU_3.AutoSize = true;
            this.rbSonderPreisKU_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_3.Location = new System.Drawing.Point(120, 21);
            this.rbSonderPreisKU_3.Name = "rbSonderPreisKU_3";
            this.rbSonderPreisKU_3.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisKU_3.TabIndex = 2;
            this.rbSonderPreisKU_3.Text = "3";
            this.rbSonderPreisKU_3.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_2
            // 
            this.rbSonderPreisKU_2.AutoSize = true;
            this.rbSonderPreisKU_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_2.Location = new System.Drawing.Point(85, 21);
            this.rbSonderPreisKU_2.Name = "rbSonderPreisKU_2";
            this.rbSonderPreisKU_2.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisKU_2.TabIndex = 1;
            this.rbSonderPreisKU_2.Text = "2";
            this.rbSonderPreisKU_2.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisKU_1
            // 
            this.rbSonderPreisKU_1.AutoSize = true;
            this.rbSonderPreisKU_1.Checked = true;
            this.rbSonderPreisKU_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisKU_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisKU_1.Location = new System.Drawing.Point(9, 21);
            this.rbSonderPreisKU_1.Name = "rbSonderPreisKU_1";
            this.rbSonderPreisKU_1.Size = new System.Drawing.Size(74, 20);
            this.rbSonderPreisKU_1.TabIndex = 0;
            this.rbSonderPreisKU_1.TabStop = true;
            this.rbSonderPreisKU_1.Text = "Preis 1";
            this.rbSonderPreisKU_1.UseVisualStyleBackColor = true;
            // 
            // uGroupBoxSonderPreisBS
            // 
            this.uGroupBoxSonderPreisBS.Controls.Add(this.xtbSonderPreisBS_P);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.ultraLabel34);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_E);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_P);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_9);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_8);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_7);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_6);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_5);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_4);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_3);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_2);
            this.uGroupBoxSonderPreisBS.Controls.Add(this.rbSonderPreisBS_1);
            this.uGroupBoxSonderPreisBS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUGroupBoxSonderPreisBS1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxSonderPreisBS.HeaderAppearance = appearanceUGroupBoxSonderPreisBS1;
            this.uGroupBoxSonderPreisBS.Location = new System.Drawing.Point(12, 122);
            this.uGroupBoxSonderPreisBS.Name = "uGroupBoxSonderPreisBS";
            this.uGroupBoxSonderPreisBS.Size = new System.Drawing.Size(958, 49);
            this.uGroupBoxSonderPreisBS.TabIndex = 2;
            this.uGroupBoxSonderPreisBS.Text = "Besprechung";
            // 
            // xtbSonderPreisBS_P
            // 
            this.xtbSonderPreisBS_P.AcceptMinus = false;
            this.xtbSonderPreisBS_P.AcceptSpaces = false;
            this.xtbSonderPreisBS_P.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSonderPreisBS_P.DigitsDecimal = 0;
            this.xtbSonderPreisBS_P.DigitsPredecimal = 3;
            this.xtbSonderPreisBS_P.Enabled = false;
            this.xtbSonderPreisBS_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisBS_P.ErlaubteSonderzeichen")));
            this.xtbSonderPreisBS_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSonderPreisBS_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSonderPreisBS_P.FormateNumericOnLeave = true;
            this.xtbSonderPreisBS_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSonderPreisBS_P.Location = new System.Drawing.Point(500, 20);
            this.xtbSonderPreisBS_P.MaxLength = 0;
            this.xtbSonderPreisBS_P.Name = "xtbSonderPreisBS_P";
            this.xtbSonderPreisBS_P.NumericAcceptStringEmpty = false;
            this.xtbSonderPreisBS_P.ShortcutsEnabled = false;
            this.xtbSonderPreisBS_P.ShowGroupSeparator = true;
            this.xtbSonderPreisBS_P.Size = new System.Drawing.Size(39, 22);
            this.xtbSonderPreisBS_P.Suppress_0_Values = false;
            this.xtbSonderPreisBS_P.TabIndex = 10;
            this.xtbSonderPreisBS_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSonderPreisBS_P.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSonderPreisBS_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSonderPreisBS_P.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSonderPreisBS_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel34
            // 
            appearanceUltraLabel341.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel341.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel34.Appearance = appearanceUltraLabel341;
            this.ultraLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel34.Location = new System.Drawing.Point(641, 23);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(307, 22);
            this.ultraLabel34.TabIndex = 12;
            this.ultraLabel34.Text = "(wenn nicht vorhanden: kalk. EK-Preis laut VK-Artikel)";
            // 
            // rbSonderPreisBS_E
            // 
            this.rbSonderPreisBS_E.AutoSize = true;
            this.rbSonderPreisBS_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_E.Location = new System.Drawing.Point(557, 21);
            this.rbSonderPreisBS_E.Name = "rbSonderPreisBS_E";
            this.rbSonderPreisBS_E.Size = new System.Drawing.Size(86, 20);
            this.rbSonderPreisBS_E.TabIndex = 11;
            this.rbSonderPreisBS_E.Text = "EK-Preis";
            this.rbSonderPreisBS_E.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_P
            // 
            this.rbSonderPreisBS_P.AutoSize = true;
            this.rbSonderPreisBS_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_P.Location = new System.Drawing.Point(379, 21);
            this.rbSonderPreisBS_P.Name = "rbSonderPreisBS_P";
            this.rbSonderPreisBS_P.Size = new System.Drawing.Size(124, 20);
            this.rbSonderPreisBS_P.TabIndex = 9;
            this.rbSonderPreisBS_P.Text = "% von Preis 1:";
            this.rbSonderPreisBS_P.UseVisualStyleBackColor = true;
            this.rbSonderPreisBS_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
            // 
            // rbSonderPreisBS_9
            // 
            this.rbSonderPreisBS_9.AutoSize = true;
            this.rbSonderPreisBS_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_9.Location = new System.Drawing.Point(330, 21);
            this.rbSonderPreisBS_9.Name = "rbSonderPreisBS_9";
            this.rbSonderPreisBS_9.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisBS_9.TabIndex = 8;
            this.rbSonderPreisBS_9.Text = "9";
            this.rbSonderPreisBS_9.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_8
            // 
            this.rbSonderPreisBS_8.AutoSize = true;
            this.rbSonderPreisBS_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_8.Location = new System.Drawing.Point(295, 21);
            this.rbSonderPreisBS_8.Name = "rbSonderPreisBS_8";
            this.rbSonderPreisBS_8.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisBS_8.TabIndex = 7;
            this.rbSonderPreisBS_8.Text = "8";
            this.rbSonderPreisBS_8.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_7
            // 
            this.rbSonderPreisBS_7.AutoSize = true;
            this.rbSonderPreisBS_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_7.Location = new System.Drawing.Point(260, 21);
            this.rbSonderPreisBS_7.Name = "rbSonderPreisBS_7";
            this.rbSonderPreisBS_7.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisBS_7.TabIndex = 6;
            this.rbSonderPreisBS_7.Text = "7";
            this.rbSonderPreisBS_7.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_6
            // 
            this.rbSonderPreisBS_6.AutoSize = true;
            this.rbSonderPreisBS_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_6.Location = new System.Drawing.Point(225, 21);
            this.rbSonderPreisBS_6.Name = "rbSonderPreisBS_6";
            this.rbSonderPreisBS_6.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisBS_6.TabIndex = 5;
            this.rbSonderPreisBS_6.Text = "6";
            this.rbSonderPreisBS_6.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_5
            // 
            this.rbSonderPreisBS_5.AutoSize = true;
            this.rbSonderPreisBS_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_5.Location = new System.Drawing.Point(190, 21);
            this.rbSonderPreisBS_5.Name = "rbSonderPreisBS_5";
            this.rbSonderPreisBS_5.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisBS_5.TabIndex = 4;
            this.rbSonderPreisBS_5.Text = "5";
            this.rbSonderPreisBS_5.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_4
            // 
            this.rbSonderPreisBS_4.AutoSize = true;
            this.rbSonderPreisBS_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_4.Location = new System.Drawing.Point(155, 21);
            this.rbSonderPreisBS_4.Name = "rbSonderPreisBS_4";
            this.rbSonderPreisBS_4.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisBS_4.TabIndex = 3;
            this.rbSonderPreisBS_4.Text = "4";
            this.rbSonderPreisBS_4.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_3
            // 
            this.rbSonderPreisBS_3.AutoSize = true;
            this.rbSonderPreisBS_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_3.Location = new System.Drawing.Point(120, 21);
            this.rbSonderPreisBS_3.Name = "rbSonderPreisBS_3";
            this.rbSonderPreisBS_3.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisBS_3.TabIndex = 2;
            this.rbSonderPreisBS_3.Text = "3";
            this.rbSonderPreisBS_3.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_2
            // 
            this.rbSonderPreisBS_2.AutoSize = true;
            this.rbSonderPreisBS_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_2.Location = new System.Drawing.Point(85, 21);
            this.rbSonderPreisBS_2.Name = "rbSonderPreisBS_2";
            this.rbSonderPreisBS_2.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisBS_2.TabIndex = 1;
            this.rbSonderPreisBS_2.Text = "2";
            this.rbSonderPreisBS_2.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisBS_1
            // 
            this.rbSonderPreisBS_1.AutoSize = true;
            this.rbSonderPreisBS_1.Checked = true;
            this.rbSonderPreisBS_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisBS_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisBS_1.Location = new System.Drawing.Point(9, 21);
            this.rbSonderPreisBS_1.Name = "rbSonderPreisBS_1";
            this.rbSonderPreisBS_1.Size = new System.Drawing.Size(74, 20);
            this.rbSonderPreisBS_1.TabIndex = 0;
            this.rbSonderPreisBS_1.TabStop = true;
            this.rbSonderPreisBS_1.Text = "Preis 1";
            this.rbSonderPreisBS_1.UseVisualStyleBackColor = true;
            // 
            // uGroupBoxSonderPreisPE
            // 
            this.uGroupBoxSonderPreisPE.Controls.Add(this.xtbSonderPreisPE_P);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.ultraLabel33);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_E);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_P);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_9);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_8);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_7);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_6);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_5);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_4);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_3);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_2);
            this.uGroupBoxSonderPreisPE.Controls.Add(this.rbSonderPreisPE_1);
            this.uGroupBoxSonderPreisPE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUGroupBoxSonderPreisPE1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxSonderPreisPE.HeaderAppearance = appearanceUGroupBoxSonderPreisPE1;
            this.uGroupBoxSonderPreisPE.Location = new System.Drawing.Point(12, 67);
            this.uGroupBoxSonderPreisPE.Name = "uGroupBoxSonderPreisPE";
            this.uGroupBoxSonderPreisPE.Size = new System.Drawing.Size(958, 49);
            this.uGroupBoxSonderPreisPE.TabIndex = 1;
            this.uGroupBoxSonderPreisPE.Text = "Personal";
            // 
            // xtbSonderPreisPE_P
            // 
            this.xtbSonderPreisPE_P.AcceptMinus = false;
            this.xtbSonderPreisPE_P.AcceptSpaces = false;
            this.xtbSonderPreisPE_P.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSonderPreisPE_P.DigitsDecimal = 0;
            this.xtbSonderPreisPE_P.DigitsPredecimal = 3;
            this.xtbSonderPreisPE_P.Enabled = false;
            this.xtbSonderPreisPE_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisPE_P.ErlaubteSonderzeichen")));
            this.xtbSonderPreisPE_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSonderPreisPE_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSonderPreisPE_P.FormateNumericOnLeave = true;
            this.xtbSonderPreisPE_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSonderPreisPE_P.Location = new System.Drawing.Point(500, 20);
            this.xtbSonderPreisPE_P.MaxLength = 0;
            this.xtbSonderPreisPE_P.Name = "xtbSonderPreisPE_P";
            this.xtbSonderPreisPE_P.NumericAcceptStringEmpty = false;
            this.xtbSonderPreisPE_P.ShortcutsEnabled = false;
            this.xtbSonderPreisPE_P.ShowGroupSeparator = true;
            this.xtbSonderPreisPE_P.Size = new System.Drawing.Size(39, 22);
            this.xtbSonderPreisPE_P.Suppress_0_Values = false;
            this.xtbSonderPreisPE_P.TabIndex = 10;
            this.xtbSonderPreisPE_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSonderPreisPE_P.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSonderPreisPE_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSonderPreisPE_P.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSonderPreisPE_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel33
            // 
            appearanceUltraLabel331.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel331.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel33.Appearance = appearanceUltraLabel331;
            this.ultraLabel33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel33.Location = new System.Drawing.Point(641, 23);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(307, 22);
            this.ultraLabel33.TabIndex = 12;
            this.ultraLabel33.Text = "(wenn nicht vorhanden: kalk. EK-Preis laut VK-Artikel)";
            // 
            // rbSonderPreisPE_E
            // 
            this.rbSonderPreisPE_E.AutoSize = true;
            this.rbSonderPreisPE_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_E.Location = new System.Drawing.Point(557, 21);
            this.rbSonderPreisPE_E.Name = "rbSonderPreisPE_E";
            this.rbSonderPreisPE_E.Size = new System.Drawing.Size(86, 20);
            this.rbSonderPreisPE_E.TabIndex = 11;
            this.rbSonderPreisPE_E.Text = "EK-Preis";
            this.rbSonderPreisPE_E.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_P
            // 
            this.rbSonderPreisPE_P.AutoSize = true;
            this.rbSonderPreisPE_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_P.Location = new System.Drawing.Point(379, 21);
            this.rbSonderPreisPE_P.Name = "rbSonderPreisPE_P";
            this.rbSonderPreisPE_P.Size = new System.Drawing.Size(124, 20);
            this.rbSonderPreisPE_P.TabIndex = 9;
            this.rbSonderPreisPE_P.Text = "% von Preis 1:";
            this.rbSonderPreisPE_P.UseVisualStyleBackColor = true;
            this.rbSonderPreisPE_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
            // 
            // rbSonderPreisPE_9
            // 
            this.rbSonderPreisPE_9.AutoSize = true;
            this.rbSonderPreisPE_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_9.Location = new System.Drawing.Point(330, 21);
            this.rbSonderPreisPE_9.Name = "rbSonderPreisPE_9";
            this.rbSonderPreisPE_9.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisPE_9.TabIndex = 8;
            this.rbSonderPreisPE_9.Text = "9";
            this.rbSonderPreisPE_9.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_8
            // 
            this.rbSonderPreisPE_8.AutoSize = true;
            this.rbSonderPreisPE_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_8.Location = new System.Drawing.Point(295, 21);
            this.rbSonderPreisPE_8.Name = "rbSonderPreisPE_8";
            this.rbSonderPreisPE_8.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisPE_8.TabIndex = 7;
            this.rbSonderPreisPE_8.Text = "8";
            this.rbSonderPreisPE_8.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_7
            // 
            this.rbSonderPreisPE_7.AutoSize = true;
            this.rbSonderPreisPE_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_7.Location = new System.Drawing.Point(260, 21);
            this.rbSonderPreisPE_7.Name = "rbSonderPreisPE_7";
            this.rbSonderPreisPE_7.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisPE_7.TabIndex = 6;
            this.rbSonderPreisPE_7.Text = "7";
            this.rbSonderPreisPE_7.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_6
            // 
            this.rbSonderPreisPE_6.AutoSize = true;
            this.rbSonderPreisPE_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_6.Location = new System.Drawing.Point(225, 21);
            this.rbSonderPreisPE_6.Name = "rbSonderPreisPE_6";
            this.rbSonderPreisPE_6.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisPE_6.TabIndex = 5;
            this.rbSonderPreisPE_6.Text = "6";
            this.rbSonderPreisPE_6.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_5
            // 
            this.rbSonderPreisPE_5.AutoSize = true;
            this.rbSonderPreisPE_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_5.Location = new System.Drawing.Point(190, 21);
            this.rbSonderPreisPE_5.Name = "rbSonderPreisPE_5";
            this.rbSonderPreisPE_5.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisPE_5.TabIndex = 4;
            this.rbSonderPreisPE_5.Text = "5";
            this.rbSonderPreisPE_5.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_4
            // 
            this.rbSonderPreisPE_4.AutoSize = true;
            this.rbSonderPreisPE_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_4.Location = new System.Drawing.Point(155, 21);
            this.rbSonderPreisPE_4.Name = "rbSonderPreisPE_4";
            this.rbSonderPreisPE_4.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisPE_4.TabIndex = 3;
            this.rbSonderPreisPE_4.Text = "4";
            this.rbSonderPreisPE_4.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_3
            // 
            this.rbSonderPreisPE_3.AutoSize = true;
            this.rbSonderPreisPE_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_3.Location = new System.Drawing.Point(120, 21);
            this.rbSonderPreisPE_3.Name = "rbSonderPreisPE_3";
            this.rbSonderPreisPE_3.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisPE_3.TabIndex = 2;
            this.rbSonderPreisPE_3.Text = "3";
            this.rbSonderPreisPE_3.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_2
            // 
            this.rbSonderPreisPE_2.AutoSize = true;
            this.rbSonderPreisPE_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_2.Location = new System.Drawing.Point(85, 21);
            this.rbSonderPreisPE_2.Name = "rbSonderPreisPE_2";
            this.rbSonderPreisPE_2.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisPE_2.TabIndex = 1;
            this.rbSonderPreisPE_2.Text = "2";
            this.rbSonderPreisPE_2.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisPE_1
            // 
            this.rbSonderPreisPE_1.AutoSize = true;
            this.rbSonderPreisPE_1.Checked = true;
            this.rbSonderPreisPE_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisPE_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisPE_1.Location = new System.Drawing.Point(9, 21);
            this.rbSonderPreisPE_1.Name = "rbSonderPreisPE_1";
            this.rbSonderPreisPE_1.Size = new System.Drawing.Size(74, 20);
            this.rbSonderPreisPE_1.TabIndex = 0;
            this.rbSonderPreisPE_1.TabStop = true;
            this.rbSonderPreisPE_1.Text = "Preis 1";
            this.rbSonderPreisPE_1.UseVisualStyleBackColor = true;
            // 
            // uGroupBoxSonderPreisEV
            // 
            this.uGroupBoxSonderPreisEV.Controls.Add(this.xtbSonderPreisEV_P);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.ultraLabel32);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_E);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_P);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_9);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_8);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_7);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_6);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_5);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_4);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_3);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_2);
            this.uGroupBoxSonderPreisEV.Controls.Add(this.rbSonderPreisEV_1);
            this.uGroupBoxSonderPreisEV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUGroupBoxSonderPreisEV1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uGroupBoxSonderPreisEV.HeaderAppearance = appearanceUGroupBoxSonderPreisEV1;
            this.uGroupBoxSonderPreisEV.Location = new System.Drawing.Point(12, 12);
            this.uGroupBoxSonderPreisEV.Name = "uGroupBoxSonderPreisEV";
            this.uGroupBoxSonderPreisEV.Size = new System.Drawing.Size(958, 49);
            this.uGroupBoxSonderPreisEV.TabIndex = 0;
            this.uGroupBoxSonderPreisEV.Text = "Eigenverbrauch";
            // 
            // xtbSonderPreisEV_P
            // 
            this.xtbSonderPreisEV_P.AcceptMinus = false;
            this.xtbSonderPreisEV_P.AcceptSpaces = false;
            this.xtbSonderPreisEV_P.BackColor = System.Drawing.SystemColors.Window;
            this.xtbSonderPreisEV_P.DigitsDecimal = 0;
            this.xtbSonderPreisEV_P.DigitsPredecimal = 3;
            this.xtbSonderPreisEV_P.Enabled = false;
            this.xtbSonderPreisEV_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisEV_P.ErlaubteSonderzeichen")));
            this.xtbSonderPreisEV_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbSonderPreisEV_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbSonderPreisEV_P.FormateNumericOnLeave = true;
            this.xtbSonderPreisEV_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbSonderPreisEV_P.Location = new System.Drawing.Point(500, 20);
            this.xtbSonderPreisEV_P.MaxLength = 0;
            this.xtbSonderPreisEV_P.Name = "xtbSonderPreisEV_P";
            this.xtbSonderPreisEV_P.NumericAcceptStringEmpty = false;
            this.xtbSonderPreisEV_P.ShortcutsEnabled = false;
            this.xtbSonderPreisEV_P.ShowGroupSeparator = true;
            this.xtbSonderPreisEV_P.Size = new System.Drawing.Size(39, 22);
            this.xtbSonderPreisEV_P.Suppress_0_Values = false;
            this.xtbSonderPreisEV_P.TabIndex = 10;
            this.xtbSonderPreisEV_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbSonderPreisEV_P.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbSonderPreisEV_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbSonderPreisEV_P.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbSonderPreisEV_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraLabel32
            // 
            appearanceUltraLabel321.BackColor = System.Drawing.Color.Transparent;
            appearanceUltraLabel321.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel32.Appearance = appearanceUltraLabel321;
            this.ultraLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel32.Location = new System.Drawing.Point(641, 23);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(307, 22);
            this.ultraLabel32.TabIndex = 12;
            this.ultraLabel32.Text = "(wenn nicht vorhanden: kalk. EK-Preis laut VK-Artikel)";
            // 
            // rbSonderPreisEV_E
            // 
            this.rbSonderPreisEV_E.AutoSize = true;
            this.rbSonderPreisEV_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_E.Location = new System.Drawing.Point(557, 21);
            this.rbSonderPreisEV_E.Name = "rbSonderPreisEV_E";
            this.rbSonderPreisEV_E.Size = new System.Drawing.Size(86, 20);
            this.rbSonderPreisEV_E.TabIndex = 11;
            this.rbSonderPreisEV_E.Text = "EK-Preis";
            this.rbSonderPreisEV_E.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_P
            // 
            this.rbSonderPreisEV_P.AutoSize = true;
            this.rbSonderPreisEV_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_P.Location = new System.Drawing.Point(379, 21);
            this.rbSonderPreisEV_P.Name = "rbSonderPreisEV_P";
            this.rbSonderPreisEV_P.Size = new System.Drawing.Size(124, 20);
            this.rbSonderPreisEV_P.TabIndex = 9;
            this.rbSonderPreisEV_P.Text = "% von Preis 1:";
            this.rbSonderPreisEV_P.UseVisualStyleBackColor = true;
            this.rbSonderPreisEV_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
            // 
            // rbSonderPreisEV_9
            // 
            this.rbSonderPreisEV_9.AutoSize = true;
            this.rbSonderPreisEV_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_9.Location = new System.Drawing.Point(330, 21);
            this.rbSonderPreisEV_9.Name = "rbSonderPreisEV_9";
            this.rbSonderPreisEV_9.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisEV_9.TabIndex = 8;
            this.rbSonderPreisEV_9.Text = "9";
            this.rbSonderPreisEV_9.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_8
            // 
            this.rbSonderPreisEV_8.AutoSize = true;
            this.rbSonderPreisEV_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_8.Location = new System.Drawing.Point(295, 21);
            this.rbSonderPreisEV_8.Name = "rbSonderPreisEV_8";
            this.rbSonderPreisEV_8.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisEV_8.TabIndex = 7;
            this.rbSonderPreisEV_8.Text = "8";
            this.rbSonderPreisEV_8.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_7
            // 
            this.rbSonderPreisEV_7.AutoSize = true;
            this.rbSonderPreisEV_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_7.Location = new System.Drawing.Point(260, 21);
            this.rbSonderPreisEV_7.Name = "rbSonderPreisEV_7";
            this.rbSonderPreisEV_7.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisEV_7.TabIndex = 6;
            this.rbSonderPreisEV_7.Text = "7";
            this.rbSonderPreisEV_7.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_6
            // 
            this.rbSonderPreisEV_6.AutoSize = true;
            this.rbSonderPreisEV_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_6.Location = new System.Drawing.Point(225, 21);
            this.rbSonderPreisEV_6.Name = "rbSonderPreisEV_6";
            this.rbSonderPreisEV_6.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisEV_6.TabIndex = 5;
            this.rbSonderPreisEV_6.Text = "6";
            this.rbSonderPreisEV_6.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_5
            // 
            this.rbSonderPreisEV_5.AutoSize = true;
            this.rbSonderPreisEV_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_5.Location = new System.Drawing.Point(190, 21);
            this.rbSonderPreisEV_5.Name = "rbSonderPreisEV_5";
            this.rbSonderPreisEV_5.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisEV_5.TabIndex = 4;
            this.rbSonderPreisEV_5.Text = "5";
            this.rbSonderPreisEV_5.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_4
            // 
            this.rbSonderPreisEV_4.AutoSize = true;
            this.rbSonderPreisEV_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_4.Location = new System.Drawing.Point(155, 21);
            this.rbSonderPreisEV_4.Name = "rbSonderPreisEV_4";
            this.rbSonderPreisEV_4.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisEV_4.TabIndex = 3;
            this.rbSonderPreisEV_4.Text = "4";
            this.rbSonderPreisEV_4.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_3
            // 
            this.rbSonderPreisEV_3.AutoSize = true;
            this.rbSonderPreisEV_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_3.Location = new System.Drawing.Point(120, 21);
            this.rbSonderPreisEV_3.Name = "rbSonderPreisEV_3";
            this.rbSonderPreisEV_3.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisEV_3.TabIndex = 2;
            this.rbSonderPreisEV_3.Text = "3";
            this.rbSonderPreisEV_3.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_2
            // 
            this.rbSonderPreisEV_2.AutoSize = true;
            this.rbSonderPreisEV_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_2.Location = new System.Drawing.Point(85, 21);
            this.rbSonderPreisEV_2.Name = "rbSonderPreisEV_2";
            this.rbSonderPreisEV_2.Size = new System.Drawing.Size(34, 20);
            this.rbSonderPreisEV_2.TabIndex = 1;
            this.rbSonderPreisEV_2.Text = "2";
            this.rbSonderPreisEV_2.UseVisualStyleBackColor = true;
            // 
            // rbSonderPreisEV_1
            // 
            this.rbSonderPreisEV_1.AutoSize = true;
            this.rbSonderPreisEV_1.Checked = true;
            this.rbSonderPreisEV_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSonderPreisEV_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbSonderPreisEV_1.Location = new System.Drawing.Point(9, 21);
            this.rbSonderPreisEV_1.Name = "rbSonderPreisEV_1";
            this.rbSonderPreisEV_1.Size = new System.Drawing.Size(74, 20);
            this.rbSonderPreisEV_1.TabIndex = 0;
            this.rbSonderPreisEV_1.TabStop = true;
            this.rbSonderPreisEV_1.Text = "Preis 1";
            this.rbSonderPreisEV_1.UseVisualStyleBackColor = true;
        }
    }
}
