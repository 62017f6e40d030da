/*
 * Provides a card-filter mode for ultraGrid1 and select-all-on-focus behaviour for text boxes.
 * Checking ucbKarten switches the grid into that mode: it marks the card column headers in red and
 * leaves only the Karte_1 filter cell editable. The FilterRow handler then applies the Karte_1
 * conditions to all fourteen Karte_ columns. That handler shares iListColFilters with
 * SpaltenMitFilterAuslesen, which refills it when row 0 is filtered, before the later rows are
 * checked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win.UltraWinGrid;

namespace OBROVIK
{
	public partial class formOBROVIK : Form
	{
		#region KARTEN
		private void ucbKarten_CheckedChanged(object sender, EventArgs e)
		{
			// When checking, the Karten detail item is forced on and disabled so it cannot be
			// unchecked while card mode is active. Filter cells Karte_2 to Karte_14 are made
			// read-only, and Karte_1 gets focus in edit mode, so its conditions are the only card
			// input.
			if (ucbKarten.Checked)
			{
				ulblKarten.Visible = true;
				uDropDownBtnKarten.Visible = true;

				if (ulvDetails.Items["Karten"].CheckState == CheckState.Unchecked)
				{
					ulvDetails.Items["Karten"].CheckState = CheckState.Checked;
					ulvDetails.Items["Karten"].Enabled = false;
				}

				ultraGrid1_refresh(false);
				Karten_Farbe(true);

				for (int i = 2; i <= 14; i++)
				{
					if (bKartenFilterLoeschen)
						ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Karte_" + i].ClearFilterConditions();
					ultraGrid1.Rows.FilterRow.Cells["Karte_" + i].Activation = Activation.NoEdit;
				}
				ultraGrid1.ActiveCell = ultraGrid1.Rows.FilterRow.Cells["Karte_1"];
				ultraGrid1.PerformAction(UltraGridAction.EnterEditMode, false, false);
			}
			else
			{
				ulblKarten.Visible = false;
				uDropDownBtnKarten.Visible = false;
				uDropDownBtnKarten.Text = "Karten";
				ulvDetails.Items["Karten"].Enabled = true;
				Karten_Farbe(false);

				for (int i = 2; i <= 14; i++)
				{
					ultraGrid1.Rows.FilterRow.Cells["Karte_" + i].Activation = Activation.AllowEdit;
				}

				// While the form is closing, the grid is not refreshed.
				if (bFormIsClosing)
					return;

				ultraGrid1_refresh(false);
			}
		}

		/// <summary>
		/// Uses a red gradient for card mode and a blue gradient otherwise, on headers Karte_1 to
		/// Karte_14.
		/// </summary>
		private void Karten_Farbe(bool rot)
		{
			if (rot)
			{
				for (int i = 1; i <= 14; i++)
				{
					ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].Header.Appearance.BackColor = Color.Red;
					ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].Header.Appearance.BackColor2 = Color.DarkRed;
				}
				return;
			}
			else
			{
				for (int i = 1; i <= 14; i++)
				{
					ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].Header.Appearance.BackColor = Color.FromArgb(89, 135, 214);
					ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].Header.Appearance.BackColor2 = Color.FromArgb(7, 59, 150);
				}
				return;
			}
		}

		/// <summary>
		/// This handler only ever sets RowFilteredOut to false. A row that fails these checks keeps
		/// the grid's own filter result.
		/// </summary>
		private void ultraGrid1_FilterRow(object sender, FilterRowEventArgs e)
		{
			if (!ucbKarten.Checked)
				return;

			// During export, the rows listed in iListExcelPdfExportVisibleRows are forced visible,
			// and every other row keeps the grid's result.
			if (bExcelPdfExport)
			{
				if (iListExcelPdfExportVisibleRows.Contains(e.Row.Index))
					e.RowFilteredOut = false;
				return;
			}

			if (ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Karte_1"].FilterConditions.Count == 0)
				return;

			// The list of filtered columns is rebuilt once per pass, on row 0, and reused for the
			// later rows.
			if (e.Row.Index == 0)
			{
				LadenGrafischAnzeigen();
				SpaltenMitFilterAuslesen();
			}

			bool bFound = false;
			bool bSpaltenOk = true;

			// A row must meet every filter on the non-card columns before the cards are tested.
			for (int i = 0; i < iListColFilters.Count; i++) // Alle nicht Karten-Spalten
			{
				if (!e.Row.MeetsCriteria(ultraGrid1.DisplayLayout.Bands[0].ColumnFilters[iListColFilters[i]]))
				{
					bSpaltenOk = false;
					break;
				}
			}

			if (bSpaltenOk)
			{
				bFound = false;

				// Each Karte_1 condition is copied onto each card column. With Or, a single
				// condition matching any card column is enough to show the row.
				if (ultraGrid1.Rows.ColumnFilters["Karte_1"].LogicalOperator == FilterLogicalOperator.Or)
				{
					for (int i = 1; i <= 14; i++) // Mindestens eine Karten-Spalte muss matchen
					{
						foreach (FilterCondition fc in ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Karte_1"].FilterConditions)
						{
							if (e.Row.MeetsCriteria(new FilterCondition(ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i], fc.ComparisionOperator, fc.CompareValue)))
							{
								bFound = true;
								break;
							}
						}
						if (bFound)
						{
							e.RowFilteredOut = false;
							break;
						}
					}
				}
				else // and
				{
					// With And, each condition must match some card column, and they need not be
					// the same one. For example, with "= A" and "= K", a row with A in Karte_3 and
					// K in Karte_9 is shown.
					bool bAlleGefunden = true;
					foreach (FilterCondition fc in ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["Karte_1"].FilterConditions)
					{
						bFound = false;
						for (int i = 1; i <= 14; i++)
						{
							if (e.Row.MeetsCriteria(new FilterCondition(ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i], fc.ComparisionOperator, fc.CompareValue)))
							{
								bFound = true;
								break;
							}
						}
						if (!bFound)
						{
							bAlleGefunden = false;
							break;
						}
					}
					if (bAlleGefunden)
						e.RowFilteredOut = false;
				}
			}

			// When the last row index is processed, pictureBox1 is hidden.
			if (e.Row.Index == ultraGrid1.Rows.Count - 1)
			{
				// letzte Zeile gerade gemacht
				pictureBox1.Visible = false;
			}
		}


		/// <summary>
		/// Collects the indices of the non-card columns that have at least one filter condition.
		/// The enumerator is disposed in finally, as foreach would do.
		/// </summary>
		private void SpaltenMitFilterAuslesen()
		{
			iListColFilters.Clear();

			System.Collections.IEnumerator columns = ultraGrid1.DisplayLayout.Bands[0].Columns.GetEnumerator();
			try
			{
				while (columns.MoveNext())
				{
					UltraGridColumn col = (UltraGridColumn)columns.Current;
					if (col.Key.StartsWith("Karte_"))
						continue;
					if (ultraGrid1.Rows.ColumnFilters[col.Index].FilterConditions.Count > 0)
						iListColFilters.Add(col.Index);
				}
			}
			finally
			{
				IDisposable disposable = (object)columns as IDisposable;
				if (disposable != null)
					disposable.Dispose();
			}
		}

		private void btnKartenInfo_Click(object sender, EventArgs e)
		{
			// Opens the card filter info dialog modally, passing 2.
			formOBROVIKfilterkarteninfo form = new formOBROVIKfilterkarteninfo(2);
			form.ShowDialog();
		}
		#endregion


	#region FOCUS
		private void textBox_Leave(object sender, EventArgs e)
		{
			bAlreadyFocused = false;
		}
		/// <summary>
		/// Select-all only happens when focus arrives with no mouse button pressed, for example by
		/// Tab. A click is handled on MouseUp instead, so the click does not undo the selection.
		/// </summary>
		private void textBox_Enter(object sender, EventArgs e)
		{
			if (Control.MouseButtons == MouseButtons.None)
			{
				((TextBox)sender).SelectAll();
				bAlreadyFocused = true;
			}
		}
		private void textBox_MouseUp(object sender, MouseEventArgs e)
		{
			// Only the first click after focus selects everything, and only if the user has not
			// dragged a selection. Later clicks place the caret normally until Leave resets the
			// flag.
			if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
			{
				bAlreadyFocused = true;
				((TextBox)sender).SelectAll();
			}
		}

		private void textBox_KeyUp(object sender, KeyEventArgs e)
		{
			// Key codes 33 and 34 are Page Up and Page Down.
			if (e.KeyValue == 33 || e.KeyValue == 34)
			{
				((TextBox)sender).SelectAll();
			}
		}
		#endregion FOCUS

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
