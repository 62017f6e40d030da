namespace Reservierung
{
    partial class frmSettings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanelStatus = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ulCGruppeOffen2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ulCAktiv2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ulCGruppeOffen = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.btnAlternateTablesToNull = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnFontTischliste = new System.Windows.Forms.Button();
            this.btnFontTimeBar = new System.Windows.Forms.Button();
            this.ulCArrived = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ulCOvertime = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ulCDelayed = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ulCSettled = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ulCAktiv = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ulArrived = new Infragistics.Win.Misc.UltraLabel();
            this.ulOverTime = new Infragistics.Win.Misc.UltraLabel();
            this.ulDelayed = new Infragistics.Win.Misc.UltraLabel();
            this.ulSettled = new Infragistics.Win.Misc.UltraLabel();
            this.ulAktiv = new Infragistics.Win.Misc.UltraLabel();
            this.ulCboRundung = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulcbAltTable2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ullblTisch = new Infragistics.Win.Misc.UltraLabel();
            this.ulcbAltTable = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnUebernehmen = new System.Windows.Forms.Button();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulNumPersonen = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulTreeTische = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnUebernehmenRaum = new System.Windows.Forms.Button();
            this.ulCboRaum = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulOptRaucher = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulChkEnableSSL = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ulTxtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.ulTxtBenutzer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.ulTxtBody = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.ulTxtPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.ulTxtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ulTxtSmtp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.ulTxtMailFrom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkMailSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnStatusOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanelStatus.ClientArea.SuspendLayout();
            this.ultraPanelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulCGruppeOffen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCAktiv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCGruppeOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCArrived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCOvertime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCDelayed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCSettled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCboRundung)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcbAltTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcbAltTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulNumPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTreeTische)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulCboRaum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptRaucher)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulChkEnableSSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtBenutzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtSmtp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtMailFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulchkMailSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanelStatus);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(938, 513);
            // 
            // ultraPanelStatus
            // 
            appearance1.BackColor = System.Drawing.Color.Lavender;
            this.ultraPanelStatus.Appearance = appearance1;
            // 
            // ultraPanelStatus.ClientArea
            // 
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCGruppeOffen2);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCAktiv2);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCGruppeOffen);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.label14);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.btnAlternateTablesToNull);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.button1);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.btnFontTischliste);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.btnFontTimeBar);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCArrived);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCOvertime);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCDelayed);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCSettled);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCAktiv);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulArrived);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulOverTime);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulDelayed);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulSettled);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulAktiv);
            this.ultraPanelStatus.ClientArea.Controls.Add(this.ulCboRundung);
            this.ultraPanelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanelStatus.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelStatus.Name = "ultraPanelStatus";
            this.ultraPanelStatus.Size = new System.Drawing.Size(938, 513);
            this.ultraPanelStatus.TabIndex = 43;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(391, 73);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(187, 20);
            this.ultraLabel6.TabIndex = 33;
            this.ultraLabel6.Text = "Gruppe Offen (ab 14 Uhr)";
            // 
            // ulCGruppeOffen2
            // 
            this.ulCGruppeOffen2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCGruppeOffen2.Location = new System.Drawing.Point(602, 69);
            this.ulCGruppeOffen2.Name = "ulCGruppeOffen2";
            this.ulCGruppeOffen2.Size = new System.Drawing.Size(144, 24);
            this.ulCGruppeOffen2.TabIndex = 32;
            this.ulCGruppeOffen2.Tag = "";
            this.ulCGruppeOffen2.Text = "Control";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(392, 43);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(117, 20);
            this.ultraLabel5.TabIndex = 31;
            this.ultraLabel5.Text = "Offen (ab 14 Uhr)";
            // 
            // ulCAktiv2
            // 
            this.ulCAktiv2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCAktiv2.Location = new System.Drawing.Point(602, 39);
            this.ulCAktiv2.Name = "ulCAktiv2";
            this.ulCAktiv2.Size = new System.Drawing.Size(144, 24);
            this.ulCAktiv2.TabIndex = 30;
            this.ulCAktiv2.Tag = "";
            this.ulCAktiv2.Text = "Control";
            // 
            // ulCGruppeOffen
            // 
            this.ulCGruppeOffen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCGruppeOffen.Location = new System.Drawing.Point(189, 73);
            this.ulCGruppeOffen.Name = "ulCGruppeOffen";
            this.ulCGruppeOffen.Size = new System.Drawing.Size(144, 24);
            this.ulCGruppeOffen.TabIndex = 29;
            this.ulCGruppeOffen.Tag = "";
            this.ulCGruppeOffen.Text = "Control";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(15, 78);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(151, 17);
            this.ultraLabel4.TabIndex = 28;
            this.ultraLabel4.Text = "Gruppe Offen (Mittags)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 355);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 13);
            this.label14.TabIndex = 27;
            // 
            // btnAlternateTablesToNull
            // 
            this.btnAlternateTablesToNull.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlternateTablesToNull.Location = new System.Drawing.Point(10, 411);
            this.btnAlternateTablesToNull.Name = "btnAlternateTablesToNull";
            this.btnAlternateTablesToNull.Size = new System.Drawing.Size(272, 34);
            this.btnAlternateTablesToNull.TabIndex = 26;
            this.btnAlternateTablesToNull.Text = "Alternative Tischnummer auf Null setzten";
            this.btnAlternateTablesToNull.UseVisualStyleBackColor = true;
            this.btnAlternateTablesToNull.Click += new System.EventHandler(this.btnAlternateTablesToNull_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(10, 371);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(272, 34);
            this.button1.TabIndex = 25;
            this.button1.Text = "Tischnummern übertragen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnFontTischliste
            // 
            this.btnFontTischliste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFontTischliste.Location = new System.Drawing.Point(10, 249);
            this.btnFontTischliste.Name = "btnFontTischliste";
            this.btnFontTischliste.Size = new System.Drawing.Size(272, 34);
            this.btnFontTischliste.TabIndex = 24;
            this.btnFontTischliste.Text = "Schriftart Tischliste";
            this.btnFontTischliste.UseVisualStyleBackColor = true;
            this.btnFontTischliste.Click += new System.EventHandler(this.btnFontTischliste_Click);
            // 
            // btnFontTimeBar
            // 
            this.btnFontTimeBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFontTimeBar.Location = new System.Drawing.Point(10, 289);
            this.btnFontTimeBar.Name = "btnFontTimeBar";
            this.btnFontTimeBar.Size = new System.Drawing.Size(271, 34);
            this.btnFontTimeBar.TabIndex = 23;
            this.btnFontTimeBar.Text = "Schriftart Reservierung";
            this.btnFontTimeBar.UseVisualStyleBackColor = true;
            this.btnFontTimeBar.Click += new System.EventHandler(this.btnFontTimeBar_Click);
            // 
            // ulCArrived
            // 
            this.ulCArrived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCArrived.Location = new System.Drawing.Point(189, 193);
            this.ulCArrived.Name = "ulCArrived";
            this.ulCArrived.Size = new System.Drawing.Size(144, 24);
            this.ulCArrived.TabIndex = 22;
            this.ulCArrived.Tag = "";
            this.ulCArrived.Text = "Control";
            // 
            // ulCOvertime
            // 
            this.ulCOvertime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCOvertime.Location = new System.Drawing.Point(189, 163);
            this.ulCOvertime.Name = "ulCOvertime";
            this.ulCOvertime.Size = new System.Drawing.Size(144, 24);
            this.ulCOvertime.TabIndex = 21;
            this.ulCOvertime.Tag = "";
            this.ulCOvertime.Text = "Control";
            // 
            // ulCDelayed
            // 
            this.ulCDelayed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCDelayed.Location = new System.Drawing.Point(189, 133);
            this.ulCDelayed.Name = "ulCDelayed";
            this.ulCDelayed.Size = new System.Drawing.Size(144, 24);
            this.ulCDelayed.TabIndex = 20;
            this.ulCDelayed.Tag = "";
            this.ulCDelayed.Text = "Control";
            // 
            // ulCSettled
            // 
            this.ulCSettled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCSettled.Location = new System.Drawing.Point(189, 103);
            this.ulCSettled.Name = "ulCSettled";
            this.ulCSettled.Size = new System.Drawing.Size(144, 24);
            this.ulCSettled.TabIndex = 19;
            this.ulCSettled.Tag = "";
            this.ulCSettled.Text = "Control";
            // 
            // ulCAktiv
            // 
            this.ulCAktiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCAktiv.Location = new System.Drawing.Point(190, 43);
            this.ulCAktiv.Name = "ulCAktiv";
            this.ulCAktiv.Size = new System.Drawing.Size(144, 24);
            this.ulCAktiv.TabIndex = 18;
            this.ulCAktiv.Tag = "";
            this.ulCAktiv.Text = "Control";
            // 
            // ulArrived
            // 
            this.ulArrived.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulArrived.Location = new System.Drawing.Point(15, 198);
            this.ulArrived.Name = "ulArrived";
            this.ulArrived.Size = new System.Drawing.Size(100, 17);
            this.ulArrived.TabIndex = 17;
            this.ulArrived.Text = "Angekommen";
            // 
            // ulOverTime
            // 
            this.ulOverTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulOverTime.Location = new System.Drawing.Point(15, 167);
            this.ulOverTime.Name = "ulOverTime";
            this.ulOverTime.Size = new System.Drawing.Size(86, 17);
            this.ulOverTime.TabIndex = 16;
            this.ulOverTime.Text = "Überfällig";
            // 
            // ulDelayed
            // 
            this.ulDelayed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulDelayed.Location = new System.Drawing.Point(15, 137);
            this.ulDelayed.Name = "ulDelayed";
            this.ulDelayed.Size = new System.Drawing.Size(86, 18);
            this.ulDelayed.TabIndex = 15;
            this.ulDelayed.Text = "Verspätet";
            // 
            // ulSettled
            // 
            this.ulSettled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulSettled.Location = new System.Drawing.Point(15, 107);
            this.ulSettled.Name = "ulSettled";
            this.ulSettled.Size = new System.Drawing.Size(86, 17);
            this.ulSettled.TabIndex = 14;
            this.ulSettled.Text = "Erledigt";
            // 
            // ulAktiv
            // 
            this.ulAktiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulAktiv.Location = new System.Drawing.Point(16, 47);
            this.ulAktiv.Name = "ulAktiv";
            this.ulAktiv.Size = new System.Drawing.Size(132, 20);
            this.ulAktiv.TabIndex = 13;
            this.ulAktiv.Text = "Offen (Mittags)";
            // 
            // ulCboRundung
            // 
            this.ulCboRundung.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulCboRundung.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.DataValue = 15;
            valueListItem1.DisplayText = "Viertel Stunde";
            valueListItem2.DataValue = 30;
            valueListItem2.DisplayText = "Halbe Stunde";
            valueListItem3.DataValue = 60;
            valueListItem3.DisplayText = "Ganze Stunde";
            this.ulCboRundung.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ulCboRundung.Location = new System.Drawing.Point(16, 9);
            this.ulCboRundung.Name = "ulCboRundung";
            this.ulCboRundung.Size = new System.Drawing.Size(317, 28);
            this.ulCboRundung.TabIndex = 7;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ulcbAltTable2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl2.Controls.Add(this.ullblTisch);
            this.ultraTabPageControl2.Controls.Add(this.ulcbAltTable);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl2.Controls.Add(this.btnUebernehmen);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl2.Controls.Add(this.ulNumPersonen);
            this.ultraTabPageControl2.Controls.Add(this.ulTreeTische);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(938, 513);
            // 
            // ulcbAltTable2
            // 
            this.ulcbAltTable2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulcbAltTable2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulcbAltTable2.Location = new System.Drawing.Point(434, 109);
            this.ulcbAltTable2.Name = "ulcbAltTable2";
            this.ulcbAltTable2.Size = new System.Drawing.Size(128, 21);
            this.ulcbAltTable2.TabIndex = 35;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(174, 109);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(254, 21);
            this.ultraLabel3.TabIndex = 34;
            this.ultraLabel3.Text = "weiteren Tisch für Umbuchungen zuweisen ";
            // 
            // ullblTisch
            // 
            this.ullblTisch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ullblTisch.Location = new System.Drawing.Point(174, 24);
            this.ullblTisch.Name = "ullblTisch";
            this.ullblTisch.Size = new System.Drawing.Size(254, 23);
            this.ullblTisch.TabIndex = 33;
            this.ullblTisch.Text = "Ausgewählter Tisch";
            // 
            // ulcbAltTable
            // 
            this.ulcbAltTable.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulcbAltTable.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulcbAltTable.Location = new System.Drawing.Point(434, 82);
            this.ulcbAltTable.Name = "ulcbAltTable";
            this.ulcbAltTable.Size = new System.Drawing.Size(128, 21);
            this.ulcbAltTable.TabIndex = 32;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(174, 82);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(254, 21);
            this.ultraLabel2.TabIndex = 31;
            this.ultraLabel2.Text = "Alternativen Tisch für Umbuchungen zuweisen ";
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUebernehmen.Location = new System.Drawing.Point(360, 160);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(202, 31);
            this.btnUebernehmen.TabIndex = 30;
            this.btnUebernehmen.Text = "Einstellungen übernehmen";
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(174, 53);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(254, 23);
            this.ultraLabel1.TabIndex = 29;
            this.ultraLabel1.Text = "Anzahl Personen bei diesem Tisch: ";
            // 
            // ulNumPersonen
            // 
            this.ulNumPersonen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulNumPersonen.Location = new System.Drawing.Point(510, 53);
            this.ulNumPersonen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ulNumPersonen.MaskInput = "nnnnnnnnn";
            this.ulNumPersonen.MaxValue = 30;
            this.ulNumPersonen.MinValue = 1;
            this.ulNumPersonen.Name = "ulNumPersonen";
            this.ulNumPersonen.NullText = "1";
            this.ulNumPersonen.PromptChar = ' ';
            this.ulNumPersonen.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            this.ulNumPersonen.Size = new System.Drawing.Size(52, 21);
            this.ulNumPersonen.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ulNumPersonen.SpinIncrement = 1;
            this.ulNumPersonen.TabIndex = 28;
            this.ulNumPersonen.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ulNumPersonen.Value = 1;
            // 
            // ulTreeTische
            // 
            this.ulTreeTische.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulTreeTische.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ulTreeTische.Location = new System.Drawing.Point(3, 3);
            this.ulTreeTische.Name = "ulTreeTische";
            this.ulTreeTische.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Text = "Node0";
            this.ulTreeTische.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            this.ulTreeTische.Size = new System.Drawing.Size(165, 505);
            this.ulTreeTische.TabIndex = 0;
            this.ulTreeTische.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ulTreeTische_AfterSelect);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.btnUebernehmenRaum);
            this.ultraTabPageControl3.Controls.Add(this.ulCboRaum);
            this.ultraTabPageControl3.Controls.Add(this.ulOptRaucher);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(938, 513);
            // 
            // btnUebernehmenRaum
            // 
            this.btnUebernehmenRaum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUebernehmenRaum.Location = new System.Drawing.Point(406, 26);
            this.btnUebernehmenRaum.Name = "btnUebernehmenRaum";
            this.btnUebernehmenRaum.Size = new System.Drawing.Size(125, 29);
            this.btnUebernehmenRaum.TabIndex = 38;
            this.btnUebernehmenRaum.Text = "Übernehmen";
            this.btnUebernehmenRaum.UseVisualStyleBackColor = true;
            this.btnUebernehmenRaum.Click += new System.EventHandler(this.btnUebernehmenRaum_Click);
            // 
            // ulCboRaum
            // 
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisPathWithLineLimit;
            this.ulCboRaum.Appearance = appearance2;
            this.ulCboRaum.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulCboRaum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCboRaum.Location = new System.Drawing.Point(11, 30);
            this.ulCboRaum.Name = "ulCboRaum";
            this.ulCboRaum.Size = new System.Drawing.Size(178, 24);
            this.ulCboRaum.TabIndex = 37;
            this.ulCboRaum.ValueChanged += new System.EventHandler(this.ulCboRaum_ValueChanged);
            // 
            // ulOptRaucher
            // 
            this.ulOptRaucher.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.SizeInPoints = 10F;
            this.ulOptRaucher.ItemAppearance = appearance3;
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "Nichtraucher";
            valueListItem4.Tag = "false";
            valueListItem5.DataValue = true;
            valueListItem5.DisplayText = "Raucher";
            valueListItem5.Tag = "true";
            this.ulOptRaucher.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.ulOptRaucher.ItemSpacingHorizontal = 10;
            this.ulOptRaucher.ItemSpacingVertical = 10;
            this.ulOptRaucher.Location = new System.Drawing.Point(195, 26);
            this.ulOptRaucher.Name = "ulOptRaucher";
            this.ulOptRaucher.Size = new System.Drawing.Size(205, 29);
            this.ulOptRaucher.TabIndex = 36;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl4.Controls.Add(this.ulchkMailSettings);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(938, 513);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ulChkEnableSSL);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox1.Controls.Add(this.label7);
            this.ultraGroupBox1.Controls.Add(this.ulTxtPassword);
            this.ultraGroupBox1.Controls.Add(this.label6);
            this.ultraGroupBox1.Controls.Add(this.ulTxtBenutzer);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.ulTxtBody);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.ulTxtPort);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.ulTxtSubject);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.ulTxtSmtp);
            this.ultraGroupBox1.Controls.Add(this.label5);
            this.ultraGroupBox1.Controls.Add(this.ulTxtMailFrom);
            this.ultraGroupBox1.Location = new System.Drawing.Point(21, 40);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(914, 442);
            this.ultraGroupBox1.TabIndex = 18;
            this.ultraGroupBox1.Text = "Email Einstellungen";
            // 
            // ulChkEnableSSL
            // 
            this.ulChkEnableSSL.Location = new System.Drawing.Point(18, 401);
            this.ulChkEnableSSL.Name = "ulChkEnableSSL";
            this.ulChkEnableSSL.Size = new System.Drawing.Size(265, 20);
            this.ulChkEnableSSL.TabIndex = 32;
            this.ulChkEnableSSL.Text = "enable SSL";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.label13);
            this.ultraGroupBox2.Controls.Add(this.label12);
            this.ultraGroupBox2.Controls.Add(this.label11);
            this.ultraGroupBox2.Controls.Add(this.label10);
            this.ultraGroupBox2.Controls.Add(this.label9);
            this.ultraGroupBox2.Controls.Add(this.label8);
            this.ultraGroupBox2.Location = new System.Drawing.Point(547, 24);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(221, 129);
            this.ultraGroupBox2.TabIndex = 31;
            this.ultraGroupBox2.Text = "Textmarker für Body";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 13);
            this.label13.TabIndex = 35;
            this.label13.Text = "Raum = %Raum%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Tisch = %Tisch%";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(139, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "Nachname = %Nachname%";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Vorname = %Vorname%";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 31;
            this.label9.Text = "Zeit = %Zeit%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "Datum = %Datum%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(33, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 16);
            this.label7.TabIndex = 29;
            this.label7.Text = "Passwort:";
            // 
            // ulTxtPassword
            // 
            this.ulTxtPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulTxtPassword.Location = new System.Drawing.Point(251, 132);
            this.ulTxtPassword.MaxLength = 50;
            this.ulTxtPassword.Name = "ulTxtPassword";
            this.ulTxtPassword.Nullable = false;
            this.ulTxtPassword.NullText = "Anrede";
            this.ulTxtPassword.PasswordChar = '*';
            this.ulTxtPassword.Size = new System.Drawing.Size(264, 21);
            this.ulTxtPassword.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(33, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 16);
            this.label6.TabIndex = 27;
            this.label6.Text = "Benutzer:";
            // 
            // ulTxtBenutzer
            // 
            this.ulTxtBenutzer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulTxtBenutzer.Location = new System.Drawing.Point(251, 105);
            this.ulTxtBenutzer.MaxLength = 50;
            this.ulTxtBenutzer.Name = "ulTxtBenutzer";
            this.ulTxtBenutzer.Nullable = false;
            this.ulTxtBenutzer.NullText = "Anrede";
            this.ulTxtBenutzer.Size = new System.Drawing.Size(264, 21);
            this.ulTxtBenutzer.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(33, 187);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "Body:";
            // 
            // ulTxtBody
            // 
            this.ulTxtBody.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulTxtBody.Location = new System.Drawing.Point(251, 187);
            this.ulTxtBody.MaxLength = 500;
            this.ulTxtBody.Multiline = true;
            this.ulTxtBody.Name = "ulTxtBody";
            this.ulTxtBody.Nullable = false;
            this.ulTxtBody.NullText = "Anrede";
            this.ulTxtBody.Size = new System.Drawing.Size(524, 196);
            this.ulTxtBody.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(33, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 16);
            this.label3.TabIndex = 23;
            this.label3.Text = "SMTP Port:";
            // 
            // ulTxtPort
            // 
            this.ulTxtPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulTxtPort.Location = new System.Drawing.Point(251, 78);
            this.ulTxtPort.MaxLength = 50;
            this.ulTxtPort.Name = "ulTxtPort";
            this.ulTxtPort.Nullable = false;
            this.ulTxtPort.NullText = "Anrede";
            this.ulTxtPort.Size = new System.Drawing.Size(264, 21);
            this.ulTxtPort.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(33, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 21;
            this.label2.Text = "Subject:";
            // 
            // ulTxtSubject
            // 
            this.ulTxtSubject.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulTxtSubject.Location = new System.Drawing.Point(251, 158);
            this.ulTxtSubject.MaxLength = 50;
            this.ulTxtSubject.Name = "ulTxtSubject";
            this.ulTxtSubject.Nullable = false;
            this.ulTxtSubject.NullText = "Anrede";
            this.ulTxtSubject.Size = new System.Drawing.Size(524, 21);
            this.ulTxtSubject.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "SMTP Server:";
            // 
            // ulTxtSmtp
            // 
            this.ulTxtSmtp.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulTxtSmtp.Location = new System.Drawing.Point(251, 51);
            this.ulTxtSmtp.MaxLength = 50;
            this.ulTxtSmtp.Name = "ulTxtSmtp";
            this.ulTxtSmtp.Nullable = false;
            this.ulTxtSmtp.NullText = "Anrede";
            this.ulTxtSmtp.Size = new System.Drawing.Size(264, 21);
            this.ulTxtSmtp.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(33, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 16);
            this.label5.TabIndex = 17;
            this.label5.Text = "eigene Mailadresse:";
            // 
            // ulTxtMailFrom
            // 
            this.ulTxtMailFrom.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulTxtMailFrom.Location = new System.Drawing.Point(251, 24);
            this.ulTxtMailFrom.MaxLength = 50;
            this.ulTxtMailFrom.Name = "ulTxtMailFrom";
            this.ulTxtMailFrom.Nullable = false;
            this.ulTxtMailFrom.NullText = "Anrede";
            this.ulTxtMailFrom.Size = new System.Drawing.Size(264, 21);
            this.ulTxtMailFrom.TabIndex = 0;
            // 
            // ulchkMailSettings
            // 
            this.ulchkMailSettings.Location = new System.Drawing.Point(21, 14);
            this.ulchkMailSettings.Name = "ulchkMailSettings";
            this.ulchkMailSettings.Size = new System.Drawing.Size(914, 20);
            this.ulchkMailSettings.TabIndex = 2;
            this.ulchkMailSettings.Text = "Email Konfiguration";
            this.ulchkMailSettings.CheckedChanged += new System.EventHandler(this.ulchkMailSettings_CheckedChanged);
            // 
            // btnStatusOK
            // 
            this.btnStatusOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnStatusOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatusOK.Location = new System.Drawing.Point(796, 545);
            this.btnStatusOK.Name = "btnStatusOK";
            this.btnStatusOK.Size = new System.Drawing.Size(141, 34);
            this.btnStatusOK.TabIndex = 39;
            this.btnStatusOK.Text = "Schließen";
            this.btnStatusOK.UseVisualStyleBackColor = true;
            this.btnStatusOK.Click += new System.EventHandler(this.btnStatusOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(654, 545);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(136, 34);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // fontDialog1
            // 
            this.fontDialog1.Color = System.Drawing.SystemColors.ControlText;
            // 
            // ultraTabControl1
            // 
            appearance4.BackColor = System.Drawing.Color.Lavender;
            this.ultraTabControl1.Appearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.ClientAreaAppearance = appearance5;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(942, 539);
            this.ultraTabControl1.TabIndex = 44;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Allg. Einstellungen";
            appearance6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            ultraTab2.ActiveAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            ultraTab2.SelectedAppearance = appearance7;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Tische";
            appearance8.BackColor = System.Drawing.Color.Azure;
            ultraTab3.Appearance = appearance8;
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Räume";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "EmailKonfig";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(938, 513);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(942, 581);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStatusOK);
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSettings_FormClosing);
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanelStatus.ClientArea.ResumeLayout(false);
            this.ultraPanelStatus.ClientArea.PerformLayout();
            this.ultraPanelStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulCGruppeOffen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCAktiv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCGruppeOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCArrived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCOvertime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCDelayed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCSettled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCAktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCboRundung)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcbAltTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcbAltTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulNumPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTreeTische)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulCboRaum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptRaucher)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulChkEnableSSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtBenutzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtSmtp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtMailFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulchkMailSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnStatusOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraPanel ultraPanelStatus;
        private System.Windows.Forms.Button btnFontTischliste;
        private System.Windows.Forms.Button btnFontTimeBar;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ulCArrived;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ulCOvertime;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ulCDelayed;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ulCSettled;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ulCAktiv;
        private Infragistics.Win.Misc.UltraLabel ulArrived;
        private Infragistics.Win.Misc.UltraLabel ulOverTime;
        private Infragistics.Win.Misc.UltraLabel ulDelayed;
        private Infragistics.Win.Misc.UltraLabel ulSettled;
        private Infragistics.Win.Misc.UltraLabel ulAktiv;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulCboRundung;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTree.UltraTree ulTreeTische;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ulNumPersonen;
        private System.Windows.Forms.Button btnUebernehmen;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtMailFrom;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkMailSettings;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtPort;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtSubject;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtSmtp;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtBody;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtBenutzer;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtPassword;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ulOptRaucher;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulCboRaum;
        private System.Windows.Forms.Button btnUebernehmenRaum;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcbAltTable;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Button btnAlternateTablesToNull;
        private Infragistics.Win.Misc.UltraLabel ullblTisch;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcbAltTable2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ulCGruppeOffen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ulCAktiv2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ulCGruppeOffen2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulChkEnableSSL;
    }
}
