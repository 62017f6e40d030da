namespace KAFAUPSQL
{
    partial class formKAFAUPSQLdetails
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
            this.cbEbene2 = new System.Windows.Forms.CheckBox();
            this.cbEbene3 = new System.Windows.Forms.CheckBox();
            this.cbEbene4 = new System.Windows.Forms.CheckBox();
            this.cbEbene5 = new System.Windows.Forms.CheckBox();
            this.cbEbene6 = new System.Windows.Forms.CheckBox();
            this.cbEbene7 = new System.Windows.Forms.CheckBox();
            this.cbEbene8 = new System.Windows.Forms.CheckBox();
            this.cbEbene9 = new System.Windows.Forms.CheckBox();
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
            this.lblNr.Text = "Nr *";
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
            // cbEbene2
            // 
            this.cbEbene2.Location = new System.Drawing.Point(16, 58);
            this.cbEbene2.Name = "cbEbene2";
            this.cbEbene2.Size = new System.Drawing.Size(380, 24);
            this.cbEbene2.TabIndex = 2;
            this.cbEbene2.Text = "Ebene 2";
            this.uGroupBox1.Controls.Add(this.cbEbene2);
            // 
            // cbEbene3
            // 
            this.cbEbene3.Location = new System.Drawing.Point(16, 92);
            this.cbEbene3.Name = "cbEbene3";
            this.cbEbene3.Size = new System.Drawing.Size(380, 24);
            this.cbEbene3.TabIndex = 3;
            this.cbEbene3.Text = "Ebene 3";
            this.uGroupBox1.Controls.Add(this.cbEbene3);
            // 
            // cbEbene4
            // 
            this.cbEbene4.Location = new System.Drawing.Point(16, 126);
            this.cbEbene4.Name = "cbEbene4";
            this.cbEbene4.Size = new System.Drawing.Size(380, 24);
            this.cbEbene4.TabIndex = 4;
            this.cbEbene4.Text = "Ebene 4";
            this.uGroupBox1.Controls.Add(this.cbEbene4);
            // 
            // cbEbene5
            // 
            this.cbEbene5.Location = new System.Drawing.Point(16, 160);
            this.cbEbene5.Name = "cbEbene5";
            this.cbEbene5.Size = new System.Drawing.Size(380, 24);
            this.cbEbene5.TabIndex = 5;
            this.cbEbene5.Text = "Ebene 5";
            this.uGroupBox1.Controls.Add(this.cbEbene5);
            // 
            // cbEbene6
            // 
            this.cbEbene6.Location = new System.Drawing.Point(16, 194);
            this.cbEbene6.Name = "cbEbene6";
            this.cbEbene6.Size = new System.Drawing.Size(380, 24);
            this.cbEbene6.TabIndex = 6;
            this.cbEbene6.Text = "Ebene 6";
            this.uGroupBox1.Controls.Add(this.cbEbene6);
            // 
            // cbEbene7
            // 
            this.cbEbene7.Location = new System.Drawing.Point(16, 228);
            this.cbEbene7.Name = "cbEbene7";
            this.cbEbene7.Size = new System.Drawing.Size(380, 24);
            this.cbEbene7.TabIndex = 7;
            this.cbEbene7.Text = "Ebene 7";
            this.uGroupBox1.Controls.Add(this.cbEbene7);
            // 
            // cbEbene8
            // 
            this.cbEbene8.Location = new System.Drawing.Point(16, 262);
            this.cbEbene8.Name = "cbEbene8";
            this.cbEbene8.Size = new System.Drawing.Size(380, 24);
            this.cbEbene8.TabIndex = 8;
            this.cbEbene8.Text = "Ebene 8";
            this.uGroupBox1.Controls.Add(this.cbEbene8);
            // 
            // cbEbene9
            // 
            this.cbEbene9.Location = new System.Drawing.Point(16, 296);
            this.cbEbene9.Name = "cbEbene9";
            this.cbEbene9.Size = new System.Drawing.Size(380, 24);
            this.cbEbene9.TabIndex = 9;
            this.cbEbene9.Text = "Ebene 9";
            this.uGroupBox1.Controls.Add(this.cbEbene9);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(600, 336);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.TabStop = false;
            // 
            // btnNeu
            // 
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 358);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(136, 358);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 53);
            this.btnSpeichern.TabIndex = 3;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(494, 358);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAFAUPSQLdetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(624, 423);
            this.Controls.Add(this.uGroupBox1);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formKAFAUPSQLdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Passwörter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formStammdatendetails_FormClosing);
            this.Shown += new System.EventHandler(this.formStammdatendetails_Shown);
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblNr;
        private System.Windows.Forms.CheckBox cbEbene2;
        private System.Windows.Forms.CheckBox cbEbene3;
        private System.Windows.Forms.CheckBox cbEbene4;
        private System.Windows.Forms.CheckBox cbEbene5;
        private System.Windows.Forms.CheckBox cbEbene6;
        private System.Windows.Forms.CheckBox cbEbene7;
        private System.Windows.Forms.CheckBox cbEbene8;
        private System.Windows.Forms.CheckBox cbEbene9;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
