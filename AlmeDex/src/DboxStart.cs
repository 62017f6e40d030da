/*
 * A borderless 1024 by 768 start screen places itself at the position held in PelrivexKasseDaten,
 * or maximizes when Vollbild is set, and reports through IsWindowShown whether it is on screen.
 * ShowStartMaske, HideStartMaske and a click on the form each send it behind other windows.
 * CloseStartMaske closes the form and then disposes it.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Klik.Windows.Forms.SizeLib.v3;
#endregion

namespace AlmeDex {
    /// <summary>
    /// Summary description for DboxStart.
    /// </summary>
    public class DboxStart : System.Windows.Forms.Form {
        /// <summary>
        /// Source of Xpos, Ypos and Vollbild, read in the constructor and again in Shown.
        /// </summary>
        private PelrivexKasseDaten _MKD;
        public bool IsWindowShown
        {
            get
            {
                return isWindowShown;
            }
            set
            {
                isWindowShown = value;
            }
        }
        /// <summary>
        /// Becomes true in Shown and false in FormClosing. The public setter can also change it.
        /// </summary>
        private bool isWindowShown = false;
        private SLResizer slResizer1;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        #region Constructor
        public DboxStart(PelrivexKasseDaten mkd) {
            _MKD = mkd;
            InitializeComponent();
            this.BackColor = clsVariablen.FormBackColor;
            // With StartPosition set to Manual, the form opens at this point before Shown applies
            // the window state.
            Location = new System.Drawing.Point(mkd.Xpos, mkd.Ypos);
        }
        private void DboxStart_Shown(object sender, EventArgs e)
        {
            // When the form is maximized, the location is not applied again.
            if (_MKD.Vollbild)    WindowState = System.Windows.Forms.FormWindowState.Maximized;
            else
            {
                WindowState = System.Windows.Forms.FormWindowState.Normal;
                Location = new System.Drawing.Point(_MKD.Xpos, _MKD.Ypos); 
            }
            isWindowShown = true;
        }
        public void ShowStartMaske()
        {
            this.SendToBack();
        }
        public void HideStartMaske()
        {
            this.SendToBack();
        }
        public void CloseStartMaske() {
            Close();
            base.Dispose();
        }
        private void DboxStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            isWindowShown = false;
        }
        private void DboxStart_Click(object sender, EventArgs e)
        {
            this.SendToBack();
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(1024, 768);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(194, 301);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 25);
            this.label1.TabIndex = 0;
            // 
            // DboxStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DboxStart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "asdf";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxStart_FormClosing);
            this.Shown += new System.EventHandler(this.DboxStart_Shown);
            this.Click += new System.EventHandler(this.DboxStart_Click);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
