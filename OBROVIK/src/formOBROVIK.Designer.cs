using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace OBROVIK
{
    public partial class formOBROVIK : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artikeländerungsprogrammToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtereinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schankartikelZuordnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artikelgruppenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixMatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preisebenenBezeichnungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stornogruendeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rezepturenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridDocumentExporter1 = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter(this.components);
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulvAusgabe = new Infragistics.Win.UltraWinListView.UltraListView();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblDatensaetze = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.uDropDownBtnDetails = new Infragistics.Win.Misc.UltraDropDownButton();
            this.upccDetails = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ucbKarten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnKartenInfo = new System.Windows.Forms.Button();
            this.uDropDownBtnKarten = new Infragistics.Win.Misc.UltraDropDownButton();
            this.ulblKarten = new Infragistics.Win.Misc.UltraLabel();
            this.upccKarten = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.uDropDownBtnFilialen = new Infragistics.Win.Misc.UltraDropDownButton();
            this.btnFilialenInfo = new System.Windows.Forms.Button();
            this.upccFilialen = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.btnBearbeiten = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnKopieren = new System.Windows.Forms.Button();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.xtbEAN = new XTextBox.XTextBox();
            this.ulblEAN = new Infragistics.Win.Misc.UltraLabel();
            this.btnEAN = new System.Windows.Forms.Button();
            this.ulblBerechtigung = new Infragistics.Win.Misc.UltraLabel();
            this.Report1 = new Stimulsoft.Report.StiReport();
            this.menuStrip1.SuspendLayout();
            this.uGroupBoxAusgabe.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dateiToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.artikeländerungsprogrammToolStripMenuItem,
            this.filtereinstellungenToolStripMenuItem,
            this.schankartikelZuordnenToolStripMenuItem,
            this.artikelgruppenToolStripMenuItem,
            this.mixMatchToolStripMenuItem,
            this.preisebenenBezeichnungToolStripMenuItem,
            this.stornogruendeToolStripMenuItem,
            this.rezepturenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Text = "Datei";
            this.artikeländerungsprogrammToolStripMenuItem.Name = "artikeländerungsprogrammToolStripMenuItem";
            this.artikeländerungsprogrammToolStripMenuItem.Text = "Artikeländerungsprogramm";
            this.artikeländerungsprogrammToolStripMenuItem.Click += new System.EventHandler(this.artikeländerungsprogrammToolStripMenuItem_Click);
            this.filtereinstellungenToolStripMenuItem.Name = "filtereinstellungenToolStripMenuItem";
            this.filtereinstellungenToolStripMenuItem.Text = "Filtereinstellungen";
            this.filtereinstellungenToolStripMenuItem.Click += new System.EventHandler(this.filtereinstellungenToolStripMenuItem_Click);
            this.schankartikelZuordnenToolStripMenuItem.Name = "schankartikelZuordnenToolStripMenuItem";
            this.schankartikelZuordnenToolStripMenuItem.Text = "Schankartikel zuordnen";
            this.schankartikelZuordnenToolStripMenuItem.Click += new System.EventHandler(this.schankartikelZuordnenToolStripMenuItem_Click);
            this.artikelgruppenToolStripMenuItem.Name = "artikelgruppenToolStripMenuItem";
            this.artikelgruppenToolStripMenuItem.Text = "Artikelgruppen";
            this.artikelgruppenToolStripMenuItem.Click += new System.EventHandler(this.artikelgruppenToolStripMenuItem_Click);
            this.mixMatchToolStripMenuItem.Name = "mixMatchToolStripMenuItem";
            this.mixMatchToolStripMenuItem.Text = "Mix && Match";
            this.mixMatchToolStripMenuItem.Click += new System.EventHandler(this.mixMatchToolStripMenuItem_Click);
            this.preisebenenBezeichnungToolStripMenuItem.Name = "preisebenenBezeichnungToolStripMenuItem";
            this.preisebenenBezeichnungToolStripMenuItem.Text = "Preisebenen Bezeichnung";
            this.preisebenenBezeichnungToolStripMenuItem.Click += new System.EventHandler(this.preisebenenBezeichnungToolStripMenuItem_Click);
            this.stornogruendeToolStripMenuItem.Name = "stornogruendeToolStripMenuItem";
            this.stornogruendeToolStripMenuItem.Text = "Stornogründe";
            this.stornogruendeToolStripMenuItem.Click += new System.EventHandler(this.stornogruendeToolStripMenuItem_Click);
            this.rezepturenToolStripMenuItem.Name = "rezepturenToolStripMenuItem";
            this.rezepturenToolStripMenuItem.Text = "Rezepturen";
            this.rezepturenToolStripMenuItem.Click += new System.EventHandler(this.rezepturenToolStripMenuItem_Click);
            // 
            // ultraGridFilterUIProvider1
            // 
            this.ultraGridFilterUIProvider1.AfterMenuPopulate += new Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventHandler(this.ultraGridFilterUIProvider1_AfterMenuPopulate);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DisplayLayout.Override.FilterUIProvider = this.ultraGridFilterUIProvider1;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid1.Location = new System.Drawing.Point(12, 64);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(992, 560);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.ultraGrid1.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ultraGrid1_BeforeCustomRowFilterDialog);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            this.ultraGrid1.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid1_AfterSortChange);
            this.ultraGrid1.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid1_AfterColPosChanged);
            this.ultraGrid1.FilterRow += new Infragistics.Win.UltraWinGrid.FilterRowEventHandler(this.ultraGrid1_FilterRow);
            // 
            // Filterzeile über dem Grid
            // 
            this.lblFilter.Location = new System.Drawing.Point(12, 28);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(300, 16);
            this.lblFilter.Text = "Gesetzter Filter: ";
            this.lblDatensaetze.Location = new System.Drawing.Point(12, 44);
            this.lblDatensaetze.Name = "lblDatensaetze";
            this.lblDatensaetze.Size = new System.Drawing.Size(300, 16);
            this.uDropDownBtnDetails.Location = new System.Drawing.Point(320, 30);
            this.uDropDownBtnDetails.Name = "uDropDownBtnDetails";
            this.uDropDownBtnDetails.PopupItemProvider = this.upccDetails;
            this.uDropDownBtnDetails.Size = new System.Drawing.Size(120, 28);
            this.uDropDownBtnDetails.Text = "Details";
            this.uDropDownBtnDetails.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnDetails_DroppingDown);
            this.uDropDownBtnDetails.ClosedUp += new System.EventHandler(this.uDropDownBtnDetails_ClosedUp);
            this.ucbKarten.Location = new System.Drawing.Point(450, 34);
            this.ucbKarten.Name = "ucbKarten";
            this.ucbKarten.Size = new System.Drawing.Size(20, 20);
            this.ucbKarten.CheckedChanged += new System.EventHandler(this.ucbKarten_CheckedChanged);
            this.ulblKarten.Location = new System.Drawing.Point(472, 36);
            this.ulblKarten.Name = "ulblKarten";
            this.ulblKarten.Size = new System.Drawing.Size(50, 20);
            this.ulblKarten.Text = "Karten";
            this.uDropDownBtnKarten.Location = new System.Drawing.Point(524, 30);
            this.uDropDownBtnKarten.Name = "uDropDownBtnKarten";
            this.uDropDownBtnKarten.PopupItemProvider = this.upccKarten;
            this.uDropDownBtnKarten.Size = new System.Drawing.Size(150, 28);
            this.uDropDownBtnKarten.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnKarten_DroppingDown);
            this.uDropDownBtnKarten.ClosedUp += new System.EventHandler(this.uDropDownBtnKarten_ClosedUp);
            this.btnKartenInfo.Location = new System.Drawing.Point(676, 30);
            this.btnKartenInfo.Name = "btnKartenInfo";
            this.btnKartenInfo.Size = new System.Drawing.Size(28, 28);
            this.btnKartenInfo.Image = OBROVIK.Properties.Resources.ico_info;
            this.btnKartenInfo.Click += new System.EventHandler(this.btnKartenInfo_Click);
            this.uDropDownBtnFilialen.Location = new System.Drawing.Point(714, 30);
            this.uDropDownBtnFilialen.Name = "uDropDownBtnFilialen";
            this.uDropDownBtnFilialen.PopupItemProvider = this.upccFilialen;
            this.uDropDownBtnFilialen.Size = new System.Drawing.Size(150, 28);
            this.uDropDownBtnFilialen.Visible = false;
            this.uDropDownBtnFilialen.DroppingDown += new System.ComponentModel.CancelEventHandler(this.uDropDownBtnFilialen_DroppingDown);
            this.uDropDownBtnFilialen.ClosedUp += new System.EventHandler(this.uDropDownBtnFilialen_ClosedUp);
            this.btnFilialenInfo.Location = new System.Drawing.Point(866, 30);
            this.btnFilialenInfo.Name = "btnFilialenInfo";
            this.btnFilialenInfo.Size = new System.Drawing.Size(28, 28);
            this.btnFilialenInfo.Image = OBROVIK.Properties.Resources.ico_info;
            this.btnFilialenInfo.Visible = false;
            this.btnFilialenInfo.Click += new System.EventHandler(this.btnFilialenInfo_Click);
            this.ulblBerechtigung.Location = new System.Drawing.Point(904, 36);
            this.ulblBerechtigung.Name = "ulblBerechtigung";
            this.ulblBerechtigung.Size = new System.Drawing.Size(100, 20);
            // 
            // EAN-Suche
            // 
            this.ulblEAN.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ulblEAN.Location = new System.Drawing.Point(12, 638);
            this.ulblEAN.Name = "ulblEAN";
            this.ulblEAN.Size = new System.Drawing.Size(90, 20);
            this.ulblEAN.Text = "Artikel-Nr/ EAN-Suche:";
            this.xtbEAN.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.xtbEAN.Location = new System.Drawing.Point(104, 634);
            this.xtbEAN.InsertMode = XTextBox.XTextBox.enumInsertMode.Alphanumeric;
            this.xtbEAN.MaxLength = 20;
            this.xtbEAN.Name = "xtbEAN";
            this.xtbEAN.Size = new System.Drawing.Size(150, 26);
            this.xtbEAN.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbEAN.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbEAN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            this.xtbEAN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbEAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbEAN_KeyDown);
            this.btnEAN.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnEAN.Location = new System.Drawing.Point(258, 632);
            this.btnEAN.Name = "btnEAN";
            this.btnEAN.Size = new System.Drawing.Size(80, 30);
            this.btnEAN.Text = "Suchen";
            this.btnEAN.Click += new System.EventHandler(this.btnEAN_Click);
            // 
            // Knöpfe
            // 
            Button[] buttons = { btnBearbeiten, btnNeu, btnKopieren, btnLoeschen, btnSchliessen };
            string[] texte = { "Bearbeiten", "Neu", "Kopieren", "Löschen", "Schließen" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                buttons[i].Location = new System.Drawing.Point(464 + i * 108, 668);
                buttons[i].Size = new System.Drawing.Size(100, 40);
                buttons[i].Text = texte[i];
                buttons[i].TabIndex = 10 + i;
            }
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnNeu.Name = "btnNeu";
            this.btnKopieren.Name = "btnKopieren";
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // uGroupBoxAusgabe: Listen 0-8, Excel 9, PDF 10
            // 
            this.uGroupBoxAusgabe.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.uGroupBoxAusgabe.Controls.Add(this.ulvAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(12, 664);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(440, 96);
            this.uGroupBoxAusgabe.Text = "Ausgabe";
            this.ulvAusgabe.Items.AddRange(new UltraListViewItem[] {
            new UltraListViewItem("Artikelliste", null, null),
            new UltraListViewItem("Artikelliste Verkauf", null, null),
            new UltraListViewItem("Artikelliste Einkauf", null, null),
            new UltraListViewItem("Artikelliste sichtbare Spalten", null, null),
            new UltraListViewItem("Lagerabbuchung / zugeordnete Artikel", null, null),
            new UltraListViewItem("Mindest- / Sollbestand", null, null),
            new UltraListViewItem("Rohaufschlag (EK Lieferant 1)", null, null),
            new UltraListViewItem("Rohaufschlag (EK letzter Wareneingang)", null, null),
            new UltraListViewItem("Wareneingang auf anderen Artikel", null, null),
            new UltraListViewItem("Excel-Export", null, null),
            new UltraListViewItem("PDF-Export", null, null)});
            this.ulvAusgabe.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ulvAusgabe.Location = new System.Drawing.Point(6, 16);
            this.ulvAusgabe.Name = "ulvAusgabe";
            this.ulvAusgabe.Size = new System.Drawing.Size(260, 74);
            this.ulvAusgabe.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(272, 18);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(84, 20);
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(272, 42);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(84, 20);
            this.rbAusgabeDrucker.Text = "Drucker";
            this.btnAusgabe.Location = new System.Drawing.Point(360, 18);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Size = new System.Drawing.Size(74, 44);
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            this.ultraProgressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ultraProgressBar1.Location = new System.Drawing.Point(350, 638);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(200, 20);
            this.ultraProgressBar1.Visible = false;
            this.lblAusgabe.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblAusgabe.Location = new System.Drawing.Point(556, 640);
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Size = new System.Drawing.Size(200, 16);
            // 
            // Report1: Liste der sichtbaren Spalten, Bänder werden zur Laufzeit gefüllt
            // 
            StiPage page1 = new StiPage();
            page1.Name = "Page1";
            page1.Components.Add(new StiReportTitleBand { Name = "ReportTitleBand1" });
            page1.Components.Add(new StiReportTitleBand { Name = "ReportTitleBand2" });
            page1.Components.Add(new StiHeaderBand { Name = "HeaderBand1" });
            page1.Components.Add(new StiHeaderBand { Name = "HeaderBand2" });
            page1.Components.Add(new StiDataBand { Name = "DataBand" });
            page1.Components.Add(new StiPageFooterBand { Name = "PageFooterBand" });
            this.Report1.Pages.Add(page1);
            this.Report1.DataSources.Add(new StiDataSource { Name = "obrovik" });
            // 
            // formOBROVIK
            // 
            this.ClientSize = new System.Drawing.Size(1016, 768);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.lblDatensaetze);
            this.Controls.Add(this.uDropDownBtnDetails);
            this.Controls.Add(this.ucbKarten);
            this.Controls.Add(this.ulblKarten);
            this.Controls.Add(this.uDropDownBtnKarten);
            this.Controls.Add(this.btnKartenInfo);
            this.Controls.Add(this.uDropDownBtnFilialen);
            this.Controls.Add(this.btnFilialenInfo);
            this.Controls.Add(this.ulblBerechtigung);
            this.Controls.Add(this.ulblEAN);
            this.Controls.Add(this.xtbEAN);
            this.Controls.Add(this.btnEAN);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.lblAusgabe);
            this.Controls.Add(this.uGroupBoxAusgabe);
            foreach (Button b in buttons) this.Controls.Add(b);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "formOBROVIK";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Artikelstamm";
            this.Load += new System.EventHandler(this.formOBROVIK_Load);
            this.Shown += new System.EventHandler(this.formOBROVIK_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOBROVIK_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
