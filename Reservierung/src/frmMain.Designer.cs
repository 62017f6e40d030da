namespace Reservierung
{
    partial class frmMain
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Datei");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Datei");
            Infragistics.Win.UltraWinToolbars.ListTool listTool1 = new Infragistics.Win.UltraWinToolbars.ListTool("Übersicht");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Info");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Uebersicht");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Bearbeiten");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Beenden", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Aktualisieren", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Einstellungen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Kundenkartei");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Info");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StateButtonTool1", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("____________________________________________________");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Datei");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Aktualisieren", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Einstellungen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Kundenkartei");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Drucken", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Beenden", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Drucken", "");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Gästekartei");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("TextBoxTool1");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool3 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("TextBoxTool2");
            Infragistics.Win.UltraWinToolbars.ListTool listTool2 = new Infragistics.Win.UltraWinToolbars.ListTool("Übersicht");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Uebersicht");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool2");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.DbiSchedule1 = new Dbi.WinControl.Schedule.dbiSchedule();
            this.contextRes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.statusReservierungÄndernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ulMvs = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ulLblDatum = new Infragistics.Win.Misc.UltraLabel();
            this.chkResGruppe = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulGroupBoxAuswahl = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulTxtSucheName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulcboAuswahlRes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulBtnSetBack = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulNumUhrzeit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTest = new System.Windows.Forms.Label();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.ulBtnTischeVerlegen = new Infragistics.Win.Misc.UltraButton();
            this.ulCboRooms = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulBtnUebersicht = new Infragistics.Win.Misc.UltraButton();
            this.label11 = new System.Windows.Forms.Label();
            this.ulNumPersonen = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulOptSelectionRaucher = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.tmRefreshItems = new System.Windows.Forms.Timer(this.components);
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.Form3_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ClientArea_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager3 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmMain_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._frmMain_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._frmMain_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._frmMain_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ulDeskAlarm = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);
            this.contextRes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulMvs)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulGroupBoxAuswahl)).BeginInit();
            this.ulGroupBoxAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtSucheName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcboAuswahlRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulNumUhrzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCboRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulNumPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptSelectionRaucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.Form3_Fill_Panel.ClientArea.SuspendLayout();
            this.Form3_Fill_Panel.SuspendLayout();
            this.ClientArea_Fill_Panel.ClientArea.SuspendLayout();
            this.ClientArea_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulDeskAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // DbiSchedule1
            // 
            this.DbiSchedule1.AllowVertMoves = true;
            this.DbiSchedule1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            this.DbiSchedule1.BarSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(217)))), ((int)(((byte)(159)))));
            this.DbiSchedule1.BarSelectBackColorTo = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(193)))), ((int)(((byte)(96)))));
            this.DbiSchedule1.BarSelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(149)))), ((int)(((byte)(54)))));
            this.DbiSchedule1.BarSelectFillType = Dbi.enumFillType.Gradient;
            this.DbiSchedule1.BarSelectForeColor = System.Drawing.Color.Empty;
            this.DbiSchedule1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.DbiSchedule1.DateFormat = "M/d/yyyy HH:mm T";
            this.DbiSchedule1.DisplayHeader = false;
            this.DbiSchedule1.DisplayTitle = true;
            this.DbiSchedule1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbiSchedule1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DbiSchedule1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.DbiSchedule1.GuideSelectColor = System.Drawing.Color.Empty;
            this.DbiSchedule1.HeaderColor = System.Drawing.SystemColors.Control;
            this.DbiSchedule1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DbiSchedule1.ItemBorder = Dbi.enumBorderType.Top;
            this.DbiSchedule1.ItemHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            this.DbiSchedule1.ItemHeightType = Dbi.WinControl.enumItemHeightType.Fixed;
            this.DbiSchedule1.ListBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            this.DbiSchedule1.ListFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DbiSchedule1.ListForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.DbiSchedule1.ListType = Dbi.WinControl.enumListType.Normal;
            this.DbiSchedule1.Location = new System.Drawing.Point(0, 129);
            this.DbiSchedule1.MaskColor = System.Drawing.Color.Empty;
            this.DbiSchedule1.Name = "DbiSchedule1";
            this.DbiSchedule1.PercentColor = System.Drawing.Color.Black;
            this.DbiSchedule1.PreColumnBorder = Dbi.enumBorderType.None;
            this.DbiSchedule1.RulerBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.DbiSchedule1.RulerBackColorTo = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.DbiSchedule1.RulerFillType = Dbi.enumFillType.Gradient;
            this.DbiSchedule1.RulerForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.DbiSchedule1.RulerLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.DbiSchedule1.RulerSelectColor = System.Drawing.Color.Empty;
            this.DbiSchedule1.RulerTitleBackColor = System.Drawing.Color.Empty;
            this.DbiSchedule1.RulerTitleForeColor = System.Drawing.Color.Empty;
            this.DbiSchedule1.ScheduleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.DbiSchedule1.SelectedFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DbiSchedule1.Size = new System.Drawing.Size(1016, 583);
            this.DbiSchedule1.SnapToGrid = true;
            this.DbiSchedule1.TabIndex = 0;
            this.DbiSchedule1.Tag = "Main";
            this.DbiSchedule1.Text = "dbiSchedule1";
            this.DbiSchedule1.TimeBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.DbiSchedule1.TimeBarBackColorTo = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.DbiSchedule1.TimeBarFillType = Dbi.enumFillType.Office2007;
            this.DbiSchedule1.TimeBarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DbiSchedule1.TimeBarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.DbiSchedule1.TimeBarMargin = 15;
            this.DbiSchedule1.TimeBarShadows = true;
            this.DbiSchedule1.TimeBarWordWrap = true;
            this.DbiSchedule1.TipsFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DbiSchedule1.TipsOnOverBar = true;
            this.DbiSchedule1.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.DbiSchedule1.TitleBackColorTo = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.DbiSchedule1.TitleBorder = Dbi.enumBorderType.Left;
            this.DbiSchedule1.TitleFillType = Dbi.enumFillType.Gradient;
            this.DbiSchedule1.AfterTimeBarInserted += new Dbi.WinControl.Schedule.dbiSchedule.EventAfterTimeBarInsertedHandler(this.DbiSchedule1_AfterTimeBarInserted);
            this.DbiSchedule1.AfterTimeBarMoved += new Dbi.WinControl.Schedule.dbiSchedule.EventAfterTimeBarMovedHandler(this.DbiSchedule1_AfterTimeBarMoved);
            this.DbiSchedule1.AfterTimeBarSized += new Dbi.WinControl.Schedule.dbiSchedule.EventAfterTimeBarSizedHandler(this.DbiSchedule1_AfterTimeBarSized);
            this.DbiSchedule1.BeforeTimeBarMove += new Dbi.WinControl.Schedule.dbiSchedule.EventBeforeTimeBarMoveHandler(this.DbiSchedule1_BeforeTimeBarMove);
            this.DbiSchedule1.BeforeTimeBarRemove += new Dbi.WinControl.Schedule.dbiSchedule.EventBeforeTimeBarRemoveHandler(this.DbiSchedule1_BeforeTimeBarRemove);
            this.DbiSchedule1.BeforeToolTips += new Dbi.WinControl.Schedule.dbiSchedule.EventBeforeToolTipsHandler(this.DbiSchedule1_BeforeToolTips);
            this.DbiSchedule1.ListClick += new Dbi.WinControl.Schedule.dbiSchedule.EventListClickHandler(this.DbiSchedule1_ListClick);
            this.DbiSchedule1.ScrollTrack += new Dbi.WinControl.Schedule.dbiSchedule.EventScrollTrackHandler(this.DbiSchedule1_ScrollTrack);
            this.DbiSchedule1.TimeBarClick += new Dbi.WinControl.Schedule.dbiSchedule.EventTimeBarClickHandler(this.DbiSchedule1_TimeBarClick);
            this.DbiSchedule1.TimeBarDoubleClick += new Dbi.WinControl.Schedule.dbiSchedule.EventTimeBarDoubleClickHandler(this.DbiSchedule1_TimeBarDoubleClick);
            // 
            // contextRes
            // 
            this.contextRes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDelete,
            this.statusReservierungÄndernToolStripMenuItem,
            this.bearbeitenToolStripMenuItem});
            this.contextRes.Name = "contextRes";
            this.contextRes.Size = new System.Drawing.Size(218, 70);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.CheckOnClick = true;
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Size = new System.Drawing.Size(217, 22);
            this.toolStripDelete.Tag = "D";
            this.toolStripDelete.Text = "Löschen";
            this.toolStripDelete.Click += new System.EventHandler(this.toolStripDelete_Click);
            // 
            // statusReservierungÄndernToolStripMenuItem
            // 
            this.statusReservierungÄndernToolStripMenuItem.CheckOnClick = true;
            this.statusReservierungÄndernToolStripMenuItem.Name = "statusReservierungÄndernToolStripMenuItem";
            this.statusReservierungÄndernToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.statusReservierungÄndernToolStripMenuItem.Text = "Status Reservierung ändern";
            this.statusReservierungÄndernToolStripMenuItem.Click += new System.EventHandler(this.statusReservierungÄndernToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.CheckOnClick = true;
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            this.bearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // ulMvs
            // 
            this.ulMvs.ActivityDisplayStyle = Infragistics.Win.UltraWinSchedule.ActivityDisplayStyleEnum.None;
            this.ulMvs.AutoAppointmentDialog = false;
            this.ulMvs.BorderStyleDayOfWeekHeader = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulMvs.BorderStyleWeekNumber = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulMvs.CalendarLook = this.ultraCalendarLook1;
            this.ulMvs.DayDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyleEnum.ShortestAbbreviation;
            this.ulMvs.DayOfWeekHeaderDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyleEnum.ShortestAbbreviation;
            this.ulMvs.Location = new System.Drawing.Point(3, 4);
            this.ulMvs.Name = "ulMvs";
            this.ulMvs.Size = new System.Drawing.Size(296, 125);
            this.ulMvs.TabIndex = 4;
            this.ulMvs.TimeDisplayStyle = Infragistics.Win.UltraWinSchedule.TimeDisplayStyleEnum.None;
            this.ulMvs.UseAlternateSelectedDateRanges = true;
            this.ulMvs.WeekendDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum.Compressed;
            this.ulMvs.YearDisplayStyle = Infragistics.Win.UltraWinSchedule.YearDisplayStyleEnum.FourDigit;
            this.ulMvs.Click += new System.EventHandler(this.ulMvs_Click);
            // 
            // ultraCalendarLook1
            // 
            appearance1.BackColor = System.Drawing.Color.Gold;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance1.FontData.Name = "Arial";
            this.ultraCalendarLook1.ActiveDayAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.LightYellow;
            this.ultraCalendarLook1.DayAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Orange;
            this.ultraCalendarLook1.DayHeaderHotTrackingAppearance = appearance3;
            this.ultraCalendarLook1.SettingsKey = "frmMain.ultraCalendarLook1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.label1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulLblDatum);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkResGruppe);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulGroupBoxAuswahl);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulMvs);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.ForeColor = System.Drawing.Color.Black;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1016, 129);
            this.ultraPanel1.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(326, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Test1";
            this.label1.Visible = false;
            // 
            // ulLblDatum
            // 
            this.ulLblDatum.Location = new System.Drawing.Point(305, 50);
            this.ulLblDatum.Name = "ulLblDatum";
            this.ulLblDatum.Size = new System.Drawing.Size(138, 44);
            this.ulLblDatum.TabIndex = 43;
            this.ulLblDatum.Text = "Datum";
            // 
            // chkResGruppe
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.ItalicAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.Red;
            this.chkResGruppe.Appearance = appearance4;
            this.chkResGruppe.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            appearance5.BackColor = System.Drawing.Color.OrangeRed;
            appearance5.BackColor2 = System.Drawing.Color.OrangeRed;
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.chkResGruppe.CheckedAppearance = appearance5;
            this.chkResGruppe.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.chkResGruppe.Location = new System.Drawing.Point(305, 10);
            this.chkResGruppe.Name = "chkResGruppe";
            this.chkResGruppe.Size = new System.Drawing.Size(138, 26);
            this.chkResGruppe.TabIndex = 42;
            this.chkResGruppe.Text = "Gruppenreservierung";
            // 
            // ulGroupBoxAuswahl
            // 
            this.ulGroupBoxAuswahl.Controls.Add(this.ultraLabel2);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulTxtSucheName);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulcboAuswahlRes);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulBtnSetBack);
            this.ulGroupBoxAuswahl.Controls.Add(this.ultraLabel1);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulNumUhrzeit);
            this.ulGroupBoxAuswahl.Controls.Add(this.lblTest);
            this.ulGroupBoxAuswahl.Controls.Add(this.btnClose);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulBtnTischeVerlegen);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulCboRooms);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulBtnUebersicht);
            this.ulGroupBoxAuswahl.Controls.Add(this.label11);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulNumPersonen);
            this.ulGroupBoxAuswahl.Controls.Add(this.ulOptSelectionRaucher);
            this.ulGroupBoxAuswahl.Location = new System.Drawing.Point(449, 0);
            this.ulGroupBoxAuswahl.Name = "ulGroupBoxAuswahl";
            this.ulGroupBoxAuswahl.Size = new System.Drawing.Size(559, 129);
            this.ulGroupBoxAuswahl.TabIndex = 41;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(261, 76);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(164, 18);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Name suchen:";
            // 
            // ulTxtSucheName
            // 
            this.ulTxtSucheName.Location = new System.Drawing.Point(261, 98);
            this.ulTxtSucheName.Name = "ulTxtSucheName";
            this.ulTxtSucheName.Size = new System.Drawing.Size(163, 21);
            this.ulTxtSucheName.TabIndex = 49;
            this.ulTxtSucheName.ValueChanged += new System.EventHandler(this.ulTxtSucheName_ValueChanged);
            // 
            // ulcboAuswahlRes
            // 
            appearance6.BackColor = System.Drawing.Color.Ivory;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisPathWithLineLimit;
            this.ulcboAuswahlRes.Appearance = appearance6;
            this.ulcboAuswahlRes.BackColor = System.Drawing.Color.Ivory;
            this.ulcboAuswahlRes.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulcboAuswahlRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulcboAuswahlRes.Location = new System.Drawing.Point(13, 42);
            this.ulcboAuswahlRes.Name = "ulcboAuswahlRes";
            this.ulcboAuswahlRes.Size = new System.Drawing.Size(170, 21);
            this.ulcboAuswahlRes.TabIndex = 48;
            this.ulcboAuswahlRes.ValueChanged += new System.EventHandler(this.ulcboAuswahlRes_ValueChanged);
            this.ulcboAuswahlRes.Click += new System.EventHandler(this.ulcboAuswahlRes_Click);
            // 
            // ulBtnSetBack
            // 
            appearance7.BackColor = System.Drawing.Color.CornflowerBlue;
            appearance7.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.ulBtnSetBack.Appearance = appearance7;
            this.ulBtnSetBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ulBtnSetBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulBtnSetBack.Location = new System.Drawing.Point(430, 74);
            this.ulBtnSetBack.Name = "ulBtnSetBack";
            this.ulBtnSetBack.Size = new System.Drawing.Size(123, 47);
            this.ulBtnSetBack.TabIndex = 47;
            this.ulBtnSetBack.Text = "zurücksetzen";
            this.ulBtnSetBack.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ulBtnSetBack.Click += new System.EventHandler(this.ulBtnSetBack_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(430, 47);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 23);
            this.ultraLabel1.TabIndex = 46;
            this.ultraLabel1.Text = "Stunden";
            // 
            // ulNumUhrzeit
            // 
            this.ulNumUhrzeit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulNumUhrzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulNumUhrzeit.Location = new System.Drawing.Point(488, 40);
            this.ulNumUhrzeit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ulNumUhrzeit.MaskInput = "nn";
            this.ulNumUhrzeit.MaxValue = 24;
            this.ulNumUhrzeit.MinValue = 1;
            this.ulNumUhrzeit.Name = "ulNumUhrzeit";
            this.ulNumUhrzeit.NullText = "1";
            this.ulNumUhrzeit.PromptChar = ' ';
            this.ulNumUhrzeit.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            this.ulNumUhrzeit.Size = new System.Drawing.Size(52, 28);
            this.ulNumUhrzeit.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ulNumUhrzeit.SpinIncrement = 1;
            this.ulNumUhrzeit.TabIndex = 45;
            this.ulNumUhrzeit.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ulNumUhrzeit.Value = 1;
            this.ulNumUhrzeit.ValueChanged += new System.EventHandler(this.ulNumUhrzeit_ValueChanged);
            // 
            // lblTest
            // 
            this.lblTest.AutoSize = true;
            this.lblTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTest.Location = new System.Drawing.Point(10, 50);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(0, 18);
            this.lblTest.TabIndex = 43;
            // 
            // btnClose
            // 
            appearance8.BackColor = System.Drawing.Color.CornflowerBlue;
            appearance8.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.Appearance = appearance8;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(430, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 29);
            this.btnClose.TabIndex = 42;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ulBtnTischeVerlegen
            // 
            appearance9.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ulBtnTischeVerlegen.Appearance = appearance9;
            this.ulBtnTischeVerlegen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ulBtnTischeVerlegen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulBtnTischeVerlegen.Location = new System.Drawing.Point(260, 9);
            this.ulBtnTischeVerlegen.Name = "ulBtnTischeVerlegen";
            this.ulBtnTischeVerlegen.Size = new System.Drawing.Size(164, 28);
            this.ulBtnTischeVerlegen.TabIndex = 41;
            this.ulBtnTischeVerlegen.Text = "Reservierungen verlegen";
            this.ulBtnTischeVerlegen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ulBtnTischeVerlegen.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ulCboRooms
            // 
            appearance10.BackColor = System.Drawing.Color.LightGreen;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisPathWithLineLimit;
            this.ulCboRooms.Appearance = appearance10;
            this.ulCboRooms.BackColor = System.Drawing.Color.LightGreen;
            this.ulCboRooms.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulCboRooms.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ulCboRooms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulCboRooms.Location = new System.Drawing.Point(13, 9);
            this.ulCboRooms.Name = "ulCboRooms";
            this.ulCboRooms.Size = new System.Drawing.Size(241, 28);
            this.ulCboRooms.TabIndex = 6;
            this.ulCboRooms.ValueChanged += new System.EventHandler(this.ulCboRooms_ValueChanged);
            this.ulCboRooms.Click += new System.EventHandler(this.ulCboRooms_Click);
            // 
            // ulBtnUebersicht
            // 
            appearance11.BackColor = System.Drawing.Color.CornflowerBlue;
            appearance11.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.ulBtnUebersicht.Appearance = appearance11;
            this.ulBtnUebersicht.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ulBtnUebersicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulBtnUebersicht.Location = new System.Drawing.Point(260, 43);
            this.ulBtnUebersicht.Name = "ulBtnUebersicht";
            this.ulBtnUebersicht.Size = new System.Drawing.Size(164, 27);
            this.ulBtnUebersicht.TabIndex = 40;
            this.ulBtnUebersicht.Text = "Übersicht";
            this.ulBtnUebersicht.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ulBtnUebersicht.Click += new System.EventHandler(this.ulBtnAusgabe_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(10, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(109, 16);
            this.label11.TabIndex = 39;
            this.label11.Text = "Anzahl Personen";
            // 
            // ulNumPersonen
            // 
            this.ulNumPersonen.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ulNumPersonen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulNumPersonen.Location = new System.Drawing.Point(202, 58);
            this.ulNumPersonen.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ulNumPersonen.MaskInput = "nnnnnnnnn";
            this.ulNumPersonen.MaxValue = 50;
            this.ulNumPersonen.MinValue = 1;
            this.ulNumPersonen.Name = "ulNumPersonen";
            this.ulNumPersonen.NullText = "1";
            this.ulNumPersonen.PromptChar = ' ';
            this.ulNumPersonen.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            this.ulNumPersonen.Size = new System.Drawing.Size(52, 28);
            this.ulNumPersonen.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ulNumPersonen.SpinIncrement = 1;
            this.ulNumPersonen.TabIndex = 38;
            this.ulNumPersonen.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ulNumPersonen.Value = 1;
            this.ulNumPersonen.ValueChanged += new System.EventHandler(this.ulNumPersonen_ValueChanged);
            // 
            // ulOptSelectionRaucher
            // 
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.Name = "Arial";
            appearance12.FontData.SizeInPoints = 10F;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.ulOptSelectionRaucher.Appearance = appearance12;
            this.ulOptSelectionRaucher.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.ulOptSelectionRaucher.CheckedIndex = 2;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ulOptSelectionRaucher.ItemAppearance = appearance13;
            valueListItem1.DataValue = "N";
            valueListItem1.DisplayText = "Nichtraucher";
            valueListItem1.Tag = "N";
            valueListItem2.DataValue = "R";
            valueListItem2.DisplayText = "Raucher";
            valueListItem2.Tag = "R";
            valueListItem3.DataValue = "A";
            valueListItem3.DisplayText = "Alle";
            valueListItem3.Tag = "A";
            this.ulOptSelectionRaucher.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ulOptSelectionRaucher.ItemSpacingHorizontal = 3;
            this.ulOptSelectionRaucher.ItemSpacingVertical = 5;
            this.ulOptSelectionRaucher.Location = new System.Drawing.Point(13, 89);
            this.ulOptSelectionRaucher.Name = "ulOptSelectionRaucher";
            this.ulOptSelectionRaucher.Size = new System.Drawing.Size(241, 30);
            this.ulOptSelectionRaucher.TabIndex = 37;
            this.ulOptSelectionRaucher.Text = "Alle";
            this.ulOptSelectionRaucher.ValueChanged += new System.EventHandler(this.ulOptSelectionRaucher_ValueChanged);
            // 
            // tmRefreshItems
            // 
            this.tmRefreshItems.Enabled = true;
            this.tmRefreshItems.Interval = 10000;
            this.tmRefreshItems.Tick += new System.EventHandler(this.tmRefreshItems_Tick);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            this.ultraFormManager1.FormStyleSettings.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.RoundedFixed;
            this.ultraFormManager1.FormStyleSettings.IsGlassSupported = true;
            this.ultraFormManager1.FormStyleSettings.Style = Infragistics.Win.UltraWinForm.UltraFormStyle.Office2010;
            // 
            // Form3_Fill_Panel
            // 
            // 
            // Form3_Fill_Panel.ClientArea
            // 
            this.Form3_Fill_Panel.ClientArea.Controls.Add(this.ClientArea_Fill_Panel);
            this.Form3_Fill_Panel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.Form3_Fill_Panel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.Form3_Fill_Panel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.Form3_Fill_Panel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.Form3_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Form3_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form3_Fill_Panel.Location = new System.Drawing.Point(4, 27);
            this.Form3_Fill_Panel.Name = "Form3_Fill_Panel";
            this.Form3_Fill_Panel.Size = new System.Drawing.Size(1016, 737);
            this.Form3_Fill_Panel.TabIndex = 1;
            // 
            // ClientArea_Fill_Panel
            // 
            // 
            // ClientArea_Fill_Panel.ClientArea
            // 
            this.ClientArea_Fill_Panel.ClientArea.Controls.Add(this.DbiSchedule1);
            this.ClientArea_Fill_Panel.ClientArea.Controls.Add(this.ultraPanel1);
            this.ClientArea_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ClientArea_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientArea_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.ClientArea_Fill_Panel.Name = "ClientArea_Fill_Panel";
            this.ClientArea_Fill_Panel.Size = new System.Drawing.Size(1016, 712);
            this.ClientArea_Fill_Panel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 712);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager3;
            // 
            // ultraToolbarsManager3
            // 
            this.ultraToolbarsManager3.DesignerFlags = 1;
            this.ultraToolbarsManager3.DockWithinContainer = this.Form3_Fill_Panel.ClientArea;
            this.ultraToolbarsManager3.SettingsKey = "frmMain.ultraToolbarsManager3";
            this.ultraToolbarsManager3.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingSize = new System.Drawing.Size(107, 72);
            ultraToolbar1.IsMainMenuBar = true;
            listTool1.InstanceProps.IsFirstInGroup = false;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            listTool1,
            buttonTool1,
            buttonTool2});
            ultraToolbar1.Text = "Datei";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.FloatingLocation = new System.Drawing.Point(1373, 214);
            ultraToolbar2.FloatingSize = new System.Drawing.Size(107, 24);
            ultraToolbar2.Text = "Bearbeiten";
            ultraToolbar2.Visible = false;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.FloatingLocation = new System.Drawing.Point(1366, 403);
            ultraToolbar3.FloatingSize = new System.Drawing.Size(107, 24);
            ultraToolbar3.Text = "UltraToolbar1";
            ultraToolbar3.Visible = false;
            this.ultraToolbarsManager3.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            stateButtonTool1.SharedPropsInternal.Caption = "Beenden";
            stateButtonTool2.SharedPropsInternal.Caption = "Aktualisieren";
            buttonTool3.SharedPropsInternal.Caption = "Einstellungen";
            buttonTool4.SharedPropsInternal.Caption = "Kundenkartei";
            buttonTool5.SharedPropsInternal.Caption = "Info";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool3.SharedPropsInternal.Caption = "StateButtonTool1";
            buttonTool6.SharedPropsInternal.Caption = "____________________________________________________";
            popupMenuTool2.SharedPropsInternal.Caption = "Datei";
            popupMenuTool2.SharedPropsInternal.CustomizerCaption = "Datei";
            popupMenuTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            stateButtonTool5.InstanceProps.IsFirstInGroup = true;
            stateButtonTool6.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool4,
            buttonTool7,
            buttonTool8,
            stateButtonTool5,
            stateButtonTool6});
            stateButtonTool7.SharedPropsInternal.Caption = "Drucken";
            stateButtonTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            textBoxTool1.SharedPropsInternal.Caption = "Gästekartei";
            textBoxTool2.SharedPropsInternal.Caption = "TextBoxTool1";
            textBoxTool3.SharedPropsInternal.Caption = "TextBoxTool2";
            listTool2.SharedPropsInternal.Caption = "Übersicht";
            listTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool9.SharedPropsInternal.Caption = "Übersicht";
            buttonTool9.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool10.SharedPropsInternal.Caption = "ButtonTool1";
            buttonTool10.SharedPropsInternal.CustomizerCaption = "Übersicht";
            buttonTool11.SharedPropsInternal.Caption = "ButtonTool2";
            this.ultraToolbarsManager3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            stateButtonTool3,
            buttonTool6,
            popupMenuTool2,
            stateButtonTool7,
            textBoxTool1,
            textBoxTool2,
            textBoxTool3,
            listTool2,
            buttonTool9,
            buttonTool10,
            buttonTool11});
            this.ultraToolbarsManager3.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager3.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager3_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1016, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 712);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager3;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 737);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1016, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager3;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1016, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager3;
            // 
            // _frmMain_UltraFormManager_Dock_Area_Left
            // 
            this._frmMain_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._frmMain_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._frmMain_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._frmMain_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._frmMain_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._frmMain_UltraFormManager_Dock_Area_Left.Name = "_frmMain_UltraFormManager_Dock_Area_Left";
            this._frmMain_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(4, 737);
            // 
            // _frmMain_UltraFormManager_Dock_Area_Right
            // 
            this._frmMain_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._frmMain_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._frmMain_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._frmMain_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._frmMain_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1020, 27);
            this._frmMain_UltraFormManager_Dock_Area_Right.Name = "_frmMain_UltraFormManager_Dock_Area_Right";
            this._frmMain_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(4, 737);
            // 
            // _frmMain_UltraFormManager_Dock_Area_Top
            // 
            this._frmMain_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._frmMain_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._frmMain_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._frmMain_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmMain_UltraFormManager_Dock_Area_Top.Name = "_frmMain_UltraFormManager_Dock_Area_Top";
            this._frmMain_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1024, 27);
            // 
            // _frmMain_UltraFormManager_Dock_Area_Bottom
            // 
            this._frmMain_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmMain_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._frmMain_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._frmMain_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmMain_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._frmMain_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._frmMain_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 764);
            this._frmMain_UltraFormManager_Dock_Area_Bottom.Name = "_frmMain_UltraFormManager_Dock_Area_Bottom";
            this._frmMain_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 4);
            // 
            // ulDeskAlarm
            // 
            appearance14.FontData.Name = "Arial";
            appearance14.FontData.SizeInPoints = 12F;
            appearance14.ForeColor = System.Drawing.Color.Red;
            this.ulDeskAlarm.TextAppearance = appearance14;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.Form3_Fill_Panel);
            this.Controls.Add(this._frmMain_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._frmMain_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._frmMain_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._frmMain_UltraFormManager_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Form3_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.contextRes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulMvs)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkResGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulGroupBoxAuswahl)).EndInit();
            this.ulGroupBoxAuswahl.ResumeLayout(false);
            this.ulGroupBoxAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulTxtSucheName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcboAuswahlRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulNumUhrzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulCboRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulNumPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulOptSelectionRaucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.Form3_Fill_Panel.ClientArea.ResumeLayout(false);
            this.Form3_Fill_Panel.ResumeLayout(false);
            this.ClientArea_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ClientArea_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulDeskAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dbi.WinControl.Schedule.dbiSchedule DbiSchedule1;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle ulMvs;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private System.Windows.Forms.ContextMenuStrip contextRes;
        private System.Windows.Forms.ToolStripMenuItem toolStripDelete;
        private System.Windows.Forms.ToolStripMenuItem statusReservierungÄndernToolStripMenuItem;
        private System.Windows.Forms.Timer tmRefreshItems;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel Form3_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _frmMain_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _frmMain_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _frmMain_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _frmMain_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraDesktopAlert ulDeskAlarm;
        private Infragistics.Win.Misc.UltraPanel ClientArea_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ulGroupBoxAuswahl;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraButton ulBtnTischeVerlegen;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulCboRooms;
        private Infragistics.Win.Misc.UltraButton ulBtnUebersicht;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ulNumPersonen;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ulOptSelectionRaucher;
        private System.Windows.Forms.Label lblTest;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ulNumUhrzeit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ulBtnSetBack;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcboAuswahlRes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ulTxtSucheName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkResGruppe;
        private Infragistics.Win.Misc.UltraLabel ulLblDatum;
        private System.Windows.Forms.Label label1;
    }
}
