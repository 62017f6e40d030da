namespace Reservierung
{
    partial class frmReservierung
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateFrom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeFrom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeTo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Table", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vorname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReservierung));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            this.ulGridReservierung = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.ulBtnAusgabe = new Infragistics.Win.Misc.UltraButton();
            this.ulDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulLblDAtum = new Infragistics.Win.Misc.UltraLabel();
            this.ulDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulOptAusgabe = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.stiReport2 = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("frmReservierung", this);
            this.ulchkName = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulTxtNachname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkGroupReservation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulCboStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulchkTischnummer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtTischnummer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkTischKarte = new System.Windows.Forms.CheckBox();
            this.stiTischKarteRes = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.ulGridReservierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptAusgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulchkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtNachname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulchkGroupReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulchkTischnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTischnummer)).BeginInit();
            this.SuspendLayout();
            // 
            // ulGridReservierung
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            appearance1.BackColor2 = System.Drawing.Color.DarkGray;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.FontData.SizeInPoints = 10F;
            this.ulGridReservierung.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ulGridReservierung.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance2.FontData.SizeInPoints = 10F;
            this.ulGridReservierung.DisplayLayout.CaptionAppearance = appearance2;
            this.ulGridReservierung.DisplayLayout.InterBandSpacing = 10;
            this.ulGridReservierung.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ulGridReservierung.DisplayLayout.Override.BorderStyleRowSelector = Infragistics.Win.UIElementBorderStyle.None;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ulGridReservierung.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance4.ForeColor = System.Drawing.Color.Navy;
            this.ulGridReservierung.DisplayLayout.Override.CellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.Silver;
            appearance5.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.FontData.Name = "Tahoma";
            appearance5.FontData.SizeInPoints = 12F;
            appearance5.ForeColor = System.Drawing.Color.Navy;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ulGridReservierung.DisplayLayout.Override.HeaderAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.DarkGray;
            appearance6.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.Color.Navy;
            this.ulGridReservierung.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ulGridReservierung.DisplayLayout.Override.RowSelectorWidth = 20;
            this.ulGridReservierung.DisplayLayout.Override.RowSpacingAfter = 1;
            this.ulGridReservierung.DisplayLayout.Override.RowSpacingBefore = 3;
            appearance7.BackColor = System.Drawing.Color.Navy;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ulGridReservierung.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ulGridReservierung.DisplayLayout.RowConnectorColor = System.Drawing.Color.Gray;
            this.ulGridReservierung.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dashed;
            this.ulGridReservierung.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulGridReservierung.Location = new System.Drawing.Point(0, 0);
            this.ulGridReservierung.Name = "ulGridReservierung";
            this.ulGridReservierung.Size = new System.Drawing.Size(1008, 549);
            this.ulGridReservierung.TabIndex = 3;
            this.ulGridReservierung.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ulGridReservierung_InitializeLayout);
            this.ulGridReservierung.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ulGridKartei_AfterSelectChange);
            // 
            // btnCancel
            // 
            appearance8.BackColor = System.Drawing.Color.CornflowerBlue;
            appearance8.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Appearance = appearance8;
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(816, 668);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(180, 47);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Schließen";
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // stiReport1
            // 
            this.stiReport1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiReport1.ReportAlias = "Report";
            this.stiReport1.ReportGuid = "3a430a3945774de2949c3f4718816b81";
            this.stiReport1.ReportName = "Report";
            this.stiReport1.ReportSource = resources.GetString("stiReport1.ReportSource");
            this.stiReport1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiReport1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport1.UseProgressInThread = false;
            // 
            // ulBtnAusgabe
            // 
            appearance9.BackColor = System.Drawing.Color.SkyBlue;
            appearance9.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.ulBtnAusgabe.Appearance = appearance9;
            this.ulBtnAusgabe.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ulBtnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulBtnAusgabe.Location = new System.Drawing.Point(620, 668);
            this.ulBtnAusgabe.Name = "ulBtnAusgabe";
            this.ulBtnAusgabe.Size = new System.Drawing.Size(180, 47);
            this.ulBtnAusgabe.TabIndex = 6;
            this.ulBtnAusgabe.Text = "Ausgabe";
            this.ulBtnAusgabe.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ulBtnAusgabe.Click += new System.EventHandler(this.ulBtnAusgabe_Click);
            // 
            // ulDateFrom
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ulDateFrom.Appearance = appearance10;
            this.ulDateFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ulDateFrom.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            appearance11.BackColor = System.Drawing.Color.DodgerBlue;
            this.ulDateFrom.ButtonAppearance = appearance11;
            this.ulDateFrom.DropDownCalendarAlignment = Infragistics.Win.DropDownListAlignment.Right;
            this.ulDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulDateFrom.Location = new System.Drawing.Point(121, 562);
            this.ulDateFrom.Name = "ulDateFrom";
            this.ulDateFrom.Size = new System.Drawing.Size(144, 26);
            this.ulDateFrom.TabIndex = 7;
            this.ulDateFrom.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ulDateFrom.ValueChanged += new System.EventHandler(this.ulDateFrom_ValueChanged);
            // 
            // ulLblDAtum
            // 
            this.ulLblDAtum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulLblDAtum.Location = new System.Drawing.Point(15, 567);
            this.ulLblDAtum.Name = "ulLblDAtum";
            this.ulLblDAtum.Size = new System.Drawing.Size(100, 23);
            this.ulLblDAtum.TabIndex = 8;
            this.ulLblDAtum.Text = "Datum von";
            // 
            // ulDateTo
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ulDateTo.Appearance = appearance12;
            this.ulDateTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ulDateTo.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            appearance13.BackColor = System.Drawing.Color.DodgerBlue;
            this.ulDateTo.ButtonAppearance = appearance13;
            this.ulDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulDateTo.Location = new System.Drawing.Point(121, 596);
            this.ulDateTo.Name = "ulDateTo";
            this.ulDateTo.Size = new System.Drawing.Size(144, 26);
            this.ulDateTo.TabIndex = 9;
            this.ulDateTo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ulDateTo.ValueChanged += new System.EventHandler(this.ulDateTo_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(66, 599);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(49, 23);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "bis";
            // 
            // ulOptAusgabe
            // 
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.Name = "Arial";
            appearance14.FontData.SizeInPoints = 10F;
            this.ulOptAusgabe.Appearance = appearance14;
            this.ulOptAusgabe.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ulOptAusgabe.CheckedIndex = 0;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Bildschirm";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "Drucker";
            this.ulOptAusgabe.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ulOptAusgabe.ItemSpacingHorizontal = 20;
            this.ulOptAusgabe.ItemSpacingVertical = 10;
            this.ulOptAusgabe.Location = new System.Drawing.Point(620, 567);
            this.ulOptAusgabe.Name = "ulOptAusgabe";
            this.ulOptAusgabe.Size = new System.Drawing.Size(175, 55);
            this.ulOptAusgabe.TabIndex = 11;
            this.ulOptAusgabe.Text = "Bildschirm";
            // 
            // stiReport2
            // 
            this.stiReport2.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport2.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiReport2.ReportAlias = "Report";
            this.stiReport2.ReportGuid = "c35e524e48d4487da7c3133247ab124e";
            this.stiReport2.ReportName = "Report";
            this.stiReport2.ReportSource = null;
            this.stiReport2.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiReport2.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport2.UseProgressInThread = false;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this;
            this.stiReportDataSource1.Name = "frmReservierung";
            // 
            // ulchkName
            // 
            this.ulchkName.Location = new System.Drawing.Point(318, 562);
            this.ulchkName.Name = "ulchkName";
            this.ulchkName.Size = new System.Drawing.Size(176, 20);
            this.ulchkName.TabIndex = 12;
            this.ulchkName.Text = "Alle mit folgendem Namen";
            this.ulchkName.CheckedChanged += new System.EventHandler(this.ulchkName_CheckedChanged);
            // 
            // ulTxtNachname
            // 
            this.ulTxtNachname.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulTxtNachname.Location = new System.Drawing.Point(318, 588);
            this.ulTxtNachname.Name = "ulTxtNachname";
            this.ulTxtNachname.Size = new System.Drawing.Size(155, 21);
            this.ulTxtNachname.TabIndex = 13;
            this.ulTxtNachname.ValueChanged += new System.EventHandler(this.ulTxtNachname_ValueChanged);
            // 
            // ulchkGroupReservation
            // 
            this.ulchkGroupReservation.Location = new System.Drawing.Point(318, 615);
            this.ulchkGroupReservation.Name = "ulchkGroupReservation";
            this.ulchkGroupReservation.Size = new System.Drawing.Size(250, 20);
            this.ulchkGroupReservation.TabIndex = 14;
            this.ulchkGroupReservation.Text = "Nur Gruppenreservierungen";
            this.ulchkGroupReservation.CheckedChanged += new System.EventHandler(this.ulchkGroupReservation_CheckedChanged);
            // 
            // ulCboStatus
            // 
            appearance15.BackColor = System.Drawing.Color.LemonChiffon;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisPathWithLineLimit;
            this.ulCboStatus.Appearance = appearance15;
            this.ulCboStatus.BackColor = System.Drawing.Color.LemonChiffon;
            this.ulCboStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulCboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulCboStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem3.DataValue = "X";
            valueListItem3.DisplayText = "Alle";
            valueListItem4.DataValue = "A";
            valueListItem4.DisplayText = "Offen";
            valueListItem5.DataValue = "V";
            valueListItem5.DisplayText = "Verspätet";
            valueListItem6.DataValue = "U";
            valueListItem6.DisplayText = "Überfällig";
            valueListItem7.DataValue = "N";
            valueListItem7.DisplayText = "Angekommen";
            valueListItem8.DataValue = "E";
            valueListItem8.DisplayText = "Erledigt";
            this.ulCboStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.ulCboStatus.Location = new System.Drawing.Point(12, 641);
            this.ulCboStatus.Name = "ulCboStatus";
            this.ulCboStatus.Size = new System.Drawing.Size(253, 28);
            this.ulCboStatus.TabIndex = 15;
            this.ulCboStatus.ValueChanged += new System.EventHandler(this.ulCboStatus_ValueChanged);
            // 
            // ulchkTischnummer
            // 
            this.ulchkTischnummer.Location = new System.Drawing.Point(318, 647);
            this.ulchkTischnummer.Name = "ulchkTischnummer";
            this.ulchkTischnummer.Size = new System.Drawing.Size(155, 20);
            this.ulchkTischnummer.TabIndex = 17;
            this.ulchkTischnummer.Text = "nur Tischnummer:";
            this.ulchkTischnummer.CheckedChanged += new System.EventHandler(this.ulchkTischnummer_CheckedChanged);
            // 
            // txtTischnummer
            // 
            this.txtTischnummer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.txtTischnummer.Location = new System.Drawing.Point(318, 673);
            this.txtTischnummer.MaxLength = 14;
            this.txtTischnummer.Name = "txtTischnummer";
            this.txtTischnummer.NullText = "0";
            this.txtTischnummer.Size = new System.Drawing.Size(155, 21);
            this.txtTischnummer.TabIndex = 18;
            this.txtTischnummer.ValueChanged += new System.EventHandler(this.txtTischnummer_ValueChanged);
            // 
            // chkTischKarte
            // 
            this.chkTischKarte.AutoSize = true;
            this.chkTischKarte.Location = new System.Drawing.Point(826, 571);
            this.chkTischKarte.Name = "chkTischKarte";
            this.chkTischKarte.Size = new System.Drawing.Size(118, 17);
            this.chkTischKarte.TabIndex = 19;
            this.chkTischKarte.Text = "Tischkarte drucken";
            this.chkTischKarte.UseVisualStyleBackColor = true;
            // 
            // stiTischKarteRes
            // 
            this.stiTischKarteRes.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiTischKarteRes.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiTischKarteRes.ReportAlias = "Report";
            this.stiTischKarteRes.ReportGuid = "80e389d6963c44c6b085d0faeff24657";
            this.stiTischKarteRes.ReportName = "Report";
            this.stiTischKarteRes.ReportSource = resources.GetString("stiTischKarteRes.ReportSource");
            this.stiTischKarteRes.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiTischKarteRes.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiTischKarteRes.UseProgressInThread = false;
            // 
            // frmReservierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.chkTischKarte);
            this.Controls.Add(this.txtTischnummer);
            this.Controls.Add(this.ulchkTischnummer);
            this.Controls.Add(this.ulCboStatus);
            this.Controls.Add(this.ulchkGroupReservation);
            this.Controls.Add(this.ulTxtNachname);
            this.Controls.Add(this.ulchkName);
            this.Controls.Add(this.ulOptAusgabe);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ulDateTo);
            this.Controls.Add(this.ulLblDAtum);
            this.Controls.Add(this.ulDateFrom);
            this.Controls.Add(this.ulBtnAusgabe);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ulGridReservierung);
            this.Name = "frmReservierung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reservierungen";
            this.Load += new System.EventHandler(this.frmKartei_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ulGridReservierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptAusgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulchkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtNachname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulchkGroupReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulchkTischnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTischnummer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ulGridReservierung;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Stimulsoft.Report.StiReport stiReport1;
        private Infragistics.Win.Misc.UltraButton ulBtnAusgabe;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ulDateFrom;
        private Infragistics.Win.Misc.UltraLabel ulLblDAtum;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ulDateTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ulOptAusgabe;
        private Stimulsoft.Report.StiReport stiReport2;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtNachname;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkGroupReservation;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulCboStatus;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkTischnummer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTischnummer;
        private System.Windows.Forms.CheckBox chkTischKarte;
        private Stimulsoft.Report.StiReport stiTischKarteRes;
    }
}
