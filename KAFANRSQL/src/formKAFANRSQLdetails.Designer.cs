namespace KAFANRSQL
{
    partial class formKAFANRSQLdetails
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
            this.lblBonnummer = new System.Windows.Forms.Label();
            this.tbBonnummer = new System.Windows.Forms.TextBox();
            this.lblRechnungsnummer = new System.Windows.Forms.Label();
            this.tbRechnungsnummer = new System.Windows.Forms.TextBox();
            this.lblLaufendeNummer = new System.Windows.Forms.Label();
            this.tbLaufendeNummer = new System.Windows.Forms.TextBox();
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
            this.tbNr.MaxLength = 4;
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(88, 26);
            this.tbNr.TabIndex = 1;
            this.tbNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblNr);
            this.uGroupBox1.Controls.Add(this.tbNr);
            // 
            // lblBonnummer
            // 
            this.lblBonnummer.Location = new System.Drawing.Point(16, 61);
            this.lblBonnummer.Name = "lblBonnummer";
            this.lblBonnummer.Size = new System.Drawing.Size(190, 24);
            this.lblBonnummer.TabIndex = 2;
            this.lblBonnummer.Text = "Bonnummer";
            // 
            // tbBonnummer
            // 
            this.tbBonnummer.Location = new System.Drawing.Point(210, 58);
            this.tbBonnummer.MaxLength = 15;
            this.tbBonnummer.Name = "tbBonnummer";
            this.tbBonnummer.Size = new System.Drawing.Size(220, 26);
            this.tbBonnummer.TabIndex = 3;
            this.tbBonnummer.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBonnummer.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBonnummer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblBonnummer);
            this.uGroupBox1.Controls.Add(this.tbBonnummer);
            // 
            // lblRechnungsnummer
            // 
            this.lblRechnungsnummer.Location = new System.Drawing.Point(16, 95);
            this.lblRechnungsnummer.Name = "lblRechnungsnummer";
            this.lblRechnungsnummer.Size = new System.Drawing.Size(190, 24);
            this.lblRechnungsnummer.TabIndex = 4;
            this.lblRechnungsnummer.Text = "Rechnungsnummer";
            // 
            // tbRechnungsnummer
            // 
            this.tbRechnungsnummer.Location = new System.Drawing.Point(210, 92);
            this.tbRechnungsnummer.MaxLength = 15;
            this.tbRechnungsnummer.Name = "tbRechnungsnummer";
            this.tbRechnungsnummer.Size = new System.Drawing.Size(220, 26);
            this.tbRechnungsnummer.TabIndex = 5;
            this.tbRechnungsnummer.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbRechnungsnummer.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbRechnungsnummer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblRechnungsnummer);
            this.uGroupBox1.Controls.Add(this.tbRechnungsnummer);
            // 
            // lblLaufendeNummer
            // 
            this.lblLaufendeNummer.Location = new System.Drawing.Point(16, 129);
            this.lblLaufendeNummer.Name = "lblLaufendeNummer";
            this.lblLaufendeNummer.Size = new System.Drawing.Size(190, 24);
            this.lblLaufendeNummer.TabIndex = 6;
            this.lblLaufendeNummer.Text = "Laufende Nummer";
            // 
            // tbLaufendeNummer
            // 
            this.tbLaufendeNummer.Location = new System.Drawing.Point(210, 126);
            this.tbLaufendeNummer.MaxLength = 15;
            this.tbLaufendeNummer.Name = "tbLaufendeNummer";
            this.tbLaufendeNummer.Size = new System.Drawing.Size(220, 26);
            this.tbLaufendeNummer.TabIndex = 7;
            this.tbLaufendeNummer.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbLaufendeNummer.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbLaufendeNummer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblLaufendeNummer);
            this.uGroupBox1.Controls.Add(this.tbLaufendeNummer);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(600, 166);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.TabStop = false;
            // 
            // btnNeu
            // 
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 188);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(136, 188);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 53);
            this.btnSpeichern.TabIndex = 3;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(494, 188);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAFANRSQLdetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(624, 253);
            this.Controls.Add(this.uGroupBox1);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formKAFANRSQLdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Belegnummern";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formStammdatendetails_FormClosing);
            this.Shown += new System.EventHandler(this.formStammdatendetails_Shown);
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblNr;
        private System.Windows.Forms.Label lblBonnummer;
        private System.Windows.Forms.TextBox tbBonnummer;
        private System.Windows.Forms.Label lblRechnungsnummer;
        private System.Windows.Forms.TextBox tbRechnungsnummer;
        private System.Windows.Forms.Label lblLaufendeNummer;
        private System.Windows.Forms.TextBox tbLaufendeNummer;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
