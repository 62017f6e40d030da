namespace Pelrivex.Kasse.Display.Forms {
    partial class frmMB {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lstArKum = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.btmClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkBeilagen = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstArKum
            // 
            this.lstArKum.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lstArKum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstArKum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.lstArKum.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstArKum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstArKum.FullRowSelect = true;
            this.lstArKum.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstArKum.Location = new System.Drawing.Point(0, 0);
            this.lstArKum.MultiSelect = false;
            this.lstArKum.Name = "lstArKum";
            this.lstArKum.Size = new System.Drawing.Size(434, 634);
            this.lstArKum.TabIndex = 5;
            this.lstArKum.UseCompatibleStateImageBehavior = false;
            this.lstArKum.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Me";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Menübestellungen";
            this.columnHeader5.Width = 250;
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAusgabe.Location = new System.Drawing.Point(0, 0);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Size = new System.Drawing.Size(214, 72);
            this.btnAusgabe.TabIndex = 6;
            this.btnAusgabe.Text = "Ausgabe auf Drucker";
            this.btnAusgabe.UseVisualStyleBackColor = true;
            this.btnAusgabe.Visible = false;
            // 
            // btmClose
            // 
            this.btmClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btmClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btmClose.Location = new System.Drawing.Point(0, 562);
            this.btmClose.Name = "btmClose";
            this.btmClose.Size = new System.Drawing.Size(214, 72);
            this.btmClose.TabIndex = 7;
            this.btmClose.Text = "Schließen";
            this.btmClose.UseVisualStyleBackColor = true;
            this.btmClose.Click += new System.EventHandler(this.btmClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkBeilagen);
            this.panel1.Controls.Add(this.btmClose);
            this.panel1.Controls.Add(this.btnAusgabe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(435, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(214, 634);
            this.panel1.TabIndex = 8;
            // 
            // chkBeilagen
            // 
            this.chkBeilagen.AutoSize = true;
            this.chkBeilagen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkBeilagen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBeilagen.Location = new System.Drawing.Point(0, 538);
            this.chkBeilagen.Name = "chkBeilagen";
            this.chkBeilagen.Size = new System.Drawing.Size(214, 24);
            this.chkBeilagen.TabIndex = 8;
            this.chkBeilagen.Text = "Beilagen anzeigen";
            this.chkBeilagen.UseVisualStyleBackColor = true;
            this.chkBeilagen.CheckedChanged += new System.EventHandler(this.chkBeilagen_CheckedChanged);
            // 
            // frmMB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 634);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lstArKum);
            this.Name = "frmMB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lstArKum;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnAusgabe;
        private System.Windows.Forms.Button btmClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkBeilagen;
    }
}
