namespace KAWEBASQL
{
    partial class formKAWEBASQL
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

        private static readonly System.Drawing.Color colorText = System.Drawing.Color.FromArgb(53, 79, 112);
        private static readonly System.Drawing.Color colorBack = System.Drawing.Color.FromArgb(231, 235, 239);

        private void InitializeComponent()
        {
            this.lblFilter = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulblDiffKorrHinweis = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_29 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_28 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_27 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_26 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_25 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_24 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_23 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_22 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_21 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_20 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_19 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_18 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_17 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_16 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_15 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_14 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_13 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_12 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_11 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_10 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_9 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_8 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_7 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_6 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_5 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_4 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_3 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSpeicherdatum2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSpeicherdatum1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDatum_0 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbLager_29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLager_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulblKassendatum = new Infragistics.Win.Misc.UltraLabel();
            this.ucbLager_0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mobileInventurDateienUebertragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ulblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();

            Infragistics.Win.Misc.UltraLabel[] datumLabels = new Infragistics.Win.Misc.UltraLabel[] {
                this.ulblDatum_0, this.ulblDatum_1, this.ulblDatum_2, this.ulblDatum_3, this.ulblDatum_4,
                this.ulblDatum_5, this.ulblDatum_6, this.ulblDatum_7, this.ulblDatum_8, this.ulblDatum_9,
                this.ulblDatum_10, this.ulblDatum_11, this.ulblDatum_12, this.ulblDatum_13, this.ulblDatum_14,
                this.ulblDatum_15, this.ulblDatum_16, this.ulblDatum_17, this.ulblDatum_18, this.ulblDatum_19,
                this.ulblDatum_20, this.ulblDatum_21, this.ulblDatum_22, this.ulblDatum_23, this.ulblDatum_24,
                this.ulblDatum_25, this.ulblDatum_26, this.ulblDatum_27, this.ulblDatum_28, this.ulblDatum_29 };
            Infragistics.Win.UltraWinEditors.UltraCheckEditor[] lagerChecks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor[] {
                this.ucbLager_0, this.ucbLager_1, this.ucbLager_2, this.ucbLager_3, this.ucbLager_4,
                this.ucbLager_5, this.ucbLager_6, this.ucbLager_7, this.ucbLager_8, this.ucbLager_9,
                this.ucbLager_10, this.ucbLager_11, this.ucbLager_12, this.ucbLager_13, this.ucbLager_14,
                this.ucbLager_15, this.ucbLager_16, this.ucbLager_17, this.ucbLager_18, this.ucbLager_19,
                this.ucbLager_20, this.ucbLager_21, this.ucbLager_22, this.ucbLager_23, this.ucbLager_24,
                this.ucbLager_25, this.ucbLager_26, this.ucbLager_27, this.ucbLager_28, this.ucbLager_29 };

            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            for (int n = 29; n >= 0; n--)
                ((System.ComponentModel.ISupportInitialize)(lagerChecks[n])).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.ForeColor = colorText;
            this.lblFilter.Location = new System.Drawing.Point(16, 701);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(290, 15);
            this.lblFilter.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Location = new System.Drawing.Point(6, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1002, 592);
            this.panel1.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            Infragistics.Win.Appearance groupAppearance = new Infragistics.Win.Appearance();
            groupAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBox1.Appearance = groupAppearance;
            this.ultraGroupBox1.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(13));
            this.ultraGroupBox1.Controls.Add(this.ulblDiffKorrHinweis);
            for (int n = 29; n >= 1; n--)
                this.ultraGroupBox1.Controls.Add(datumLabels[n]);
            this.ultraGroupBox1.Controls.Add(this.ulblSpeicherdatum2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ulblSpeicherdatum1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ulblDatum_0);
            for (int n = 29; n >= 1; n--)
                this.ultraGroupBox1.Controls.Add(lagerChecks[n]);
            this.ultraGroupBox1.Controls.Add(this.ulblKassendatum);
            this.ultraGroupBox1.Controls.Add(this.ucbLager_0);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(990, 577);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.ViewStyle = ((Infragistics.Win.Misc.GroupBoxViewStyle)(3));
            // 
            // ulblDiffKorrHinweis
            // 
            SetupLabel(this.ulblDiffKorrHinweis, "ulblDiffKorrHinweis", new System.Drawing.Point(17, 19), new System.Drawing.Size(637, 35), 0,
                "Mit diesem Programmpunkt wird die Lagerdifferenz, die sich durch die Eingabe des Istbestandes (unter 'Stammdaten - Artikel - Einkauf - Korrektur') ergeben hat, zum 'Bestand laut Computer' addiert.",
                9.75F, System.Drawing.FontStyle.Bold, false);
            // 
            // ulblDatum_0 .. ulblDatum_29
            // 
            for (int n = 0; n <= 29; n++)
            {
                SetupLabel(datumLabels[n], "ulblDatum_" + n,
                    new System.Drawing.Point(n < 15 ? 282 : 728, 102 + 26 * (n % 15)), new System.Drawing.Size(122, 20),
                    n < 15 ? n + 18 : n + 35, "Speicherdatum_" + n, 9.75F, System.Drawing.FontStyle.Bold, true);
            }
            // 
            // ulblSpeicherdatum2
            // 
            SetupLabel(this.ulblSpeicherdatum2, "ulblSpeicherdatum2", new System.Drawing.Point(728, 75), new System.Drawing.Size(122, 20), 49, "Speicherdatum", 9.75F, System.Drawing.FontStyle.Bold, true);
            // 
            // ultraLabel4
            // 
            SetupLabel(this.ultraLabel4, "ultraLabel4", new System.Drawing.Point(463, 75), new System.Drawing.Size(122, 20), 33, "Lager", 9.75F, System.Drawing.FontStyle.Bold, false);
            // 
            // ulblSpeicherdatum1
            // 
            SetupLabel(this.ulblSpeicherdatum1, "ulblSpeicherdatum1", new System.Drawing.Point(282, 75), new System.Drawing.Size(122, 20), 17, "Speicherdatum", 9.75F, System.Drawing.FontStyle.Bold, true);
            // 
            // ultraLabel1
            // 
            SetupLabel(this.ultraLabel1, "ultraLabel1", new System.Drawing.Point(17, 75), new System.Drawing.Size(122, 20), 1, "Lager", 9.75F, System.Drawing.FontStyle.Bold, false);
            // 
            // ucbLager_0 .. ucbLager_29
            // 
            for (int n = 0; n <= 29; n++)
            {
                SetupLagerCheck(lagerChecks[n], n);
            }
            // 
            // ulblKassendatum
            // 
            SetupLabel(this.ulblKassendatum, "ulblKassendatum", new System.Drawing.Point(17, 521), new System.Drawing.Size(208, 20), 65, "Kassendatum", 9F, System.Drawing.FontStyle.Regular, false);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extrasToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mobileInventurDateienUebertragenToolStripMenuItem});
            this.extrasToolStripMenuItem.ForeColor = colorText;
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.extrasToolStripMenuItem.Text = "Extras";
            // 
            // mobileInventurDateienUebertragenToolStripMenuItem
            // 
            this.mobileInventurDateienUebertragenToolStripMenuItem.BackColor = colorBack;
            this.mobileInventurDateienUebertragenToolStripMenuItem.ForeColor = colorText;
            this.mobileInventurDateienUebertragenToolStripMenuItem.Name = "mobileInventurDateienUebertragenToolStripMenuItem";
            this.mobileInventurDateienUebertragenToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.mobileInventurDateienUebertragenToolStripMenuItem.Text = "Mobile Inventur Dateien übertragen";
            this.mobileInventurDateienUebertragenToolStripMenuItem.Click += new System.EventHandler(this.mobileInventurDateienUebertragenToolStripMenuItem_Click);
            // 
            // ulblStatus
            // 
            this.ulblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            SetupLabel(this.ulblStatus, "ulblStatus", new System.Drawing.Point(420, 655), new System.Drawing.Size(137, 20), 1, "ulblStatus", 9.75F, System.Drawing.FontStyle.Bold, false);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(882, 635);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 2;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpeichern.Location = new System.Drawing.Point(671, 635);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(120, 53);
            this.btnSpeichern.TabIndex = 68;
            this.btnSpeichern.Text = "mit aktuellem Kassendatum speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // formKAWEBASQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = colorBack;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.ulblStatus);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblFilter);
            this.ForeColor = colorText;
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formKAWEBASQL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lagerkorrektur - Bestand abspeichern";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAWEBASQL_FormClosing);
            this.Load += new System.EventHandler(this.formKAWEBASQL_Load);
            this.Shown += new System.EventHandler(this.formKAWEBASQL_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            for (int n = 29; n >= 0; n--)
                ((System.ComponentModel.ISupportInitialize)(lagerChecks[n])).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void SetupLabel(Infragistics.Win.Misc.UltraLabel label, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex, string text, float fontSize, System.Drawing.FontStyle fontStyle, bool rightAligned)
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.BackColor = System.Drawing.Color.Transparent;
            appearance.ForeColor = colorText;
            if (rightAligned)
                appearance.TextHAlignAsString = "Right";
            label.Appearance = appearance;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", fontSize, fontStyle, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private static void SetupLagerCheck(Infragistics.Win.UltraWinEditors.UltraCheckEditor check, int lagerNr)
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.BackColor = System.Drawing.Color.Transparent;
            appearance.BackColor2 = System.Drawing.Color.Transparent;
            appearance.BorderColor = System.Drawing.Color.Transparent;
            appearance.BorderColor2 = System.Drawing.Color.Transparent;
            appearance.FontData.BoldAsString = "True";
            appearance.FontData.SizeInPoints = 10F;
            appearance.ForeColor = colorText;
            check.Appearance = appearance;
            check.BackColor = System.Drawing.Color.Transparent;
            check.BackColorInternal = System.Drawing.Color.Transparent;
            check.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            check.Location = new System.Drawing.Point(lagerNr < 15 ? 17 : 463, 101 + 26 * (lagerNr % 15));
            check.Name = "ucbLager_" + lagerNr;
            check.Size = new System.Drawing.Size(259, 20);
            check.TabIndex = lagerNr < 15 ? lagerNr + 2 : lagerNr + 19;
            check.Text = lagerNr == 0 ? "0 - Hauptlager" : lagerNr + " - Lager " + lagerNr;
        }

        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mobileInventurDateienUebertragenToolStripMenuItem;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ulblDiffKorrHinweis;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_29;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_28;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_27;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_26;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_25;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_24;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_23;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_22;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_21;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_20;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_19;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_18;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_17;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_16;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_15;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_14;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_13;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_12;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_11;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_10;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_9;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_8;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_7;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_6;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_5;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_4;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_3;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_2;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_1;
        private Infragistics.Win.Misc.UltraLabel ulblSpeicherdatum2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ulblSpeicherdatum1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ulblDatum_0;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_1;
        private Infragistics.Win.Misc.UltraLabel ulblKassendatum;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager_0;
        private Infragistics.Win.Misc.UltraLabel ulblStatus;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.Button btnSpeichern;
    }
}
