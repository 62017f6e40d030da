namespace AlmeDex
{
    partial class DboxZlDisp
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl1 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl2 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl3 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            this.lstZlDisp = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstZlDisp
            // 
            this.lstZlDisp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstZlDisp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lstZlDisp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstZlDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstZlDisp.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstZlDisp.Location = new System.Drawing.Point(0, 0);
            this.lstZlDisp.Name = "lstZlDisp";
            this.lstZlDisp.Size = new System.Drawing.Size(477, 447);
            this.lstZlDisp.TabIndex = 1;
            this.lstZlDisp.UseCompatibleStateImageBehavior = false;
            this.lstZlDisp.View = System.Windows.Forms.View.Details;
            this.lstZlDisp.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstZlDisp_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 65;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 77;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 176;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(1, 453);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(224, 72);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Location = new System.Drawing.Point(253, 453);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(224, 72);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.button1_Click);
            // 
            // slResizer1
            // 
            slControl1.Control = this.lstZlDisp;
            slControl2.Control = this.btnCancel;
            slControl3.Control = this.btnClose;
            this.slResizer1.Controls.Add(slControl1);
            this.slResizer1.Controls.Add(slControl2);
            this.slResizer1.Controls.Add(slControl3);
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(477, 585);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnPageDown.BackgroundImage = Resource1.page_down;
            this.btnPageDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPageDown.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnPageDown.Location = new System.Drawing.Point(411, 403);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(54, 44);
            this.btnPageDown.TabIndex = 44;
            this.btnPageDown.Text = "Bild ↓";
            this.btnPageDown.UseVisualStyleBackColor = false;
            this.btnPageDown.Visible = false;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnPageUp.BackgroundImage = Resource1.page_up;
            this.btnPageUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPageUp.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnPageUp.Location = new System.Drawing.Point(411, 0);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(54, 47);
            this.btnPageUp.TabIndex = 43;
            this.btnPageUp.Text = "Bild ↑";
            this.btnPageUp.UseVisualStyleBackColor = false;
            this.btnPageUp.Visible = false;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // DboxZlDisp
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(477, 585);
            this.ControlBox = false;
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.lstZlDisp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClose);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DboxZlDisp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxZlDisp_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DboxZlDisp_FormClosed);
            this.Shown += new System.EventHandler(this.DboxZlDisp_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);

    }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ListView lstZlDisp;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnCancel;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Button btnPageUp;
    }
}
