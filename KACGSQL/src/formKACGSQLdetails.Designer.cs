namespace KACGSQL
{
	partial class formKACGSQLdetails
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKACGSQLdetails));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();

            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.xtbChipGrNr = new XTextBox.XTextBox();
            this.uGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.xtbKostenstNr = new XTextBox.XTextBox();
            this.xtbBenutzerkat = new XTextBox.XTextBox();
            this.xtbPreiskat = new XTextBox.XTextBox();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.btnVor = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).BeginInit();
            this.uGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(21, 51);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel1.TabIndex = 30;
            this.ultraLabel1.Text = "Chipgruppen-Nr *";
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(21, 83);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel2.TabIndex = 31;
            this.ultraLabel2.Text = "Bezeichnung *";
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.SystemColors.Window;
            this.tbBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbBezeichnung.Location = new System.Drawing.Point(185, 80);
            this.tbBezeichnung.MaxLength = 60;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(476, 26);
            this.tbBezeichnung.TabIndex = 1;
            this.tbBezeichnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBezeichnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBezeichnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.tbBezeichnung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // xtbChipGrNr
            // 
            this.xtbChipGrNr.AcceptMinus = false;
            this.xtbChipGrNr.AcceptSpaces = false;
            this.xtbChipGrNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbChipGrNr.DigitsDecimal = 0;
            this.xtbChipGrNr.DigitsPredecimal = 9;
            this.xtbChipGrNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbChipGrNr.ErlaubteSonderzeichen")));
            this.xtbChipGrNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbChipGrNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbChipGrNr.FormateNumericOnLeave = true;
            this.xtbChipGrNr.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite;
            this.xtbChipGrNr.Location = new System.Drawing.Point(185, 48);
            this.xtbChipGrNr.MaxLength = 0;
            this.xtbChipGrNr.Name = "xtbChipGrNr";
            this.xtbChipGrNr.NumericAcceptStringEmpty = false;
            this.xtbChipGrNr.ShortcutsEnabled = false;
            this.xtbChipGrNr.ShowGroupSeparator = true;
            this.xtbChipGrNr.Size = new System.Drawing.Size(132, 26);
            this.xtbChipGrNr.Suppress_0_Values = false;
            this.xtbChipGrNr.TabIndex = 0;
            this.xtbChipGrNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbChipGrNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbChipGrNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbChipGrNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbChipGrNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.uGroupBox1.Appearance = appearance3;
            this.uGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.uGroupBox1.Controls.Add(this.ultraLabel6);
            this.uGroupBox1.Controls.Add(this.ultraLabel5);
            this.uGroupBox1.Controls.Add(this.ultraLabel4);
            this.uGroupBox1.Controls.Add(this.ultraLabel3);
            this.uGroupBox1.Controls.Add(this.xtbKostenstNr);
            this.uGroupBox1.Controls.Add(this.xtbBenutzerkat);
            this.uGroupBox1.Controls.Add(this.xtbPreiskat);
            this.uGroupBox1.Controls.Add(this.xtbChipGrNr);
            this.uGroupBox1.Controls.Add(this.tbBezeichnung);
            this.uGroupBox1.Controls.Add(this.ultraLabel2);
            this.uGroupBox1.Controls.Add(this.ultraLabel1);
            this.uGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBox1.Location = new System.Drawing.Point(59, 74);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(890, 508);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Visio2007;
            // 
            // ultraLabel6
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel6.Appearance = appearance4;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(21, 158);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(684, 23);
            this.ultraLabel6.TabIndex = 38;
            this.ultraLabel6.Text = "Nur für manuelle Chipeingabe, bzw. wenn Informationen auf Datenträger nicht vorha" +
                "nden:";
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(21, 256);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel5.TabIndex = 37;
            this.ultraLabel5.Text = "Kostenstellen-Nr";
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(21, 224);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(158, 23);
            this.ultraLabel4.TabIndex = 36;
            this.ultraLabel4.Text = "Benutzerkategorie";
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(21, 192);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel3.TabIndex = 35;
            this.ultraLabel3.Text = "Preiskategorie";
            // 
            // xtbKostenstNr
            // 
            this.xtbKostenstNr.AcceptMinus = false;
            this.xtbKostenstNr.AcceptSpaces = false;
            this.xtbKostenstNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbKostenstNr.DigitsDecimal = 0;
            this.xtbKostenstNr.DigitsPredecimal = 6;
            this.xtbKostenstNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbKostenstNr.ErlaubteSonderzeichen")));
            this.xtbKostenstNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbKostenstNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbKostenstNr.FormateNumericOnLeave = true;
            this.xtbKostenstNr.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite;
            this.xtbKostenstNr.Location = new System.Drawing.Point(185, 253);
            this.xtbKostenstNr.MaxLength = 0;
            this.xtbKostenstNr.Name = "xtbKostenstNr";
            this.xtbKostenstNr.NumericAcceptStringEmpty = false;
            this.xtbKostenstNr.ShortcutsEnabled = false;
            this.xtbKostenstNr.ShowGroupSeparator = true;
            this.xtbKostenstNr.Size = new System.Drawing.Size(132, 26);
            this.xtbKostenstNr.Suppress_0_Values = false;
            this.xtbKostenstNr.TabIndex = 4;
            this.xtbKostenstNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbKostenstNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbKostenstNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbKostenstNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbKostenstNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // xtbBenutzerkat
            // 
            this.xtbBenutzerkat.AcceptMinus = false;
            this.xtbBenutzerkat.AcceptSpaces = false;
            this.xtbBenutzerkat.BackColor = System.Drawing.SystemColors.Window;
            this.xtbBenutzerkat.DigitsDecimal = 0;
            this.xtbBenutzerkat.DigitsPredecimal = 6;
            this.xtbBenutzerkat.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbBenutzerkat.ErlaubteSonderzeichen")));
            this.xtbBenutzerkat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbBenutzerkat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbBenutzerkat.FormateNumericOnLeave = true;
            this.xtbBenutzerkat.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite;
            this.xtbBenutzerkat.Location = new System.Drawing.Point(185, 221);
            this.xtbBenutzerkat.MaxLength = 0;
            this.xtbBenutzerkat.Name = "xtbBenutzerkat";
            this.xtbBenutzerkat.NumericAcceptStringEmpty = false;
            this.xtbBenutzerkat.ShortcutsEnabled = false;
            this.xtbBenutzerkat.ShowGroupSeparator = true;
            this.xtbBenutzerkat.Size = new System.Drawing.Size(132, 26);
            this.xtbBenutzerkat.Suppress_0_Values = false;
            this.xtbBenutzerkat.TabIndex = 3;
            this.xtbBenutzerkat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbBenutzerkat.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbBenutzerkat.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbBenutzerkat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbBenutzerkat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // xtbPreiskat
            // 
            this.xtbPreiskat.AcceptMinus = false;
            this.xtbPreiskat.AcceptSpaces = false;
            this.xtbPreiskat.BackColor = System.Drawing.SystemColors.Window;
            this.xtbPreiskat.DigitsDecimal = 0;
            this.xtbPreiskat.DigitsPredecimal = 6;
            this.xtbPreiskat.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreiskat.ErlaubteSonderzeichen")));
            this.xtbPreiskat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiskat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiskat.FormateNumericOnLeave = true;
            this.xtbPreiskat.InsertMode = XTextBox.XTextBox.enumInsertMode.overwrite;
            this.xtbPreiskat.Location = new System.Drawing.Point(185, 189);
            this.xtbPreiskat.MaxLength = 0;
            this.xtbPreiskat.Name = "xtbPreiskat";
            this.xtbPreiskat.NumericAcceptStringEmpty = false;
            this.xtbPreiskat.ShortcutsEnabled = false;
            this.xtbPreiskat.ShowGroupSeparator = true;
            this.xtbPreiskat.Size = new System.Drawing.Size(132, 26);
            this.xtbPreiskat.Suppress_0_Values = false;
            this.xtbPreiskat.TabIndex = 2;
            this.xtbPreiskat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbPreiskat.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPreiskat.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPreiskat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbPreiskat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // ultraLabel38
            // 
            this.ultraLabel38.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraLabel38.Appearance = appearance8;
            this.ultraLabel38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel38.Location = new System.Drawing.Point(104, 698);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(595, 23);
            this.ultraLabel38.TabIndex = 3;
            this.ultraLabel38.Text = "Benutzen Sie auch die Tasten \"Bild auf\" und \"Bild ab\" für Datensatz zurück / vor, " +
                "und \"Enter\" für Speichern";
            // 
            // btnVor
            // 
            this.btnVor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVor.Location = new System.Drawing.Point(170, 635);
            this.btnVor.Name = "btnVor";
            this.btnVor.Size = new System.Drawing.Size(105, 53);
            this.btnVor.TabIndex = 2;
            this.btnVor.Text = ">";
            this.btnVor.UseVisualStyleBackColor = true;
            this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
            // 
            // btnZurueck
            // 
            this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZurueck.Location = new System.Drawing.Point(59, 635);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(105, 53);
            this.btnZurueck.TabIndex = 1;
            this.btnZurueck.Text = "<";
            this.btnZurueck.UseVisualStyleBackColor = true;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNeu.Location = new System.Drawing.Point(457, 635);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(120, 53);
            this.btnNeu.TabIndex = 4;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpeichern.Location = new System.Drawing.Point(690, 635);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(120, 53);
            this.btnSpeichern.TabIndex = 5;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(829, 635);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 6;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKACGSQLdetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnVor);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.ultraLabel38);
            this.Controls.Add(this.uGroupBox1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formKACGSQLdetails";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Chipgruppen - Neu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKACGSQLdetails_FormClosing);
            this.Load += new System.EventHandler(this.formKACGSQLdetails_Load);
            this.Shown += new System.EventHandler(this.formKACGSQLdetails_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formKACGSQLdetails_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).EndInit();
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.TextBox tbBezeichnung;
		private XTextBox.XTextBox xtbChipGrNr;
		private Infragistics.Win.Misc.UltraGroupBox uGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel38;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private XTextBox.XTextBox xtbKostenstNr;
		private XTextBox.XTextBox xtbBenutzerkat;
		private XTextBox.XTextBox xtbPreiskat;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private System.Windows.Forms.Button btnVor;
		private System.Windows.Forms.Button btnZurueck;
		private System.Windows.Forms.Button btnNeu;
		private System.Windows.Forms.Button btnSpeichern;
		private System.Windows.Forms.Button btnSchliessen;
	}
}
