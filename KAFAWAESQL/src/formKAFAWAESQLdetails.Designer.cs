namespace KAFAWAESQL
{
    partial class formKAFAWAESQLdetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.uGroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNr = new System.Windows.Forms.Label();
            this.tbNr = new System.Windows.Forms.TextBox();
            this.lblWaehrung1 = new System.Windows.Forms.Label();
            this.tbWaehrung1 = new System.Windows.Forms.TextBox();
            this.lblWaehrung2 = new System.Windows.Forms.Label();
            this.tbWaehrung2 = new System.Windows.Forms.TextBox();
            this.lblWaehrung3 = new System.Windows.Forms.Label();
            this.tbWaehrung3 = new System.Windows.Forms.TextBox();
            this.lblWaehrung4 = new System.Windows.Forms.Label();
            this.tbWaehrung4 = new System.Windows.Forms.TextBox();
            this.lblWaehrung5 = new System.Windows.Forms.Label();
            this.tbWaehrung5 = new System.Windows.Forms.TextBox();
            this.lblWaehrung6 = new System.Windows.Forms.Label();
            this.tbWaehrung6 = new System.Windows.Forms.TextBox();
            this.lblWaehrung7 = new System.Windows.Forms.Label();
            this.tbWaehrung7 = new System.Windows.Forms.TextBox();
            this.lblWaehrung8 = new System.Windows.Forms.Label();
            this.tbWaehrung8 = new System.Windows.Forms.TextBox();
            this.lblKleinstesZahlungsmittel = new System.Windows.Forms.Label();
            this.tbKleinstesZahlungsmittel = new System.Windows.Forms.TextBox();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.uGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNr
            // 
            this.lblNr.Location = new System.Drawing.Point(16, 27);
            this.lblNr.Name = "lblNr";
            this.lblNr.Size = new System.Drawing.Size(190, 24);
            this.lblNr.TabIndex = 0;
            this.lblNr.Text = "Schlüssel";
            // 
            // tbNr
            // 
            this.tbNr.Location = new System.Drawing.Point(210, 24);
            this.tbNr.MaxLength = 5;
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(100, 26);
            this.tbNr.TabIndex = 1;
            this.tbNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblNr);
            this.uGroupBox1.Controls.Add(this.tbNr);
            // 
            // lblWaehrung1
            // 
            this.lblWaehrung1.Location = new System.Drawing.Point(16, 61);
            this.lblWaehrung1.Name = "lblWaehrung1";
            this.lblWaehrung1.Size = new System.Drawing.Size(190, 24);
            this.lblWaehrung1.TabIndex = 2;
            this.lblWaehrung1.Text = "Währung 1 (Heimat)";
            // 
            // tbWaehrung1
            // 
            this.tbWaehrung1.Location = new System.Drawing.Point(210, 58);
            this.tbWaehrung1.MaxLength = 3;
            this.tbWaehrung1.Name = "tbWaehrung1";
            this.tbWaehrung1.Size = new System.Drawing.Size(76, 26);
            this.tbWaehrung1.TabIndex = 3;
            this.tbWaehrung1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWaehrung1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWaehrung1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblWaehrung1);
            this.uGroupBox1.Controls.Add(this.tbWaehrung1);
            // 
            // lblWaehrung2
            // 
            this.lblWaehrung2.Location = new System.Drawing.Point(16, 95);
            this.lblWaehrung2.Name = "lblWaehrung2";
            this.lblWaehrung2.Size = new System.Drawing.Size(190, 24);
            this.lblWaehrung2.TabIndex = 4;
            this.lblWaehrung2.Text = "Währung 2";
            // 
            // tbWaehrung2
            // 
            this.tbWaehrung2.Location = new System.Drawing.Point(210, 92);
            this.tbWaehrung2.MaxLength = 3;
            this.tbWaehrung2.Name = "tbWaehrung2";
            this.tbWaehrung2.Size = new System.Drawing.Size(76, 26);
            this.tbWaehrung2.TabIndex = 5;
            this.tbWaehrung2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWaehrung2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWaehrung2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblWaehrung2);
            this.uGroupBox1.Controls.Add(this.tbWaehrung2);
            // 
            // lblWaehrung3
            // 
            this.lblWaehrung3.Location = new System.Drawing.Point(16, 129);
            this.lblWaehrung3.Name = "lblWaehrung3";
            this.lblWaehrung3.Size = new System.Drawing.Size(190, 24);
            this.lblWaehrung3.TabIndex = 6;
            this.lblWaehrung3.Text = "Währung 3";
            // 
            // tbWaehrung3
            // 
            this.tbWaehrung3.Location = new System.Drawing.Point(210, 126);
            this.tbWaehrung3.MaxLength = 3;
            this.tbWaehrung3.Name = "tbWaehrung3";
            this.tbWaehrung3.Size = new System.Drawing.Size(76, 26);
            this.tbWaehrung3.TabIndex = 7;
            this.tbWaehrung3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWaehrung3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWaehrung3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblWaehrung3);
            this.uGroupBox1.Controls.Add(this.tbWaehrung3);
            // 
            // lblWaehrung4
            // 
            this.lblWaehrung4.Location = new System.Drawing.Point(16, 163);
            this.lblWaehrung4.Name = "lblWaehrung4";
            this.lblWaehrung4.Size = new System.Drawing.Size(190, 24);
            this.lblWaehrung4.TabIndex = 8;
            this.lblWaehrung4.Text = "Währung 4";
            // 
            // tbWaehrung4
            // 
            this.tbWaehrung4.Location = new System.Drawing.Point(210, 160);
            this.tbWaehrung4.MaxLength = 3;
            this.tbWaehrung4.Name = "tbWaehrung4";
            this.tbWaehrung4.Size = new System.Drawing.Size(76, 26);
            this.tbWaehrung4.TabIndex = 9;
            this.tbWaehrung4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWaehrung4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWaehrung4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblWaehrung4);
            this.uGroupBox1.Controls.Add(this.tbWaehrung4);
            // 
            // lblWaehrung5
            // 
            this.lblWaehrung5.Location = new System.Drawing.Point(16, 197);
            this.lblWaehrung5.Name = "lblWaehrung5";
            this.lblWaehrung5.Size = new System.Drawing.Size(190, 24);
            this.lblWaehrung5.TabIndex = 10;
            this.lblWaehrung5.Text = "Währung 5";
            // 
            // tbWaehrung5
            // 
            this.tbWaehrung5.Location = new System.Drawing.Point(210, 194);
            this.tbWaehrung5.MaxLength = 3;
            this.tbWaehrung5.Name = "tbWaehrung5";
            this.tbWaehrung5.Size = new System.Drawing.Size(76, 26);
            this.tbWaehrung5.TabIndex = 11;
            this.tbWaehrung5.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWaehrung5.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWaehrung5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblWaehrung5);
            this.uGroupBox1.Controls.Add(this.tbWaehrung5);
            // 
            // lblWaehrung6
            // 
            this.lblWaehrung6.Location = new System.Drawing.Point(16, 231);
            this.lblWaehrung6.Name = "lblWaehrung6";
            this.lblWaehrung6.Size = new System.Drawing.Size(190, 24);
            this.lblWaehrung6.TabIndex = 12;
            this.lblWaehrung6.Text = "Währung 6";
            // 
            // tbWaehrung6
            // 
            this.tbWaehrung6.Location = new System.Drawing.Point(210, 228);
            this.tbWaehrung6.MaxLength = 3;
            this.tbWaehrung6.Name = "tbWaehrung6";
            this.tbWaehrung6.Size = new System.Drawing.Size(76, 26);
            this.tbWaehrung6.TabIndex = 13;
            this.tbWaehrung6.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWaehrung6.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWaehrung6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblWaehrung6);
            this.uGroupBox1.Controls.Add(this.tbWaehrung6);
            // 
            // lblWaehrung7
            // 
            this.lblWaehrung7.Location = new System.Drawing.Point(16, 265);
            this.lblWaehrung7.Name = "lblWaehrung7";
            this.lblWaehrung7.Size = new System.Drawing.Size(190, 24);
            this.lblWaehrung7.TabIndex = 14;
            this.lblWaehrung7.Text = "Währung 7";
            // 
            // tbWaehrung7
            // 
            this.tbWaehrung7.Location = new System.Drawing.Point(210, 262);
            this.tbWaehrung7.MaxLength = 3;
            this.tbWaehrung7.Name = "tbWaehrung7";
            this.tbWaehrung7.Size = new System.Drawing.Size(76, 26);
            this.tbWaehrung7.TabIndex = 15;
            this.tbWaehrung7.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWaehrung7.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWaehrung7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblWaehrung7);
            this.uGroupBox1.Controls.Add(this.tbWaehrung7);
            // 
            // lblWaehrung8
            // 
            this.lblWaehrung8.Location = new System.Drawing.Point(16, 299);
            this.lblWaehrung8.Name = "lblWaehrung8";
            this.lblWaehrung8.Size = new System.Drawing.Size(190, 24);
            this.lblWaehrung8.TabIndex = 16;
            this.lblWaehrung8.Text = "Währung 8";
            // 
            // tbWaehrung8
            // 
            this.tbWaehrung8.Location = new System.Drawing.Point(210, 296);
            this.tbWaehrung8.MaxLength = 3;
            this.tbWaehrung8.Name = "tbWaehrung8";
            this.tbWaehrung8.Size = new System.Drawing.Size(76, 26);
            this.tbWaehrung8.TabIndex = 17;
            this.tbWaehrung8.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbWaehrung8.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbWaehrung8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblWaehrung8);
            this.uGroupBox1.Controls.Add(this.tbWaehrung8);
            // 
            // lblKleinstesZahlungsmittel
            // 
            this.lblKleinstesZahlungsmittel.Location = new System.Drawing.Point(16, 333);
            this.lblKleinstesZahlungsmittel.Name = "lblKleinstesZahlungsmittel";
            this.lblKleinstesZahlungsmittel.Size = new System.Drawing.Size(190, 24);
            this.lblKleinstesZahlungsmittel.TabIndex = 18;
            this.lblKleinstesZahlungsmittel.Text = "Kleinstes Zahlungsmittel";
            // 
            // tbKleinstesZahlungsmittel
            // 
            this.tbKleinstesZahlungsmittel.Location = new System.Drawing.Point(210, 330);
            this.tbKleinstesZahlungsmittel.MaxLength = 15;
            this.tbKleinstesZahlungsmittel.Name = "tbKleinstesZahlungsmittel";
            this.tbKleinstesZahlungsmittel.Size = new System.Drawing.Size(220, 26);
            this.tbKleinstesZahlungsmittel.TabIndex = 19;
            this.tbKleinstesZahlungsmittel.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKleinstesZahlungsmittel.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKleinstesZahlungsmittel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblKleinstesZahlungsmittel);
            this.uGroupBox1.Controls.Add(this.tbKleinstesZahlungsmittel);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(600, 370);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.TabStop = false;
            // 
            // btnNeu
            // 
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 392);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(136, 392);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 53);
            this.btnSpeichern.TabIndex = 3;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(494, 392);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAFAWAESQLdetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(624, 457);
            this.Controls.Add(this.uGroupBox1);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formKAFAWAESQLdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Währungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formStammdatendetails_FormClosing);
            this.Shown += new System.EventHandler(this.formStammdatendetails_Shown);
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblNr;
        private System.Windows.Forms.Label lblWaehrung1;
        private System.Windows.Forms.TextBox tbWaehrung1;
        private System.Windows.Forms.Label lblWaehrung2;
        private System.Windows.Forms.TextBox tbWaehrung2;
        private System.Windows.Forms.Label lblWaehrung3;
        private System.Windows.Forms.TextBox tbWaehrung3;
        private System.Windows.Forms.Label lblWaehrung4;
        private System.Windows.Forms.TextBox tbWaehrung4;
        private System.Windows.Forms.Label lblWaehrung5;
        private System.Windows.Forms.TextBox tbWaehrung5;
        private System.Windows.Forms.Label lblWaehrung6;
        private System.Windows.Forms.TextBox tbWaehrung6;
        private System.Windows.Forms.Label lblWaehrung7;
        private System.Windows.Forms.TextBox tbWaehrung7;
        private System.Windows.Forms.Label lblWaehrung8;
        private System.Windows.Forms.TextBox tbWaehrung8;
        private System.Windows.Forms.Label lblKleinstesZahlungsmittel;
        private System.Windows.Forms.TextBox tbKleinstesZahlungsmittel;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
