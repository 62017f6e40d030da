namespace AlmeDex {
    partial class DboxGaenge {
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
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.lstBeilagen = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.btnMoveNext = new System.Windows.Forms.Button();
            this.btnMovePrev = new System.Windows.Forms.Button();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.btnGangVorher = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(510, 444);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(263, 71);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Gang übernehmen";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lstBeilagen
            // 
            this.lstBeilagen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstBeilagen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lstBeilagen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstBeilagen.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstBeilagen.FullRowSelect = true;
            this.lstBeilagen.Location = new System.Drawing.Point(1, 0);
            this.lstBeilagen.Name = "lstBeilagen";
            this.lstBeilagen.Size = new System.Drawing.Size(773, 440);
            this.lstBeilagen.TabIndex = 1;
            this.lstBeilagen.UseCompatibleStateImageBehavior = false;
            this.lstBeilagen.View = System.Windows.Forms.View.Details;
            this.lstBeilagen.Click += new System.EventHandler(this.lstBeilagen_Click);
            this.lstBeilagen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DboxBeilagen_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Ar";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Bez";
            this.columnHeader2.Width = 350;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Preis";
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Menge";
            this.columnHeader4.Width = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(0, 444);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(174, 71);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(877, 520);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnMoveNext.BackgroundImage = global::AlmeDex.Resource1.down;
            this.btnMoveNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMoveNext.Location = new System.Drawing.Point(780, 314);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new System.Drawing.Size(70, 60);
            this.btnMoveNext.TabIndex = 48;
            this.btnMoveNext.Text = "↓";
            this.btnMoveNext.UseVisualStyleBackColor = false;
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // btnMovePrev
            // 
            this.btnMovePrev.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnMovePrev.BackgroundImage = global::AlmeDex.Resource1.up;
            this.btnMovePrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMovePrev.Location = new System.Drawing.Point(780, 66);
            this.btnMovePrev.Name = "btnMovePrev";
            this.btnMovePrev.Size = new System.Drawing.Size(70, 60);
            this.btnMovePrev.TabIndex = 47;
            this.btnMovePrev.Text = "↑";
            this.btnMovePrev.UseVisualStyleBackColor = false;
            this.btnMovePrev.Click += new System.EventHandler(this.btnMovePrev_Click);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPageDown.BackgroundImage = global::AlmeDex.Resource1.page_down;
            this.btnPageDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageDown.Location = new System.Drawing.Point(780, 380);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(70, 60);
            this.btnPageDown.TabIndex = 46;
            this.btnPageDown.Text = "Bild ↓";
            this.btnPageDown.UseVisualStyleBackColor = false;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPageUp.BackgroundImage = global::AlmeDex.Resource1.page_up;
            this.btnPageUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageUp.Location = new System.Drawing.Point(780, 2);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(70, 60);
            this.btnPageUp.TabIndex = 45;
            this.btnPageUp.Text = "Bild ↑";
            this.btnPageUp.UseVisualStyleBackColor = false;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // btnGangVorher
            // 
            this.btnGangVorher.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnGangVorher.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGangVorher.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGangVorher.Location = new System.Drawing.Point(241, 444);
            this.btnGangVorher.Name = "btnGangVorher";
            this.btnGangVorher.Size = new System.Drawing.Size(263, 71);
            this.btnGangVorher.TabIndex = 49;
            this.btnGangVorher.Text = "Gang vorher einfügen";
            this.btnGangVorher.UseVisualStyleBackColor = false;
            this.btnGangVorher.Click += new System.EventHandler(this.button1_Click);
            // 
            // DboxGaenge
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(877, 520);
            this.ControlBox = false;
            this.Controls.Add(this.btnGangVorher);
            this.Controls.Add(this.btnMoveNext);
            this.Controls.Add(this.btnMovePrev);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lstBeilagen);
            this.Controls.Add(this.btnOK);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DboxGaenge";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Übersicht Gänge";
            this.Load += new System.EventHandler(this.DboxZlDisp_Load);
            this.Shown += new System.EventHandler(this.DboxBeilagen_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DboxBeilagen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ListView lstBeilagen;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnCancel;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btnMoveNext;
        private System.Windows.Forms.Button btnMovePrev;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.Button btnGangVorher;
    }
}
