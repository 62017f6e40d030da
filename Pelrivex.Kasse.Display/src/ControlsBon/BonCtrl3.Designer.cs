namespace Pelrivex.Kasse.Display.ControlsBon
{
    partial class BonCtrl3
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnNewBon = new Infragistics.Win.Misc.UltraButton();
            this.lblTgBez = new Infragistics.Win.Misc.UltraLabel();
            this.btnChangeBon = new Infragistics.Win.Misc.UltraButton();
            this.btnDelBon = new Infragistics.Win.Misc.UltraButton();
            this.btnMessage = new Infragistics.Win.Misc.UltraButton();
            this.btnFertig = new Infragistics.Win.Misc.UltraButton();
            this.lblBediener = new Infragistics.Win.Misc.UltraLabel();
            this.lblBon = new Infragistics.Win.Misc.UltraLabel();
            this.lblZeit = new Infragistics.Win.Misc.UltraLabel();
            this.lblTisch = new Infragistics.Win.Misc.UltraLabel();
            this.tmBon = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.LightGray;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(316, 149);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel2.Controls.Add(this.btnNewBon);
            this.panel2.Controls.Add(this.lblTgBez);
            this.panel2.Controls.Add(this.btnChangeBon);
            this.panel2.Controls.Add(this.btnDelBon);
            this.panel2.Controls.Add(this.btnMessage);
            this.panel2.Controls.Add(this.btnFertig);
            this.panel2.Controls.Add(this.lblBediener);
            this.panel2.Controls.Add(this.lblBon);
            this.panel2.Controls.Add(this.lblZeit);
            this.panel2.Controls.Add(this.lblTisch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(308, 97);
            this.panel2.TabIndex = 3;
            this.panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseClick);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            // 
            // btnNewBon
            // 
            appearance1.BackColor = System.Drawing.Color.GreenYellow;
            appearance1.BackColor2 = System.Drawing.Color.Yellow;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnNewBon.Appearance = appearance1;
            this.btnNewBon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnNewBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewBon.ImageTransparentColor = System.Drawing.Color.White;
            this.btnNewBon.Location = new System.Drawing.Point(172, 62);
            this.btnNewBon.Name = "btnNewBon";
            this.btnNewBon.Size = new System.Drawing.Size(82, 32);
            this.btnNewBon.TabIndex = 9;
            this.btnNewBon.Text = "NEU";
            this.btnNewBon.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnNewBon.Visible = false;
            this.btnNewBon.Click += new System.EventHandler(this.btnNewBon_Click);
            // 
            // lblTgBez
            // 
            this.lblTgBez.AutoSize = true;
            this.lblTgBez.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTgBez.Location = new System.Drawing.Point(148, 36);
            this.lblTgBez.Name = "lblTgBez";
            this.lblTgBez.Size = new System.Drawing.Size(157, 24);
            this.lblTgBez.TabIndex = 8;
            this.lblTgBez.Text = "Tischgruppenbez";
            this.lblTgBez.Visible = false;
            // 
            // btnChangeBon
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ImageBackground = global::Pelrivex.Kasse.Display.Properties.Resources.applications_alternate;
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnChangeBon.Appearance = appearance2;
            this.btnChangeBon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnChangeBon.ImageTransparentColor = System.Drawing.Color.White;
            this.btnChangeBon.Location = new System.Drawing.Point(49, 62);
            this.btnChangeBon.Name = "btnChangeBon";
            this.btnChangeBon.Size = new System.Drawing.Size(39, 32);
            this.btnChangeBon.TabIndex = 7;
            this.btnChangeBon.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnChangeBon.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // btnDelBon
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ImageBackground = global::Pelrivex.Kasse.Display.Properties.Resources.cancel;
            appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnDelBon.Appearance = appearance3;
            this.btnDelBon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnDelBon.ImageTransparentColor = System.Drawing.Color.White;
            this.btnDelBon.Location = new System.Drawing.Point(262, 2);
            this.btnDelBon.Name = "btnDelBon";
            this.btnDelBon.Size = new System.Drawing.Size(39, 32);
            this.btnDelBon.TabIndex = 6;
            this.btnDelBon.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnDelBon.Click += new System.EventHandler(this.ultraButton2_Click_1);
            // 
            // btnMessage
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ImageBackground = global::Pelrivex.Kasse.Display.Properties.Resources.email_open;
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnMessage.Appearance = appearance4;
            this.btnMessage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnMessage.ImageTransparentColor = System.Drawing.Color.White;
            this.btnMessage.Location = new System.Drawing.Point(3, 62);
            this.btnMessage.Name = "btnMessage";
            this.btnMessage.Size = new System.Drawing.Size(39, 32);
            this.btnMessage.TabIndex = 5;
            this.btnMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnMessage.Click += new System.EventHandler(this.btnMessage_Click_1);
            // 
            // btnFertig
            // 
            appearance5.BackColor = System.Drawing.Color.Red;
            appearance5.BackColor2 = System.Drawing.Color.Yellow;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ImageBackground = global::Pelrivex.Kasse.Display.Properties.Resources.ok;
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.btnFertig.Appearance = appearance5;
            this.btnFertig.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnFertig.ImageTransparentColor = System.Drawing.Color.White;
            this.btnFertig.Location = new System.Drawing.Point(260, 62);
            this.btnFertig.Name = "btnFertig";
            this.btnFertig.Size = new System.Drawing.Size(39, 32);
            this.btnFertig.TabIndex = 4;
            this.btnFertig.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnFertig.Click += new System.EventHandler(this.btnFertig_Click);
            // 
            // lblBediener
            // 
            this.lblBediener.AutoSize = true;
            this.lblBediener.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBediener.Location = new System.Drawing.Point(0, 36);
            this.lblBediener.Name = "lblBediener";
            this.lblBediener.Size = new System.Drawing.Size(85, 24);
            this.lblBediener.TabIndex = 3;
            this.lblBediener.Text = "Bediener";
            // 
            // lblBon
            // 
            this.lblBon.AutoSize = true;
            this.lblBon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBon.Location = new System.Drawing.Point(115, 72);
            this.lblBon.Name = "lblBon";
            this.lblBon.Size = new System.Drawing.Size(35, 21);
            this.lblBon.TabIndex = 2;
            this.lblBon.Text = "Bon";
            // 
            // lblZeit
            // 
            this.lblZeit.AutoSize = true;
            this.lblZeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZeit.Location = new System.Drawing.Point(114, 6);
            this.lblZeit.Name = "lblZeit";
            this.lblZeit.Size = new System.Drawing.Size(41, 24);
            this.lblZeit.TabIndex = 1;
            this.lblZeit.Text = "Zeit";
            // 
            // lblTisch
            // 
            this.lblTisch.AutoSize = true;
            this.lblTisch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTisch.Location = new System.Drawing.Point(2, 6);
            this.lblTisch.Name = "lblTisch";
            this.lblTisch.Size = new System.Drawing.Size(54, 24);
            this.lblTisch.TabIndex = 0;
            this.lblTisch.Text = "Tisch";
            // 
            // tmBon
            // 
            this.tmBon.Interval = 1000;
            this.tmBon.Tick += new System.EventHandler(this.tmBon_Tick);
            // 
            // BonCtrl3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightGreen;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BonCtrl3";
            this.Size = new System.Drawing.Size(316, 149);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton btnChangeBon;
        private Infragistics.Win.Misc.UltraButton btnDelBon;
        private Infragistics.Win.Misc.UltraButton btnMessage;
        private Infragistics.Win.Misc.UltraButton btnFertig;
        private Infragistics.Win.Misc.UltraLabel lblBediener;
        private Infragistics.Win.Misc.UltraLabel lblBon;
        private Infragistics.Win.Misc.UltraLabel lblZeit;
        private Infragistics.Win.Misc.UltraLabel lblTisch;
        private Infragistics.Win.Misc.UltraLabel lblTgBez;
        private System.Windows.Forms.Timer tmBon;
        private Infragistics.Win.Misc.UltraButton btnNewBon;
    }
}
