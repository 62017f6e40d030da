namespace KAFASTSQL
{
    partial class formKAFASTSQLdetails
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
            this.lblMwSt1 = new System.Windows.Forms.Label();
            this.tbMwSt1 = new System.Windows.Forms.TextBox();
            this.lblMwSt2 = new System.Windows.Forms.Label();
            this.tbMwSt2 = new System.Windows.Forms.TextBox();
            this.lblMwSt3 = new System.Windows.Forms.Label();
            this.tbMwSt3 = new System.Windows.Forms.TextBox();
            this.lblMwSt4 = new System.Windows.Forms.Label();
            this.tbMwSt4 = new System.Windows.Forms.TextBox();
            this.cbVwMw = new System.Windows.Forms.CheckBox();
            this.cbBsMw = new System.Windows.Forms.CheckBox();
            this.cbBsBd = new System.Windows.Forms.CheckBox();
            this.cbPeMw = new System.Windows.Forms.CheckBox();
            this.cbPeBd = new System.Windows.Forms.CheckBox();
            this.cbEvMw = new System.Windows.Forms.CheckBox();
            this.cbEvBd = new System.Windows.Forms.CheckBox();
            this.cbBrMw = new System.Windows.Forms.CheckBox();
            this.cbKuMw = new System.Windows.Forms.CheckBox();
            this.cbKuBd = new System.Windows.Forms.CheckBox();
            this.cbAiMw = new System.Windows.Forms.CheckBox();
            this.cbAiBd = new System.Windows.Forms.CheckBox();
            this.cbScMw = new System.Windows.Forms.CheckBox();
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
            // lblMwSt1
            // 
            this.lblMwSt1.Location = new System.Drawing.Point(16, 61);
            this.lblMwSt1.Name = "lblMwSt1";
            this.lblMwSt1.Size = new System.Drawing.Size(190, 24);
            this.lblMwSt1.TabIndex = 2;
            this.lblMwSt1.Text = "MwSt 1 in %";
            // 
            // tbMwSt1
            // 
            this.tbMwSt1.Location = new System.Drawing.Point(210, 58);
            this.tbMwSt1.MaxLength = 15;
            this.tbMwSt1.Name = "tbMwSt1";
            this.tbMwSt1.Size = new System.Drawing.Size(220, 26);
            this.tbMwSt1.TabIndex = 3;
            this.tbMwSt1.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbMwSt1.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbMwSt1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblMwSt1);
            this.uGroupBox1.Controls.Add(this.tbMwSt1);
            // 
            // lblMwSt2
            // 
            this.lblMwSt2.Location = new System.Drawing.Point(16, 95);
            this.lblMwSt2.Name = "lblMwSt2";
            this.lblMwSt2.Size = new System.Drawing.Size(190, 24);
            this.lblMwSt2.TabIndex = 4;
            this.lblMwSt2.Text = "MwSt 2 in %";
            // 
            // tbMwSt2
            // 
            this.tbMwSt2.Location = new System.Drawing.Point(210, 92);
            this.tbMwSt2.MaxLength = 15;
            this.tbMwSt2.Name = "tbMwSt2";
            this.tbMwSt2.Size = new System.Drawing.Size(220, 26);
            this.tbMwSt2.TabIndex = 5;
            this.tbMwSt2.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbMwSt2.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbMwSt2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblMwSt2);
            this.uGroupBox1.Controls.Add(this.tbMwSt2);
            // 
            // lblMwSt3
            // 
            this.lblMwSt3.Location = new System.Drawing.Point(16, 129);
            this.lblMwSt3.Name = "lblMwSt3";
            this.lblMwSt3.Size = new System.Drawing.Size(190, 24);
            this.lblMwSt3.TabIndex = 6;
            this.lblMwSt3.Text = "MwSt 3 in %";
            // 
            // tbMwSt3
            // 
            this.tbMwSt3.Location = new System.Drawing.Point(210, 126);
            this.tbMwSt3.MaxLength = 15;
            this.tbMwSt3.Name = "tbMwSt3";
            this.tbMwSt3.Size = new System.Drawing.Size(220, 26);
            this.tbMwSt3.TabIndex = 7;
            this.tbMwSt3.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbMwSt3.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbMwSt3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblMwSt3);
            this.uGroupBox1.Controls.Add(this.tbMwSt3);
            // 
            // lblMwSt4
            // 
            this.lblMwSt4.Location = new System.Drawing.Point(16, 163);
            this.lblMwSt4.Name = "lblMwSt4";
            this.lblMwSt4.Size = new System.Drawing.Size(190, 24);
            this.lblMwSt4.TabIndex = 8;
            this.lblMwSt4.Text = "MwSt 4 in %";
            // 
            // tbMwSt4
            // 
            this.tbMwSt4.Location = new System.Drawing.Point(210, 160);
            this.tbMwSt4.MaxLength = 15;
            this.tbMwSt4.Name = "tbMwSt4";
            this.tbMwSt4.Size = new System.Drawing.Size(220, 26);
            this.tbMwSt4.TabIndex = 9;
            this.tbMwSt4.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbMwSt4.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbMwSt4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.uGroupBox1.Controls.Add(this.lblMwSt4);
            this.uGroupBox1.Controls.Add(this.tbMwSt4);
            // 
            // cbVwMw
            // 
            this.cbVwMw.Location = new System.Drawing.Point(16, 194);
            this.cbVwMw.Name = "cbVwMw";
            this.cbVwMw.Size = new System.Drawing.Size(380, 24);
            this.cbVwMw.TabIndex = 10;
            this.cbVwMw.Text = "Verdorbene Waren MwSt";
            this.uGroupBox1.Controls.Add(this.cbVwMw);
            // 
            // cbBsMw
            // 
            this.cbBsMw.Location = new System.Drawing.Point(16, 228);
            this.cbBsMw.Name = "cbBsMw";
            this.cbBsMw.Size = new System.Drawing.Size(380, 24);
            this.cbBsMw.TabIndex = 11;
            this.cbBsMw.Text = "Besprechung MwSt";
            this.uGroupBox1.Controls.Add(this.cbBsMw);
            // 
            // cbBsBd
            // 
            this.cbBsBd.Location = new System.Drawing.Point(16, 262);
            this.cbBsBd.Name = "cbBsBd";
            this.cbBsBd.Size = new System.Drawing.Size(380, 24);
            this.cbBsBd.TabIndex = 12;
            this.cbBsBd.Text = "Besprechung Bed.-Entgelt";
            this.uGroupBox1.Controls.Add(this.cbBsBd);
            // 
            // cbPeMw
            // 
            this.cbPeMw.Location = new System.Drawing.Point(16, 296);
            this.cbPeMw.Name = "cbPeMw";
            this.cbPeMw.Size = new System.Drawing.Size(380, 24);
            this.cbPeMw.TabIndex = 13;
            this.cbPeMw.Text = "Personal MwSt";
            this.uGroupBox1.Controls.Add(this.cbPeMw);
            // 
            // cbPeBd
            // 
            this.cbPeBd.Location = new System.Drawing.Point(16, 330);
            this.cbPeBd.Name = "cbPeBd";
            this.cbPeBd.Size = new System.Drawing.Size(380, 24);
            this.cbPeBd.TabIndex = 14;
            this.cbPeBd.Text = "Personal Bed.-Entgelt";
            this.uGroupBox1.Controls.Add(this.cbPeBd);
            // 
            // cbEvMw
            // 
            this.cbEvMw.Location = new System.Drawing.Point(16, 364);
            this.cbEvMw.Name = "cbEvMw";
            this.cbEvMw.Size = new System.Drawing.Size(380, 24);
            this.cbEvMw.TabIndex = 15;
            this.cbEvMw.Text = "Eigenverbrauch MwSt";
            this.uGroupBox1.Controls.Add(this.cbEvMw);
            // 
            // cbEvBd
            // 
            this.cbEvBd.Location = new System.Drawing.Point(16, 398);
            this.cbEvBd.Name = "cbEvBd";
            this.cbEvBd.Size = new System.Drawing.Size(380, 24);
            this.cbEvBd.TabIndex = 16;
            this.cbEvBd.Text = "Eigenverbrauch Bed.-Entgelt";
            this.uGroupBox1.Controls.Add(this.cbEvBd);
            // 
            // cbBrMw
            // 
            this.cbBrMw.Location = new System.Drawing.Point(16, 432);
            this.cbBrMw.Name = "cbBrMw";
            this.cbBrMw.Size = new System.Drawing.Size(380, 24);
            this.cbBrMw.TabIndex = 17;
            this.cbBrMw.Text = "Bruch MwSt";
            this.uGroupBox1.Controls.Add(this.cbBrMw);
            // 
            // cbKuMw
            // 
            this.cbKuMw.Location = new System.Drawing.Point(16, 466);
            this.cbKuMw.Name = "cbKuMw";
            this.cbKuMw.Size = new System.Drawing.Size(380, 24);
            this.cbKuMw.TabIndex = 18;
            this.cbKuMw.Text = "Küchenfassung MwSt";
            this.uGroupBox1.Controls.Add(this.cbKuMw);
            // 
            // cbKuBd
            // 
            this.cbKuBd.Location = new System.Drawing.Point(16, 500);
            this.cbKuBd.Name = "cbKuBd";
            this.cbKuBd.Size = new System.Drawing.Size(380, 24);
            this.cbKuBd.TabIndex = 19;
            this.cbKuBd.Text = "Küchenfassung Bed.-Entgelt";
            this.uGroupBox1.Controls.Add(this.cbKuBd);
            // 
            // cbAiMw
            // 
            this.cbAiMw.Location = new System.Drawing.Point(16, 534);
            this.cbAiMw.Name = "cbAiMw";
            this.cbAiMw.Size = new System.Drawing.Size(380, 24);
            this.cbAiMw.TabIndex = 20;
            this.cbAiMw.Text = "All inclusive MwSt";
            this.uGroupBox1.Controls.Add(this.cbAiMw);
            // 
            // cbAiBd
            // 
            this.cbAiBd.Location = new System.Drawing.Point(16, 568);
            this.cbAiBd.Name = "cbAiBd";
            this.cbAiBd.Size = new System.Drawing.Size(380, 24);
            this.cbAiBd.TabIndex = 21;
            this.cbAiBd.Text = "All inclusive Bed.-Entgelt";
            this.uGroupBox1.Controls.Add(this.cbAiBd);
            // 
            // cbScMw
            // 
            this.cbScMw.Location = new System.Drawing.Point(16, 602);
            this.cbScMw.Name = "cbScMw";
            this.cbScMw.Size = new System.Drawing.Size(380, 24);
            this.cbScMw.TabIndex = 22;
            this.cbScMw.Text = "Schwund MwSt";
            this.uGroupBox1.Controls.Add(this.cbScMw);
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.Size = new System.Drawing.Size(600, 642);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.TabStop = false;
            // 
            // btnNeu
            // 
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 664);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSpeichern.Location = new System.Drawing.Point(136, 664);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(118, 53);
            this.btnSpeichern.TabIndex = 3;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(494, 664);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAFASTSQLdetails
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(624, 729);
            this.Controls.Add(this.uGroupBox1);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "formKAFASTSQLdetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Steuertabelle";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formStammdatendetails_FormClosing);
            this.Shown += new System.EventHandler(this.formStammdatendetails_Shown);
            this.uGroupBox1.ResumeLayout(false);
            this.uGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblNr;
        private System.Windows.Forms.Label lblMwSt1;
        private System.Windows.Forms.TextBox tbMwSt1;
        private System.Windows.Forms.Label lblMwSt2;
        private System.Windows.Forms.TextBox tbMwSt2;
        private System.Windows.Forms.Label lblMwSt3;
        private System.Windows.Forms.TextBox tbMwSt3;
        private System.Windows.Forms.Label lblMwSt4;
        private System.Windows.Forms.TextBox tbMwSt4;
        private System.Windows.Forms.CheckBox cbVwMw;
        private System.Windows.Forms.CheckBox cbBsMw;
        private System.Windows.Forms.CheckBox cbBsBd;
        private System.Windows.Forms.CheckBox cbPeMw;
        private System.Windows.Forms.CheckBox cbPeBd;
        private System.Windows.Forms.CheckBox cbEvMw;
        private System.Windows.Forms.CheckBox cbEvBd;
        private System.Windows.Forms.CheckBox cbBrMw;
        private System.Windows.Forms.CheckBox cbKuMw;
        private System.Windows.Forms.CheckBox cbKuBd;
        private System.Windows.Forms.CheckBox cbAiMw;
        private System.Windows.Forms.CheckBox cbAiBd;
        private System.Windows.Forms.CheckBox cbScMw;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
