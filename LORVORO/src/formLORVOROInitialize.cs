/*
 * Declares the controls of the operator list form and builds them in InitializeComponent: the
 * grid, the output list, the export components, the embedded report and the buttons.
 * InitializeComponent gives the grid a filter row served by the filter provider. It also connects
 * the grid, button, menu and form events to the handlers in the other part of the class. Dispose
 * releases the components container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinGrid.DocumentExport;

namespace LORVORO
{
    public partial class formLORVORO : Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        /// <summary>
        /// The grid uses this provider for its filter UI, and its AfterMenuPopulate handler trims
        /// the number and text sub-menus.
        /// </summary>
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Excel and PDF export share this dialog and set title, file name, extension and filter on
        /// each use; RestoreDirectory is on.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter ultraGridDocumentExporter1;
        /// <summary>
        /// The report unit is centimetres, the unit of the column widths set in btnAusgabe_Click.
        /// </summary>
        private Stimulsoft.Report.StiReport Report1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Shows the loaded preset name; it is hidden in code assignment mode, where lblCode takes
        /// its place.
        /// </summary>
        private System.Windows.Forms.Label lblFilter;
        /// <summary>
        /// Hidden until an output starts; Ausgabe_Status_Reset sets it back to 0 and hides it.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeDrucker;
        /// <summary>
        /// Item order fixes ActiveItem.Index in btnAusgabe_Click: 0 standard, 1 selected columns, 2
        /// Excel, 3 PDF.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView ulvAusgabe;
        /// <summary>
        /// Checked by default; when checked the report is shown on screen, otherwise it is printed.
        /// </summary>
        private System.Windows.Forms.RadioButton rbAusgabeBildschirm;
        private System.Windows.Forms.Label lblAusgabe;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Its text is also copied into the record count field of the report.
        /// </summary>
        private System.Windows.Forms.Label lblDatensaetze;
        private System.Windows.Forms.ToolStripMenuItem filtereinstellungenToolStripMenuItem;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.Button btnKopieren;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnBearbeiten;
        private System.Windows.Forms.Button btnAusgabe;
        private System.Windows.Forms.Label lblCode;
        /// <summary>
        /// btnCode1 and btnCode2 share btnCode_Click, which picks the code field by sender.
        /// </summary>
        private System.Windows.Forms.Button btnCode1;
        private System.Windows.Forms.Button btnCode2;

        /// <summary>
        /// The components container is disposed only when disposing is true, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// RowFilterAction hides filtered-out rows; the report loop relies on HiddenResolved to
        /// skip them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formLORVORO));
            Appearance appearance1 = new Appearance();
            UltraListViewItem ultraListViewItem1 = new UltraListViewItem("Standard", null, null);
            Appearance appearance2 = new Appearance();
            UltraListViewItem ultraListViewItem2 = new UltraListViewItem("Ausgewählte Spalten (nur A4)", null, null);
            Appearance appearance3 = new Appearance();
            UltraListViewItem ultraListViewItem3 = new UltraListViewItem("Export Excel", null, null);
            Appearance appearance4 = new Appearance();
            UltraListViewItem ultraListViewItem4 = new UltraListViewItem("Export PDF", null, null);
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            ScrollBarLook scrollBarLook1 = new ScrollBarLook();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtereinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridDocumentExporter1 = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter();
            this.Report1 = new Stimulsoft.Report.StiReport();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblFilter = new System.Windows.Forms.Label();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            this.ulvAusgabe = new Infragistics.Win.UltraWinListView.UltraListView();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblDatensaetze = new System.Windows.Forms.Label();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.btnKopieren = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnBearbeiten = new System.Windows.Forms.Button();
            this.lblCode = new System.Windows.Forms.Label();
            this.btnCode1 = new System.Windows.Forms.Button();
            this.btnCode2 = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).BeginInit();
            this.uGroupBoxAusgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulvAusgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridFilterUIProvider1
            // 
            this.ultraGridFilterUIProvider1.AfterMenuPopulate += new Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventHandler(this.ultraGridFilterUIProvider1_AfterMenuPopulate);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 11;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filtereinstellungenToolStripMenuItem});
            this.dateiToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.dateiToolStripMenuItem.Text = "Extras";
            // 
            // filtereinstellungenToolStripMenuItem
            // 
            this.filtereinstellungenToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.filtereinstellungenToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.filtereinstellungenToolStripMenuItem.Name = "filtereinstellungenToolStripMenuItem";
            this.filtereinstellungenToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.filtereinstellungenToolStripMenuItem.Text = "Filtereinstellungen";
            this.filtereinstellungenToolStripMenuItem.Click += new System.EventHandler(this.filtereinstellungenToolStripMenuItem_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // Report1
            // 
            this.Report1.CookieContainer = null;
            this.Report1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.Report1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.Report1.ReportAlias = "Bediener";
            this.Report1.ReportGuid = "954e68a51d4541b28cb6f1d8bc106bca";
            this.Report1.ReportName = "Bediener";
            this.Report1.ReportSource = resources.GetString("Report1.ReportSource");
            this.Report1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Report1.UseProgressInThread = false;
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblFilter.Location = new System.Drawing.Point(16, 701);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(290, 15);
            this.lblFilter.TabIndex = 7;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraProgressBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.ultraProgressBar1.Location = new System.Drawing.Point(548, 701);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(200, 15);
            this.ultraProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.ultraProgressBar1.TabIndex = 12;
            this.ultraProgressBar1.Text = "[Formatted]";
            this.ultraProgressBar1.TextVisible = false;
            this.ultraProgressBar1.Visible = false;
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            this.uGroupBoxAusgabe.Controls.Add(this.ulvAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(413, 625);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(436, 73);
            this.uGroupBoxAusgabe.TabIndex = 10;
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAusgabe.Location = new System.Drawing.Point(10, 7);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Size = new System.Drawing.Size(118, 53);
            this.btnAusgabe.TabIndex = 0;
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.UseVisualStyleBackColor = true;
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.AutoSize = true;
            this.rbAusgabeDrucker.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeDrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeDrucker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(343, 40);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(68, 19);
            this.rbAusgabeDrucker.TabIndex = 3;
            this.rbAusgabeDrucker.TabStop = true;
            this.rbAusgabeDrucker.Text = "Drucker";
            this.rbAusgabeDrucker.UseVisualStyleBackColor = false;
            // 
            // ulvAusgabe
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulvAusgabe.Appearance = appearance1;
            appearance2.Image = global::LORVORO.Properties.Resources.Stimulsoft;
            ultraListViewItem1.Appearance = appearance2;
            appearance3.Image = global::LORVORO.Properties.Resources.Stimulsoft;
            ultraListViewItem2.Appearance = appearance3;
            appearance4.Image = global::LORVORO.Properties.Resources.Excel;
            ultraListViewItem3.Appearance = appearance4;
            appearance5.Image = global::LORVORO.Properties.Resources.PDF;
            ultraListViewItem4.Appearance = appearance5;
            this.ulvAusgabe.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3,
            ultraListViewItem4});
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulvAusgabe.ItemSettings.ActiveAppearance = appearance6;
            this.ulvAusgabe.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ulvAusgabe.ItemSettings.SelectedAppearance = appearance7;
            this.ulvAusgabe.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ulvAusgabe.Location = new System.Drawing.Point(135, 8);
            this.ulvAusgabe.Name = "ulvAusgabe";
            this.ulvAusgabe.ScrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.VisualStudio2005Toolbar;
            this.ulvAusgabe.Size = new System.Drawing.Size(200, 58);
            this.ulvAusgabe.TabIndex = 1;
            this.ulvAusgabe.Text = "ultraListView1";
            this.ulvAusgabe.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Carousel;
            this.ulvAusgabe.ViewSettingsList.MultiColumn = false;
            // 
            // rbAusgabeBildschirm
            // 
            this.rbAusgabeBildschirm.AutoSize = true;
            this.rbAusgabeBildschirm.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeBildschirm.Checked = true;
            this.rbAusgabeBildschirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeBildschirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(343, 14);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(83, 19);
            this.rbAusgabeBildschirm.TabIndex = 2;
            this.rbAusgabeBildschirm.TabStop = true;
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.rbAusgabeBildschirm.UseVisualStyleBackColor = false;
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusgabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblAusgabe.Location = new System.Drawing.Point(410, 701);
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Size = new System.Drawing.Size(130, 15);
            this.lblAusgabe.TabIndex = 11;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraGrid1.DisplayLayout.Appearance = appearance8;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.StartsWith;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems)(((((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Equals | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.GreaterThanOrEqualTo) 
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.LessThanOrEqualTo) 
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains) 
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.StartsWith)));
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            this.ultraGrid1.DisplayLayout.Override.FilterUIProvider = this.ultraGridFilterUIProvider1;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.FontData.BoldAsString = "True";
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 10F;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            scrollBarLook1.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.VisualStudio2005Toolbar;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(16, 39);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(976, 571);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid1_AfterSortChange);
            this.ultraGrid1.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid1_AfterColPosChanged);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            this.ultraGrid1.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ultraGrid1_BeforeCustomRowFilterDialog);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // lblDatensaetze
            // 
            this.lblDatensaetze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDatensaetze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatensaetze.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblDatensaetze.Location = new System.Drawing.Point(16, 613);
            this.lblDatensaetze.Name = "lblDatensaetze";
            this.lblDatensaetze.Size = new System.Drawing.Size(190, 14);
            this.lblDatensaetze.TabIndex = 1;
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(872, 633);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 13;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoeschen.Location = new System.Drawing.Point(312, 633);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(95, 53);
            this.btnLoeschen.TabIndex = 6;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnKopieren
            // 
            this.btnKopieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKopieren.Location = new System.Drawing.Point(212, 633);
            this.btnKopieren.Name = "btnKopieren";
            this.btnKopieren.Size = new System.Drawing.Size(94, 53);
            this.btnKopieren.TabIndex = 5;
            this.btnKopieren.Text = "Kopieren";
            this.btnKopieren.UseVisualStyleBackColor = true;
            this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNeu.Location = new System.Drawing.Point(131, 633);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(75, 53);
            this.btnNeu.TabIndex = 4;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBearbeiten.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBearbeiten.Location = new System.Drawing.Point(16, 633);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new System.Drawing.Size(109, 53);
            this.btnBearbeiten.TabIndex = 3;
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.UseVisualStyleBackColor = true;
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // lblCode
            // 
            this.lblCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.ForeColor = System.Drawing.Color.Red;
            this.lblCode.Location = new System.Drawing.Point(209, 613);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(49, 13);
            this.lblCode.TabIndex = 2;
            this.lblCode.Text = "lblCode";
            // 
            // btnCode1
            // 
            this.btnCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCode1.ForeColor = System.Drawing.Color.Red;
            this.btnCode1.Location = new System.Drawing.Point(212, 688);
            this.btnCode1.Name = "btnCode1";
            this.btnCode1.Size = new System.Drawing.Size(94, 39);
            this.btnCode1.TabIndex = 8;
            this.btnCode1.Text = "Zuordnen auf Code-1";
            this.btnCode1.UseVisualStyleBackColor = true;
            this.btnCode1.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnCode2
            // 
            this.btnCode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCode2.ForeColor = System.Drawing.Color.Red;
            this.btnCode2.Location = new System.Drawing.Point(312, 688);
            this.btnCode2.Name = "btnCode2";
            this.btnCode2.Size = new System.Drawing.Size(94, 39);
            this.btnCode2.TabIndex = 9;
            this.btnCode2.Text = "Zuordnen auf Code-2";
            this.btnCode2.UseVisualStyleBackColor = true;
            this.btnCode2.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // formLORVORO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnCode2);
            this.Controls.Add(this.btnCode1);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnKopieren);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnBearbeiten);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.uGroupBoxAusgabe);
            this.Controls.Add(this.lblAusgabe);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.lblDatensaetze);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formLORVORO";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Bediener";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formLORVORO_FormClosing);
            this.Load += new System.EventHandler(this.formLORVORO_Load);
            this.Shown += new System.EventHandler(this.formLORVORO_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).EndInit();
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.uGroupBoxAusgabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulvAusgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
