namespace QUANERIX
{
    public partial class formQUANERIX
    {
		private void InitializeComponentPart9()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formQUANERIX));
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			this.rbSonderPreisSC_P.Name = "rbSonderPreisSC_P";
			this.rbSonderPreisSC_P.Size = new System.Drawing.Size(124, 20);
			this.rbSonderPreisSC_P.TabIndex = 9;
			this.rbSonderPreisSC_P.Text = "% von Preis 1:";
			this.rbSonderPreisSC_P.UseVisualStyleBackColor = true;
			this.rbSonderPreisSC_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
			// 
			// rbSonderPreisSC_9
			// 
			this.rbSonderPreisSC_9.AutoSize = true;
			this.rbSonderPreisSC_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_9.Location = new System.Drawing.Point(330, 21);
			this.rbSonderPreisSC_9.Name = "rbSonderPreisSC_9";
			this.rbSonderPreisSC_9.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisSC_9.TabIndex = 8;
			this.rbSonderPreisSC_9.Text = "9";
			this.rbSonderPreisSC_9.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisSC_8
			// 
			this.rbSonderPreisSC_8.AutoSize = true;
			this.rbSonderPreisSC_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_8.Location = new System.Drawing.Point(295, 21);
			this.rbSonderPreisSC_8.Name = "rbSonderPreisSC_8";
			this.rbSonderPreisSC_8.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisSC_8.TabIndex = 7;
			this.rbSonderPreisSC_8.Text = "8";
			this.rbSonderPreisSC_8.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisSC_7
			// 
			this.rbSonderPreisSC_7.AutoSize = true;
			this.rbSonderPreisSC_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_7.Location = new System.Drawing.Point(260, 21);
			this.rbSonderPreisSC_7.Name = "rbSonderPreisSC_7";
			this.rbSonderPreisSC_7.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisSC_7.TabIndex = 6;
			this.rbSonderPreisSC_7.Text = "7";
			this.rbSonderPreisSC_7.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisSC_6
			// 
			this.rbSonderPreisSC_6.AutoSize = true;
			this.rbSonderPreisSC_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_6.Location = new System.Drawing.Point(225, 21);
			this.rbSonderPreisSC_6.Name = "rbSonderPreisSC_6";
			this.rbSonderPreisSC_6.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisSC_6.TabIndex = 5;
			this.rbSonderPreisSC_6.Text = "6";
			this.rbSonderPreisSC_6.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisSC_5
			// 
			this.rbSonderPreisSC_5.AutoSize = true;
			this.rbSonderPreisSC_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_5.Location = new System.Drawing.Point(190, 21);
			this.rbSonderPreisSC_5.Name = "rbSonderPreisSC_5";
			this.rbSonderPreisSC_5.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisSC_5.TabIndex = 4;
			this.rbSonderPreisSC_5.Text = "5";
			this.rbSonderPreisSC_5.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisSC_4
			// 
			this.rbSonderPreisSC_4.AutoSize = true;
			this.rbSonderPreisSC_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_4.Location = new System.Drawing.Point(155, 21);
			this.rbSonderPreisSC_4.Name = "rbSonderPreisSC_4";
			this.rbSonderPreisSC_4.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisSC_4.TabIndex = 3;
			this.rbSonderPreisSC_4.Text = "4";
			this.rbSonderPreisSC_4.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisSC_3
			// 
			this.rbSonderPreisSC_3.AutoSize = true;
			this.rbSonderPreisSC_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_3.Location = new System.Drawing.Point(120, 21);
			this.rbSonderPreisSC_3.Name = "rbSonderPreisSC_3";
			this.rbSonderPreisSC_3.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisSC_3.TabIndex = 2;
			this.rbSonderPreisSC_3.Text = "3";
			this.rbSonderPreisSC_3.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisSC_2
			// 
			this.rbSonderPreisSC_2.AutoSize = true;
			this.rbSonderPreisSC_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_2.Location = new System.Drawing.Point(85, 21);
			this.rbSonderPreisSC_2.Name = "rbSonderPreisSC_2";
			this.rbSonderPreisSC_2.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisSC_2.TabIndex = 1;
			this.rbSonderPreisSC_2.Text = "2";
			this.rbSonderPreisSC_2.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisSC_1
			// 
			this.rbSonderPreisSC_1.AutoSize = true;
			this.rbSonderPreisSC_1.Checked = true;
			this.rbSonderPreisSC_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisSC_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisSC_1.Location = new System.Drawing.Point(9, 21);
			this.rbSonderPreisSC_1.Name = "rbSonderPreisSC_1";
			this.rbSonderPreisSC_1.Size = new System.Drawing.Size(74, 20);
			this.rbSonderPreisSC_1.TabIndex = 0;
			this.rbSonderPreisSC_1.TabStop = true;
			this.rbSonderPreisSC_1.Text = "Preis 1";
			this.rbSonderPreisSC_1.UseVisualStyleBackColor = true;
			// 
			// uGroupBoxSonderPreisVW
			// 
			this.uGroupBoxSonderPreisVW.Controls.Add(this.xtbSonderPreisVW_P);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.ultraLabel39);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_E);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_P);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_9);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_8);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_7);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_6);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_5);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_4);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_3);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_2);
			this.uGroupBoxSonderPreisVW.Controls.Add(this.rbSonderPreisVW_1);
			this.uGroupBoxSonderPreisVW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uGroupBoxSonderPreisVW.HeaderAppearance = appearance19;
			this.uGroupBoxSonderPreisVW.Location = new System.Drawing.Point(12, 397);
			this.uGroupBoxSonderPreisVW.Name = "uGroupBoxSonderPreisVW";
			this.uGroupBoxSonderPreisVW.Size = new System.Drawing.Size(958, 49);
			this.uGroupBoxSonderPreisVW.TabIndex = 7;
			this.uGroupBoxSonderPreisVW.Text = "Verdorbene Waren";
			// 
			// xtbSonderPreisVW_P
			// 
			this.xtbSonderPreisVW_P.AcceptMinus = false;
			this.xtbSonderPreisVW_P.AcceptSpaces = false;
			this.xtbSonderPreisVW_P.BackColor = System.Drawing.SystemColors.Window;
			this.xtbSonderPreisVW_P.DigitsDecimal = 0;
			this.xtbSonderPreisVW_P.DigitsPredecimal = 3;
			this.xtbSonderPreisVW_P.Enabled = false;
			this.xtbSonderPreisVW_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisVW_P.ErlaubteSonderzeichen")));
			this.xtbSonderPreisVW_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbSonderPreisVW_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbSonderPreisVW_P.FormateNumericOnLeave = true;
			this.xtbSonderPreisVW_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
			this.xtbSonderPreisVW_P.Location = new System.Drawing.Point(500, 20);
			this.xtbSonderPreisVW_P.MaxLength = 0;
			this.xtbSonderPreisVW_P.Name = "xtbSonderPreisVW_P";
			this.xtbSonderPreisVW_P.NumericAcceptStringEmpty = false;
			this.xtbSonderPreisVW_P.ShortcutsEnabled = false;
			this.xtbSonderPreisVW_P.ShowGroupSeparator = true;
			this.xtbSonderPreisVW_P.Size = new System.Drawing.Size(39, 22);
			this.xtbSonderPreisVW_P.Suppress_0_Values = false;
			this.xtbSonderPreisVW_P.TabIndex = 10;
			this.xtbSonderPreisVW_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbSonderPreisVW_P.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbSonderPreisVW_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbSonderPreisVW_P.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbSonderPreisVW_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// ultraLabel39
			// 
			appearance23.BackColor = System.Drawing.Color.Transparent;
			appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel39.Appearance = appearance23;
			this.ultraLabel39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel39.Location = new System.Drawing.Point(641, 23);
			this.ultraLabel39.Name = "ultraLabel39";
			this.ultraLabel39.Size = new System.Drawing.Size(307, 22);
			this.ultraLabel39.TabIndex = 12;
			this.ultraLabel39.Text = "(wenn nicht vorhanden: kalk. EK-Preis laut VK-Artikel)";
			// 
			// rbSonderPreisVW_E
			// 
			this.rbSonderPreisVW_E.AutoSize = true;
			this.rbSonderPreisVW_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_E.Location = new System.Drawing.Point(557, 21);
			this.rbSonderPreisVW_E.Name = "rbSonderPreisVW_E";
			this.rbSonderPreisVW_E.Size = new System.Drawing.Size(86, 20);
			this.rbSonderPreisVW_E.TabIndex = 11;
			this.rbSonderPreisVW_E.Text = "EK-Preis";
			this.rbSonderPreisVW_E.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_P
			// 
			this.rbSonderPreisVW_P.AutoSize = true;
			this.rbSonderPreisVW_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_P.Location = new System.Drawing.Point(379, 21);
			this.rbSonderPreisVW_P.Name = "rbSonderPreisVW_P";
			this.rbSonderPreisVW_P.Size = new System.Drawing.Size(124, 20);
			this.rbSonderPreisVW_P.TabIndex = 9;
			this.rbSonderPreisVW_P.Text = "% von Preis 1:";
			this.rbSonderPreisVW_P.UseVisualStyleBackColor = true;
			this.rbSonderPreisVW_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
			// 
			// rbSonderPreisVW_9
			// 
			this.rbSonderPreisVW_9.AutoSize = true;
			this.rbSonderPreisVW_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_9.Location = new System.Drawing.Point(330, 21);
			this.rbSonderPreisVW_9.Name = "rbSonderPreisVW_9";
			this.rbSonderPreisVW_9.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisVW_9.TabIndex = 8;
			this.rbSonderPreisVW_9.Text = "9";
			this.rbSonderPreisVW_9.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_8
			// 
			this.rbSonderPreisVW_8.AutoSize = true;
			this.rbSonderPreisVW_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_8.Location = new System.Drawing.Point(295, 21);
			this.rbSonderPreisVW_8.Name = "rbSonderPreisVW_8";
			this.rbSonderPreisVW_8.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisVW_8.TabIndex = 7;
			this.rbSonderPreisVW_8.Text = "8";
			this.rbSonderPreisVW_8.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_7
			// 
			this.rbSonderPreisVW_7.AutoSize = true;
			this.rbSonderPreisVW_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_7.Location = new System.Drawing.Point(260, 21);
			this.rbSonderPreisVW_7.Name = "rbSonderPreisVW_7";
			this.rbSonderPreisVW_7.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisVW_7.TabIndex = 6;
			this.rbSonderPreisVW_7.Text = "7";
			this.rbSonderPreisVW_7.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_6
			// 
			this.rbSonderPreisVW_6.AutoSize = true;
			this.rbSonderPreisVW_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_6.Location = new System.Drawing.Point(225, 21);
			this.rbSonderPreisVW_6.Name = "rbSonderPreisVW_6";
			this.rbSonderPreisVW_6.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisVW_6.TabIndex = 5;
			this.rbSonderPreisVW_6.Text = "6";
			this.rbSonderPreisVW_6.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_5
			// 
			this.rbSonderPreisVW_5.AutoSize = true;
			this.rbSonderPreisVW_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_5.Location = new System.Drawing.Point(190, 21);
			this.rbSonderPreisVW_5.Name = "rbSonderPreisVW_5";
			this.rbSonderPreisVW_5.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisVW_5.TabIndex = 4;
			this.rbSonderPreisVW_5.Text = "5";
			this.rbSonderPreisVW_5.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_4
			// 
			this.rbSonderPreisVW_4.AutoSize = true;
			this.rbSonderPreisVW_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_4.Location = new System.Drawing.Point(155, 21);
			this.rbSonderPreisVW_4.Name = "rbSonderPreisVW_4";
			this.rbSonderPreisVW_4.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisVW_4.TabIndex = 3;
			this.rbSonderPreisVW_4.Text = "4";
			this.rbSonderPreisVW_4.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_3
			// 
			this.rbSonderPreisVW_3.AutoSize = true;
			this.rbSonderPreisVW_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_3.Location = new System.Drawing.Point(120, 21);
			this.rbSonderPreisVW_3.Name = "rbSonderPreisVW_3";
			this.rbSonderPreisVW_3.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisVW_3.TabIndex = 2;
			this.rbSonderPreisVW_3.Text = "3";
			this.rbSonderPreisVW_3.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_2
			// 
			this.rbSonderPreisVW_2.AutoSize = true;
			this.rbSonderPreisVW_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_2.Location = new System.Drawing.Point(85, 21);
			this.rbSonderPreisVW_2.Name = "rbSonderPreisVW_2";
			this.rbSonderPreisVW_2.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisVW_2.TabIndex = 1;
			this.rbSonderPreisVW_2.Text = "2";
			this.rbSonderPreisVW_2.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisVW_1
			// 
			this.rbSonderPreisVW_1.AutoSize = true;
			this.rbSonderPreisVW_1.Checked = true;
			this.rbSonderPreisVW_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisVW_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisVW_1.Location = new System.Drawing.Point(9, 21);
			this.rbSonderPreisVW_1.Name = "rbSonderPreisVW_1";
			this.rbSonderPreisVW_1.Size = new System.Drawing.Size(74, 20);
			this.rbSonderPreisVW_1.TabIndex = 0;
			this.rbSonderPreisVW_1.TabStop = true;
			this.rbSonderPreisVW_1.Text = "Preis 1";
			this.rbSonderPreisVW_1.UseVisualStyleBackColor = true;
			// 
			// uGroupBoxSonderPreisBR
			// 
			this.uGroupBoxSonderPreisBR.Controls.Add(this.xtbSonderPreisBR_P);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.ultraLabel38);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_E);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_P);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_9);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_8);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_7);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_6);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_5);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_4);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_3);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_2);
			this.uGroupBoxSonderPreisBR.Controls.Add(this.rbSonderPreisBR_1);
			this.uGroupBoxSonderPreisBR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uGroupBoxSonderPreisBR.HeaderAppearance = appearance26;
			this.uGroupBoxSonderPreisBR.Location = new System.Drawing.Point(12, 342);
			this.uGroupBoxSonderPreisBR.Name = "uGroupBoxSonderPreisBR";
			this.uGroupBoxSonderPreisBR.Size = new System.Drawing.Size(958, 49);
			this.uGroupBoxSonderPreisBR.TabIndex = 6;
			this.uGroupBoxSonderPreisBR.Text = "Bruch";
			// 
			// xtbSonderPreisBR_P
			// 
			this.xtbSonderPreisBR_P.AcceptMinus = false;
			this.xtbSonderPreisBR_P.AcceptSpaces = false;
			this.xtbSonderPreisBR_P.BackColor = System.Drawing.SystemColors.Window;
			this.xtbSonderPreisBR_P.DigitsDecimal = 0;
			this.xtbSonderPreisBR_P.DigitsPredecimal = 3;
			this.xtbSonderPreisBR_P.Enabled = false;
			this.xtbSonderPreisBR_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisBR_P.ErlaubteSonderzeichen")));
			this.xtbSonderPreisBR_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbSonderPreisBR_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbSonderPreisBR_P.FormateNumericOnLeave = true;
			this.xtbSonderPreisBR_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
			this.xtbSonderPreisBR_P.Location = new System.Drawing.Point(500, 20);
			this.xtbSonderPreisBR_P.MaxLength = 0;
			this.xtbSonderPreisBR_P.Name = "xtbSonderPreisBR_P";
			this.xtbSonderPreisBR_P.NumericAcceptStringEmpty = false;
			this.xtbSonderPreisBR_P.ShortcutsEnabled = false;
			this.xtbSonderPreisBR_P.ShowGroupSeparator = true;
			this.xtbSonderPreisBR_P.Size = new System.Drawing.Size(39, 22);
			this.xtbSonderPreisBR_P.Suppress_0_Values = false;
			this.xtbSonderPreisBR_P.TabIndex = 10;
			this.xtbSonderPreisBR_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbSonderPreisBR_P.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbSonderPreisBR_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbSonderPreisBR_P.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbSonderPreisBR_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// ultraLabel38
			// 
			appearance30.BackColor = System.Drawing.Color.Transparent;
			appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel38.Appearance = appearance30;
			this.ultraLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel38.Location = new System.Drawing.Point(641, 23);
			this.ultraLabel38.Name = "ultraLabel38";
			this.ultraLabel38.Size = new System.Drawing.Size(307, 22);
			this.ultraLabel38.TabIndex = 12;
			this.ultraLabel38.Text = "(wenn nicht vorhanden: kalk. EK-Preis laut VK-Artikel)";
			// 
			// rbSonderPreisBR_E
			// 
			this.rbSonderPreisBR_E.AutoSize = true;
			this.rbSonderPreisBR_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_E.Location = new System.Drawing.Point(557, 21);
			this.rbSonderPreisBR_E.Name = "rbSonderPreisBR_E";
			this.rbSonderPreisBR_E.Size = new System.Drawing.Size(86, 20);
			this.rbSonderPreisBR_E.TabIndex = 11;
			this.rbSonderPreisBR_E.Text = "EK-Preis";
			this.rbSonderPreisBR_E.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_P
			// 
			this.rbSonderPreisBR_P.AutoSize = true;
			this.rbSonderPreisBR_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_P.Location = new System.Drawing.Point(379, 21);
			this.rbSonderPreisBR_P.Name = "rbSonderPreisBR_P";
			this.rbSonderPreisBR_P.Size = new System.Drawing.Size(124, 20);
			this.rbSonderPreisBR_P.TabIndex = 9;
			this.rbSonderPreisBR_P.Text = "% von Preis 1:";
			this.rbSonderPreisBR_P.UseVisualStyleBackColor = true;
			this.rbSonderPreisBR_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
			// 
			// rbSonderPreisBR_9
			// 
			this.rbSonderPreisBR_9.AutoSize = true;
			this.rbSonderPreisBR_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_9.Location = new System.Drawing.Point(330, 21);
			this.rbSonderPreisBR_9.Name = "rbSonderPreisBR_9";
			this.rbSonderPreisBR_9.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisBR_9.TabIndex = 8;
			this.rbSonderPreisBR_9.Text = "9";
			this.rbSonderPreisBR_9.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_8
			// 
			this.rbSonderPreisBR_8.AutoSize = true;
			this.rbSonderPreisBR_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_8.Location = new System.Drawing.Point(295, 21);
			this.rbSonderPreisBR_8.Name = "rbSonderPreisBR_8";
			this.rbSonderPreisBR_8.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisBR_8.TabIndex = 7;
			this.rbSonderPreisBR_8.Text = "8";
			this.rbSonderPreisBR_8.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_7
			// 
			this.rbSonderPreisBR_7.AutoSize = true;
			this.rbSonderPreisBR_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_7.Location = new System.Drawing.Point(260, 21);
			this.rbSonderPreisBR_7.Name = "rbSonderPreisBR_7";
			this.rbSonderPreisBR_7.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisBR_7.TabIndex = 6;
			this.rbSonderPreisBR_7.Text = "7";
			this.rbSonderPreisBR_7.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_6
			// 
			this.rbSonderPreisBR_6.AutoSize = true;
			this.rbSonderPreisBR_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_6.Location = new System.Drawing.Point(225, 21);
			this.rbSonderPreisBR_6.Name = "rbSonderPreisBR_6";
			this.rbSonderPreisBR_6.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisBR_6.TabIndex = 5;
			this.rbSonderPreisBR_6.Text = "6";
			this.rbSonderPreisBR_6.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_5
			// 
			this.rbSonderPreisBR_5.AutoSize = true;
			this.rbSonderPreisBR_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_5.Location = new System.Drawing.Point(190, 21);
			this.rbSonderPreisBR_5.Name = "rbSonderPreisBR_5";
			this.rbSonderPreisBR_5.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisBR_5.TabIndex = 4;
			this.rbSonderPreisBR_5.Text = "5";
			this.rbSonderPreisBR_5.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_4
			// 
			this.rbSonderPreisBR_4.AutoSize = true;
			this.rbSonderPreisBR_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_4.Location = new System.Drawing.Point(155, 21);
			this.rbSonderPreisBR_4.Name = "rbSonderPreisBR_4";
			this.rbSonderPreisBR_4.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisBR_4.TabIndex = 3;
			this.rbSonderPreisBR_4.Text = "4";
			this.rbSonderPreisBR_4.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_3
			// 
			this.rbSonderPreisBR_3.AutoSize = true;
			this.rbSonderPreisBR_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_3.Location = new System.Drawing.Point(120, 21);
			this.rbSonderPreisBR_3.Name = "rbSonderPreisBR_3";
			this.rbSonderPreisBR_3.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisBR_3.TabIndex = 2;
			this.rbSonderPreisBR_3.Text = "3";
			this.rbSonderPreisBR_3.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_2
			// 
			this.rbSonderPreisBR_2.AutoSize = true;
			this.rbSonderPreisBR_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_2.Location = new System.Drawing.Point(85, 21);
			this.rbSonderPreisBR_2.Name = "rbSonderPreisBR_2";
			this.rbSonderPreisBR_2.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisBR_2.TabIndex = 1;
			this.rbSonderPreisBR_2.Text = "2";
			this.rbSonderPreisBR_2.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisBR_1
			// 
			this.rbSonderPreisBR_1.AutoSize = true;
			this.rbSonderPreisBR_1.Checked = true;
			this.rbSonderPreisBR_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisBR_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisBR_1.Location = new System.Drawing.Point(9, 21);
			this.rbSonderPreisBR_1.Name = "rbSonderPreisBR_1";
			this.rbSonderPreisBR_1.Size = new System.Drawing.Size(74, 20);
			this.rbSonderPreisBR_1.TabIndex = 0;
			this.rbSonderPreisBR_1.TabStop = true;
			this.rbSonderPreisBR_1.Text = "Preis 1";
			this.rbSonderPreisBR_1.UseVisualStyleBackColor = true;
			// 
			// uGroupBoxSonderPreisLA
			// 
			this.uGroupBoxSonderPreisLA.Controls.Add(this.xtbSonderPreisLA_P);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_E);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_P);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_9);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_8);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_7);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_6);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_5);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_4);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_3);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_2);
			this.uGroupBoxSonderPreisLA.Controls.Add(this.rbSonderPreisLA_1);
			this.uGroupBoxSonderPreisLA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uGroupBoxSonderPreisLA.HeaderAppearance = appearance33;
			this.uGroupBoxSonderPreisLA.Location = new System.Drawing.Point(12, 287);
			this.uGroupBoxSonderPreisLA.Name = "uGroupBoxSonderPreisLA";
			this.uGroupBoxSonderPreisLA.Size = new System.Drawing.Size(958, 49);
			this.uGroupBoxSonderPreisLA.TabIndex = 5;
			this.uGroupBoxSonderPreisLA.Text = "Lagerfassung";
			// 
			// xtbSonderPreisLA_P
			// 
			this.xtbSonderPreisLA_P.AcceptMinus = false;
			this.xtbSonderPreisLA_P.AcceptSpaces = false;
			this.xtbSonderPreisLA_P.BackColor = System.Drawing.SystemColors.Window;
			this.xtbSonderPreisLA_P.DigitsDecimal = 0;
			this.xtbSonderPreisLA_P.DigitsPredecimal = 3;
			this.xtbSonderPreisLA_P.Enabled = false;
			this.xtbSonderPreisLA_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisLA_P.ErlaubteSonderzeichen")));
			this.xtbSonderPreisLA_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbSonderPreisLA_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbSonderPreisLA_P.FormateNumericOnLeave = true;
			this.xtbSonderPreisLA_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
			this.xtbSonderPreisLA_P.Location = new System.Drawing.Point(500, 20);
			this.xtbSonderPreisLA_P.MaxLength = 0;
			this.xtbSonderPreisLA_P.Name = "xtbSonderPreisLA_P";
			this.xtbSonderPreisLA_P.NumericAcceptStringEmpty = false;
			this.xtbSonderPreisLA_P.ShortcutsEnabled = false;
			this.xtbSonderPreisLA_P.ShowGroupSeparator = true;
			this.xtbSonderPreisLA_P.Size = new System.Drawing.Size(39, 22);
			this.xtbSonderPreisLA_P.Suppress_0_Values = false;
			this.xtbSonderPreisLA_P.TabIndex = 10;
			this.xtbSonderPreisLA_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbSonderPreisLA_P.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbSonderPreisLA_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbSonderPreisLA_P.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbSonderPreisLA_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// rbSonderPreisLA_E
			// 
			this.rbSonderPreisLA_E.AutoSize = true;
			this.rbSonderPreisLA_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_E.Location = new System.Drawing.Point(557, 21);
			this.rbSonderPreisLA_E.Name = "rbSonderPreisLA_E";
			this.rbSonderPreisLA_E.Size = new System.Drawing.Size(86, 20);
			this.rbSonderPreisLA_E.TabIndex = 11;
			this.rbSonderPreisLA_E.Text = "EK-Preis";
			this.rbSonderPreisLA_E.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_P
			// 
			this.rbSonderPreisLA_P.AutoSize = true;
			this.rbSonderPreisLA_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_P.Location = new System.Drawing.Point(379, 21);
			this.rbSonderPreisLA_P.Name = "rbSonderPreisLA_P";
			this.rbSonderPreisLA_P.Size = new System.Drawing.Size(124, 20);
			this.rbSonderPreisLA_P.TabIndex = 9;
			this.rbSonderPreisLA_P.Text = "% von Preis 1:";
			this.rbSonderPreisLA_P.UseVisualStyleBackColor = true;
			this.rbSonderPreisLA_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
			// 
			// rbSonderPreisLA_9
			// 
			this.rbSonderPreisLA_9.AutoSize = true;
			this.rbSonderPreisLA_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_9.Location = new System.Drawing.Point(330, 21);
			this.rbSonderPreisLA_9.Name = "rbSonderPreisLA_9";
			this.rbSonderPreisLA_9.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisLA_9.TabIndex = 8;
			this.rbSonderPreisLA_9.Text = "9";
			this.rbSonderPreisLA_9.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_8
			// 
			this.rbSonderPreisLA_8.AutoSize = true;
			this.rbSonderPreisLA_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_8.Location = new System.Drawing.Point(295, 21);
			this.rbSonderPreisLA_8.Name = "rbSonderPreisLA_8";
			this.rbSonderPreisLA_8.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisLA_8.TabIndex = 7;
			this.rbSonderPreisLA_8.Text = "8";
			this.rbSonderPreisLA_8.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_7
			// 
			this.rbSonderPreisLA_7.AutoSize = true;
			this.rbSonderPreisLA_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_7.Location = new System.Drawing.Point(260, 21);
			this.rbSonderPreisLA_7.Name = "rbSonderPreisLA_7";
			this.rbSonderPreisLA_7.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisLA_7.TabIndex = 6;
			this.rbSonderPreisLA_7.Text = "7";
			this.rbSonderPreisLA_7.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_6
			// 
			this.rbSonderPreisLA_6.AutoSize = true;
			this.rbSonderPreisLA_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_6.Location = new System.Drawing.Point(225, 21);
			this.rbSonderPreisLA_6.Name = "rbSonderPreisLA_6";
			this.rbSonderPreisLA_6.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisLA_6.TabIndex = 5;
			this.rbSonderPreisLA_6.Text = "6";
			this.rbSonderPreisLA_6.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_5
			// 
			this.rbSonderPreisLA_5.AutoSize = true;
			this.rbSonderPreisLA_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_5.Location = new System.Drawing.Point(190, 21);
			this.rbSonderPreisLA_5.Name = "rbSonderPreisLA_5";
			this.rbSonderPreisLA_5.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisLA_5.TabIndex = 4;
			this.rbSonderPreisLA_5.Text = "5";
			this.rbSonderPreisLA_5.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_4
			// 
			this.rbSonderPreisLA_4.AutoSize = true;
			this.rbSonderPreisLA_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_4.Location = new System.Drawing.Point(155, 21);
			this.rbSonderPreisLA_4.Name = "rbSonderPreisLA_4";
			this.rbSonderPreisLA_4.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisLA_4.TabIndex = 3;
			this.rbSonderPreisLA_4.Text = "4";
			this.rbSonderPreisLA_4.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_3
			// 
			this.rbSonderPreisLA_3.AutoSize = true;
			this.rbSonderPreisLA_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_3.Location = new System.Drawing.Point(120, 21);
			this.rbSonderPreisLA_3.Name = "rbSonderPreisLA_3";
			this.rbSonderPreisLA_3.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisLA_3.TabIndex = 2;
			this.rbSonderPreisLA_3.Text = "3";
			this.rbSonderPreisLA_3.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_2
			// 
			this.rbSonderPreisLA_2.AutoSize = true;
			this.rbSonderPreisLA_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_2.Location = new System.Drawing.Point(85, 21);
			this.rbSonderPreisLA_2.Name = "rbSonderPreisLA_2";
			this.rbSonderPreisLA_2.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisLA_2.TabIndex = 1;
			this.rbSonderPreisLA_2.Text = "2";
			this.rbSonderPreisLA_2.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisLA_1
			// 
			this.rbSonderPreisLA_1.AutoSize = true;
			this.rbSonderPreisLA_1.Checked = true;
			this.rbSonderPreisLA_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisLA_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisLA_1.Location = new System.Drawing.Point(9, 21);
			this.rbSonderPreisLA_1.Name = "rbSonderPreisLA_1";
			this.rbSonderPreisLA_1.Size = new System.Drawing.Size(74, 20);
			this.rbSonderPreisLA_1.TabIndex = 0;
			this.rbSonderPreisLA_1.TabStop = true;
			this.rbSonderPreisLA_1.Text = "Preis 1";
			this.rbSonderPreisLA_1.UseVisualStyleBackColor = true;
			// 
			// uGroupBoxSonderPreisAI
			// 
			this.uGroupBoxSonderPreisAI.Controls.Add(this.xtbSonderPreisAI_P);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.ultraLabel36);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_E);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_P);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_9);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_8);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_7);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_6);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_5);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_4);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_3);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_2);
			this.uGroupBoxSonderPreisAI.Controls.Add(this.rbSonderPreisAI_1);
			this.uGroupBoxSonderPreisAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.uGroupBoxSonderPreisAI.HeaderAppearance = appearance40;
			this.uGroupBoxSonderPreisAI.Location = new System.Drawing.Point(12, 232);
			this.uGroupBoxSonderPreisAI.Name = "uGroupBoxSonderPreisAI";
			this.uGroupBoxSonderPreisAI.Size = new System.Drawing.Size(958, 49);
			this.uGroupBoxSonderPreisAI.TabIndex = 4;
			this.uGroupBoxSonderPreisAI.Text = "All inclusive";
			// 
			// xtbSonderPreisAI_P
			// 
			this.xtbSonderPreisAI_P.AcceptMinus = false;
			this.xtbSonderPreisAI_P.AcceptSpaces = false;
			this.xtbSonderPreisAI_P.BackColor = System.Drawing.SystemColors.Window;
			this.xtbSonderPreisAI_P.DigitsDecimal = 0;
			this.xtbSonderPreisAI_P.DigitsPredecimal = 3;
			this.xtbSonderPreisAI_P.Enabled = false;
			this.xtbSonderPreisAI_P.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbSonderPreisAI_P.ErlaubteSonderzeichen")));
			this.xtbSonderPreisAI_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtbSonderPreisAI_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.xtbSonderPreisAI_P.FormateNumericOnLeave = true;
			this.xtbSonderPreisAI_P.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
			this.xtbSonderPreisAI_P.Location = new System.Drawing.Point(500, 20);
			this.xtbSonderPreisAI_P.MaxLength = 0;
			this.xtbSonderPreisAI_P.Name = "xtbSonderPreisAI_P";
			this.xtbSonderPreisAI_P.NumericAcceptStringEmpty = false;
			this.xtbSonderPreisAI_P.ShortcutsEnabled = false;
			this.xtbSonderPreisAI_P.ShowGroupSeparator = true;
			this.xtbSonderPreisAI_P.Size = new System.Drawing.Size(39, 22);
			this.xtbSonderPreisAI_P.Suppress_0_Values = false;
			this.xtbSonderPreisAI_P.TabIndex = 10;
			this.xtbSonderPreisAI_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xtbSonderPreisAI_P.Enter += new System.EventHandler(this.textBox_Enter);
			this.xtbSonderPreisAI_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			this.xtbSonderPreisAI_P.Leave += new System.EventHandler(this.textBox_Leave);
			this.xtbSonderPreisAI_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
			// 
			// ultraLabel36
			// 
			appearance42.BackColor = System.Drawing.Color.Transparent;
			appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraLabel36.Appearance = appearance42;
			this.ultraLabel36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel36.Location = new System.Drawing.Point(641, 23);
			this.ultraLabel36.Name = "ultraLabel36";
			this.ultraLabel36.Size = new System.Drawing.Size(307, 22);
			this.ultraLabel36.TabIndex = 12;
			this.ultraLabel36.Text = "(wenn nicht vorhanden: kalk. EK-Preis laut VK-Artikel)";
			// 
			// rbSonderPreisAI_E
			// 
			this.rbSonderPreisAI_E.AutoSize = true;
			this.rbSonderPreisAI_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisAI_E.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisAI_E.Location = new System.Drawing.Point(557, 21);
			this.rbSonderPreisAI_E.Name = "rbSonderPreisAI_E";
			this.rbSonderPreisAI_E.Size = new System.Drawing.Size(86, 20);
			this.rbSonderPreisAI_E.TabIndex = 11;
			this.rbSonderPreisAI_E.Text = "EK-Preis";
			this.rbSonderPreisAI_E.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisAI_P
			// 
			this.rbSonderPreisAI_P.AutoSize = true;
			this.rbSonderPreisAI_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisAI_P.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisAI_P.Location = new System.Drawing.Point(379, 21);
			this.rbSonderPreisAI_P.Name = "rbSonderPreisAI_P";
			this.rbSonderPreisAI_P.Size = new System.Drawing.Size(124, 20);
			this.rbSonderPreisAI_P.TabIndex = 9;
			this.rbSonderPreisAI_P.Text = "% von Preis 1:";
			this.rbSonderPreisAI_P.UseVisualStyleBackColor = true;
			this.rbSonderPreisAI_P.CheckedChanged += new System.EventHandler(this.rbSonderPreisProz_CheckedChanged);
			// 
			// rbSonderPreisAI_9
			// 
			this.rbSonderPreisAI_9.AutoSize = true;
			this.rbSonderPreisAI_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisAI_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisAI_9.Location = new System.Drawing.Point(330, 21);
			this.rbSonderPreisAI_9.Name = "rbSonderPreisAI_9";
			this.rbSonderPreisAI_9.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisAI_9.TabIndex = 8;
			this.rbSonderPreisAI_9.Text = "9";
			this.rbSonderPreisAI_9.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisAI_8
			// 
			this.rbSonderPreisAI_8.AutoSize = true;
			this.rbSonderPreisAI_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisAI_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisAI_8.Location = new System.Drawing.Point(295, 21);
			this.rbSonderPreisAI_8.Name = "rbSonderPreisAI_8";
			this.rbSonderPreisAI_8.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisAI_8.TabIndex = 7;
			this.rbSonderPreisAI_8.Text = "8";
			this.rbSonderPreisAI_8.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisAI_7
			// 
			this.rbSonderPreisAI_7.AutoSize = true;
			this.rbSonderPreisAI_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisAI_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisAI_7.Location = new System.Drawing.Point(260, 21);
			this.rbSonderPreisAI_7.Name = "rbSonderPreisAI_7";
			this.rbSonderPreisAI_7.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisAI_7.TabIndex = 6;
			this.rbSonderPreisAI_7.Text = "7";
			this.rbSonderPreisAI_7.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisAI_6
			// 
			this.rbSonderPreisAI_6.AutoSize = true;
			this.rbSonderPreisAI_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisAI_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisAI_6.Location = new System.Drawing.Point(225, 21);
			this.rbSonderPreisAI_6.Name = "rbSonderPreisAI_6";
			this.rbSonderPreisAI_6.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisAI_6.TabIndex = 5;
			this.rbSonderPreisAI_6.Text = "6";
			this.rbSonderPreisAI_6.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisAI_5
			// 
			this.rbSonderPreisAI_5.AutoSize = true;
			this.rbSonderPreisAI_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSonderPreisAI_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbSonderPreisAI_5.Location = new System.Drawing.Point(190, 21);
			this.rbSonderPreisAI_5.Name = "rbSonderPreisAI_5";
			this.rbSonderPreisAI_5.Size = new System.Drawing.Size(34, 20);
			this.rbSonderPreisAI_5.TabIndex = 4;
			this.rbSonderPreisAI_5.Text = "5";
			this.rbSonderPreisAI_5.UseVisualStyleBackColor = true;
			// 
			// rbSonderPreisAI_4
			// 
			this.rbSonderPreisAI_4.AutoSize = true;
		}
    }
}
