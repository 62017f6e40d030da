namespace MaskeEFTPepper
{
    partial class frmPepperTest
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
            this.button1 = new System.Windows.Forms.Button();
            this.btnConfigEft = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnGetTerminal = new System.Windows.Forms.Button();
            this.btnEftOpen = new System.Windows.Forms.Button();
            this.btnCloseEft = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnTrx = new System.Windows.Forms.Button();
            this.btnUtility = new System.Windows.Forms.Button();
            this.btnCleanUpDriver = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(34, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(274, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "Init Pepper";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnConfigEft
            // 
            this.btnConfigEft.Location = new System.Drawing.Point(34, 62);
            this.btnConfigEft.Name = "btnConfigEft";
            this.btnConfigEft.Size = new System.Drawing.Size(274, 36);
            this.btnConfigEft.TabIndex = 1;
            this.btnConfigEft.Text = "Pepper Eft Configuration";
            this.btnConfigEft.UseVisualStyleBackColor = true;
            this.btnConfigEft.Click += new System.EventHandler(this.btnConfigEft_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(34, 507);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(274, 32);
            this.button2.TabIndex = 2;
            this.button2.Text = "End Pepper";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnGetTerminal
            // 
            this.btnGetTerminal.Location = new System.Drawing.Point(34, 104);
            this.btnGetTerminal.Name = "btnGetTerminal";
            this.btnGetTerminal.Size = new System.Drawing.Size(274, 36);
            this.btnGetTerminal.TabIndex = 3;
            this.btnGetTerminal.Text = "Termainl Version";
            this.btnGetTerminal.UseVisualStyleBackColor = true;
            this.btnGetTerminal.Click += new System.EventHandler(this.btnGetTerminal_Click);
            // 
            // btnEftOpen
            // 
            this.btnEftOpen.Location = new System.Drawing.Point(34, 146);
            this.btnEftOpen.Name = "btnEftOpen";
            this.btnEftOpen.Size = new System.Drawing.Size(274, 36);
            this.btnEftOpen.TabIndex = 4;
            this.btnEftOpen.Text = "EFT OPEN";
            this.btnEftOpen.UseVisualStyleBackColor = true;
            this.btnEftOpen.Click += new System.EventHandler(this.btnEftOpen_Click);
            // 
            // btnCloseEft
            // 
            this.btnCloseEft.Location = new System.Drawing.Point(34, 188);
            this.btnCloseEft.Name = "btnCloseEft";
            this.btnCloseEft.Size = new System.Drawing.Size(274, 36);
            this.btnCloseEft.TabIndex = 5;
            this.btnCloseEft.Text = "EFT CLOSE";
            this.btnCloseEft.UseVisualStyleBackColor = true;
            this.btnCloseEft.Click += new System.EventHandler(this.btnCloseEft_Click);
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(34, 230);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(274, 36);
            this.btnStatus.TabIndex = 6;
            this.btnStatus.Text = "Status";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(41, 286);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(35, 13);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = "label1";
            // 
            // btnTrx
            // 
            this.btnTrx.Location = new System.Drawing.Point(34, 312);
            this.btnTrx.Name = "btnTrx";
            this.btnTrx.Size = new System.Drawing.Size(274, 36);
            this.btnTrx.TabIndex = 8;
            this.btnTrx.Text = "Transaktion";
            this.btnTrx.UseVisualStyleBackColor = true;
            this.btnTrx.Click += new System.EventHandler(this.btnTrx_Click);
            // 
            // btnUtility
            // 
            this.btnUtility.Location = new System.Drawing.Point(34, 364);
            this.btnUtility.Name = "btnUtility";
            this.btnUtility.Size = new System.Drawing.Size(274, 36);
            this.btnUtility.TabIndex = 9;
            this.btnUtility.Text = "Utility";
            this.btnUtility.UseVisualStyleBackColor = true;
            this.btnUtility.Click += new System.EventHandler(this.btnUtility_Click);
            // 
            // btnCleanUpDriver
            // 
            this.btnCleanUpDriver.Location = new System.Drawing.Point(34, 420);
            this.btnCleanUpDriver.Name = "btnCleanUpDriver";
            this.btnCleanUpDriver.Size = new System.Drawing.Size(274, 36);
            this.btnCleanUpDriver.TabIndex = 10;
            this.btnCleanUpDriver.Text = "EftCleanupDriver";
            this.btnCleanUpDriver.UseVisualStyleBackColor = true;
            this.btnCleanUpDriver.Click += new System.EventHandler(this.btnCleanUpDriver_Click);
            // 
            // frmPepperTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 577);
            this.Controls.Add(this.btnCleanUpDriver);
            this.Controls.Add(this.btnUtility);
            this.Controls.Add(this.btnTrx);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnStatus);
            this.Controls.Add(this.btnCloseEft);
            this.Controls.Add(this.btnEftOpen);
            this.Controls.Add(this.btnGetTerminal);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnConfigEft);
            this.Controls.Add(this.button1);
            this.Name = "frmPepperTest";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPepperTest_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnConfigEft;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnGetTerminal;
        private System.Windows.Forms.Button btnEftOpen;
        private System.Windows.Forms.Button btnCloseEft;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnTrx;
        private System.Windows.Forms.Button btnUtility;
        private System.Windows.Forms.Button btnCleanUpDriver;
    }
}
