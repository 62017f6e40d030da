/*
 * Tints the grid's custom row-filter dialog with the form's background colour just before it
 * opens, by casting the dialog to a Windows Forms control.
 */
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win;

namespace KAGSSQL
{
	partial class formKAGSSQL
	{
		#region DisplayLayout

		private void ultraGrid1_BeforeCustomRowFilterDialog (
			object sender, Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventArgs e)
		{
			((System.Windows.Forms.Control)e.CustomRowFiltersDialog).BackColor = System.Drawing.Color.FromArgb (231, 235, 239);
		}

		#endregion

	}
}
