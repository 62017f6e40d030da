namespace KAKISQL
{
    partial class formKAKISQLdetails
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
            this.lblBezeichnung = new System.Windows.Forms.Label();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lblArt = new System.Windows.Forms.Label();
            this.tbArt = new System.Windows.Forms.TextBox();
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
            this.lblNr.Text = "Kurz *";
            // 
            // tbNr
            // 
            this.tbNr.Location = new System.Drawing.Point(210, 24);
            this.tbNr.MaxLength = 2;
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(64, 26);
            this.tbNr.TabIndex = 1;
            this.tbNr.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbNr.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbNr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblNr);
            this.uGroupBox1.Controls.Add(this.tbNr);
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.Location = new System.Drawing.Point(16, 61);
            this.lblBezeichnung.Name = "lblBezeichnung";
            this.lblBezeichnung.Size = new System.Drawing.Size(190, 24);
            this.lblBezeichnung.TabIndex = 2;
            this.lblBezeichnung.Text = "Bezeichnung *";
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.Location = new System.Drawing.Point(210, 58);
            this.tbBezeichnung.MaxLength = 30;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(360, 26);
            this.tbBezeichnung.TabIndex = 3;
            this.tbBezeichnung.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbBezeichnung.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbBezeichnung.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblBezeichnung);
            this.uGroupBox1.Controls.Add(this.tbBezeichnung);
            // 
            // lblArt
            // 
            this.lblArt.Location = new System.Drawing.Point(16, 95);
            this.lblArt.Name = "lblArt";
            this.lblArt.Size = new System.Drawing.Size(190, 24);
            this.lblArt.TabIndex = 4;
            this.lblArt.Text = "Art";
            // 
            // tbArt
            // 
            this.tbArt.Location = new System.Drawing.Point(210, 92);
            this.tbArt.MaxLength = 10;
            this.tbArt.Name = "tbArt";
            this.tbArt.Size = new System.Drawing.Size(160, 26);
            this.tbArt.TabIndex = 5;
            this.tbArt.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbArt.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbArt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblArt);
            this.uGroupBox1.Controls.Add(this.tbArt);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(600, 132);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.TabStop = false;
            // 
            // btnNeu
            // 
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 154);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(136, 154);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 53);
            this.btnSpeichern.TabIndex = 3;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(494, 154);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAKISQLdetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(624, 219);
            this.Controls.Add(this.uGroupBox1);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formKAKISQLdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Interne Konten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formStammdatendetails_FormClosing);
            this.Shown += new System.EventHandler(this.formStammdatendetails_Shown);
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblNr;
        private System.Windows.Forms.Label lblBezeichnung;
        private System.Windows.Forms.TextBox tbBezeichnung;
        private System.Windows.Forms.Label lblArt;
        private System.Windows.Forms.TextBox tbArt;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
