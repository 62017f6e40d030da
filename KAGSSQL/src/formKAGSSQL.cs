/*
 * Configures and reacts to the voucher grid. On layout it puts the grid and filter texts into
 * German, hides raw columns and formats the derived date and time columns. Sort changes are stored
 * in sSortedBy, which btnAusgabe_Click writes into the report's Sortierung field, and filter
 * changes refresh the record-count label. The filter provider handler trims the filter submenus,
 * and key handling maps Enter and Down onto row actions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;

namespace KAGSSQL
{
	partial class formKAGSSQL
	{
		#region statische Felder
		/// <summary>
		/// Holds the current sort as report text; InitializeLayout resets it, AfterSortChange
		/// overwrites it and btnAusgabe_Click reads it.
		/// </summary>
		private string sSortedBy = string.Empty;
		#endregion

		#region ultraGrid1

		/// <summary>
		/// Fires when ultraGrid1_refresh binds tbl, after Datum, Zeit and GültigBis were added to
		/// it, so the key lookups below find their columns; a missing key would throw.
		/// </summary>
		private void ultraGrid1_InitializeLayout (object sender, InitializeLayoutEventArgs e)
		{
			sSortedBy = "Sortierung: Nr aufsteigend";

			// Texte des Grids auf Deutsch
			ResourceCustomizer rcGrid = Infragistics.Win.UltraWinGrid.Resources.Customizer;
			rcGrid.SetCustomizedString ("ColumnChooserButtonToolTip", "Spalten-Auswahl");
			rcGrid.SetCustomizedString ("FilterClearButtonToolTip_FilterCell", "Filter-Kriterium löschen für \"{0}\"");
			rcGrid.SetCustomizedString ("FilterClearButtonToolTip_RowSelector", "Alle Filter-Kriterien löschen");
			rcGrid.SetCustomizedString ("GroupByButtonToolTip", "Sortierung umkehren");
			rcGrid.SetCustomizedString ("RowFilterDropDown_Operator_Contains", "Enthält");
			rcGrid.SetCustomizedString ("RowFilterDropDown_Operator_StartsWith", "Beginnt mit");
			rcGrid.SetCustomizedString ("RowFilterDropDownEquals", "Gleich");
			rcGrid.SetCustomizedString ("RowFilterDropDownLessThanOrEqualTo", "Kleiner gleich");
			rcGrid.SetCustomizedString ("RowFilterDropDownGreaterThanOrEqualTo", "Größer gleich");
			rcGrid.SetCustomizedString ("RowFilterDropDownAllItem", "ALLE");
			rcGrid.SetCustomizedString ("RowFilterDropDownCustomItem", "Erweiterter Filter");
			rcGrid.SetCustomizedString ("RowFilterLogicalOperator_And", "UND");
			rcGrid.SetCustomizedString ("RowFilterLogicalOperator_Or", "ODER");
			rcGrid.SetCustomizedString ("FilterDialogTitle", "Erweiterter Filter");
			rcGrid.SetCustomizedString ("FilterDialogApplyLabelText", "{0} der folgenden Bedingungen muss zutreffen:");
			rcGrid.SetCustomizedString ("FilterDialogAllComboItem", "JEDE");
			rcGrid.SetCustomizedString ("FilterDialogAnyComboItem", "EINE");
			rcGrid.SetCustomizedString ("FilterDialogConditionAddButtonText", "Neu");
			rcGrid.SetCustomizedString ("FilterDialogConditionDeleteButtonText", "Löschen");
			rcGrid.SetCustomizedString ("FilterDialogOkButtonNoFiltersText", "keine Filter");
			rcGrid.SetCustomizedString ("FilterDialogCancelButtonText", "Abbrechen");

			// Texte des Filter-Menüs auf Deutsch
			ResourceCustomizer rcDialogs = Infragistics.Win.SupportDialogs.Resources.Customizer;
			rcDialogs.SetCustomizedString ("FilterUIProvider_Menu_ClearFilter", "Filter löschen");
			rcDialogs.SetCustomizedString ("FilterUIProvider_Menu_NumberFilters", "Numerische Filter");
			rcDialogs.SetCustomizedString ("FilterUIProvider_Menu_TextFilters", "Text Filter");
			rcDialogs.SetCustomizedString ("FilterUIProvider_CancelButton", "Abbrechen");
			rcDialogs.SetCustomizedString ("UltraGridFilterUIProvider_BetweenOperand", "Von-Bis");
			rcDialogs.SetCustomizedString ("UltraGridFilterUIProvider_CustomFilter", "Erweiterter Filter");

			// Hilfsspalten ausblenden
			UltraGridBand band = e.Layout.Bands [0];
			// Hidden columns stay in the band, so btnBearbeiten_Click can still read Sort, gstype
			// and gssatzart, and btnAusgabe_Click still copies them into the report table.
			band.Columns ["Sort"].Hidden = true;
			band.Columns ["gstype"].Hidden = true;
			band.Columns ["gsart"].Hidden = true;
			band.Columns ["gssatzart"].Hidden = true;
			band.Columns ["Bemerkung"].Hidden = true;
			band.Columns ["gsdatum"].Hidden = true;
			band.Columns ["gsuhrz"].Hidden = true;
			band.Columns ["gsdatumgueltigbis"].Hidden = true;

			// Datums- und Zeitformate
			band.Columns ["Datum"].Format = "dd.MM.yyyy";
			// HH is the 24-hour clock, so a time of 14:05 shows as 14:05, not 02:05.
			band.Columns ["Zeit"].Format = "HH:mm";
			band.Columns ["GültigBis"].Format = "dd.MM.yyyy";
		}

		private void ultraGrid1_DoubleClickRow (object sender, DoubleClickRowEventArgs e)
		{
		}

		private void ultraGrid1_KeyDown (object sender, KeyEventArgs e)
		{
			// Any exception here is swallowed, for example when Down is pressed while no row is
			// active and ActiveRow is null.
			try {
				// Enter wie Doppelklick behandeln
				if (e.KeyValue == (int)Keys.Enter && ultraGrid1.ActiveRow != null) {
					ultraGrid1_DoubleClickRow (new object (), new DoubleClickRowEventArgs (ultraGrid1.ActiveRow, RowArea.Cell));
				}
				// Pfeil nach unten aus der Filterzeile: erste Datenzeile aktivieren
				if (e.KeyValue == (int)Keys.Down && ultraGrid1.ActiveRow.Index == -1 && ultraGrid1.Rows.VisibleRowCount > 1) {
					// Index 1 of the first scroll region's visible rows; the VisibleRowCount > 1
					// test guards this index.
					ultraGrid1.DisplayLayout.RowScrollRegions [0].VisibleRows [1].Row.Activate ();
					e.Handled = true;
					return;
				}
			}
			catch {
			}
		}

		private void ultraGrid1_AfterRowFilterChanged (object sender, AfterRowFilterChangedEventArgs e)
		{
			// FilteredInRowCount is read again after each filter change, so the label, which
			// btnAusgabe_Click also uses for Anzahl_Datensätze, stays current.
			lblDatensaetze_refresh ();
		}

		private void ultraGrid1_AfterSortChange (object sender, BandEventArgs e)
		{
			string sSpalte = string.Empty;
			string sRichtung = string.Empty;

			// Only the first sorted column is reported. With multi-column header sorting, further
			// columns are left out; a descending sort on Wert gives "Sortierung: Wert absteigend".
			UltraGridColumn col = e.Band.SortedColumns [0];
			sSpalte = col.Key;
			if (col.SortIndicator == SortIndicator.Ascending) {
				sRichtung = "aufsteigend";
			}
			if (col.SortIndicator == SortIndicator.Descending) {
				sRichtung = "absteigend";
			}
			sSortedBy = "Sortierung: " + sSpalte + " " + sRichtung;
		}

		private void ultraGrid1_BeforeColumnChooserDisplayed (object sender, BeforeColumnChooserDisplayedEventArgs e)
		{
			// Cancelling keeps the column chooser from opening, so the row-selector header button
			// does not let users show the hidden columns.
			e.Cancel = true;
		}

		private void ultraGrid1_AfterColPosChanged (object sender, AfterColPosChangedEventArgs e)
		{
			if (e.PosChanged == PosChanged.HiddenStateChanged) {
				ultraGrid1.DisplayLayout.PerformAutoResizeColumns (false, PerformAutoSizeType.None, true);
			}
		}

		#endregion

		#region ultraGridFilterUIProvider1

		private void ultraGridFilterUIProvider1_AfterMenuPopulate(
			object sender, AfterMenuPopulateEventArgs e)
		{
			foreach (FilterTool tool in e.MenuItems) {
				if (tool is FilterMenuTool) {
					FilterMenuTool menuTool = (FilterMenuTool)tool;

					if (menuTool.Id == "Number Filters" || menuTool.Id == "Text Filters") {
						// 1) Remove all menu items but keep the 'Between...' and 'Custom...' menu items.
						for (int i = menuTool.Tools.Count - 1; i >= 0; i--) {
							// The loop walks backwards so that a removal only shifts items that
							// were already checked. For example, with five tools, removing index 2
							// moves the old indices 3 and 4 down, and both were visited first.
							if (menuTool.Tools[i].Id != "Between" && menuTool.Tools[i].Id != "Custom Filter") {
								menuTool.Tools.Remove(menuTool.Tools[i]);
							}
						}
					}
				}
			}
		}
		#endregion
	}
}
