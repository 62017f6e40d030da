namespace AlmeDex
{
    partial class DboxBedienerUebersicht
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
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl1 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl2 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl3 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl4 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DboxBedienerUebersicht));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lstBediener = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.btnMoveNext = new System.Windows.Forms.Button();
            this.btnMovePrev = new System.Windows.Forms.Button();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDwn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(730, 651);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(249, 60);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(469, 651);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(249, 60);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lstBediener
            // 
            this.lstBediener.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstBediener.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lstBediener.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstBediener.FullRowSelect = true;
            this.lstBediener.GridLines = true;
            this.lstBediener.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstBediener.Location = new System.Drawing.Point(0, 0);
            this.lstBediener.MultiSelect = false;
            this.lstBediener.Name = "lstBediener";
            this.lstBediener.Size = new System.Drawing.Size(909, 584);
            this.lstBediener.TabIndex = 0;
            this.lstBediener.UseCompatibleStateImageBehavior = false;
            this.lstBediener.View = System.Windows.Forms.View.Details;
            this.lstBediener.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstBediener_ItemSelectionChanged);
            this.lstBediener.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstBediener_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Bediener";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 252;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Bediener-2";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Lager";
            this.columnHeader4.Width = 115;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Abgerechnet";
            this.columnHeader5.Width = 159;
            // 
            // slResizer1
            // 
            slControl2.Control = this.btnOK;
            slControl3.Control = this.btnCancel;
            slControl4.Control = this.lstBediener;
            slControl4.ResizeFont = false;
            this.slResizer1.Controls.Add(slControl1);
            this.slResizer1.Controls.Add(slControl2);
            this.slResizer1.Controls.Add(slControl3);
            this.slResizer1.Controls.Add(slControl4);
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(1022, 766);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnMoveNext.BackgroundImage = Resource1.down;
            this.btnMoveNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMoveNext.Location = new System.Drawing.Point(926, 435);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new System.Drawing.Size(54, 47);
            this.btnMoveNext.TabIndex = 44;
            this.btnMoveNext.Text = "↓";
            this.btnMoveNext.UseVisualStyleBackColor = false;
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // btnMovePrev
            // 
            this.btnMovePrev.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnMovePrev.BackgroundImage = Resource1.up;
            this.btnMovePrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMovePrev.Location = new System.Drawing.Point(926, 107);
            this.btnMovePrev.Name = "btnMovePrev";
            this.btnMovePrev.Size = new System.Drawing.Size(54, 47);
            this.btnMovePrev.TabIndex = 43;
            this.btnMovePrev.Text = "↑";
            this.btnMovePrev.UseVisualStyleBackColor = false;
            this.btnMovePrev.Click += new System.EventHandler(this.btnMovePrev_Click);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPageDown.BackgroundImage = Resource1.page_down;
            this.btnPageDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageDown.Location = new System.Drawing.Point(926, 488);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(54, 44);
            this.btnPageDown.TabIndex = 42;
            this.btnPageDown.Text = "Bild ↓";
            this.btnPageDown.UseVisualStyleBackColor = false;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPageUp.BackgroundImage = Resource1.page_up;
            this.btnPageUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPageUp.Location = new System.Drawing.Point(926, 54);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(54, 47);
            this.btnPageUp.TabIndex = 41;
            this.btnPageUp.Text = "Bild ↑";
            this.btnPageUp.UseVisualStyleBackColor = false;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp.BackgroundImage")));
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.Location = new System.Drawing.Point(926, 1);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(54, 47);
            this.btnUp.TabIndex = 40;
            this.btnUp.Text = "Anfang";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDwn
            // 
            this.btnDwn.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnDwn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDwn.BackgroundImage")));
            this.btnDwn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDwn.Location = new System.Drawing.Point(926, 538);
            this.btnDwn.Name = "btnDwn";
            this.btnDwn.Size = new System.Drawing.Size(54, 44);
            this.btnDwn.TabIndex = 39;
            this.btnDwn.Text = "Ende";
            this.btnDwn.UseVisualStyleBackColor = false;
            this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);
            // 
            // DboxBedienerUebersicht
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1022, 766);
            this.ControlBox = false;
            this.Controls.Add(this.btnMoveNext);
            this.Controls.Add(this.btnMovePrev);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDwn);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lstBediener);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DboxBedienerUebersicht";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxBedienerUebersicht_FormClosing);
            this.Shown += new System.EventHandler(this.DboxBedienerUebersicht_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lstBediener;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private System.Windows.Forms.Button btnMoveNext;
        private System.Windows.Forms.Button btnMovePrev;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDwn;
    }
}
