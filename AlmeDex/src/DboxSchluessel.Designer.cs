namespace AlmeDex
{
    partial class DboxSchluessel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DboxSchluessel));
            this.lblStatus = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripFaname = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripAltTab = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripHauptmaske = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripManuelleAnmeldung = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.lblFaname = new System.Windows.Forms.Label();
            this.lblHersteller = new System.Windows.Forms.Label();
            this.lblProdukt = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(62, 275);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(76, 25);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "label1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripFaname,
            this.toolStripAltTab,
            this.toolStripHauptmaske,
            this.toolStripStatusLabel1,
            this.toolStripManuelleAnmeldung});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 30);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripFaname
            // 
            this.toolStripFaname.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripFaname.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFaname.Name = "toolStripFaname";
            this.toolStripFaname.Size = new System.Drawing.Size(505, 25);
            this.toolStripFaname.Spring = true;
            this.toolStripFaname.Text = "text";
            this.toolStripFaname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripFaname.Click += new System.EventHandler(this.toolStripFaname_Click);
            // 
            // toolStripAltTab
            // 
            this.toolStripAltTab.Enabled = false;
            this.toolStripAltTab.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripAltTab.Image = ((System.Drawing.Image)(resources.GetObject("toolStripAltTab.Image")));
            this.toolStripAltTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripAltTab.Name = "toolStripAltTab";
            this.toolStripAltTab.Size = new System.Drawing.Size(109, 25);
            this.toolStripAltTab.Text = "ALT-TAB";
            this.toolStripAltTab.ToolTipText = "Zurück zur Hauptmaske";
            this.toolStripAltTab.Click += new System.EventHandler(this.toolStripAltTab_Click);
            // 
            // toolStripHauptmaske
            // 
            this.toolStripHauptmaske.Enabled = false;
            this.toolStripHauptmaske.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripHauptmaske.Image = ((System.Drawing.Image)(resources.GetObject("toolStripHauptmaske.Image")));
            this.toolStripHauptmaske.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripHauptmaske.Name = "toolStripHauptmaske";
            this.toolStripHauptmaske.Size = new System.Drawing.Size(143, 25);
            this.toolStripHauptmaske.Text = "Hauptmaske";
            this.toolStripHauptmaske.ToolTipText = "Zurück zur Hauptmaske";
            this.toolStripHauptmaske.Click += new System.EventHandler(this.toolStripHauptmaske_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 25);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // toolStripManuelleAnmeldung
            // 
            this.toolStripManuelleAnmeldung.Enabled = false;
            this.toolStripManuelleAnmeldung.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripManuelleAnmeldung.Name = "toolStripManuelleAnmeldung";
            this.toolStripManuelleAnmeldung.Size = new System.Drawing.Size(211, 25);
            this.toolStripManuelleAnmeldung.Text = "manuelle Anmeldung";
            this.toolStripManuelleAnmeldung.ToolTipText = "manuelle Anmeldung";
            this.toolStripManuelleAnmeldung.Click += new System.EventHandler(this.toolStripManuelleAnmeldung_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1024, 687);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(1024, 768);
            this.slResizer1.AfterResize += new Klik.Windows.Forms.SizeLib.v3.SLResizer.AfterResizeEventHandler(this.slResizer1_AfterResize);
            // 
            // lblFaname
            // 
            this.lblFaname.AutoSize = true;
            this.lblFaname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFaname.Location = new System.Drawing.Point(4, 690);
            this.lblFaname.Name = "lblFaname";
            this.lblFaname.Size = new System.Drawing.Size(51, 16);
            this.lblFaname.TabIndex = 3;
            this.lblFaname.Text = "label1";
            // 
            // lblHersteller
            // 
            this.lblHersteller.AutoSize = true;
            this.lblHersteller.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHersteller.Location = new System.Drawing.Point(4, 706);
            this.lblHersteller.Name = "lblHersteller";
            this.lblHersteller.Size = new System.Drawing.Size(51, 16);
            this.lblHersteller.TabIndex = 4;
            this.lblHersteller.Text = "label2";
            // 
            // lblProdukt
            // 
            this.lblProdukt.AutoSize = true;
            this.lblProdukt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProdukt.Location = new System.Drawing.Point(4, 722);
            this.lblProdukt.Name = "lblProdukt";
            this.lblProdukt.Size = new System.Drawing.Size(51, 16);
            this.lblProdukt.TabIndex = 5;
            this.lblProdukt.Text = "label3";
            // 
            // DboxSchluessel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.lblProdukt);
            this.Controls.Add(this.lblHersteller);
            this.Controls.Add(this.lblFaname);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DboxSchluessel";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "close";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxSchluessel_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DboxSchluessel_FormClosed);
            this.Load += new System.EventHandler(this.DboxSchluessel_Load);
            this.Shown += new System.EventHandler(this.DboxSchluessel_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripFaname;
        private System.Windows.Forms.ToolStripStatusLabel toolStripHauptmaske;
        private System.Windows.Forms.ToolStripStatusLabel toolStripManuelleAnmeldung;
        private System.Windows.Forms.Timer timer1;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private System.Windows.Forms.Label lblProdukt;
        private System.Windows.Forms.Label lblHersteller;
        private System.Windows.Forms.Label lblFaname;
        private System.Windows.Forms.ToolStripStatusLabel toolStripAltTab;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
