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
