namespace OBDALIN
{
    public partial class formOBDALINpanelPreise
    {
        /// <summary>
        /// Fixed price level, priorities and the ten timed exceptions of the Preise page.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPreise = new System.Windows.Forms.Panel();
            this.uGroupBoxPreisePrioritaeten = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnPreisePriorUp = new System.Windows.Forms.Button();
            this.btnPreisePriorDown = new System.Windows.Forms.Button();
            this.ultraGridPreisePrior = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uGroupBoxPreiseFix = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucbPreiseFix = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rbPreiseEbene_1 = new System.Windows.Forms.RadioButton();
            this.rbPreiseEbene_2 = new System.Windows.Forms.RadioButton();
            this.rbPreiseEbene_3 = new System.Windows.Forms.RadioButton();
            this.rbPreiseEbene_4 = new System.Windows.Forms.RadioButton();
            this.rbPreiseEbene_5 = new System.Windows.Forms.RadioButton();
            this.rbPreiseEbene_6 = new System.Windows.Forms.RadioButton();
            this.rbPreiseEbene_7 = new System.Windows.Forms.RadioButton();
            this.rbPreiseEbene_8 = new System.Windows.Forms.RadioButton();
            this.rbPreiseEbene_9 = new System.Windows.Forms.RadioButton();
            this.uGroupBoxPreiseAusn = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel135 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
            this.udtPreiseBeginn_1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_1 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_1 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_1 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_2 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_2 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_2 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_3 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_3 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_3 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_4 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_4 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_4 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_5 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_5 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_5 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_6 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_6 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_6 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_7 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_7 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_7 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_8 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_8 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_8 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_9 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_9 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_9 = new System.Windows.Forms.Button();
            this.udtPreiseBeginn_10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseEnde_10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseVon_10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPreiseBis_10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ucePreiseTag_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPreiseEbene_10 = new XTextBox.XTextBox();
            this.tbPreiseArtikelKZ_10 = new System.Windows.Forms.TextBox();
            this.btnPreiseDel_10 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxPreisePrioritaeten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPreisePrior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxPreiseFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPreiseFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxPreiseAusn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_10)).BeginInit();
            this.panelPreise.SuspendLayout();
            this.uGroupBoxPreisePrioritaeten.SuspendLayout();
            this.uGroupBoxPreiseFix.SuspendLayout();
            this.uGroupBoxPreiseAusn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPreise
            // 
            this.panelPreise.Controls.Add(this.uGroupBoxPreiseAusn);
            this.panelPreise.Controls.Add(this.uGroupBoxPreiseFix);
            this.panelPreise.Controls.Add(this.uGroupBoxPreisePrioritaeten);
            this.panelPreise.Location = new System.Drawing.Point(0, 0);
            this.panelPreise.Name = "panelPreise";
            this.panelPreise.Size = new System.Drawing.Size(982, 591);
            this.panelPreise.TabIndex = 0;
            // 
            // uGroupBoxPreiseFix
            // 
            this.uGroupBoxPreiseFix.Controls.Add(this.ucbPreiseFix);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_1);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_2);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_3);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_4);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_5);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_6);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_7);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_8);
            this.uGroupBoxPreiseFix.Controls.Add(this.rbPreiseEbene_9);
            this.uGroupBoxPreiseFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxPreiseFix.Location = new System.Drawing.Point(12, 12);
            this.uGroupBoxPreiseFix.Name = "uGroupBoxPreiseFix";
            this.uGroupBoxPreiseFix.Size = new System.Drawing.Size(600, 80);
            this.uGroupBoxPreiseFix.TabIndex = 0;
            this.uGroupBoxPreiseFix.Text = "Feste Preisebene";
            // 
            // ucbPreiseFix
            // 
            this.ucbPreiseFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucbPreiseFix.Location = new System.Drawing.Point(9, 22);
            this.ucbPreiseFix.Name = "ucbPreiseFix";
            this.ucbPreiseFix.Size = new System.Drawing.Size(250, 22);
            this.ucbPreiseFix.TabIndex = 0;
            this.ucbPreiseFix.Text = "Feste Preisebene verwenden";
            this.ucbPreiseFix.CheckedChanged += new System.EventHandler(this.ucbPreiseFix_CheckedChanged);
            // 
            // rbPreiseEbene_1
            // 
            this.rbPreiseEbene_1.AutoSize = true;
            this.rbPreiseEbene_1.Checked = true;
            this.rbPreiseEbene_1.Enabled = false;
            this.rbPreiseEbene_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_1.Location = new System.Drawing.Point(9, 48);
            this.rbPreiseEbene_1.Name = "rbPreiseEbene_1";
            this.rbPreiseEbene_1.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_1.TabIndex = 1;
            this.rbPreiseEbene_1.Text = "1";
            this.rbPreiseEbene_1.UseVisualStyleBackColor = true;
            // 
            // rbPreiseEbene_2
            // 
            this.rbPreiseEbene_2.AutoSize = true;
            this.rbPreiseEbene_2.Enabled = false;
            this.rbPreiseEbene_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_2.Location = new System.Drawing.Point(69, 48);
            this.rbPreiseEbene_2.Name = "rbPreiseEbene_2";
            this.rbPreiseEbene_2.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_2.TabIndex = 2;
            this.rbPreiseEbene_2.Text = "2";
            this.rbPreiseEbene_2.UseVisualStyleBackColor = true;
            // 
            // rbPreiseEbene_3
            // 
            this.rbPreiseEbene_3.AutoSize = true;
            this.rbPreiseEbene_3.Enabled = false;
            this.rbPreiseEbene_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_3.Location = new System.Drawing.Point(129, 48);
            this.rbPreiseEbene_3.Name = "rbPreiseEbene_3";
            this.rbPreiseEbene_3.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_3.TabIndex = 3;
            this.rbPreiseEbene_3.Text = "3";
            this.rbPreiseEbene_3.UseVisualStyleBackColor = true;
            // 
            // rbPreiseEbene_4
            // 
            this.rbPreiseEbene_4.AutoSize = true;
            this.rbPreiseEbene_4.Enabled = false;
            this.rbPreiseEbene_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_4.Location = new System.Drawing.Point(189, 48);
            this.rbPreiseEbene_4.Name = "rbPreiseEbene_4";
            this.rbPreiseEbene_4.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_4.TabIndex = 4;
            this.rbPreiseEbene_4.Text = "4";
            this.rbPreiseEbene_4.UseVisualStyleBackColor = true;
            // 
            // rbPreiseEbene_5
            // 
            this.rbPreiseEbene_5.AutoSize = true;
            this.rbPreiseEbene_5.Enabled = false;
            this.rbPreiseEbene_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_5.Location = new System.Drawing.Point(249, 48);
            this.rbPreiseEbene_5.Name = "rbPreiseEbene_5";
            this.rbPreiseEbene_5.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_5.TabIndex = 5;
            this.rbPreiseEbene_5.Text = "5";
            this.rbPreiseEbene_5.UseVisualStyleBackColor = true;
            // 
            // rbPreiseEbene_6
            // 
            this.rbPreiseEbene_6.AutoSize = true;
            this.rbPreiseEbene_6.Enabled = false;
            this.rbPreiseEbene_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_6.Location = new System.Drawing.Point(309, 48);
            this.rbPreiseEbene_6.Name = "rbPreiseEbene_6";
            this.rbPreiseEbene_6.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_6.TabIndex = 6;
            this.rbPreiseEbene_6.Text = "6";
            this.rbPreiseEbene_6.UseVisualStyleBackColor = true;
            // 
            // rbPreiseEbene_7
            // 
            this.rbPreiseEbene_7.AutoSize = true;
            this.rbPreiseEbene_7.Enabled = false;
            this.rbPreiseEbene_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_7.Location = new System.Drawing.Point(369, 48);
            this.rbPreiseEbene_7.Name = "rbPreiseEbene_7";
            this.rbPreiseEbene_7.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_7.TabIndex = 7;
            this.rbPreiseEbene_7.Text = "7";
            this.rbPreiseEbene_7.UseVisualStyleBackColor = true;
            // 
            // rbPreiseEbene_8
            // 
            this.rbPreiseEbene_8.AutoSize = true;
            this.rbPreiseEbene_8.Enabled = false;
            this.rbPreiseEbene_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_8.Location = new System.Drawing.Point(429, 48);
            this.rbPreiseEbene_8.Name = "rbPreiseEbene_8";
            this.rbPreiseEbene_8.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_8.TabIndex = 8;
            this.rbPreiseEbene_8.Text = "8";
            this.rbPreiseEbene_8.UseVisualStyleBackColor = true;
            // 
            // rbPreiseEbene_9
            // 
            this.rbPreiseEbene_9.AutoSize = true;
            this.rbPreiseEbene_9.Enabled = false;
            this.rbPreiseEbene_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPreiseEbene_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbPreiseEbene_9.Location = new System.Drawing.Point(489, 48);
            this.rbPreiseEbene_9.Name = "rbPreiseEbene_9";
            this.rbPreiseEbene_9.Size = new System.Drawing.Size(55, 20);
            this.rbPreiseEbene_9.TabIndex = 9;
            this.rbPreiseEbene_9.Text = "9";
            this.rbPreiseEbene_9.UseVisualStyleBackColor = true;
            // 
            // uGroupBoxPreisePrioritaeten
            // 
            this.uGroupBoxPreisePrioritaeten.Controls.Add(this.btnPreisePriorDown);
            this.uGroupBoxPreisePrioritaeten.Controls.Add(this.btnPreisePriorUp);
            this.uGroupBoxPreisePrioritaeten.Controls.Add(this.ultraGridPreisePrior);
            this.uGroupBoxPreisePrioritaeten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxPreisePrioritaeten.Location = new System.Drawing.Point(630, 12);
            this.uGroupBoxPreisePrioritaeten.Name = "uGroupBoxPreisePrioritaeten";
            this.uGroupBoxPreisePrioritaeten.Size = new System.Drawing.Size(340, 130);
            this.uGroupBoxPreisePrioritaeten.TabIndex = 1;
            this.uGroupBoxPreisePrioritaeten.Text = "Prioritäten";
            // 
            // ultraGridPreisePrior
            // 
            this.ultraGridPreisePrior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGridPreisePrior.Location = new System.Drawing.Point(9, 22);
            this.ultraGridPreisePrior.Name = "ultraGridPreisePrior";
            this.ultraGridPreisePrior.Size = new System.Drawing.Size(250, 100);
            this.ultraGridPreisePrior.TabIndex = 0;
            // 
            // btnPreisePriorUp
            // 
            this.btnPreisePriorUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreisePriorUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreisePriorUp.Location = new System.Drawing.Point(270, 30);
            this.btnPreisePriorUp.Name = "btnPreisePriorUp";
            this.btnPreisePriorUp.Size = new System.Drawing.Size(40, 30);
            this.btnPreisePriorUp.TabIndex = 1;
            this.btnPreisePriorUp.Text = "▲";
            this.btnPreisePriorUp.UseVisualStyleBackColor = true;
            this.btnPreisePriorUp.Click += new System.EventHandler(this.btnPreisePriorUp_Click);
            // 
            // btnPreisePriorDown
            // 
            this.btnPreisePriorDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreisePriorDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreisePriorDown.Location = new System.Drawing.Point(270, 70);
            this.btnPreisePriorDown.Name = "btnPreisePriorDown";
            this.btnPreisePriorDown.Size = new System.Drawing.Size(40, 30);
            this.btnPreisePriorDown.TabIndex = 2;
            this.btnPreisePriorDown.Text = "▼";
            this.btnPreisePriorDown.UseVisualStyleBackColor = true;
            this.btnPreisePriorDown.Click += new System.EventHandler(this.btnPreisePriorDown_Click);
            // 
            // uGroupBoxPreiseAusn
            // 
            this.uGroupBoxPreiseAusn.Controls.Add(this.ultraLabel68);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ultraLabel135);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ultraLabel61);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ultraLabel57);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ultraLabel54);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ultraLabel64);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ultraLabel63);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ultraLabel62);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_1);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_1);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_1);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_1);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_1);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_1);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_1);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_1);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_2);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_2);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_2);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_2);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_2);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_2);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_2);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_2);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_3);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_3);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_3);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_3);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_3);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_3);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_3);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_3);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_4);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_4);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_4);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_4);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_4);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_4);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_4);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_4);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_5);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_5);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_5);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_5);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_5);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_5);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_5);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_5);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_6);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_6);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_6);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_6);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_6);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_6);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_6);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_6);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_7);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_7);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_7);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_7);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_7);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_7);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_7);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_7);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_8);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_8);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_8);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_8);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_8);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_8);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_8);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_8);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_9);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_9);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_9);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_9);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_9);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_9);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_9);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_9);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBeginn_10);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseEnde_10);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseVon_10);
            this.uGroupBoxPreiseAusn.Controls.Add(this.udtPreiseBis_10);
            this.uGroupBoxPreiseAusn.Controls.Add(this.ucePreiseTag_10);
            this.uGroupBoxPreiseAusn.Controls.Add(this.xtbPreiseEbene_10);
            this.uGroupBoxPreiseAusn.Controls.Add(this.tbPreiseArtikelKZ_10);
            this.uGroupBoxPreiseAusn.Controls.Add(this.btnPreiseDel_10);
            this.uGroupBoxPreiseAusn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uGroupBoxPreiseAusn.Location = new System.Drawing.Point(12, 150);
            this.uGroupBoxPreiseAusn.Name = "uGroupBoxPreiseAusn";
            this.uGroupBoxPreiseAusn.Size = new System.Drawing.Size(958, 430);
            this.uGroupBoxPreiseAusn.TabIndex = 2;
            this.uGroupBoxPreiseAusn.Text = "Ausnahmen";
            // 
            // ultraLabel68
            // 
            this.ultraLabel68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel68.Location = new System.Drawing.Point(60, 22);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel68.TabIndex = 0;
            this.ultraLabel68.Text = "Beginn";
            // 
            // ultraLabel135
            // 
            this.ultraLabel135.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel135.Location = new System.Drawing.Point(170, 22);
            this.ultraLabel135.Name = "ultraLabel135";
            this.ultraLabel135.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel135.TabIndex = 0;
            this.ultraLabel135.Text = "Ende";
            // 
            // ultraLabel61
            // 
            this.ultraLabel61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel61.Location = new System.Drawing.Point(280, 22);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel61.TabIndex = 0;
            this.ultraLabel61.Text = "von";
            // 
            // ultraLabel57
            // 
            this.ultraLabel57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel57.Location = new System.Drawing.Point(370, 22);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel57.TabIndex = 0;
            this.ultraLabel57.Text = "bis";
            // 
            // ultraLabel54
            // 
            this.ultraLabel54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel54.Location = new System.Drawing.Point(460, 22);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel54.TabIndex = 0;
            this.ultraLabel54.Text = "Wochentag";
            // 
            // ultraLabel64
            // 
            this.ultraLabel64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel64.Location = new System.Drawing.Point(600, 22);
            this.ultraLabel64.Name = "ultraLabel64";
            this.ultraLabel64.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel64.TabIndex = 0;
            this.ultraLabel64.Text = "Ebene";
            // 
            // ultraLabel63
            // 
            this.ultraLabel63.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel63.Location = new System.Drawing.Point(660, 22);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel63.TabIndex = 0;
            this.ultraLabel63.Text = "Artikel-Kz.";
            // 
            // ultraLabel62
            // 
            this.ultraLabel62.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel62.Location = new System.Drawing.Point(12, 22);
            this.ultraLabel62.Name = "ultraLabel62";
            this.ultraLabel62.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel62.TabIndex = 0;
            this.ultraLabel62.Text = "Nr.";
            // 
            // udtPreiseBeginn_1
            // 
            this.udtPreiseBeginn_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_1.Location = new System.Drawing.Point(60, 44);
            this.udtPreiseBeginn_1.Name = "udtPreiseBeginn_1";
            this.udtPreiseBeginn_1.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_1.TabIndex = 10;
            this.udtPreiseBeginn_1.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_1.Nullable = true;
            this.udtPreiseBeginn_1.Value = null;
            // 
            // udtPreiseEnde_1
            // 
            this.udtPreiseEnde_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_1.Location = new System.Drawing.Point(170, 44);
            this.udtPreiseEnde_1.Name = "udtPreiseEnde_1";
            this.udtPreiseEnde_1.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_1.TabIndex = 11;
            this.udtPreiseEnde_1.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_1.Nullable = true;
            this.udtPreiseEnde_1.Value = null;
            // 
            // udtPreiseVon_1
            // 
            this.udtPreiseVon_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_1.Location = new System.Drawing.Point(280, 44);
            this.udtPreiseVon_1.Name = "udtPreiseVon_1";
            this.udtPreiseVon_1.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_1.TabIndex = 12;
            this.udtPreiseVon_1.MaskInput = "hh:mm";
            this.udtPreiseVon_1.Nullable = true;
            this.udtPreiseVon_1.Value = null;
            // 
            // udtPreiseBis_1
            // 
            this.udtPreiseBis_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_1.Location = new System.Drawing.Point(370, 44);
            this.udtPreiseBis_1.Name = "udtPreiseBis_1";
            this.udtPreiseBis_1.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_1.TabIndex = 13;
            this.udtPreiseBis_1.MaskInput = "hh:mm";
            this.udtPreiseBis_1.Nullable = true;
            this.udtPreiseBis_1.Value = null;
            // 
            // ucePreiseTag_1
            // 
            this.ucePreiseTag_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_1.Location = new System.Drawing.Point(460, 44);
            this.ucePreiseTag_1.Name = "ucePreiseTag_1";
            this.ucePreiseTag_1.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_1.TabIndex = 14;
            this.ucePreiseTag_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_1.Items.Add("", " ");
            this.ucePreiseTag_1.Items.Add("Montag", "Montag");
            this.ucePreiseTag_1.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_1.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_1.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_1.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_1.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_1.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_1
            // 
            this.xtbPreiseEbene_1.DigitsDecimal = 0;
            this.xtbPreiseEbene_1.DigitsPredecimal = 1;
            this.xtbPreiseEbene_1.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_1.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_1.Location = new System.Drawing.Point(600, 44);
            this.xtbPreiseEbene_1.Name = "xtbPreiseEbene_1";
            this.xtbPreiseEbene_1.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_1.TabIndex = 15;
            this.xtbPreiseEbene_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_1
            // 
            this.tbPreiseArtikelKZ_1.MaxLength = 10;
            this.tbPreiseArtikelKZ_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_1.Location = new System.Drawing.Point(660, 44);
            this.tbPreiseArtikelKZ_1.Name = "tbPreiseArtikelKZ_1";
            this.tbPreiseArtikelKZ_1.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_1.TabIndex = 16;
            // 
            // btnPreiseDel_1
            // 
            this.btnPreiseDel_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_1.Location = new System.Drawing.Point(800, 44);
            this.btnPreiseDel_1.Name = "btnPreiseDel_1";
            this.btnPreiseDel_1.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_1.TabIndex = 17;
            this.btnPreiseDel_1.Text = "Löschen";
            this.btnPreiseDel_1.UseVisualStyleBackColor = true;
            this.btnPreiseDel_1.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_2
            // 
            this.udtPreiseBeginn_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_2.Location = new System.Drawing.Point(60, 80);
            this.udtPreiseBeginn_2.Name = "udtPreiseBeginn_2";
            this.udtPreiseBeginn_2.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_2.TabIndex = 20;
            this.udtPreiseBeginn_2.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_2.Nullable = true;
            this.udtPreiseBeginn_2.Value = null;
            // 
            // udtPreiseEnde_2
            // 
            this.udtPreiseEnde_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_2.Location = new System.Drawing.Point(170, 80);
            this.udtPreiseEnde_2.Name = "udtPreiseEnde_2";
            this.udtPreiseEnde_2.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_2.TabIndex = 21;
            this.udtPreiseEnde_2.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_2.Nullable = true;
            this.udtPreiseEnde_2.Value = null;
            // 
            // udtPreiseVon_2
            // 
            this.udtPreiseVon_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_2.Location = new System.Drawing.Point(280, 80);
            this.udtPreiseVon_2.Name = "udtPreiseVon_2";
            this.udtPreiseVon_2.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_2.TabIndex = 22;
            this.udtPreiseVon_2.MaskInput = "hh:mm";
            this.udtPreiseVon_2.Nullable = true;
            this.udtPreiseVon_2.Value = null;
            // 
            // udtPreiseBis_2
            // 
            this.udtPreiseBis_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_2.Location = new System.Drawing.Point(370, 80);
            this.udtPreiseBis_2.Name = "udtPreiseBis_2";
            this.udtPreiseBis_2.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_2.TabIndex = 23;
            this.udtPreiseBis_2.MaskInput = "hh:mm";
            this.udtPreiseBis_2.Nullable = true;
            this.udtPreiseBis_2.Value = null;
            // 
            // ucePreiseTag_2
            // 
            this.ucePreiseTag_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_2.Location = new System.Drawing.Point(460, 80);
            this.ucePreiseTag_2.Name = "ucePreiseTag_2";
            this.ucePreiseTag_2.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_2.TabIndex = 24;
            this.ucePreiseTag_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_2.Items.Add("", " ");
            this.ucePreiseTag_2.Items.Add("Montag", "Montag");
            this.ucePreiseTag_2.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_2.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_2.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_2.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_2.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_2.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_2
            // 
            this.xtbPreiseEbene_2.DigitsDecimal = 0;
            this.xtbPreiseEbene_2.DigitsPredecimal = 1;
            this.xtbPreiseEbene_2.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_2.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_2.Location = new System.Drawing.Point(600, 80);
            this.xtbPreiseEbene_2.Name = "xtbPreiseEbene_2";
            this.xtbPreiseEbene_2.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_2.TabIndex = 25;
            this.xtbPreiseEbene_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_2
            // 
            this.tbPreiseArtikelKZ_2.MaxLength = 10;
            this.tbPreiseArtikelKZ_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_2.Location = new System.Drawing.Point(660, 80);
            this.tbPreiseArtikelKZ_2.Name = "tbPreiseArtikelKZ_2";
            this.tbPreiseArtikelKZ_2.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_2.TabIndex = 26;
            // 
            // btnPreiseDel_2
            // 
            this.btnPreiseDel_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_2.Location = new System.Drawing.Point(800, 80);
            this.btnPreiseDel_2.Name = "btnPreiseDel_2";
            this.btnPreiseDel_2.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_2.TabIndex = 27;
            this.btnPreiseDel_2.Text = "Löschen";
            this.btnPreiseDel_2.UseVisualStyleBackColor = true;
            this.btnPreiseDel_2.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_3
            // 
            this.udtPreiseBeginn_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_3.Location = new System.Drawing.Point(60, 116);
            this.udtPreiseBeginn_3.Name = "udtPreiseBeginn_3";
            this.udtPreiseBeginn_3.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_3.TabIndex = 30;
            this.udtPreiseBeginn_3.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_3.Nullable = true;
            this.udtPreiseBeginn_3.Value = null;
            // 
            // udtPreiseEnde_3
            // 
            this.udtPreiseEnde_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_3.Location = new System.Drawing.Point(170, 116);
            this.udtPreiseEnde_3.Name = "udtPreiseEnde_3";
            this.udtPreiseEnde_3.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_3.TabIndex = 31;
            this.udtPreiseEnde_3.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_3.Nullable = true;
            this.udtPreiseEnde_3.Value = null;
            // 
            // udtPreiseVon_3
            // 
            this.udtPreiseVon_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_3.Location = new System.Drawing.Point(280, 116);
            this.udtPreiseVon_3.Name = "udtPreiseVon_3";
            this.udtPreiseVon_3.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_3.TabIndex = 32;
            this.udtPreiseVon_3.MaskInput = "hh:mm";
            this.udtPreiseVon_3.Nullable = true;
            this.udtPreiseVon_3.Value = null;
            // 
            // udtPreiseBis_3
            // 
            this.udtPreiseBis_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_3.Location = new System.Drawing.Point(370, 116);
            this.udtPreiseBis_3.Name = "udtPreiseBis_3";
            this.udtPreiseBis_3.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_3.TabIndex = 33;
            this.udtPreiseBis_3.MaskInput = "hh:mm";
            this.udtPreiseBis_3.Nullable = true;
            this.udtPreiseBis_3.Value = null;
            // 
            // ucePreiseTag_3
            // 
            this.ucePreiseTag_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_3.Location = new System.Drawing.Point(460, 116);
            this.ucePreiseTag_3.Name = "ucePreiseTag_3";
            this.ucePreiseTag_3.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_3.TabIndex = 34;
            this.ucePreiseTag_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_3.Items.Add("", " ");
            this.ucePreiseTag_3.Items.Add("Montag", "Montag");
            this.ucePreiseTag_3.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_3.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_3.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_3.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_3.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_3.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_3
            // 
            this.xtbPreiseEbene_3.DigitsDecimal = 0;
            this.xtbPreiseEbene_3.DigitsPredecimal = 1;
            this.xtbPreiseEbene_3.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_3.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_3.Location = new System.Drawing.Point(600, 116);
            this.xtbPreiseEbene_3.Name = "xtbPreiseEbene_3";
            this.xtbPreiseEbene_3.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_3.TabIndex = 35;
            this.xtbPreiseEbene_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_3
            // 
            this.tbPreiseArtikelKZ_3.MaxLength = 10;
            this.tbPreiseArtikelKZ_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_3.Location = new System.Drawing.Point(660, 116);
            this.tbPreiseArtikelKZ_3.Name = "tbPreiseArtikelKZ_3";
            this.tbPreiseArtikelKZ_3.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_3.TabIndex = 36;
            // 
            // btnPreiseDel_3
            // 
            this.btnPreiseDel_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_3.Location = new System.Drawing.Point(800, 116);
            this.btnPreiseDel_3.Name = "btnPreiseDel_3";
            this.btnPreiseDel_3.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_3.TabIndex = 37;
            this.btnPreiseDel_3.Text = "Löschen";
            this.btnPreiseDel_3.UseVisualStyleBackColor = true;
            this.btnPreiseDel_3.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_4
            // 
            this.udtPreiseBeginn_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_4.Location = new System.Drawing.Point(60, 152);
            this.udtPreiseBeginn_4.Name = "udtPreiseBeginn_4";
            this.udtPreiseBeginn_4.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_4.TabIndex = 40;
            this.udtPreiseBeginn_4.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_4.Nullable = true;
            this.udtPreiseBeginn_4.Value = null;
            // 
            // udtPreiseEnde_4
            // 
            this.udtPreiseEnde_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_4.Location = new System.Drawing.Point(170, 152);
            this.udtPreiseEnde_4.Name = "udtPreiseEnde_4";
            this.udtPreiseEnde_4.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_4.TabIndex = 41;
            this.udtPreiseEnde_4.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_4.Nullable = true;
            this.udtPreiseEnde_4.Value = null;
            // 
            // udtPreiseVon_4
            // 
            this.udtPreiseVon_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_4.Location = new System.Drawing.Point(280, 152);
            this.udtPreiseVon_4.Name = "udtPreiseVon_4";
            this.udtPreiseVon_4.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_4.TabIndex = 42;
            this.udtPreiseVon_4.MaskInput = "hh:mm";
            this.udtPreiseVon_4.Nullable = true;
            this.udtPreiseVon_4.Value = null;
            // 
            // udtPreiseBis_4
            // 
            this.udtPreiseBis_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_4.Location = new System.Drawing.Point(370, 152);
            this.udtPreiseBis_4.Name = "udtPreiseBis_4";
            this.udtPreiseBis_4.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_4.TabIndex = 43;
            this.udtPreiseBis_4.MaskInput = "hh:mm";
            this.udtPreiseBis_4.Nullable = true;
            this.udtPreiseBis_4.Value = null;
            // 
            // ucePreiseTag_4
            // 
            this.ucePreiseTag_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_4.Location = new System.Drawing.Point(460, 152);
            this.ucePreiseTag_4.Name = "ucePreiseTag_4";
            this.ucePreiseTag_4.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_4.TabIndex = 44;
            this.ucePreiseTag_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_4.Items.Add("", " ");
            this.ucePreiseTag_4.Items.Add("Montag", "Montag");
            this.ucePreiseTag_4.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_4.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_4.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_4.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_4.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_4.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_4
            // 
            this.xtbPreiseEbene_4.DigitsDecimal = 0;
            this.xtbPreiseEbene_4.DigitsPredecimal = 1;
            this.xtbPreiseEbene_4.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_4.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_4.Location = new System.Drawing.Point(600, 152);
            this.xtbPreiseEbene_4.Name = "xtbPreiseEbene_4";
            this.xtbPreiseEbene_4.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_4.TabIndex = 45;
            this.xtbPreiseEbene_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_4
            // 
            this.tbPreiseArtikelKZ_4.MaxLength = 10;
            this.tbPreiseArtikelKZ_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_4.Location = new System.Drawing.Point(660, 152);
            this.tbPreiseArtikelKZ_4.Name = "tbPreiseArtikelKZ_4";
            this.tbPreiseArtikelKZ_4.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_4.TabIndex = 46;
            // 
            // btnPreiseDel_4
            // 
            this.btnPreiseDel_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_4.Location = new System.Drawing.Point(800, 152);
            this.btnPreiseDel_4.Name = "btnPreiseDel_4";
            this.btnPreiseDel_4.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_4.TabIndex = 47;
            this.btnPreiseDel_4.Text = "Löschen";
            this.btnPreiseDel_4.UseVisualStyleBackColor = true;
            this.btnPreiseDel_4.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_5
            // 
            this.udtPreiseBeginn_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_5.Location = new System.Drawing.Point(60, 188);
            this.udtPreiseBeginn_5.Name = "udtPreiseBeginn_5";
            this.udtPreiseBeginn_5.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_5.TabIndex = 50;
            this.udtPreiseBeginn_5.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_5.Nullable = true;
            this.udtPreiseBeginn_5.Value = null;
            // 
            // udtPreiseEnde_5
            // 
            this.udtPreiseEnde_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_5.Location = new System.Drawing.Point(170, 188);
            this.udtPreiseEnde_5.Name = "udtPreiseEnde_5";
            this.udtPreiseEnde_5.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_5.TabIndex = 51;
            this.udtPreiseEnde_5.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_5.Nullable = true;
            this.udtPreiseEnde_5.Value = null;
            // 
            // udtPreiseVon_5
            // 
            this.udtPreiseVon_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_5.Location = new System.Drawing.Point(280, 188);
            this.udtPreiseVon_5.Name = "udtPreiseVon_5";
            this.udtPreiseVon_5.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_5.TabIndex = 52;
            this.udtPreiseVon_5.MaskInput = "hh:mm";
            this.udtPreiseVon_5.Nullable = true;
            this.udtPreiseVon_5.Value = null;
            // 
            // udtPreiseBis_5
            // 
            this.udtPreiseBis_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_5.Location = new System.Drawing.Point(370, 188);
            this.udtPreiseBis_5.Name = "udtPreiseBis_5";
            this.udtPreiseBis_5.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_5.TabIndex = 53;
            this.udtPreiseBis_5.MaskInput = "hh:mm";
            this.udtPreiseBis_5.Nullable = true;
            this.udtPreiseBis_5.Value = null;
            // 
            // ucePreiseTag_5
            // 
            this.ucePreiseTag_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_5.Location = new System.Drawing.Point(460, 188);
            this.ucePreiseTag_5.Name = "ucePreiseTag_5";
            this.ucePreiseTag_5.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_5.TabIndex = 54;
            this.ucePreiseTag_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_5.Items.Add("", " ");
            this.ucePreiseTag_5.Items.Add("Montag", "Montag");
            this.ucePreiseTag_5.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_5.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_5.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_5.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_5.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_5.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_5
            // 
            this.xtbPreiseEbene_5.DigitsDecimal = 0;
            this.xtbPreiseEbene_5.DigitsPredecimal = 1;
            this.xtbPreiseEbene_5.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_5.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_5.Location = new System.Drawing.Point(600, 188);
            this.xtbPreiseEbene_5.Name = "xtbPreiseEbene_5";
            this.xtbPreiseEbene_5.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_5.TabIndex = 55;
            this.xtbPreiseEbene_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_5
            // 
            this.tbPreiseArtikelKZ_5.MaxLength = 10;
            this.tbPreiseArtikelKZ_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_5.Location = new System.Drawing.Point(660, 188);
            this.tbPreiseArtikelKZ_5.Name = "tbPreiseArtikelKZ_5";
            this.tbPreiseArtikelKZ_5.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_5.TabIndex = 56;
            // 
            // btnPreiseDel_5
            // 
            this.btnPreiseDel_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_5.Location = new System.Drawing.Point(800, 188);
            this.btnPreiseDel_5.Name = "btnPreiseDel_5";
            this.btnPreiseDel_5.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_5.TabIndex = 57;
            this.btnPreiseDel_5.Text = "Löschen";
            this.btnPreiseDel_5.UseVisualStyleBackColor = true;
            this.btnPreiseDel_5.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_6
            // 
            this.udtPreiseBeginn_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_6.Location = new System.Drawing.Point(60, 224);
            this.udtPreiseBeginn_6.Name = "udtPreiseBeginn_6";
            this.udtPreiseBeginn_6.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_6.TabIndex = 60;
            this.udtPreiseBeginn_6.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_6.Nullable = true;
            this.udtPreiseBeginn_6.Value = null;
            // 
            // udtPreiseEnde_6
            // 
            this.udtPreiseEnde_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_6.Location = new System.Drawing.Point(170, 224);
            this.udtPreiseEnde_6.Name = "udtPreiseEnde_6";
            this.udtPreiseEnde_6.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_6.TabIndex = 61;
            this.udtPreiseEnde_6.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_6.Nullable = true;
            this.udtPreiseEnde_6.Value = null;
            // 
            // udtPreiseVon_6
            // 
            this.udtPreiseVon_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_6.Location = new System.Drawing.Point(280, 224);
            this.udtPreiseVon_6.Name = "udtPreiseVon_6";
            this.udtPreiseVon_6.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_6.TabIndex = 62;
            this.udtPreiseVon_6.MaskInput = "hh:mm";
            this.udtPreiseVon_6.Nullable = true;
            this.udtPreiseVon_6.Value = null;
            // 
            // udtPreiseBis_6
            // 
            this.udtPreiseBis_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_6.Location = new System.Drawing.Point(370, 224);
            this.udtPreiseBis_6.Name = "udtPreiseBis_6";
            this.udtPreiseBis_6.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_6.TabIndex = 63;
            this.udtPreiseBis_6.MaskInput = "hh:mm";
            this.udtPreiseBis_6.Nullable = true;
            this.udtPreiseBis_6.Value = null;
            // 
            // ucePreiseTag_6
            // 
            this.ucePreiseTag_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_6.Location = new System.Drawing.Point(460, 224);
            this.ucePreiseTag_6.Name = "ucePreiseTag_6";
            this.ucePreiseTag_6.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_6.TabIndex = 64;
            this.ucePreiseTag_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_6.Items.Add("", " ");
            this.ucePreiseTag_6.Items.Add("Montag", "Montag");
            this.ucePreiseTag_6.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_6.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_6.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_6.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_6.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_6.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_6
            // 
            this.xtbPreiseEbene_6.DigitsDecimal = 0;
            this.xtbPreiseEbene_6.DigitsPredecimal = 1;
            this.xtbPreiseEbene_6.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_6.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_6.Location = new System.Drawing.Point(600, 224);
            this.xtbPreiseEbene_6.Name = "xtbPreiseEbene_6";
            this.xtbPreiseEbene_6.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_6.TabIndex = 65;
            this.xtbPreiseEbene_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_6
            // 
            this.tbPreiseArtikelKZ_6.MaxLength = 10;
            this.tbPreiseArtikelKZ_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_6.Location = new System.Drawing.Point(660, 224);
            this.tbPreiseArtikelKZ_6.Name = "tbPreiseArtikelKZ_6";
            this.tbPreiseArtikelKZ_6.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_6.TabIndex = 66;
            // 
            // btnPreiseDel_6
            // 
            this.btnPreiseDel_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_6.Location = new System.Drawing.Point(800, 224);
            this.btnPreiseDel_6.Name = "btnPreiseDel_6";
            this.btnPreiseDel_6.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_6.TabIndex = 67;
            this.btnPreiseDel_6.Text = "Löschen";
            this.btnPreiseDel_6.UseVisualStyleBackColor = true;
            this.btnPreiseDel_6.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_7
            // 
            this.udtPreiseBeginn_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_7.Location = new System.Drawing.Point(60, 260);
            this.udtPreiseBeginn_7.Name = "udtPreiseBeginn_7";
            this.udtPreiseBeginn_7.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_7.TabIndex = 70;
            this.udtPreiseBeginn_7.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_7.Nullable = true;
            this.udtPreiseBeginn_7.Value = null;
            // 
            // udtPreiseEnde_7
            // 
            this.udtPreiseEnde_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_7.Location = new System.Drawing.Point(170, 260);
            this.udtPreiseEnde_7.Name = "udtPreiseEnde_7";
            this.udtPreiseEnde_7.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_7.TabIndex = 71;
            this.udtPreiseEnde_7.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_7.Nullable = true;
            this.udtPreiseEnde_7.Value = null;
            // 
            // udtPreiseVon_7
            // 
            this.udtPreiseVon_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_7.Location = new System.Drawing.Point(280, 260);
            this.udtPreiseVon_7.Name = "udtPreiseVon_7";
            this.udtPreiseVon_7.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_7.TabIndex = 72;
            this.udtPreiseVon_7.MaskInput = "hh:mm";
            this.udtPreiseVon_7.Nullable = true;
            this.udtPreiseVon_7.Value = null;
            // 
            // udtPreiseBis_7
            // 
            this.udtPreiseBis_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_7.Location = new System.Drawing.Point(370, 260);
            this.udtPreiseBis_7.Name = "udtPreiseBis_7";
            this.udtPreiseBis_7.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_7.TabIndex = 73;
            this.udtPreiseBis_7.MaskInput = "hh:mm";
            this.udtPreiseBis_7.Nullable = true;
            this.udtPreiseBis_7.Value = null;
            // 
            // ucePreiseTag_7
            // 
            this.ucePreiseTag_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_7.Location = new System.Drawing.Point(460, 260);
            this.ucePreiseTag_7.Name = "ucePreiseTag_7";
            this.ucePreiseTag_7.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_7.TabIndex = 74;
            this.ucePreiseTag_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_7.Items.Add("", " ");
            this.ucePreiseTag_7.Items.Add("Montag", "Montag");
            this.ucePreiseTag_7.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_7.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_7.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_7.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_7.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_7.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_7
            // 
            this.xtbPreiseEbene_7.DigitsDecimal = 0;
            this.xtbPreiseEbene_7.DigitsPredecimal = 1;
            this.xtbPreiseEbene_7.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_7.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_7.Location = new System.Drawing.Point(600, 260);
            this.xtbPreiseEbene_7.Name = "xtbPreiseEbene_7";
            this.xtbPreiseEbene_7.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_7.TabIndex = 75;
            this.xtbPreiseEbene_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_7
            // 
            this.tbPreiseArtikelKZ_7.MaxLength = 10;
            this.tbPreiseArtikelKZ_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_7.Location = new System.Drawing.Point(660, 260);
            this.tbPreiseArtikelKZ_7.Name = "tbPreiseArtikelKZ_7";
            this.tbPreiseArtikelKZ_7.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_7.TabIndex = 76;
            // 
            // btnPreiseDel_7
            // 
            this.btnPreiseDel_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_7.Location = new System.Drawing.Point(800, 260);
            this.btnPreiseDel_7.Name = "btnPreiseDel_7";
            this.btnPreiseDel_7.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_7.TabIndex = 77;
            this.btnPreiseDel_7.Text = "Löschen";
            this.btnPreiseDel_7.UseVisualStyleBackColor = true;
            this.btnPreiseDel_7.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_8
            // 
            this.udtPreiseBeginn_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_8.Location = new System.Drawing.Point(60, 296);
            this.udtPreiseBeginn_8.Name = "udtPreiseBeginn_8";
            this.udtPreiseBeginn_8.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_8.TabIndex = 80;
            this.udtPreiseBeginn_8.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_8.Nullable = true;
            this.udtPreiseBeginn_8.Value = null;
            // 
            // udtPreiseEnde_8
            // 
            this.udtPreiseEnde_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_8.Location = new System.Drawing.Point(170, 296);
            this.udtPreiseEnde_8.Name = "udtPreiseEnde_8";
            this.udtPreiseEnde_8.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_8.TabIndex = 81;
            this.udtPreiseEnde_8.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_8.Nullable = true;
            this.udtPreiseEnde_8.Value = null;
            // 
            // udtPreiseVon_8
            // 
            this.udtPreiseVon_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_8.Location = new System.Drawing.Point(280, 296);
            this.udtPreiseVon_8.Name = "udtPreiseVon_8";
            this.udtPreiseVon_8.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_8.TabIndex = 82;
            this.udtPreiseVon_8.MaskInput = "hh:mm";
            this.udtPreiseVon_8.Nullable = true;
            this.udtPreiseVon_8.Value = null;
            // 
            // udtPreiseBis_8
            // 
            this.udtPreiseBis_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_8.Location = new System.Drawing.Point(370, 296);
            this.udtPreiseBis_8.Name = "udtPreiseBis_8";
            this.udtPreiseBis_8.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_8.TabIndex = 83;
            this.udtPreiseBis_8.MaskInput = "hh:mm";
            this.udtPreiseBis_8.Nullable = true;
            this.udtPreiseBis_8.Value = null;
            // 
            // ucePreiseTag_8
            // 
            this.ucePreiseTag_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_8.Location = new System.Drawing.Point(460, 296);
            this.ucePreiseTag_8.Name = "ucePreiseTag_8";
            this.ucePreiseTag_8.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_8.TabIndex = 84;
            this.ucePreiseTag_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_8.Items.Add("", " ");
            this.ucePreiseTag_8.Items.Add("Montag", "Montag");
            this.ucePreiseTag_8.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_8.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_8.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_8.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_8.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_8.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_8
            // 
            this.xtbPreiseEbene_8.DigitsDecimal = 0;
            this.xtbPreiseEbene_8.DigitsPredecimal = 1;
            this.xtbPreiseEbene_8.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_8.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_8.Location = new System.Drawing.Point(600, 296);
            this.xtbPreiseEbene_8.Name = "xtbPreiseEbene_8";
            this.xtbPreiseEbene_8.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_8.TabIndex = 85;
            this.xtbPreiseEbene_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_8
            // 
            this.tbPreiseArtikelKZ_8.MaxLength = 10;
            this.tbPreiseArtikelKZ_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_8.Location = new System.Drawing.Point(660, 296);
            this.tbPreiseArtikelKZ_8.Name = "tbPreiseArtikelKZ_8";
            this.tbPreiseArtikelKZ_8.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_8.TabIndex = 86;
            // 
            // btnPreiseDel_8
            // 
            this.btnPreiseDel_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_8.Location = new System.Drawing.Point(800, 296);
            this.btnPreiseDel_8.Name = "btnPreiseDel_8";
            this.btnPreiseDel_8.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_8.TabIndex = 87;
            this.btnPreiseDel_8.Text = "Löschen";
            this.btnPreiseDel_8.UseVisualStyleBackColor = true;
            this.btnPreiseDel_8.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_9
            // 
            this.udtPreiseBeginn_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_9.Location = new System.Drawing.Point(60, 332);
            this.udtPreiseBeginn_9.Name = "udtPreiseBeginn_9";
            this.udtPreiseBeginn_9.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_9.TabIndex = 90;
            this.udtPreiseBeginn_9.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_9.Nullable = true;
            this.udtPreiseBeginn_9.Value = null;
            // 
            // udtPreiseEnde_9
            // 
            this.udtPreiseEnde_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_9.Location = new System.Drawing.Point(170, 332);
            this.udtPreiseEnde_9.Name = "udtPreiseEnde_9";
            this.udtPreiseEnde_9.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_9.TabIndex = 91;
            this.udtPreiseEnde_9.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_9.Nullable = true;
            this.udtPreiseEnde_9.Value = null;
            // 
            // udtPreiseVon_9
            // 
            this.udtPreiseVon_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_9.Location = new System.Drawing.Point(280, 332);
            this.udtPreiseVon_9.Name = "udtPreiseVon_9";
            this.udtPreiseVon_9.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_9.TabIndex = 92;
            this.udtPreiseVon_9.MaskInput = "hh:mm";
            this.udtPreiseVon_9.Nullable = true;
            this.udtPreiseVon_9.Value = null;
            // 
            // udtPreiseBis_9
            // 
            this.udtPreiseBis_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_9.Location = new System.Drawing.Point(370, 332);
            this.udtPreiseBis_9.Name = "udtPreiseBis_9";
            this.udtPreiseBis_9.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_9.TabIndex = 93;
            this.udtPreiseBis_9.MaskInput = "hh:mm";
            this.udtPreiseBis_9.Nullable = true;
            this.udtPreiseBis_9.Value = null;
            // 
            // ucePreiseTag_9
            // 
            this.ucePreiseTag_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_9.Location = new System.Drawing.Point(460, 332);
            this.ucePreiseTag_9.Name = "ucePreiseTag_9";
            this.ucePreiseTag_9.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_9.TabIndex = 94;
            this.ucePreiseTag_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_9.Items.Add("", " ");
            this.ucePreiseTag_9.Items.Add("Montag", "Montag");
            this.ucePreiseTag_9.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_9.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_9.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_9.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_9.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_9.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_9
            // 
            this.xtbPreiseEbene_9.DigitsDecimal = 0;
            this.xtbPreiseEbene_9.DigitsPredecimal = 1;
            this.xtbPreiseEbene_9.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_9.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_9.Location = new System.Drawing.Point(600, 332);
            this.xtbPreiseEbene_9.Name = "xtbPreiseEbene_9";
            this.xtbPreiseEbene_9.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_9.TabIndex = 95;
            this.xtbPreiseEbene_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_9
            // 
            this.tbPreiseArtikelKZ_9.MaxLength = 10;
            this.tbPreiseArtikelKZ_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_9.Location = new System.Drawing.Point(660, 332);
            this.tbPreiseArtikelKZ_9.Name = "tbPreiseArtikelKZ_9";
            this.tbPreiseArtikelKZ_9.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_9.TabIndex = 96;
            // 
            // btnPreiseDel_9
            // 
            this.btnPreiseDel_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_9.Location = new System.Drawing.Point(800, 332);
            this.btnPreiseDel_9.Name = "btnPreiseDel_9";
            this.btnPreiseDel_9.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_9.TabIndex = 97;
            this.btnPreiseDel_9.Text = "Löschen";
            this.btnPreiseDel_9.UseVisualStyleBackColor = true;
            this.btnPreiseDel_9.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // udtPreiseBeginn_10
            // 
            this.udtPreiseBeginn_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBeginn_10.Location = new System.Drawing.Point(60, 368);
            this.udtPreiseBeginn_10.Name = "udtPreiseBeginn_10";
            this.udtPreiseBeginn_10.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseBeginn_10.TabIndex = 100;
            this.udtPreiseBeginn_10.MaskInput = "dd.mm.yyyy";
            this.udtPreiseBeginn_10.Nullable = true;
            this.udtPreiseBeginn_10.Value = null;
            // 
            // udtPreiseEnde_10
            // 
            this.udtPreiseEnde_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseEnde_10.Location = new System.Drawing.Point(170, 368);
            this.udtPreiseEnde_10.Name = "udtPreiseEnde_10";
            this.udtPreiseEnde_10.Size = new System.Drawing.Size(100, 24);
            this.udtPreiseEnde_10.TabIndex = 101;
            this.udtPreiseEnde_10.MaskInput = "dd.mm.yyyy";
            this.udtPreiseEnde_10.Nullable = true;
            this.udtPreiseEnde_10.Value = null;
            // 
            // udtPreiseVon_10
            // 
            this.udtPreiseVon_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseVon_10.Location = new System.Drawing.Point(280, 368);
            this.udtPreiseVon_10.Name = "udtPreiseVon_10";
            this.udtPreiseVon_10.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseVon_10.TabIndex = 102;
            this.udtPreiseVon_10.MaskInput = "hh:mm";
            this.udtPreiseVon_10.Nullable = true;
            this.udtPreiseVon_10.Value = null;
            // 
            // udtPreiseBis_10
            // 
            this.udtPreiseBis_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udtPreiseBis_10.Location = new System.Drawing.Point(370, 368);
            this.udtPreiseBis_10.Name = "udtPreiseBis_10";
            this.udtPreiseBis_10.Size = new System.Drawing.Size(80, 24);
            this.udtPreiseBis_10.TabIndex = 103;
            this.udtPreiseBis_10.MaskInput = "hh:mm";
            this.udtPreiseBis_10.Nullable = true;
            this.udtPreiseBis_10.Value = null;
            // 
            // ucePreiseTag_10
            // 
            this.ucePreiseTag_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucePreiseTag_10.Location = new System.Drawing.Point(460, 368);
            this.ucePreiseTag_10.Name = "ucePreiseTag_10";
            this.ucePreiseTag_10.Size = new System.Drawing.Size(130, 24);
            this.ucePreiseTag_10.TabIndex = 104;
            this.ucePreiseTag_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePreiseTag_10.Items.Add("", " ");
            this.ucePreiseTag_10.Items.Add("Montag", "Montag");
            this.ucePreiseTag_10.Items.Add("Dienstag", "Dienstag");
            this.ucePreiseTag_10.Items.Add("Mittwoch", "Mittwoch");
            this.ucePreiseTag_10.Items.Add("Donnerstag", "Donnerstag");
            this.ucePreiseTag_10.Items.Add("Freitag", "Freitag");
            this.ucePreiseTag_10.Items.Add("Samstag", "Samstag");
            this.ucePreiseTag_10.Items.Add("Sonntag", "Sonntag");
            // 
            // xtbPreiseEbene_10
            // 
            this.xtbPreiseEbene_10.DigitsDecimal = 0;
            this.xtbPreiseEbene_10.DigitsPredecimal = 1;
            this.xtbPreiseEbene_10.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            this.xtbPreiseEbene_10.NumericAcceptStringEmpty = true;
            this.xtbPreiseEbene_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPreiseEbene_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPreiseEbene_10.Location = new System.Drawing.Point(600, 368);
            this.xtbPreiseEbene_10.Name = "xtbPreiseEbene_10";
            this.xtbPreiseEbene_10.Size = new System.Drawing.Size(40, 22);
            this.xtbPreiseEbene_10.TabIndex = 105;
            this.xtbPreiseEbene_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPreiseArtikelKZ_10
            // 
            this.tbPreiseArtikelKZ_10.MaxLength = 10;
            this.tbPreiseArtikelKZ_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPreiseArtikelKZ_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPreiseArtikelKZ_10.Location = new System.Drawing.Point(660, 368);
            this.tbPreiseArtikelKZ_10.Name = "tbPreiseArtikelKZ_10";
            this.tbPreiseArtikelKZ_10.Size = new System.Drawing.Size(120, 22);
            this.tbPreiseArtikelKZ_10.TabIndex = 106;
            // 
            // btnPreiseDel_10
            // 
            this.btnPreiseDel_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreiseDel_10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.btnPreiseDel_10.Location = new System.Drawing.Point(800, 368);
            this.btnPreiseDel_10.Name = "btnPreiseDel_10";
            this.btnPreiseDel_10.Size = new System.Drawing.Size(80, 24);
            this.btnPreiseDel_10.TabIndex = 107;
            this.btnPreiseDel_10.Text = "Löschen";
            this.btnPreiseDel_10.UseVisualStyleBackColor = true;
            this.btnPreiseDel_10.Click += new System.EventHandler(this.btnPreiseDel_Click);
            // 
            // formOBDALINpanelPreise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 591);
            this.Controls.Add(this.panelPreise);
            this.Name = "formOBDALINpanelPreise";
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxPreisePrioritaeten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPreisePrior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxPreiseFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPreiseFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxPreiseAusn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBeginn_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseEnde_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseVon_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPreiseBis_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreiseTag_10)).EndInit();
            this.uGroupBoxPreiseAusn.ResumeLayout(false);
            this.uGroupBoxPreiseFix.ResumeLayout(false);
            this.uGroupBoxPreisePrioritaeten.ResumeLayout(false);
            this.panelPreise.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
