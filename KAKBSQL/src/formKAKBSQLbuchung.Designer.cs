namespace KAKBSQL
{
    partial class formKAKBSQLbuchung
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
            this.lblKassabuch = new System.Windows.Forms.Label();
            this.tbKassabuch = new System.Windows.Forms.TextBox();
            this.lblDatum = new System.Windows.Forms.Label();
            this.tbDatum = new System.Windows.Forms.TextBox();
            this.lblKonto = new System.Windows.Forms.Label();
            this.tbKonto = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.tbText = new System.Windows.Forms.TextBox();
            this.lblBetrag = new System.Windows.Forms.Label();
            this.tbBetrag = new System.Windows.Forms.TextBox();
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
            this.lblNr.Text = "Beleg-Nr *";
            // 
            // tbNr
            // 
            this.tbNr.Location = new System.Drawing.Point(210, 24);
            this.tbNr.MaxLength = 9;
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(148, 26);
            this.tbNr.TabIndex = 1;
            this.tbNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblNr);
            this.uGroupBox1.Controls.Add(this.tbNr);
            // 
            // lblKassabuch
            // 
            this.lblKassabuch.Location = new System.Drawing.Point(16, 61);
            this.lblKassabuch.Name = "lblKassabuch";
            this.lblKassabuch.Size = new System.Drawing.Size(190, 24);
            this.lblKassabuch.TabIndex = 2;
            this.lblKassabuch.Text = "Kassabuch";
            // 
            // tbKassabuch
            // 
            this.tbKassabuch.Location = new System.Drawing.Point(210, 58);
            this.tbKassabuch.MaxLength = 15;
            this.tbKassabuch.Name = "tbKassabuch";
            this.tbKassabuch.Size = new System.Drawing.Size(220, 26);
            this.tbKassabuch.TabIndex = 3;
            this.tbKassabuch.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKassabuch.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKassabuch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblKassabuch);
            this.uGroupBox1.Controls.Add(this.tbKassabuch);
            // 
            // lblDatum
            // 
            this.lblDatum.Location = new System.Drawing.Point(16, 95);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(190, 24);
            this.lblDatum.TabIndex = 4;
            this.lblDatum.Text = "Datum (JJMMTT)";
            // 
            // tbDatum
            // 
            this.tbDatum.Location = new System.Drawing.Point(210, 92);
            this.tbDatum.MaxLength = 15;
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.Size = new System.Drawing.Size(220, 26);
            this.tbDatum.TabIndex = 5;
            this.tbDatum.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbDatum.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbDatum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblDatum);
            this.uGroupBox1.Controls.Add(this.tbDatum);
            // 
            // lblKonto
            // 
            this.lblKonto.Location = new System.Drawing.Point(16, 129);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(190, 24);
            this.lblKonto.TabIndex = 6;
            this.lblKonto.Text = "Konto";
            // 
            // tbKonto
            // 
            this.tbKonto.Location = new System.Drawing.Point(210, 126);
            this.tbKonto.MaxLength = 15;
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(220, 26);
            this.tbKonto.TabIndex = 7;
            this.tbKonto.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbKonto.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbKonto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblKonto);
            this.uGroupBox1.Controls.Add(this.tbKonto);
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(16, 163);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(190, 24);
            this.lblText.TabIndex = 8;
            this.lblText.Text = "Text *";
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(210, 160);
            this.tbText.MaxLength = 40;
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(360, 26);
            this.tbText.TabIndex = 9;
            this.tbText.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbText.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblText);
            this.uGroupBox1.Controls.Add(this.tbText);
            // 
            // lblBetrag
            // 
            this.lblBetrag.Location = new System.Drawing.Point(16, 197);
            this.lblBetrag.Name = "lblBetrag";
            this.lblBetrag.Size = new System.Drawing.Size(190, 24);
            this.lblBetrag.TabIndex = 10;
            this.lblBetrag.Text = "Betrag (Ausgabe negativ)";
            // 
            // tbBetrag
            // 
            this.tbBetrag.Location = new System.Drawing.Point(210, 194);
            this.tbBetrag.MaxLength = 15;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.Size = new System.Drawing.Size(220, 26);
            this.tbBetrag.TabIndex = 11;
            this.tbBetrag.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBetrag.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBetrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblBetrag);
            this.uGroupBox1.Controls.Add(this.tbBetrag);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(600, 234);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.TabStop = false;
            // 
            // btnNeu
            // 
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 256);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(136, 256);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 53);
            this.btnSpeichern.TabIndex = 3;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(494, 256);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAKBSQLbuchung
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(624, 321);
            this.Controls.Add(this.uGroupBox1);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formKAKBSQLbuchung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kassabuch-Buchungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formStammdatendetails_FormClosing);
            this.Shown += new System.EventHandler(this.formStammdatendetails_Shown);
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblNr;
        private System.Windows.Forms.Label lblKassabuch;
        private System.Windows.Forms.TextBox tbKassabuch;
        private System.Windows.Forms.Label lblDatum;
        private System.Windows.Forms.TextBox tbDatum;
        private System.Windows.Forms.Label lblKonto;
        private System.Windows.Forms.TextBox tbKonto;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox tbText;
        private System.Windows.Forms.Label lblBetrag;
        private System.Windows.Forms.TextBox tbBetrag;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
