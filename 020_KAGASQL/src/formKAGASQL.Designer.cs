namespace KAGASQL
{
    partial class formKAGASQL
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
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblDatensaetze = new System.Windows.Forms.Label();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnBearbeiten = new System.Windows.Forms.Button();
            this.btnAnreden = new System.Windows.Forms.Button();
            this.btnUmbenennen = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.Location = new System.Drawing.Point(12, 12);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(984, 600);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // lblDatensaetze
            // 
            this.lblDatensaetze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDatensaetze.Location = new System.Drawing.Point(12, 615);
            this.lblDatensaetze.Name = "lblDatensaetze";
            this.lblDatensaetze.Size = new System.Drawing.Size(300, 20);
            this.lblDatensaetze.TabIndex = 1;
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnNeu.Location = new System.Drawing.Point(12, 645);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(118, 53);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBearbeiten.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnBearbeiten.Location = new System.Drawing.Point(136, 645);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new System.Drawing.Size(118, 53);
            this.btnBearbeiten.TabIndex = 3;
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // btnAnreden
            // 
            this.btnAnreden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnreden.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnAnreden.Location = new System.Drawing.Point(260, 645);
            this.btnAnreden.Name = "btnAnreden";
            this.btnAnreden.Size = new System.Drawing.Size(118, 53);
            this.btnAnreden.TabIndex = 4;
            this.btnAnreden.Text = "Anreden";
            this.btnAnreden.Click += new System.EventHandler(this.btnAnreden_Click);
            // 
            // btnUmbenennen
            // 
            this.btnUmbenennen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUmbenennen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnUmbenennen.Location = new System.Drawing.Point(384, 645);
            this.btnUmbenennen.Name = "btnUmbenennen";
            this.btnUmbenennen.Size = new System.Drawing.Size(118, 53);
            this.btnUmbenennen.TabIndex = 5;
            this.btnUmbenennen.Text = "Umbenennen";
            this.btnUmbenennen.Click += new System.EventHandler(this.btnUmbenennen_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnSchliessen.Location = new System.Drawing.Point(878, 645);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(118, 53);
            this.btnSchliessen.TabIndex = 6;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAGASQL
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 710);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.lblDatensaetze);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnBearbeiten);
            this.Controls.Add(this.btnAnreden);
            this.Controls.Add(this.btnUmbenennen);
            this.Controls.Add(this.btnSchliessen);
            this.Name = "formKAGASQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Gästekartei";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAGASQL_FormClosing);
            this.Load += new System.EventHandler(this.formKAGASQL_Load);
            this.Shown += new System.EventHandler(this.formKAGASQL_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Label lblDatensaetze;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnBearbeiten;
        private System.Windows.Forms.Button btnAnreden;
        private System.Windows.Forms.Button btnUmbenennen;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
