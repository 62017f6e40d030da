/*
 * Builds and lays out the form's controls and wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBVARO
{
  public partial class formOBVARO : Form

  {
    /// <summary>
    /// Layout stays suspended until every control is configured, then resumes once.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBVARO));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Standard", null, null);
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
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem47 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem48 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem49 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem50 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem53 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem54 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem55 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem56 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem57 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem58 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem59 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem60 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem61 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem62 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem63 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem64 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem65 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem66 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem68 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem71 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem72 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem74 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem75 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem76 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem78 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem79 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem80 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
      this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.farbenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.karteDuplizierenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.karteDuplizierenToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.verknuepfungKarteUndBonsteuerungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.farbenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.karteDuplizierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.ultraGridDocumentExporter1 = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter(this.components);
      this.Report1 = new Stimulsoft.Report.StiReport();
      this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
      this.btnAusgabe = new System.Windows.Forms.Button();
      this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
      this.ulvAusgabe = new Infragistics.Win.UltraWinListView.UltraListView();
      this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
      this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
      this.lblAusgabe = new System.Windows.Forms.Label();
      this.ucbLager = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ucbElektrKarte = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.groupBoxElektrKarte = new System.Windows.Forms.GroupBox();
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.uceTag_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uceTag_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.tbKZ1 = new System.Windows.Forms.TextBox();
      this.xtbPreis1 = new XTextBox.XTextBox();
      this.uDateTimeBis1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uComboEditorTG = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.uDateTimeBis10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBis9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBis8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBis7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBis6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBis5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBis4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBis3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBis2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeVon2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.tbKZ2 = new System.Windows.Forms.TextBox();
      this.tbKZ3 = new System.Windows.Forms.TextBox();
      this.tbKZ4 = new System.Windows.Forms.TextBox();
      this.tbKZ5 = new System.Windows.Forms.TextBox();
      this.tbKZ6 = new System.Windows.Forms.TextBox();
      this.tbKZ7 = new System.Windows.Forms.TextBox();
      this.tbKZ8 = new System.Windows.Forms.TextBox();
      this.tbKZ9 = new System.Windows.Forms.TextBox();
      this.tbKZ10 = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.xtbPreis5 = new XTextBox.XTextBox();
      this.xtbPreis4 = new XTextBox.XTextBox();
      this.xtbPreis7 = new XTextBox.XTextBox();
      this.xtbPreis6 = new XTextBox.XTextBox();
      this.xtbPreis10 = new XTextBox.XTextBox();
      this.xtbPreis9 = new XTextBox.XTextBox();
      this.xtbPreis8 = new XTextBox.XTextBox();
      this.xtbPreis2 = new XTextBox.XTextBox();
      this.xtbPreis3 = new XTextBox.XTextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.uDateTimeEnde2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeEnde10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.label3 = new System.Windows.Forms.Label();
      this.uDateTimeBeginn2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.uDateTimeBeginn10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.label1 = new System.Windows.Forms.Label();
      this.xtbZeile2 = new XTextBox.XTextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.btnUp = new System.Windows.Forms.Button();
      this.btnDown = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.btnSparteLoeschen = new System.Windows.Forms.Button();
      this.btnUntergruppeNeu = new System.Windows.Forms.Button();
      this.btnSparteNeu = new System.Windows.Forms.Button();
      this.btnKarteLoeschen = new System.Windows.Forms.Button();
      this.btnKarteNeu = new System.Windows.Forms.Button();
      this.btnKarteSpeichern = new System.Windows.Forms.Button();
      this.btnKarteBearbeiten = new System.Windows.Forms.Button();
      this.btnInfo = new System.Windows.Forms.Button();
      this.btnSchliessen = new System.Windows.Forms.Button();
      this.menuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).BeginInit();
      this.uGroupBoxAusgabe.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ulvAusgabe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ucbLager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ucbElektrKarte)).BeginInit();
      this.groupBoxElektrKarte.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uComboEditorTG)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn10)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // menuStrip1
      this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.farbenToolStripMenuItem1});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
      this.menuStrip1.TabIndex = 4;
      this.menuStrip1.Text = "menuStrip1";
      // farbenToolStripMenuItem1
      this.farbenToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.karteDuplizierenToolStripMenuItem1,
            this.karteDuplizierenToolStripMenuItem2,
            this.verknuepfungKarteUndBonsteuerungToolStripMenuItem});
      this.farbenToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.farbenToolStripMenuItem1.Name = "farbenToolStripMenuItem1";
      this.farbenToolStripMenuItem1.Size = new System.Drawing.Size(48, 20);
      this.farbenToolStripMenuItem1.Text = "Extras";
      // karteDuplizierenToolStripMenuItem1
      this.karteDuplizierenToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.karteDuplizierenToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.karteDuplizierenToolStripMenuItem1.Name = "karteDuplizierenToolStripMenuItem1";
      this.karteDuplizierenToolStripMenuItem1.Size = new System.Drawing.Size(248, 22);
      this.karteDuplizierenToolStripMenuItem1.Text = "Farben";
      this.karteDuplizierenToolStripMenuItem1.Click += new System.EventHandler(this.farbenToolStripMenuItem_Click);
      // karteDuplizierenToolStripMenuItem2
      this.karteDuplizierenToolStripMenuItem2.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.karteDuplizierenToolStripMenuItem2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.karteDuplizierenToolStripMenuItem2.Name = "karteDuplizierenToolStripMenuItem2";
      this.karteDuplizierenToolStripMenuItem2.Size = new System.Drawing.Size(248, 22);
      this.karteDuplizierenToolStripMenuItem2.Text = "Karte duplizieren";
      this.karteDuplizierenToolStripMenuItem2.Click += new System.EventHandler(this.karteDuplizierenToolStripMenuItem_Click);
      // verknuepfungKarteUndBonsteuerungToolStripMenuItem
      this.verknuepfungKarteUndBonsteuerungToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.verknuepfungKarteUndBonsteuerungToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.verknuepfungKarteUndBonsteuerungToolStripMenuItem.Name = "verknuepfungKarteUndBonsteuerungToolStripMenuItem";
      this.verknuepfungKarteUndBonsteuerungToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
      this.verknuepfungKarteUndBonsteuerungToolStripMenuItem.Text = "Verknüpfung Karte mit Bonsteuerung";
      this.verknuepfungKarteUndBonsteuerungToolStripMenuItem.Click += new System.EventHandler(this.verknuepfungKarteUndBonsteuerungToolStripMenuItem_Click);
      // extrasToolStripMenuItem
      this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.farbenToolStripMenuItem,
            this.karteDuplizierenToolStripMenuItem});
      this.extrasToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
      this.extrasToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
      this.extrasToolStripMenuItem.Text = "Extras";
      // farbenToolStripMenuItem
      this.farbenToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.farbenToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.farbenToolStripMenuItem.Name = "farbenToolStripMenuItem";
      this.farbenToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
      this.farbenToolStripMenuItem.Text = "Farben";
      this.farbenToolStripMenuItem.Click += new System.EventHandler(this.farbenToolStripMenuItem_Click);
      // karteDuplizierenToolStripMenuItem
      this.karteDuplizierenToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.karteDuplizierenToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.karteDuplizierenToolStripMenuItem.Name = "karteDuplizierenToolStripMenuItem";
      this.karteDuplizierenToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
      this.karteDuplizierenToolStripMenuItem.Text = "Karte duplizieren";
      this.karteDuplizierenToolStripMenuItem.Click += new System.EventHandler(this.karteDuplizierenToolStripMenuItem_Click);
      // saveFileDialog1
      this.saveFileDialog1.RestoreDirectory = true;
      // Report1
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
      this.Report1.ReportAlias = "Lieferanten";
      this.Report1.ReportGuid = "22a99ec59833414bb137c307301167fd";
      this.Report1.ReportName = "Lieferanten";
      this.Report1.ReportSource = resources.GetString("Report1.ReportSource");
      this.Report1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
      this.Report1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
      this.Report1.UseProgressInThread = false;
      // uGroupBoxAusgabe
      this.uGroupBoxAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
      this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
      this.uGroupBoxAusgabe.Controls.Add(this.ulvAusgabe);
      this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
      this.uGroupBoxAusgabe.Location = new System.Drawing.Point(413, 625);
      this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
      this.uGroupBoxAusgabe.Size = new System.Drawing.Size(436, 73);
      this.uGroupBoxAusgabe.TabIndex = 0;
      // btnAusgabe
      this.btnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAusgabe.Location = new System.Drawing.Point(7, 10);
      this.btnAusgabe.Name = "btnAusgabe";
      this.btnAusgabe.Size = new System.Drawing.Size(120, 53);
      this.btnAusgabe.TabIndex = 0;
      this.btnAusgabe.Text = "Ausgabe";
      this.btnAusgabe.UseVisualStyleBackColor = true;
      this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
      // rbAusgabeDrucker
      this.rbAusgabeDrucker.AutoSize = true;
      this.rbAusgabeDrucker.BackColor = System.Drawing.Color.Transparent;
      this.rbAusgabeDrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbAusgabeDrucker.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.rbAusgabeDrucker.Location = new System.Drawing.Point(343, 40);
      this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
      this.rbAusgabeDrucker.Size = new System.Drawing.Size(68, 19);
      this.rbAusgabeDrucker.TabIndex = 3;
      this.rbAusgabeDrucker.TabStop = true;
      this.rbAusgabeDrucker.Text = "Drucker";
      this.rbAusgabeDrucker.UseVisualStyleBackColor = false;
      // ulvAusgabe
      appearance1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.ulvAusgabe.Appearance = appearance1;
      appearance2.Image = global::OBVARO.Properties.Resources.Stimulsoft;
      ultraListViewItem1.Appearance = appearance2;
      this.ulvAusgabe.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1});
      appearance3.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      appearance3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.ulvAusgabe.ItemSettings.ActiveAppearance = appearance3;
      this.ulvAusgabe.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
      appearance4.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.ulvAusgabe.ItemSettings.SelectedAppearance = appearance4;
      this.ulvAusgabe.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
      this.ulvAusgabe.Location = new System.Drawing.Point(135, 8);
      this.ulvAusgabe.Name = "ulvAusgabe";
      this.ulvAusgabe.ScrollBarLook.ViewStyle = ((Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle)(6));
      this.ulvAusgabe.Size = new System.Drawing.Size(200, 58);
      this.ulvAusgabe.TabIndex = 1;
      this.ulvAusgabe.Text = "ultraListView1";
      this.ulvAusgabe.View = ((Infragistics.Win.UltraWinListView.UltraListViewStyle)(2));
      this.ulvAusgabe.ViewSettingsList.MultiColumn = false;
      // rbAusgabeBildschirm
      this.rbAusgabeBildschirm.AutoSize = true;
      this.rbAusgabeBildschirm.BackColor = System.Drawing.Color.Transparent;
      this.rbAusgabeBildschirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rbAusgabeBildschirm.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.rbAusgabeBildschirm.Location = new System.Drawing.Point(343, 14);
      this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
      this.rbAusgabeBildschirm.Size = new System.Drawing.Size(83, 19);
      this.rbAusgabeBildschirm.TabIndex = 2;
      this.rbAusgabeBildschirm.TabStop = true;
      this.rbAusgabeBildschirm.Text = "Bildschirm";
      this.rbAusgabeBildschirm.UseVisualStyleBackColor = false;
      // ultraProgressBar1
      this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.ultraProgressBar1.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(15));
      this.ultraProgressBar1.Location = new System.Drawing.Point(548, 701);
      this.ultraProgressBar1.Name = "ultraProgressBar1";
      this.ultraProgressBar1.Size = new System.Drawing.Size(200, 15);
      this.ultraProgressBar1.Style = ((Infragistics.Win.UltraWinProgressBar.ProgressBarStyle)(3));
      this.ultraProgressBar1.TabIndex = 2;
      this.ultraProgressBar1.Text = "[Formatted]";
      this.ultraProgressBar1.TextVisible = false;
      this.ultraProgressBar1.Visible = false;
      // lblAusgabe
      this.lblAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAusgabe.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.lblAusgabe.Location = new System.Drawing.Point(410, 701);
      this.lblAusgabe.Name = "lblAusgabe";
      this.lblAusgabe.Size = new System.Drawing.Size(130, 15);
      this.lblAusgabe.TabIndex = 1;
      // ucbLager
      appearance5.BackColor = System.Drawing.Color.Transparent;
      appearance5.BackColor2 = System.Drawing.Color.Transparent;
      appearance5.BorderColor = System.Drawing.Color.Transparent;
      appearance5.BorderColor2 = System.Drawing.Color.Transparent;
      appearance5.FontData.BoldAsString = "True";
      appearance5.FontData.SizeInPoints = 10F;
      appearance5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.ucbLager.Appearance = appearance5;
      this.ucbLager.BackColor = System.Drawing.Color.Transparent;
      this.ucbLager.BackColorInternal = System.Drawing.Color.Transparent;
      this.ucbLager.Enabled = false;
      this.ucbLager.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
      this.ucbLager.Location = new System.Drawing.Point(236, 205);
      this.ucbLager.Name = "ucbLager";
      this.ucbLager.Size = new System.Drawing.Size(105, 26);
      this.ucbLager.TabIndex = 7;
      this.ucbLager.Text = "Lagerkarte";
      // ultraGrid1
      appearance6.BackColor = System.Drawing.Color.White;
      appearance6.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.ultraGrid1.DisplayLayout.Appearance = appearance6;
      this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
      this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
      this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
      appearance7.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
      appearance7.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
      appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance7;
      this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ultraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
      this.ultraGrid1.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
      this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = ((Infragistics.Win.UltraWinGrid.FilterOperandStyle)(7));
      this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = ((Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue)(15));
      this.ultraGrid1.DisplayLayout.Override.FilterOperatorDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems)(34898));
      this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
      this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
      appearance8.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
      appearance8.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
      appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance8.FontData.BoldAsString = "True";
      appearance8.FontData.Name = "Arial";
      appearance8.FontData.SizeInPoints = 10F;
      appearance8.ForeColor = System.Drawing.Color.White;
      appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance8;
      this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
      appearance9.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance9;
      this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
      appearance10.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
      appearance10.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance10;
      this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
      this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      appearance11.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
      appearance11.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
      this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
      scrollBarLook1.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
      scrollBarLook1.ViewStyle = ((Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle)(6));
      this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
      this.ultraGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
      this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraGrid1.Location = new System.Drawing.Point(11, 8);
      this.ultraGrid1.Name = "ultraGrid1";
      this.ultraGrid1.Size = new System.Drawing.Size(330, 190);
      this.ultraGrid1.TabIndex = 0;
      this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
      this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
      this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
      this.ultraGrid1.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
      this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
      // ultraGrid2
      this.ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      appearance12.BackColor = System.Drawing.Color.White;
      appearance12.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.ultraGrid2.DisplayLayout.Appearance = appearance12;
      this.ultraGrid2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      this.ultraGrid2.DisplayLayout.GroupByBox.Hidden = true;
      this.ultraGrid2.DisplayLayout.MaxColScrollRegions = 1;
      this.ultraGrid2.DisplayLayout.MaxRowScrollRegions = 1;
      appearance13.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
      appearance13.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance13;
      this.ultraGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.ultraGrid2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.ultraGrid2.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.ultraGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGrid2.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.ultraGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ultraGrid2.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
      this.ultraGrid2.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
      this.ultraGrid2.DisplayLayout.Override.FilterOperandStyle = ((Infragistics.Win.UltraWinGrid.FilterOperandStyle)(7));
      this.ultraGrid2.DisplayLayout.Override.FilterOperatorDefaultValue = ((Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue)(15));
      this.ultraGrid2.DisplayLayout.Override.FilterOperatorDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems)(34898));
      this.ultraGrid2.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
      this.ultraGrid2.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
      appearance14.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
      appearance14.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance14.FontData.BoldAsString = "True";
      appearance14.FontData.Name = "Arial";
      appearance14.FontData.SizeInPoints = 10F;
      appearance14.ForeColor = System.Drawing.Color.White;
      appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance14;
      this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
      appearance15.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.ultraGrid2.DisplayLayout.Override.RowAlternateAppearance = appearance15;
      this.ultraGrid2.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
      appearance16.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
      appearance16.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
      appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance16;
      this.ultraGrid2.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
      this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.ultraGrid2.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      appearance17.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
      appearance17.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
      appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance17;
      this.ultraGrid2.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ultraGrid2.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.ultraGrid2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
      scrollBarLook2.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
      scrollBarLook2.ViewStyle = ((Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle)(6));
      this.ultraGrid2.DisplayLayout.ScrollBarLook = scrollBarLook2;
      this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ultraGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraGrid2.Location = new System.Drawing.Point(455, 54);
      this.ultraGrid2.Name = "ultraGrid2";
      this.ultraGrid2.Size = new System.Drawing.Size(544, 527);
      this.ultraGrid2.TabIndex = 16;
      this.ultraGrid2.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid2_InitializeLayout);
      this.ultraGrid2.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.ultraGrid2_BeforeRowExpanded);
      this.ultraGrid2.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid2_BeforeColumnChooserDisplayed);
      // ucbElektrKarte
      appearance18.BackColor = System.Drawing.Color.Transparent;
      appearance18.BackColor2 = System.Drawing.Color.Transparent;
      appearance18.BorderColor = System.Drawing.Color.Transparent;
      appearance18.BorderColor2 = System.Drawing.Color.Transparent;
      appearance18.FontData.BoldAsString = "True";
      appearance18.FontData.SizeInPoints = 10F;
      appearance18.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.ucbElektrKarte.Appearance = appearance18;
      this.ucbElektrKarte.BackColor = System.Drawing.Color.Transparent;
      this.ucbElektrKarte.BackColorInternal = System.Drawing.Color.Transparent;
      this.ucbElektrKarte.Enabled = false;
      this.ucbElektrKarte.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
      this.ucbElektrKarte.Location = new System.Drawing.Point(12, 234);
      this.ucbElektrKarte.Name = "ucbElektrKarte";
      this.ucbElektrKarte.Size = new System.Drawing.Size(293, 20);
      this.ucbElektrKarte.TabIndex = 8;
      this.ucbElektrKarte.Text = "Karte für Elektronische Karte exportieren";
      this.ucbElektrKarte.CheckedChanged += new System.EventHandler(this.ucbElektrKarte_CheckedChanged);
      // groupBoxElektrKarte
      this.groupBoxElektrKarte.Controls.Add(this.label8);
      this.groupBoxElektrKarte.Controls.Add(this.label9);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_10);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_9);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_8);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_7);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_6);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_5);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_4);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_3);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_2);
      this.groupBoxElektrKarte.Controls.Add(this.uceTag_1);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ1);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis1);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis1);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon1);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde1);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn1);
      this.groupBoxElektrKarte.Controls.Add(this.uComboEditorTG);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis10);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis9);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis8);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis7);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis6);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis5);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis4);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis3);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBis2);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon10);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon9);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon8);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon7);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon6);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon5);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon4);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon3);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeVon2);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ2);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ3);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ4);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ5);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ6);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ7);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ8);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ9);
      this.groupBoxElektrKarte.Controls.Add(this.tbKZ10);
      this.groupBoxElektrKarte.Controls.Add(this.label7);
      this.groupBoxElektrKarte.Controls.Add(this.label6);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis5);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis4);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis7);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis6);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis10);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis9);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis8);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis2);
      this.groupBoxElektrKarte.Controls.Add(this.xtbPreis3);
      this.groupBoxElektrKarte.Controls.Add(this.label5);
      this.groupBoxElektrKarte.Controls.Add(this.label4);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde2);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde3);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde4);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde5);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde6);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde7);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde8);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde9);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeEnde10);
      this.groupBoxElektrKarte.Controls.Add(this.label3);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn2);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn3);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn4);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn5);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn6);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn7);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn8);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn9);
      this.groupBoxElektrKarte.Controls.Add(this.uDateTimeBeginn10);
      this.groupBoxElektrKarte.Controls.Add(this.label1);
      this.groupBoxElektrKarte.Enabled = false;
      this.groupBoxElektrKarte.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.groupBoxElektrKarte.Location = new System.Drawing.Point(11, 260);
      this.groupBoxElektrKarte.Name = "groupBoxElektrKarte";
      this.groupBoxElektrKarte.Size = new System.Drawing.Size(437, 321);
      this.groupBoxElektrKarte.TabIndex = 9;
      this.groupBoxElektrKarte.TabStop = false;
      this.groupBoxElektrKarte.Text = "Einstellungen Elektronische Karte";
      this.groupBoxElektrKarte.Visible = false;
      // label8
      this.label8.AutoSize = true;
      this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.Location = new System.Drawing.Point(316, 49);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(44, 16);
      this.label8.TabIndex = 7;
      this.label8.Text = "Preis";
      // label9
      this.label9.AutoSize = true;
      this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.Location = new System.Drawing.Point(357, 49);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(74, 16);
      this.label9.TabIndex = 8;
      this.label9.Text = "KZ Artikel";
      // uceTag_10
      appearance19.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_10.Appearance = appearance19;
      this.uceTag_10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance20.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_10.ItemAppearance = appearance20;
      valueListItem1.DataValue = 0;
      valueListItem2.DataValue = 1;
      valueListItem2.DisplayText = "SO";
      valueListItem3.DataValue = 2;
      valueListItem3.DisplayText = "MO";
      valueListItem4.DataValue = 3;
      valueListItem4.DisplayText = "DI";
      valueListItem5.DataValue = 4;
      valueListItem5.DisplayText = "MI";
      valueListItem6.DataValue = 5;
      valueListItem6.DisplayText = "DO";
      valueListItem7.DataValue = 6;
      valueListItem7.DisplayText = "FR";
      valueListItem8.DataValue = 7;
      valueListItem8.DisplayText = "SA";
      this.uceTag_10.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
      this.uceTag_10.Location = new System.Drawing.Point(178, 275);
      this.uceTag_10.MaxDropDownItems = 20;
      this.uceTag_10.Name = "uceTag_10";
      this.uceTag_10.Size = new System.Drawing.Size(45, 21);
      this.uceTag_10.TabIndex = 74;
      // uceTag_9
      appearance21.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_9.Appearance = appearance21;
      this.uceTag_9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance22.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_9.ItemAppearance = appearance22;
      valueListItem9.DataValue = 0;
      valueListItem10.DataValue = 1;
      valueListItem10.DisplayText = "SO";
      valueListItem11.DataValue = 2;
      valueListItem11.DisplayText = "MO";
      valueListItem12.DataValue = 3;
      valueListItem12.DisplayText = "DI";
      valueListItem13.DataValue = 4;
      valueListItem13.DisplayText = "MI";
      valueListItem14.DataValue = 5;
      valueListItem14.DisplayText = "DO";
      valueListItem15.DataValue = 6;
      valueListItem15.DisplayText = "FR";
      valueListItem16.DataValue = 7;
      valueListItem16.DisplayText = "SA";
      this.uceTag_9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
      this.uceTag_9.Location = new System.Drawing.Point(178, 252);
      this.uceTag_9.MaxDropDownItems = 20;
      this.uceTag_9.Name = "uceTag_9";
      this.uceTag_9.Size = new System.Drawing.Size(45, 21);
      this.uceTag_9.TabIndex = 67;
      // uceTag_8
      appearance23.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_8.Appearance = appearance23;
      this.uceTag_8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance24.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_8.ItemAppearance = appearance24;
      valueListItem17.DataValue = 0;
      valueListItem18.DataValue = 1;
      valueListItem18.DisplayText = "SO";
      valueListItem19.DataValue = 2;
      valueListItem19.DisplayText = "MO";
      valueListItem20.DataValue = 3;
      valueListItem20.DisplayText = "DI";
      valueListItem21.DataValue = 4;
      valueListItem21.DisplayText = "MI";
      valueListItem22.DataValue = 5;
      valueListItem22.DisplayText = "DO";
      valueListItem23.DataValue = 6;
      valueListItem23.DisplayText = "FR";
      valueListItem24.DataValue = 7;
      valueListItem24.DisplayText = "SA";
      this.uceTag_8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24});
      this.uceTag_8.Location = new System.Drawing.Point(178, 229);
      this.uceTag_8.MaxDropDownItems = 20;
      this.uceTag_8.Name = "uceTag_8";
      this.uceTag_8.Size = new System.Drawing.Size(45, 21);
      this.uceTag_8.TabIndex = 60;
      // uceTag_7
      appearance25.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_7.Appearance = appearance25;
      this.uceTag_7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance26.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_7.ItemAppearance = appearance26;
      valueListItem25.DataValue = 0;
      valueListItem26.DataValue = 1;
      valueListItem26.DisplayText = "SO";
      valueListItem27.DataValue = 2;
      valueListItem27.DisplayText = "MO";
      valueListItem28.DataValue = 3;
      valueListItem28.DisplayText = "DI";
      valueListItem29.DataValue = 4;
      valueListItem29.DisplayText = "MI";
      valueListItem30.DataValue = 5;
      valueListItem30.DisplayText = "DO";
      valueListItem31.DataValue = 6;
      valueListItem31.DisplayText = "FR";
      valueListItem32.DataValue = 7;
      valueListItem32.DisplayText = "SA";
      this.uceTag_7.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem31,
            valueListItem32});
      this.uceTag_7.Location = new System.Drawing.Point(178, 206);
      this.uceTag_7.MaxDropDownItems = 20;
      this.uceTag_7.Name = "uceTag_7";
      this.uceTag_7.Size = new System.Drawing.Size(45, 21);
      this.uceTag_7.TabIndex = 53;
      // uceTag_6
      appearance27.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_6.Appearance = appearance27;
      this.uceTag_6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance28.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_6.ItemAppearance = appearance28;
      valueListItem33.DataValue = 0;
      valueListItem34.DataValue = 1;
      valueListItem34.DisplayText = "SO";
      valueListItem35.DataValue = 2;
      valueListItem35.DisplayText = "MO";
      valueListItem36.DataValue = 3;
      valueListItem36.DisplayText = "DI";
      valueListItem37.DataValue = 4;
      valueListItem37.DisplayText = "MI";
      valueListItem38.DataValue = 5;
      valueListItem38.DisplayText = "DO";
      valueListItem39.DataValue = 6;
      valueListItem39.DisplayText = "FR";
      valueListItem40.DataValue = 7;
      valueListItem40.DisplayText = "SA";
      this.uceTag_6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40});
      this.uceTag_6.Location = new System.Drawing.Point(178, 183);
      this.uceTag_6.MaxDropDownItems = 20;
      this.uceTag_6.Name = "uceTag_6";
      this.uceTag_6.Size = new System.Drawing.Size(45, 21);
      this.uceTag_6.TabIndex = 46;
      // uceTag_5
      appearance29.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_5.Appearance = appearance29;
      this.uceTag_5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance30.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_5.ItemAppearance = appearance30;
      valueListItem41.DataValue = 0;
      valueListItem42.DataValue = 1;
      valueListItem42.DisplayText = "SO";
      valueListItem43.DataValue = 2;
      valueListItem43.DisplayText = "MO";
      valueListItem44.DataValue = 3;
      valueListItem44.DisplayText = "DI";
      valueListItem45.DataValue = 4;
      valueListItem45.DisplayText = "MI";
      valueListItem46.DataValue = 5;
      valueListItem46.DisplayText = "DO";
      valueListItem47.DataValue = 6;
      valueListItem47.DisplayText = "FR";
      valueListItem48.DataValue = 7;
      valueListItem48.DisplayText = "SA";
      this.uceTag_5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem41,
            valueListItem42,
            valueListItem43,
            valueListItem44,
            valueListItem45,
            valueListItem46,
            valueListItem47,
            valueListItem48});
      this.uceTag_5.Location = new System.Drawing.Point(178, 160);
      this.uceTag_5.MaxDropDownItems = 20;
      this.uceTag_5.Name = "uceTag_5";
      this.uceTag_5.Size = new System.Drawing.Size(45, 21);
      this.uceTag_5.TabIndex = 39;
      // uceTag_4
      appearance31.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_4.Appearance = appearance31;
      this.uceTag_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance32.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_4.ItemAppearance = appearance32;
      valueListItem49.DataValue = 0;
      valueListItem50.DataValue = 1;
      valueListItem50.DisplayText = "SO";
      valueListItem51.DataValue = 2;
      valueListItem51.DisplayText = "MO";
      valueListItem52.DataValue = 3;
      valueListItem52.DisplayText = "DI";
      valueListItem53.DataValue = 4;
      valueListItem53.DisplayText = "MI";
      valueListItem54.DataValue = 5;
      valueListItem54.DisplayText = "DO";
      valueListItem55.DataValue = 6;
      valueListItem55.DisplayText = "FR";
      valueListItem56.DataValue = 7;
      valueListItem56.DisplayText = "SA";
      this.uceTag_4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem49,
            valueListItem50,
            valueListItem51,
            valueListItem52,
            valueListItem53,
            valueListItem54,
            valueListItem55,
            valueListItem56});
      this.uceTag_4.Location = new System.Drawing.Point(178, 137);
      this.uceTag_4.MaxDropDownItems = 20;
      this.uceTag_4.Name = "uceTag_4";
      this.uceTag_4.Size = new System.Drawing.Size(45, 21);
      this.uceTag_4.TabIndex = 32;
      // uceTag_3
      appearance33.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_3.Appearance = appearance33;
      this.uceTag_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance34.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_3.ItemAppearance = appearance34;
      valueListItem57.DataValue = 0;
      valueListItem58.DataValue = 1;
      valueListItem58.DisplayText = "SO";
      valueListItem59.DataValue = 2;
      valueListItem59.DisplayText = "MO";
      valueListItem60.DataValue = 3;
      valueListItem60.DisplayText = "DI";
      valueListItem61.DataValue = 4;
      valueListItem61.DisplayText = "MI";
      valueListItem62.DataValue = 5;
      valueListItem62.DisplayText = "DO";
      valueListItem63.DataValue = 6;
      valueListItem63.DisplayText = "FR";
      valueListItem64.DataValue = 7;
      valueListItem64.DisplayText = "SA";
      this.uceTag_3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem57,
            valueListItem58,
            valueListItem59,
            valueListItem60,
            valueListItem61,
            valueListItem62,
            valueListItem63,
            valueListItem64});
      this.uceTag_3.Location = new System.Drawing.Point(178, 114);
      this.uceTag_3.MaxDropDownItems = 20;
      this.uceTag_3.Name = "uceTag_3";
      this.uceTag_3.Size = new System.Drawing.Size(45, 21);
      this.uceTag_3.TabIndex = 25;
      // uceTag_2
      appearance35.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_2.Appearance = appearance35;
      this.uceTag_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance36.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_2.ItemAppearance = appearance36;
      valueListItem65.DataValue = 0;
      valueListItem66.DataValue = 1;
      valueListItem66.DisplayText = "SO";
      valueListItem67.DataValue = 2;
      valueListItem67.DisplayText = "MO";
      valueListItem68.DataValue = 3;
      valueListItem68.DisplayText = "DI";
      valueListItem69.DataValue = 4;
      valueListItem69.DisplayText = "MI";
      valueListItem70.DataValue = 5;
      valueListItem70.DisplayText = "DO";
      valueListItem71.DataValue = 6;
      valueListItem71.DisplayText = "FR";
      valueListItem72.DataValue = 7;
      valueListItem72.DisplayText = "SA";
      this.uceTag_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem65,
            valueListItem66,
            valueListItem67,
            valueListItem68,
            valueListItem69,
            valueListItem70,
            valueListItem71,
            valueListItem72});
      this.uceTag_2.Location = new System.Drawing.Point(178, 91);
      this.uceTag_2.MaxDropDownItems = 20;
      this.uceTag_2.Name = "uceTag_2";
      this.uceTag_2.Size = new System.Drawing.Size(45, 21);
      this.uceTag_2.TabIndex = 18;
      // uceTag_1
      appearance37.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_1.Appearance = appearance37;
      this.uceTag_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uceTag_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uceTag_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance38.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uceTag_1.ItemAppearance = appearance38;
      valueListItem73.DataValue = 0;
      valueListItem74.DataValue = 1;
      valueListItem74.DisplayText = "SO";
      valueListItem75.DataValue = 2;
      valueListItem75.DisplayText = "MO";
      valueListItem76.DataValue = 3;
      valueListItem76.DisplayText = "DI";
      valueListItem77.DataValue = 4;
      valueListItem77.DisplayText = "MI";
      valueListItem78.DataValue = 5;
      valueListItem78.DisplayText = "DO";
      valueListItem79.DataValue = 6;
      valueListItem79.DisplayText = "FR";
      valueListItem80.DataValue = 7;
      valueListItem80.DisplayText = "SA";
      this.uceTag_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem73,
            valueListItem74,
            valueListItem75,
            valueListItem76,
            valueListItem77,
            valueListItem78,
            valueListItem79,
            valueListItem80});
      this.uceTag_1.Location = new System.Drawing.Point(178, 68);
      this.uceTag_1.MaxDropDownItems = 20;
      this.uceTag_1.Name = "uceTag_1";
      this.uceTag_1.Size = new System.Drawing.Size(45, 21);
      this.uceTag_1.TabIndex = 11;
      // tbKZ1
      this.tbKZ1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ1.Location = new System.Drawing.Point(360, 68);
      this.tbKZ1.MaxLength = 4;
      this.tbKZ1.Name = "tbKZ1";
      this.tbKZ1.Size = new System.Drawing.Size(71, 22);
      this.tbKZ1.TabIndex = 15;
      // xtbPreis1
      this.xtbPreis1.AcceptMinus = false;
      this.xtbPreis1.AcceptSpaces = false;
      this.xtbPreis1.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis1.DigitsDecimal = 0;
      this.xtbPreis1.DigitsPredecimal = 1;
      this.xtbPreis1.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis1.ErlaubteSonderzeichen")));
      this.xtbPreis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis1.FormateNumericOnLeave = true;
      this.xtbPreis1.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis1.Location = new System.Drawing.Point(319, 68);
      this.xtbPreis1.MaxLength = 0;
      this.xtbPreis1.Name = "xtbPreis1";
      this.xtbPreis1.NumericAcceptStringEmpty = false;
      this.xtbPreis1.ShortcutsEnabled = false;
      this.xtbPreis1.ShowGroupSeparator = true;
      this.xtbPreis1.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis1.Suppress_0_Values = true;
      this.xtbPreis1.TabIndex = 14;
      this.xtbPreis1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // uDateTimeBis1
      appearance39.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis1.Appearance = appearance39;
      this.uDateTimeBis1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis1.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis1.Location = new System.Drawing.Point(274, 68);
      this.uDateTimeBis1.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis1.Name = "uDateTimeBis1";
      this.uDateTimeBis1.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis1.TabIndex = 13;
      this.uDateTimeBis1.Value = null;
      // uDateTimeVon1
      appearance40.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon1.Appearance = appearance40;
      this.uDateTimeVon1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon1.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon1.Location = new System.Drawing.Point(229, 68);
      this.uDateTimeVon1.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon1.Name = "uDateTimeVon1";
      this.uDateTimeVon1.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon1.TabIndex = 12;
      this.uDateTimeVon1.Value = null;
      // uDateTimeEnde1
      appearance41.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde1.Appearance = appearance41;
      this.uDateTimeEnde1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde1.Location = new System.Drawing.Point(94, 68);
      this.uDateTimeEnde1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde1.Name = "uDateTimeEnde1";
      this.uDateTimeEnde1.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde1.TabIndex = 10;
      this.uDateTimeEnde1.Value = null;
      // uDateTimeBeginn1
      appearance42.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn1.Appearance = appearance42;
      this.uDateTimeBeginn1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn1.Location = new System.Drawing.Point(9, 68);
      this.uDateTimeBeginn1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn1.Name = "uDateTimeBeginn1";
      this.uDateTimeBeginn1.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn1.TabIndex = 9;
      this.uDateTimeBeginn1.Value = null;
      // uComboEditorTG
      appearance43.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uComboEditorTG.Appearance = appearance43;
      this.uComboEditorTG.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uComboEditorTG.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.uComboEditorTG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance44.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uComboEditorTG.ItemAppearance = appearance44;
      this.uComboEditorTG.Location = new System.Drawing.Point(220, 20);
      this.uComboEditorTG.MaxDropDownItems = 20;
      this.uComboEditorTG.Name = "uComboEditorTG";
      this.uComboEditorTG.Size = new System.Drawing.Size(202, 24);
      this.uComboEditorTG.TabIndex = 1;
      // uDateTimeBis10
      appearance45.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis10.Appearance = appearance45;
      this.uDateTimeBis10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis10.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis10.Location = new System.Drawing.Point(274, 275);
      this.uDateTimeBis10.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis10.Name = "uDateTimeBis10";
      this.uDateTimeBis10.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis10.TabIndex = 76;
      this.uDateTimeBis10.Value = null;
      // uDateTimeBis9
      appearance46.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis9.Appearance = appearance46;
      this.uDateTimeBis9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis9.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis9.Location = new System.Drawing.Point(274, 252);
      this.uDateTimeBis9.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis9.Name = "uDateTimeBis9";
      this.uDateTimeBis9.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis9.TabIndex = 69;
      this.uDateTimeBis9.Value = null;
      // uDateTimeBis8
      appearance47.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis8.Appearance = appearance47;
      this.uDateTimeBis8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis8.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis8.Location = new System.Drawing.Point(274, 229);
      this.uDateTimeBis8.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis8.Name = "uDateTimeBis8";
      this.uDateTimeBis8.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis8.TabIndex = 62;
      this.uDateTimeBis8.Value = null;
      // uDateTimeBis7
      appearance48.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis7.Appearance = appearance48;
      this.uDateTimeBis7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis7.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis7.Location = new System.Drawing.Point(274, 206);
      this.uDateTimeBis7.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis7.Name = "uDateTimeBis7";
      this.uDateTimeBis7.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis7.TabIndex = 55;
      this.uDateTimeBis7.Value = null;
      // uDateTimeBis6
      appearance49.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis6.Appearance = appearance49;
      this.uDateTimeBis6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis6.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis6.Location = new System.Drawing.Point(274, 183);
      this.uDateTimeBis6.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis6.Name = "uDateTimeBis6";
      this.uDateTimeBis6.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis6.TabIndex = 48;
      this.uDateTimeBis6.Value = null;
      // uDateTimeBis5
      appearance50.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis5.Appearance = appearance50;
      this.uDateTimeBis5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis5.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis5.Location = new System.Drawing.Point(274, 160);
      this.uDateTimeBis5.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis5.Name = "uDateTimeBis5";
      this.uDateTimeBis5.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis5.TabIndex = 41;
      this.uDateTimeBis5.Value = null;
      // uDateTimeBis4
      appearance51.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis4.Appearance = appearance51;
      this.uDateTimeBis4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis4.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis4.Location = new System.Drawing.Point(274, 137);
      this.uDateTimeBis4.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis4.Name = "uDateTimeBis4";
      this.uDateTimeBis4.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis4.TabIndex = 34;
      this.uDateTimeBis4.Value = null;
      // uDateTimeBis3
      appearance52.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis3.Appearance = appearance52;
      this.uDateTimeBis3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis3.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis3.Location = new System.Drawing.Point(274, 114);
      this.uDateTimeBis3.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis3.Name = "uDateTimeBis3";
      this.uDateTimeBis3.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis3.TabIndex = 27;
      this.uDateTimeBis3.Value = null;
      // uDateTimeBis2
      appearance53.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBis2.Appearance = appearance53;
      this.uDateTimeBis2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBis2.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeBis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeBis2.Location = new System.Drawing.Point(274, 91);
      this.uDateTimeBis2.MaskInput = "{LOC}hh:mm";
      this.uDateTimeBis2.Name = "uDateTimeBis2";
      this.uDateTimeBis2.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeBis2.TabIndex = 20;
      this.uDateTimeBis2.Value = null;
      // uDateTimeVon10
      appearance54.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon10.Appearance = appearance54;
      this.uDateTimeVon10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon10.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon10.Location = new System.Drawing.Point(229, 275);
      this.uDateTimeVon10.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon10.Name = "uDateTimeVon10";
      this.uDateTimeVon10.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon10.TabIndex = 75;
      this.uDateTimeVon10.Value = null;
      // uDateTimeVon9
      appearance55.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon9.Appearance = appearance55;
      this.uDateTimeVon9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon9.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon9.Location = new System.Drawing.Point(229, 252);
      this.uDateTimeVon9.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon9.Name = "uDateTimeVon9";
      this.uDateTimeVon9.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon9.TabIndex = 68;
      this.uDateTimeVon9.Value = null;
      // uDateTimeVon8
      appearance56.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon8.Appearance = appearance56;
      this.uDateTimeVon8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon8.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon8.Location = new System.Drawing.Point(229, 229);
      this.uDateTimeVon8.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon8.Name = "uDateTimeVon8";
      this.uDateTimeVon8.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon8.TabIndex = 61;
      this.uDateTimeVon8.Value = null;
      // uDateTimeVon7
      appearance57.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon7.Appearance = appearance57;
      this.uDateTimeVon7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon7.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon7.Location = new System.Drawing.Point(229, 206);
      this.uDateTimeVon7.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon7.Name = "uDateTimeVon7";
      this.uDateTimeVon7.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon7.TabIndex = 54;
      this.uDateTimeVon7.Value = null;
      // uDateTimeVon6
      appearance58.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon6.Appearance = appearance58;
      this.uDateTimeVon6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon6.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon6.Location = new System.Drawing.Point(229, 183);
      this.uDateTimeVon6.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon6.Name = "uDateTimeVon6";
      this.uDateTimeVon6.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon6.TabIndex = 47;
      this.uDateTimeVon6.Value = null;
      // uDateTimeVon5
      appearance59.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon5.Appearance = appearance59;
      this.uDateTimeVon5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon5.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon5.Location = new System.Drawing.Point(229, 160);
      this.uDateTimeVon5.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon5.Name = "uDateTimeVon5";
      this.uDateTimeVon5.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon5.TabIndex = 40;
      this.uDateTimeVon5.Value = null;
      // uDateTimeVon4
      appearance60.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon4.Appearance = appearance60;
      this.uDateTimeVon4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon4.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon4.Location = new System.Drawing.Point(229, 137);
      this.uDateTimeVon4.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon4.Name = "uDateTimeVon4";
      this.uDateTimeVon4.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon4.TabIndex = 33;
      this.uDateTimeVon4.Value = null;
      // uDateTimeVon3
      appearance61.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon3.Appearance = appearance61;
      this.uDateTimeVon3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon3.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon3.Location = new System.Drawing.Point(229, 114);
      this.uDateTimeVon3.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon3.Name = "uDateTimeVon3";
      this.uDateTimeVon3.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon3.TabIndex = 26;
      this.uDateTimeVon3.Value = null;
      // uDateTimeVon2
      appearance62.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeVon2.Appearance = appearance62;
      this.uDateTimeVon2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeVon2.DropDownButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(0));
      this.uDateTimeVon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uDateTimeVon2.Location = new System.Drawing.Point(229, 91);
      this.uDateTimeVon2.MaskInput = "{LOC}hh:mm";
      this.uDateTimeVon2.Name = "uDateTimeVon2";
      this.uDateTimeVon2.Size = new System.Drawing.Size(39, 21);
      this.uDateTimeVon2.TabIndex = 19;
      this.uDateTimeVon2.Value = null;
      // tbKZ2
      this.tbKZ2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ2.Location = new System.Drawing.Point(360, 91);
      this.tbKZ2.MaxLength = 4;
      this.tbKZ2.Name = "tbKZ2";
      this.tbKZ2.Size = new System.Drawing.Size(71, 22);
      this.tbKZ2.TabIndex = 22;
      // tbKZ3
      this.tbKZ3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ3.Location = new System.Drawing.Point(360, 114);
      this.tbKZ3.MaxLength = 4;
      this.tbKZ3.Name = "tbKZ3";
      this.tbKZ3.Size = new System.Drawing.Size(71, 22);
      this.tbKZ3.TabIndex = 29;
      // tbKZ4
      this.tbKZ4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ4.Location = new System.Drawing.Point(360, 137);
      this.tbKZ4.MaxLength = 4;
      this.tbKZ4.Name = "tbKZ4";
      this.tbKZ4.Size = new System.Drawing.Size(71, 22);
      this.tbKZ4.TabIndex = 36;
      // tbKZ5
      this.tbKZ5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ5.Location = new System.Drawing.Point(360, 160);
      this.tbKZ5.MaxLength = 4;
      this.tbKZ5.Name = "tbKZ5";
      this.tbKZ5.Size = new System.Drawing.Size(71, 22);
      this.tbKZ5.TabIndex = 43;
      // tbKZ6
      this.tbKZ6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ6.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ6.Location = new System.Drawing.Point(360, 183);
      this.tbKZ6.MaxLength = 4;
      this.tbKZ6.Name = "tbKZ6";
      this.tbKZ6.Size = new System.Drawing.Size(71, 22);
      this.tbKZ6.TabIndex = 50;
      // tbKZ7
      this.tbKZ7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ7.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ7.Location = new System.Drawing.Point(360, 206);
      this.tbKZ7.MaxLength = 4;
      this.tbKZ7.Name = "tbKZ7";
      this.tbKZ7.Size = new System.Drawing.Size(71, 22);
      this.tbKZ7.TabIndex = 57;
      // tbKZ8
      this.tbKZ8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ8.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ8.Location = new System.Drawing.Point(360, 229);
      this.tbKZ8.MaxLength = 4;
      this.tbKZ8.Name = "tbKZ8";
      this.tbKZ8.Size = new System.Drawing.Size(71, 22);
      this.tbKZ8.TabIndex = 64;
      // tbKZ9
      this.tbKZ9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ9.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ9.Location = new System.Drawing.Point(360, 252);
      this.tbKZ9.MaxLength = 4;
      this.tbKZ9.Name = "tbKZ9";
      this.tbKZ9.Size = new System.Drawing.Size(71, 22);
      this.tbKZ9.TabIndex = 71;
      // tbKZ10
      this.tbKZ10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKZ10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tbKZ10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.tbKZ10.Location = new System.Drawing.Point(360, 275);
      this.tbKZ10.MaxLength = 4;
      this.tbKZ10.Name = "tbKZ10";
      this.tbKZ10.Size = new System.Drawing.Size(71, 22);
      this.tbKZ10.TabIndex = 78;
      // label7
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.Location = new System.Drawing.Point(271, 49);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(29, 16);
      this.label7.TabIndex = 6;
      this.label7.Text = "bis";
      // label6
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.Location = new System.Drawing.Point(226, 49);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(33, 16);
      this.label6.TabIndex = 5;
      this.label6.Text = "von";
      // xtbPreis5
      this.xtbPreis5.AcceptMinus = false;
      this.xtbPreis5.AcceptSpaces = false;
      this.xtbPreis5.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis5.DigitsDecimal = 0;
      this.xtbPreis5.DigitsPredecimal = 1;
      this.xtbPreis5.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis5.ErlaubteSonderzeichen")));
      this.xtbPreis5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis5.FormateNumericOnLeave = true;
      this.xtbPreis5.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis5.Location = new System.Drawing.Point(319, 160);
      this.xtbPreis5.MaxLength = 0;
      this.xtbPreis5.Name = "xtbPreis5";
      this.xtbPreis5.NumericAcceptStringEmpty = false;
      this.xtbPreis5.ShortcutsEnabled = false;
      this.xtbPreis5.ShowGroupSeparator = true;
      this.xtbPreis5.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis5.Suppress_0_Values = true;
      this.xtbPreis5.TabIndex = 42;
      this.xtbPreis5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // xtbPreis4
      this.xtbPreis4.AcceptMinus = false;
      this.xtbPreis4.AcceptSpaces = false;
      this.xtbPreis4.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis4.DigitsDecimal = 0;
      this.xtbPreis4.DigitsPredecimal = 1;
      this.xtbPreis4.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis4.ErlaubteSonderzeichen")));
      this.xtbPreis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis4.FormateNumericOnLeave = true;
      this.xtbPreis4.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis4.Location = new System.Drawing.Point(319, 137);
      this.xtbPreis4.MaxLength = 0;
      this.xtbPreis4.Name = "xtbPreis4";
      this.xtbPreis4.NumericAcceptStringEmpty = false;
      this.xtbPreis4.ShortcutsEnabled = false;
      this.xtbPreis4.ShowGroupSeparator = true;
      this.xtbPreis4.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis4.Suppress_0_Values = true;
      this.xtbPreis4.TabIndex = 35;
      this.xtbPreis4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // xtbPreis7
      this.xtbPreis7.AcceptMinus = false;
      this.xtbPreis7.AcceptSpaces = false;
      this.xtbPreis7.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis7.DigitsDecimal = 0;
      this.xtbPreis7.DigitsPredecimal = 1;
      this.xtbPreis7.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis7.ErlaubteSonderzeichen")));
      this.xtbPreis7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis7.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis7.FormateNumericOnLeave = true;
      this.xtbPreis7.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis7.Location = new System.Drawing.Point(319, 206);
      this.xtbPreis7.MaxLength = 0;
      this.xtbPreis7.Name = "xtbPreis7";
      this.xtbPreis7.NumericAcceptStringEmpty = false;
      this.xtbPreis7.ShortcutsEnabled = false;
      this.xtbPreis7.ShowGroupSeparator = true;
      this.xtbPreis7.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis7.Suppress_0_Values = true;
      this.xtbPreis7.TabIndex = 56;
      this.xtbPreis7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // xtbPreis6
      this.xtbPreis6.AcceptMinus = false;
      this.xtbPreis6.AcceptSpaces = false;
      this.xtbPreis6.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis6.DigitsDecimal = 0;
      this.xtbPreis6.DigitsPredecimal = 1;
      this.xtbPreis6.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis6.ErlaubteSonderzeichen")));
      this.xtbPreis6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis6.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis6.FormateNumericOnLeave = true;
      this.xtbPreis6.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis6.Location = new System.Drawing.Point(319, 183);
      this.xtbPreis6.MaxLength = 0;
      this.xtbPreis6.Name = "xtbPreis6";
      this.xtbPreis6.NumericAcceptStringEmpty = false;
      this.xtbPreis6.ShortcutsEnabled = false;
      this.xtbPreis6.ShowGroupSeparator = true;
      this.xtbPreis6.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis6.Suppress_0_Values = true;
      this.xtbPreis6.TabIndex = 49;
      this.xtbPreis6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // xtbPreis10
      this.xtbPreis10.AcceptMinus = false;
      this.xtbPreis10.AcceptSpaces = false;
      this.xtbPreis10.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis10.DigitsDecimal = 0;
      this.xtbPreis10.DigitsPredecimal = 1;
      this.xtbPreis10.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis10.ErlaubteSonderzeichen")));
      this.xtbPreis10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis10.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis10.FormateNumericOnLeave = true;
      this.xtbPreis10.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis10.Location = new System.Drawing.Point(319, 275);
      this.xtbPreis10.MaxLength = 0;
      this.xtbPreis10.Name = "xtbPreis10";
      this.xtbPreis10.NumericAcceptStringEmpty = false;
      this.xtbPreis10.ShortcutsEnabled = false;
      this.xtbPreis10.ShowGroupSeparator = true;
      this.xtbPreis10.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis10.Suppress_0_Values = true;
      this.xtbPreis10.TabIndex = 77;
      this.xtbPreis10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // xtbPreis9
      this.xtbPreis9.AcceptMinus = false;
      this.xtbPreis9.AcceptSpaces = false;
      this.xtbPreis9.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis9.DigitsDecimal = 0;
      this.xtbPreis9.DigitsPredecimal = 1;
      this.xtbPreis9.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis9.ErlaubteSonderzeichen")));
      this.xtbPreis9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis9.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis9.FormateNumericOnLeave = true;
      this.xtbPreis9.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis9.Location = new System.Drawing.Point(319, 252);
      this.xtbPreis9.MaxLength = 0;
      this.xtbPreis9.Name = "xtbPreis9";
      this.xtbPreis9.NumericAcceptStringEmpty = false;
      this.xtbPreis9.ShortcutsEnabled = false;
      this.xtbPreis9.ShowGroupSeparator = true;
      this.xtbPreis9.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis9.Suppress_0_Values = true;
      this.xtbPreis9.TabIndex = 70;
      this.xtbPreis9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // xtbPreis8
      this.xtbPreis8.AcceptMinus = false;
      this.xtbPreis8.AcceptSpaces = false;
      this.xtbPreis8.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis8.DigitsDecimal = 0;
      this.xtbPreis8.DigitsPredecimal = 1;
      this.xtbPreis8.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis8.ErlaubteSonderzeichen")));
      this.xtbPreis8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis8.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis8.FormateNumericOnLeave = true;
      this.xtbPreis8.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis8.Location = new System.Drawing.Point(319, 229);
      this.xtbPreis8.MaxLength = 0;
      this.xtbPreis8.Name = "xtbPreis8";
      this.xtbPreis8.NumericAcceptStringEmpty = false;
      this.xtbPreis8.ShortcutsEnabled = false;
      this.xtbPreis8.ShowGroupSeparator = true;
      this.xtbPreis8.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis8.Suppress_0_Values = true;
      this.xtbPreis8.TabIndex = 63;
      this.xtbPreis8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // xtbPreis2
      this.xtbPreis2.AcceptMinus = false;
      this.xtbPreis2.AcceptSpaces = false;
      this.xtbPreis2.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis2.DigitsDecimal = 0;
      this.xtbPreis2.DigitsPredecimal = 1;
      this.xtbPreis2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis2.ErlaubteSonderzeichen")));
      this.xtbPreis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis2.FormateNumericOnLeave = true;
      this.xtbPreis2.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis2.Location = new System.Drawing.Point(319, 91);
      this.xtbPreis2.MaxLength = 0;
      this.xtbPreis2.Name = "xtbPreis2";
      this.xtbPreis2.NumericAcceptStringEmpty = false;
      this.xtbPreis2.ShortcutsEnabled = false;
      this.xtbPreis2.ShowGroupSeparator = true;
      this.xtbPreis2.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis2.Suppress_0_Values = true;
      this.xtbPreis2.TabIndex = 21;
      this.xtbPreis2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // xtbPreis3
      this.xtbPreis3.AcceptMinus = false;
      this.xtbPreis3.AcceptSpaces = false;
      this.xtbPreis3.BackColor = System.Drawing.SystemColors.Window;
      this.xtbPreis3.DigitsDecimal = 0;
      this.xtbPreis3.DigitsPredecimal = 1;
      this.xtbPreis3.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPreis3.ErlaubteSonderzeichen")));
      this.xtbPreis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbPreis3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbPreis3.FormateNumericOnLeave = true;
      this.xtbPreis3.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbPreis3.Location = new System.Drawing.Point(319, 114);
      this.xtbPreis3.MaxLength = 0;
      this.xtbPreis3.Name = "xtbPreis3";
      this.xtbPreis3.NumericAcceptStringEmpty = false;
      this.xtbPreis3.ShortcutsEnabled = false;
      this.xtbPreis3.ShowGroupSeparator = true;
      this.xtbPreis3.Size = new System.Drawing.Size(35, 22);
      this.xtbPreis3.Suppress_0_Values = true;
      this.xtbPreis3.TabIndex = 28;
      this.xtbPreis3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // label5
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new System.Drawing.Point(176, 49);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(36, 16);
      this.label5.TabIndex = 4;
      this.label5.Text = "Tag";
      // label4
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.Location = new System.Drawing.Point(91, 49);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(44, 16);
      this.label4.TabIndex = 3;
      this.label4.Text = "Ende";
      // uDateTimeEnde2
      appearance63.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde2.Appearance = appearance63;
      this.uDateTimeEnde2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde2.Location = new System.Drawing.Point(94, 91);
      this.uDateTimeEnde2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde2.Name = "uDateTimeEnde2";
      this.uDateTimeEnde2.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde2.TabIndex = 17;
      this.uDateTimeEnde2.Value = null;
      // uDateTimeEnde3
      appearance64.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde3.Appearance = appearance64;
      this.uDateTimeEnde3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde3.Location = new System.Drawing.Point(94, 114);
      this.uDateTimeEnde3.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde3.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde3.Name = "uDateTimeEnde3";
      this.uDateTimeEnde3.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde3.TabIndex = 24;
      this.uDateTimeEnde3.Value = null;
      // uDateTimeEnde4
      appearance65.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde4.Appearance = appearance65;
      this.uDateTimeEnde4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde4.Location = new System.Drawing.Point(94, 137);
      this.uDateTimeEnde4.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde4.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde4.Name = "uDateTimeEnde4";
      this.uDateTimeEnde4.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde4.TabIndex = 31;
      this.uDateTimeEnde4.Value = null;
      // uDateTimeEnde5
      appearance66.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde5.Appearance = appearance66;
      this.uDateTimeEnde5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde5.Location = new System.Drawing.Point(94, 160);
      this.uDateTimeEnde5.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde5.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde5.Name = "uDateTimeEnde5";
      this.uDateTimeEnde5.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde5.TabIndex = 38;
      this.uDateTimeEnde5.Value = null;
      // uDateTimeEnde6
      appearance67.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde6.Appearance = appearance67;
      this.uDateTimeEnde6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde6.Location = new System.Drawing.Point(94, 183);
      this.uDateTimeEnde6.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde6.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde6.Name = "uDateTimeEnde6";
      this.uDateTimeEnde6.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde6.TabIndex = 45;
      this.uDateTimeEnde6.Value = null;
      // uDateTimeEnde7
      appearance68.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde7.Appearance = appearance68;
      this.uDateTimeEnde7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde7.Location = new System.Drawing.Point(94, 206);
      this.uDateTimeEnde7.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde7.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde7.Name = "uDateTimeEnde7";
      this.uDateTimeEnde7.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde7.TabIndex = 52;
      this.uDateTimeEnde7.Value = null;
      // uDateTimeEnde8
      appearance69.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde8.Appearance = appearance69;
      this.uDateTimeEnde8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde8.Location = new System.Drawing.Point(94, 229);
      this.uDateTimeEnde8.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde8.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde8.Name = "uDateTimeEnde8";
      this.uDateTimeEnde8.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde8.TabIndex = 59;
      this.uDateTimeEnde8.Value = null;
      // uDateTimeEnde9
      appearance70.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde9.Appearance = appearance70;
      this.uDateTimeEnde9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde9.Location = new System.Drawing.Point(94, 252);
      this.uDateTimeEnde9.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde9.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde9.Name = "uDateTimeEnde9";
      this.uDateTimeEnde9.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde9.TabIndex = 66;
      this.uDateTimeEnde9.Value = null;
      // uDateTimeEnde10
      appearance71.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeEnde10.Appearance = appearance71;
      this.uDateTimeEnde10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeEnde10.Location = new System.Drawing.Point(94, 275);
      this.uDateTimeEnde10.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeEnde10.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeEnde10.Name = "uDateTimeEnde10";
      this.uDateTimeEnde10.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeEnde10.TabIndex = 73;
      this.uDateTimeEnde10.Value = null;
      // label3
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(6, 49);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(56, 16);
      this.label3.TabIndex = 2;
      this.label3.Text = "Beginn";
      // uDateTimeBeginn2
      appearance72.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn2.Appearance = appearance72;
      this.uDateTimeBeginn2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn2.Location = new System.Drawing.Point(9, 91);
      this.uDateTimeBeginn2.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn2.Name = "uDateTimeBeginn2";
      this.uDateTimeBeginn2.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn2.TabIndex = 16;
      this.uDateTimeBeginn2.Value = null;
      // uDateTimeBeginn3
      appearance73.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn3.Appearance = appearance73;
      this.uDateTimeBeginn3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn3.Location = new System.Drawing.Point(9, 114);
      this.uDateTimeBeginn3.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn3.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn3.Name = "uDateTimeBeginn3";
      this.uDateTimeBeginn3.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn3.TabIndex = 23;
      this.uDateTimeBeginn3.Value = null;
      // uDateTimeBeginn4
      appearance74.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn4.Appearance = appearance74;
      this.uDateTimeBeginn4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn4.Location = new System.Drawing.Point(9, 137);
      this.uDateTimeBeginn4.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn4.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn4.Name = "uDateTimeBeginn4";
      this.uDateTimeBeginn4.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn4.TabIndex = 30;
      this.uDateTimeBeginn4.Value = null;
      // uDateTimeBeginn5
      appearance75.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn5.Appearance = appearance75;
      this.uDateTimeBeginn5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn5.Location = new System.Drawing.Point(9, 160);
      this.uDateTimeBeginn5.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn5.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn5.Name = "uDateTimeBeginn5";
      this.uDateTimeBeginn5.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn5.TabIndex = 37;
      this.uDateTimeBeginn5.Value = null;
      // uDateTimeBeginn6
      appearance76.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn6.Appearance = appearance76;
      this.uDateTimeBeginn6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn6.Location = new System.Drawing.Point(9, 183);
      this.uDateTimeBeginn6.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn6.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn6.Name = "uDateTimeBeginn6";
      this.uDateTimeBeginn6.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn6.TabIndex = 44;
      this.uDateTimeBeginn6.Value = null;
      // uDateTimeBeginn7
      appearance77.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn7.Appearance = appearance77;
      this.uDateTimeBeginn7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn7.Location = new System.Drawing.Point(9, 206);
      this.uDateTimeBeginn7.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn7.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn7.Name = "uDateTimeBeginn7";
      this.uDateTimeBeginn7.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn7.TabIndex = 51;
      this.uDateTimeBeginn7.Value = null;
      // uDateTimeBeginn8
      appearance78.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn8.Appearance = appearance78;
      this.uDateTimeBeginn8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn8.Location = new System.Drawing.Point(9, 229);
      this.uDateTimeBeginn8.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn8.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn8.Name = "uDateTimeBeginn8";
      this.uDateTimeBeginn8.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn8.TabIndex = 58;
      this.uDateTimeBeginn8.Value = null;
      // uDateTimeBeginn9
      appearance79.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn9.Appearance = appearance79;
      this.uDateTimeBeginn9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn9.Location = new System.Drawing.Point(9, 252);
      this.uDateTimeBeginn9.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn9.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn9.Name = "uDateTimeBeginn9";
      this.uDateTimeBeginn9.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn9.TabIndex = 65;
      this.uDateTimeBeginn9.Value = null;
      // uDateTimeBeginn10
      appearance80.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.uDateTimeBeginn10.Appearance = appearance80;
      this.uDateTimeBeginn10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.uDateTimeBeginn10.Location = new System.Drawing.Point(9, 275);
      this.uDateTimeBeginn10.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
      this.uDateTimeBeginn10.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.uDateTimeBeginn10.Name = "uDateTimeBeginn10";
      this.uDateTimeBeginn10.Size = new System.Drawing.Size(79, 21);
      this.uDateTimeBeginn10.TabIndex = 72;
      this.uDateTimeBeginn10.Value = null;
      // label1
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(6, 24);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(212, 16);
      this.label1.TabIndex = 0;
      this.label1.Text = "Karte verwenden bei Tischgruppe:";
      // xtbZeile2
      this.xtbZeile2.AcceptMinus = false;
      this.xtbZeile2.AcceptSpaces = false;
      this.xtbZeile2.BackColor = System.Drawing.SystemColors.Window;
      this.xtbZeile2.DigitsDecimal = 0;
      this.xtbZeile2.DigitsPredecimal = 1;
      this.xtbZeile2.Enabled = false;
      this.xtbZeile2.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbZeile2.ErlaubteSonderzeichen")));
      this.xtbZeile2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xtbZeile2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.xtbZeile2.FormateNumericOnLeave = true;
      this.xtbZeile2.InsertMode = ((XTextBox.XTextBox.enumInsertMode)(2));
      this.xtbZeile2.Location = new System.Drawing.Point(135, 206);
      this.xtbZeile2.MaxLength = 2;
      this.xtbZeile2.Name = "xtbZeile2";
      this.xtbZeile2.NumericAcceptStringEmpty = false;
      this.xtbZeile2.ShortcutsEnabled = false;
      this.xtbZeile2.ShowGroupSeparator = true;
      this.xtbZeile2.Size = new System.Drawing.Size(35, 22);
      this.xtbZeile2.Suppress_0_Values = false;
      this.xtbZeile2.TabIndex = 6;
      this.xtbZeile2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // label10
      this.label10.AutoSize = true;
      this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label10.Location = new System.Drawing.Point(8, 209);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(121, 16);
      this.label10.TabIndex = 5;
      this.label10.Text = "Zeile 2 ab Stelle";
      // btnUp
      this.btnUp.Enabled = false;
      this.btnUp.Image = global::OBVARO.Properties.Resources.ArrowUp;
      this.btnUp.Location = new System.Drawing.Point(651, 8);
      this.btnUp.Name = "btnUp";
      this.btnUp.Size = new System.Drawing.Size(75, 40);
      this.btnUp.TabIndex = 12;
      this.btnUp.UseVisualStyleBackColor = true;
      this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
      // btnDown
      this.btnDown.Enabled = false;
      this.btnDown.Image = global::OBVARO.Properties.Resources.ArrowDown;
      this.btnDown.Location = new System.Drawing.Point(732, 9);
      this.btnDown.Name = "btnDown";
      this.btnDown.Size = new System.Drawing.Size(75, 40);
      this.btnDown.TabIndex = 13;
      this.btnDown.UseVisualStyleBackColor = true;
      this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
      // panel1
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.AutoScroll = true;
      this.panel1.Controls.Add(this.btnSparteLoeschen);
      this.panel1.Controls.Add(this.btnUntergruppeNeu);
      this.panel1.Controls.Add(this.btnSparteNeu);
      this.panel1.Controls.Add(this.btnKarteLoeschen);
      this.panel1.Controls.Add(this.btnKarteNeu);
      this.panel1.Controls.Add(this.btnKarteSpeichern);
      this.panel1.Controls.Add(this.btnKarteBearbeiten);
      this.panel1.Controls.Add(this.btnInfo);
      this.panel1.Controls.Add(this.ultraGrid1);
      this.panel1.Controls.Add(this.btnDown);
      this.panel1.Controls.Add(this.ucbLager);
      this.panel1.Controls.Add(this.btnUp);
      this.panel1.Controls.Add(this.groupBoxElektrKarte);
      this.panel1.Controls.Add(this.ultraGrid2);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.xtbZeile2);
      this.panel1.Controls.Add(this.ucbElektrKarte);
      this.panel1.Location = new System.Drawing.Point(0, 31);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1008, 591);
      this.panel1.TabIndex = 0;
      // btnSparteLoeschen
      this.btnSparteLoeschen.Enabled = false;
      this.btnSparteLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSparteLoeschen.Location = new System.Drawing.Point(813, 8);
      this.btnSparteLoeschen.Name = "btnSparteLoeschen";
      this.btnSparteLoeschen.Size = new System.Drawing.Size(156, 40);
      this.btnSparteLoeschen.TabIndex = 14;
      this.btnSparteLoeschen.Text = "Sparte/ Untergruppe löschen";
      this.btnSparteLoeschen.UseVisualStyleBackColor = true;
      this.btnSparteLoeschen.Click += new System.EventHandler(this.btnSparteLoeschen_Click);
      // btnUntergruppeNeu
      this.btnUntergruppeNeu.Enabled = false;
      this.btnUntergruppeNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnUntergruppeNeu.Location = new System.Drawing.Point(546, 8);
      this.btnUntergruppeNeu.Name = "btnUntergruppeNeu";
      this.btnUntergruppeNeu.Size = new System.Drawing.Size(99, 40);
      this.btnUntergruppeNeu.TabIndex = 11;
      this.btnUntergruppeNeu.Text = "Neue Untergruppe";
      this.btnUntergruppeNeu.UseVisualStyleBackColor = true;
      this.btnUntergruppeNeu.Click += new System.EventHandler(this.btnUntergruppeNeu_Click);
      // btnSparteNeu
      this.btnSparteNeu.Enabled = false;
      this.btnSparteNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSparteNeu.Location = new System.Drawing.Point(455, 8);
      this.btnSparteNeu.Name = "btnSparteNeu";
      this.btnSparteNeu.Size = new System.Drawing.Size(85, 40);
      this.btnSparteNeu.TabIndex = 10;
      this.btnSparteNeu.Text = "Neue Sparte";
      this.btnSparteNeu.UseVisualStyleBackColor = true;
      this.btnSparteNeu.Click += new System.EventHandler(this.btnSparteNeu_Click);
      // btnKarteLoeschen
      this.btnKarteLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnKarteLoeschen.Location = new System.Drawing.Point(347, 158);
      this.btnKarteLoeschen.Name = "btnKarteLoeschen";
      this.btnKarteLoeschen.Size = new System.Drawing.Size(92, 40);
      this.btnKarteLoeschen.TabIndex = 4;
      this.btnKarteLoeschen.Text = "Karte löschen";
      this.btnKarteLoeschen.UseVisualStyleBackColor = true;
      this.btnKarteLoeschen.Click += new System.EventHandler(this.btnKarteLoeschen_Click);
      // btnKarteNeu
      this.btnKarteNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnKarteNeu.Location = new System.Drawing.Point(347, 100);
      this.btnKarteNeu.Name = "btnKarteNeu";
      this.btnKarteNeu.Size = new System.Drawing.Size(92, 40);
      this.btnKarteNeu.TabIndex = 3;
      this.btnKarteNeu.Text = "Neue Karte";
      this.btnKarteNeu.UseVisualStyleBackColor = true;
      this.btnKarteNeu.Click += new System.EventHandler(this.btnKarteNeu_Click);
      // btnKarteSpeichern
      this.btnKarteSpeichern.Enabled = false;
      this.btnKarteSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnKarteSpeichern.Location = new System.Drawing.Point(347, 54);
      this.btnKarteSpeichern.Name = "btnKarteSpeichern";
      this.btnKarteSpeichern.Size = new System.Drawing.Size(92, 40);
      this.btnKarteSpeichern.TabIndex = 2;
      this.btnKarteSpeichern.Text = "Karte speichern";
      this.btnKarteSpeichern.UseVisualStyleBackColor = true;
      this.btnKarteSpeichern.Click += new System.EventHandler(this.btnKarteSpeichern_Click);
      // btnKarteBearbeiten
      this.btnKarteBearbeiten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnKarteBearbeiten.Location = new System.Drawing.Point(347, 8);
      this.btnKarteBearbeiten.Name = "btnKarteBearbeiten";
      this.btnKarteBearbeiten.Size = new System.Drawing.Size(92, 40);
      this.btnKarteBearbeiten.TabIndex = 1;
      this.btnKarteBearbeiten.Text = "Karte bearbeiten";
      this.btnKarteBearbeiten.UseVisualStyleBackColor = true;
      this.btnKarteBearbeiten.Click += new System.EventHandler(this.btnKarteBearbeiten_Click);
      // btnInfo
      this.btnInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnInfo.Image = global::OBVARO.Properties.Resources.ico_info;
      this.btnInfo.Location = new System.Drawing.Point(975, 16);
      this.btnInfo.Name = "btnInfo";
      this.btnInfo.Size = new System.Drawing.Size(24, 24);
      this.btnInfo.TabIndex = 15;
      this.btnInfo.UseVisualStyleBackColor = true;
      this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
      // btnSchliessen
      this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSchliessen.Location = new System.Drawing.Point(876, 635);
      this.btnSchliessen.Name = "btnSchliessen";
      this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
      this.btnSchliessen.TabIndex = 3;
      this.btnSchliessen.Text = "Schließen";
      this.btnSchliessen.UseVisualStyleBackColor = true;
      this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
      // formOBVARO
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
      this.ClientSize = new System.Drawing.Size(1008, 730);
      this.Controls.Add(this.btnSchliessen);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.uGroupBoxAusgabe);
      this.Controls.Add(this.ultraProgressBar1);
      this.Controls.Add(this.lblAusgabe);
      this.Controls.Add(this.menuStrip1);
      this.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.menuStrip1;
      this.MinimumSize = new System.Drawing.Size(1000, 180);
      this.Name = "formOBVARO";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Karten";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOBVARO_FormClosing);
      this.Load += new System.EventHandler(this.formOBVARO_Load);
      this.Shown += new System.EventHandler(this.formOBVARO_Shown);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).EndInit();
      this.uGroupBoxAusgabe.ResumeLayout(false);
      this.uGroupBoxAusgabe.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ulvAusgabe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ucbLager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ucbElektrKarte)).EndInit();
      this.groupBoxElektrKarte.ResumeLayout(false);
      this.groupBoxElektrKarte.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uceTag_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uComboEditorTG)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBis2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeVon2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeEnde10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uDateTimeBeginn10)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  }
}
