/*
 * Builds every control of the voucher form, sets the grid's filter, sort and selection behaviour,
 * and wires events to handlers in the other partial files; the fields it fills are declared at the
 * end of the file.
 */
namespace KAGSSQL
{
	partial class formKAGSSQL
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// The exporters and the filter provider were created with this container, so disposing
			// it disposes them too.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Standard", null, null);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Export Excel", null, null);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem6 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Export PDF", null, null);
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKAGSSQL));
			this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.incertDateiEinlesenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridDocumentExporter1 = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter(this.components);
			this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnHistory = new System.Windows.Forms.Button();
			this.btnAusgabe = new System.Windows.Forms.Button();
			this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
			this.ulvAusgabe = new Infragistics.Win.UltraWinListView.UltraListView();
			this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
			this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.lblAusgabe = new System.Windows.Forms.Label();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblDatensaetze = new System.Windows.Forms.Label();
			this.btnSchliessen = new System.Windows.Forms.Button();
			this.btnNeu = new System.Windows.Forms.Button();
			this.btnBearbeiten = new System.Windows.Forms.Button();
			this.btnLoeschen = new System.Windows.Forms.Button();
			this.btnKopieren = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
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
            this.extrasToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
			this.menuStrip1.TabIndex = 10;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// extrasToolStripMenuItem
			// 
			this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.incertDateiEinlesenToolStripMenuItem});
			this.extrasToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
			this.extrasToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.extrasToolStripMenuItem.Text = "Extras";
			// 
			// incertDateiEinlesenToolStripMenuItem
			// 
			this.incertDateiEinlesenToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.incertDateiEinlesenToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.incertDateiEinlesenToolStripMenuItem.Name = "incertDateiEinlesenToolStripMenuItem";
			this.incertDateiEinlesenToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
			this.incertDateiEinlesenToolStripMenuItem.Text = "Incert Gutscheine aus Datei einlesen";
			this.incertDateiEinlesenToolStripMenuItem.Click += new System.EventHandler(this.incertDateiEinlesenToolStripMenuItem_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.RestoreDirectory = true;
			// 
			// uGroupBoxAusgabe
			// 
			this.uGroupBoxAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.uGroupBoxAusgabe.Controls.Add(this.btnHistory);
			this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
			this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
			this.uGroupBoxAusgabe.Controls.Add(this.ulvAusgabe);
			this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
			this.uGroupBoxAusgabe.Location = new System.Drawing.Point(398, 625);
			this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
			this.uGroupBoxAusgabe.Size = new System.Drawing.Size(468, 73);
			this.uGroupBoxAusgabe.TabIndex = 6;
			// 
			// btnHistory
			// 
			this.btnHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHistory.Location = new System.Drawing.Point(6, 10);
			this.btnHistory.Name = "btnHistory";
			this.btnHistory.Size = new System.Drawing.Size(118, 53);
			this.btnHistory.TabIndex = 0;
			this.btnHistory.Text = "Gutschein History";
			this.btnHistory.UseVisualStyleBackColor = true;
			this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
			// 
			// btnAusgabe
			// 
			this.btnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAusgabe.Location = new System.Drawing.Point(130, 10);
			this.btnAusgabe.Name = "btnAusgabe";
			this.btnAusgabe.Size = new System.Drawing.Size(118, 53);
			this.btnAusgabe.TabIndex = 1;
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
			this.rbAusgabeDrucker.Location = new System.Drawing.Point(375, 40);
			this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
			this.rbAusgabeDrucker.Size = new System.Drawing.Size(68, 19);
			this.rbAusgabeDrucker.TabIndex = 4;
			this.rbAusgabeDrucker.TabStop = true;
			this.rbAusgabeDrucker.Text = "Drucker";
			this.rbAusgabeDrucker.UseVisualStyleBackColor = false;
			// 
			// ulvAusgabe
			// 
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulvAusgabe.Appearance = appearance1;
			appearance10.Image = global::KAGSSQL.Properties.Resources.Stimulsoft;
			ultraListViewItem1.Appearance = appearance10;
			appearance12.Image = global::KAGSSQL.Properties.Resources.Excel;
			ultraListViewItem2.Appearance = appearance12;
			appearance21.Image = global::KAGSSQL.Properties.Resources.PDF;
			ultraListViewItem6.Appearance = appearance21;
			this.ulvAusgabe.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem6});
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ulvAusgabe.ItemSettings.ActiveAppearance = appearance2;
			this.ulvAusgabe.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.ulvAusgabe.ItemSettings.SelectedAppearance = appearance3;
			this.ulvAusgabe.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
			this.ulvAusgabe.Location = new System.Drawing.Point(254, 8);
			this.ulvAusgabe.Name = "ulvAusgabe";
			this.ulvAusgabe.ScrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
			this.ulvAusgabe.Size = new System.Drawing.Size(111, 58);
			this.ulvAusgabe.TabIndex = 2;
			this.ulvAusgabe.Text = "ultraListView1";
			this.ulvAusgabe.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
			this.ulvAusgabe.ViewSettingsList.MultiColumn = false;
			// 
			// rbAusgabeBildschirm
			// 
			this.rbAusgabeBildschirm.AutoSize = true;
			this.rbAusgabeBildschirm.BackColor = System.Drawing.Color.Transparent;
			this.rbAusgabeBildschirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbAusgabeBildschirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.rbAusgabeBildschirm.Location = new System.Drawing.Point(375, 14);
			this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
			this.rbAusgabeBildschirm.Size = new System.Drawing.Size(83, 19);
			this.rbAusgabeBildschirm.TabIndex = 3;
			this.rbAusgabeBildschirm.TabStop = true;
			this.rbAusgabeBildschirm.Text = "Bildschirm";
			this.rbAusgabeBildschirm.UseVisualStyleBackColor = false;
			// 
			// ultraProgressBar1
			// 
			this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ultraProgressBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraProgressBar1.Location = new System.Drawing.Point(651, 701);
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.Size = new System.Drawing.Size(200, 15);
			this.ultraProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
			this.ultraProgressBar1.TabIndex = 8;
			this.ultraProgressBar1.Text = "[Formatted]";
			this.ultraProgressBar1.TextVisible = false;
			this.ultraProgressBar1.Visible = false;
			// 
			// lblAusgabe
			// 
			this.lblAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAusgabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.lblAusgabe.Location = new System.Drawing.Point(401, 701);
			this.lblAusgabe.Name = "lblAusgabe";
			this.lblAusgabe.Size = new System.Drawing.Size(242, 15);
			this.lblAusgabe.TabIndex = 7;
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.ultraGrid1.DisplayLayout.Appearance = appearance4;
			this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance5;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.IsEqualTo | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.IsLessThanOrEqualTo)));
			this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.TextBox;
			this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.ultraGrid1.DisplayLayout.Override.FilterOperatorDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems)(((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains2 | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.NotEquals) 
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.StartsWith)));
			this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			this.ultraGrid1.DisplayLayout.Override.FilterUIProvider = this.ultraGridFilterUIProvider1;
			this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.FontData.BoldAsString = "True";
			appearance6.FontData.Name = "Arial";
			appearance6.FontData.SizeInPoints = 10F;
			appearance6.ForeColor = System.Drawing.Color.White;
			appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance6;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance7;
			this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
			appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance8;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance9;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			scrollBarLook1.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
			scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
			this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.ultraGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
			this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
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
			this.lblDatensaetze.Size = new System.Drawing.Size(204, 14);
			this.lblDatensaetze.TabIndex = 1;
			// 
			// btnSchliessen
			// 
			this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSchliessen.Location = new System.Drawing.Point(872, 635);
			this.btnSchliessen.Name = "btnSchliessen";
			this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
			this.btnSchliessen.TabIndex = 9;
			this.btnSchliessen.Text = "Schließen";
			this.btnSchliessen.UseVisualStyleBackColor = true;
			this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
			// 
			// btnNeu
			// 
			this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNeu.Location = new System.Drawing.Point(16, 635);
			this.btnNeu.Name = "btnNeu";
			this.btnNeu.Size = new System.Drawing.Size(120, 33);
			this.btnNeu.TabIndex = 2;
			this.btnNeu.Text = "Neu";
			this.btnNeu.UseVisualStyleBackColor = true;
			this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnBearbeiten.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBearbeiten.Location = new System.Drawing.Point(142, 635);
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.Size = new System.Drawing.Size(120, 33);
			this.btnBearbeiten.TabIndex = 3;
			this.btnBearbeiten.Text = "Bearbeiten";
			this.btnBearbeiten.UseVisualStyleBackColor = true;
			this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoeschen.Location = new System.Drawing.Point(142, 674);
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.Size = new System.Drawing.Size(120, 33);
			this.btnLoeschen.TabIndex = 5;
			this.btnLoeschen.Text = "Löschen";
			this.btnLoeschen.UseVisualStyleBackColor = true;
			this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
			// 
			// btnKopieren
			// 
			this.btnKopieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnKopieren.Location = new System.Drawing.Point(16, 674);
			this.btnKopieren.Name = "btnKopieren";
			this.btnKopieren.Size = new System.Drawing.Size(120, 33);
			this.btnKopieren.TabIndex = 4;
			this.btnKopieren.Text = "Kopieren";
			this.btnKopieren.UseVisualStyleBackColor = true;
			this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// formKAGSSQL
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.btnKopieren);
			this.Controls.Add(this.btnLoeschen);
			this.Controls.Add(this.btnBearbeiten);
			this.Controls.Add(this.btnNeu);
			this.Controls.Add(this.btnSchliessen);
			this.Controls.Add(this.uGroupBoxAusgabe);
			this.Controls.Add(this.ultraProgressBar1);
			this.Controls.Add(this.lblAusgabe);
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.lblDatensaetze);
			this.Controls.Add(this.menuStrip1);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(1000, 180);
			this.Name = "formKAGSSQL";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Gutscheine";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAGSSQL_FormClosing);
			this.Load += new System.EventHandler(this.formKAGSSQL_Load);
			this.Shown += new System.EventHandler(this.formKAGSSQL_Shown);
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

        #endregion

        /// <summary>
        /// Static initializers run once, so these keep the separators of the culture current when
        /// the type was first used, even if the thread culture changes later.
        /// </summary>
        public static string sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        /// <summary>
        /// Set as the grid's FilterUIProvider; its AfterMenuPopulate event trims the number and
        /// text filter menus.
        /// </summary>
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incertDateiEinlesenToolStripMenuItem;
        /// <summary>
        /// Used by btnAusgabe_Click for the Excel branch.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter ultraGridDocumentExporter1;
        private Stimulsoft.Report.StiReport Report1;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeDrucker;
        /// <summary>
        /// The item order fixes the indices btnAusgabe_Click branches on: 0 is the standard report,
        /// 1 the Excel export and 2 the PDF export.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView ulvAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeBildschirm;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.Label lblAusgabe;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Label lblDatensaetze;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.Button btnAusgabe;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnBearbeiten;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.Button btnKopieren;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

    }
}
