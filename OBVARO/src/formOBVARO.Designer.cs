using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Win.UltraWinListView;

namespace OBVARO
{
    public partial class formOBVARO : System.Windows.Forms.Form
    {
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem farbenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem karteDuplizierenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem karteDuplizierenToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem verknuepfungKarteUndBonsteuerungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem karteDuplizierenToolStripMenuItem;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter ultraGridDocumentExporter1;
        private Stimulsoft.Report.StiReport Report1;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
        private System.Windows.Forms.Button btnAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeDrucker;
        private Infragistics.Win.UltraWinListView.UltraListView ulvAusgabe;
        private System.Windows.Forms.RadioButton rbAusgabeBildschirm;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.Label lblAusgabe;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLager;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbElektrKarte;
        private System.Windows.Forms.GroupBox groupBoxElektrKarte;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTag_1;
        private System.Windows.Forms.TextBox tbKZ1;
        private XTextBox.XTextBox xtbPreis1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorTG;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBis2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeVon2;
        private System.Windows.Forms.TextBox tbKZ2;
        private System.Windows.Forms.TextBox tbKZ3;
        private System.Windows.Forms.TextBox tbKZ4;
        private System.Windows.Forms.TextBox tbKZ5;
        private System.Windows.Forms.TextBox tbKZ6;
        private System.Windows.Forms.TextBox tbKZ7;
        private System.Windows.Forms.TextBox tbKZ8;
        private System.Windows.Forms.TextBox tbKZ9;
        private System.Windows.Forms.TextBox tbKZ10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private XTextBox.XTextBox xtbPreis5;
        private XTextBox.XTextBox xtbPreis4;
        private XTextBox.XTextBox xtbPreis7;
        private XTextBox.XTextBox xtbPreis6;
        private XTextBox.XTextBox xtbPreis10;
        private XTextBox.XTextBox xtbPreis9;
        private XTextBox.XTextBox xtbPreis8;
        private XTextBox.XTextBox xtbPreis2;
        private XTextBox.XTextBox xtbPreis3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeEnde10;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uDateTimeBeginn10;
        private System.Windows.Forms.Label label1;
        private XTextBox.XTextBox xtbZeile2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSparteLoeschen;
        private System.Windows.Forms.Button btnUntergruppeNeu;
        private System.Windows.Forms.Button btnSparteNeu;
        private System.Windows.Forms.Button btnKarteLoeschen;
        private System.Windows.Forms.Button btnKarteNeu;
        private System.Windows.Forms.Button btnKarteSpeichern;
        private System.Windows.Forms.Button btnKarteBearbeiten;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnSchliessen;
        private System.ComponentModel.IContainer components;

        #region ultrgrid2
        private void ultraGrid2_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ultraGrid2.DisplayLayout.Bands[0].Columns[0].Hidden
            = true;
            ultraGrid2.DisplayLayout.Bands[0].Columns[1].Hidden
            = true;
            ultraGrid2.DisplayLayout.Bands[0].Columns[0].CellActivation
            = Activation.Disabled;
            ultraGrid2.DisplayLayout.Bands[0].Columns[2].MaxLength
            = 4;
            ultraGrid2.DisplayLayout.Bands[0].Columns[2].CharacterCasing
            = CharacterCasing.Upper;
            ultraGrid2.DisplayLayout.Bands[0].Columns[3].MaxLength
            = 20;
            ultraGrid2.DisplayLayout.Bands[0].Columns[4].MaxLength
            = 4;
            ultraGrid2.DisplayLayout.Bands[0].Columns[4].CharacterCasing
            = CharacterCasing.Upper;
            ultraGrid2.DisplayLayout.Bands[0].Columns[6].MaskInput
            = "#n";
            ultraGrid2.DisplayLayout.Bands[0].Columns[6].PromptChar
            = ' ';
            ultraGrid2.DisplayLayout.Bands[0].Columns[6].MaxLength
            = 2;
            ultraGrid2.DisplayLayout.Bands[0].Columns[6].CellAppearance.TextHAlign
            = HAlign.Right;
            ultraGrid2.DisplayLayout.Bands[1].Columns[0].Hidden
            = true;
            ultraGrid2.DisplayLayout.Bands[1].Columns[1].Hidden
            = true;
            ultraGrid2.DisplayLayout.Bands[1].Columns[2].Hidden
            = true;
            ultraGrid2.DisplayLayout.Bands[1].Columns[0].CellActivation
            = Activation.Disabled;
            ultraGrid2.DisplayLayout.Bands[1].Columns[1].CellActivation
            = Activation.Disabled;
            ultraGrid2.DisplayLayout.Bands[1].Columns[2].CellActivation
            = Activation.Disabled;
            ultraGrid2.DisplayLayout.Bands[1].Columns[3].MaxLength
            = 4;
            ultraGrid2.DisplayLayout.Bands[1].Columns[3].CharacterCasing
            = CharacterCasing.Upper;
            ultraGrid2.DisplayLayout.Bands[1].Columns[4].MaxLength
            = 20;
            ultraGrid2.DisplayLayout.Bands[1].Columns[5].MaskInput
            = "#n";
            ultraGrid2.DisplayLayout.Bands[1].Columns[5].PromptChar
            = ' ';
            ultraGrid2.DisplayLayout.Bands[1].Columns[5].MaxLength
            = 2;
            ultraGrid2.DisplayLayout.Bands[1].Columns[5].CellAppearance.TextHAlign
            = HAlign.Right;
            ultraGrid2.DisplayLayout.Bands[1].Override.HeaderAppearance.BackColor
            = System.Drawing.Color.LightSteelBlue;
            ultraGrid2.DisplayLayout.Bands[1].Override.HeaderAppearance.BackColor2
            = System.Drawing.Color.LightSteelBlue;
            ultraGrid2.DisplayLayout.Bands[1].Override.HeaderAppearance.FontData.SizeInPoints
            = 9F;
            ultraGrid2.DisplayLayout.Bands[1].Override.ActiveRowAppearance.BackColor
            = System.Drawing.Color.Moccasin;
            ultraGrid2.DisplayLayout.Bands[1].Override.ActiveRowAppearance.BackColor2
            = System.Drawing.Color.Moccasin;
            ultraGrid2.DisplayLayout.Bands[1].Override.RowAppearance.FontData.SizeInPoints
            = 9F;
            ultraGrid2.DisplayLayout.Bands[0].Columns[2].MinWidth
            = 80;
            ultraGrid2.DisplayLayout.Bands[0].Columns[3].MinWidth
            = 130;
            ultraGrid2.DisplayLayout.Bands[0].Columns[4].MinWidth
            = 80;
            ultraGrid2.DisplayLayout.Bands[0].Columns[5].MinWidth
            = 85;

            ultraGrid2.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;
        }
        #endregion

        #region ultrgrid2
        private void ultraGrid2_BeforeColumnChooserDisplayed(object sender, Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion

        #region ultrgrid2
        private void ultraGrid2_BeforeRowExpanded(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            e.Row.Activate();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
