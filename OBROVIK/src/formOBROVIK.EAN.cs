/*
 * Looks up an article in ultraGrid1 from the text typed into xtbEAN. Input of up to five
 * characters is matched against the Nr column, and longer input against the twenty EAN columns,
 * which are switched on first if hidden. Pressing Enter in the box runs the same search through
 * btnEAN_Click. A hit focuses the grid, scrolls the row to the top and activates it. A miss
 * briefly shows a red message in ulblEAN. The box is emptied after every search.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using kahelp;
using kalog;
using kalock;
using Pervasive.Data.SqlClient;
using XTextBox;

namespace OBROVIK
{
    public partial class formOBROVIK : Form
    {
        /// <summary>
        /// Artikel per EAN oder ArtNr suchen
        /// </summary>
        #region private void btnEAN_Click(object sender, EventArgs e)
        private void btnEAN_Click(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text is written back, so the length test and comparisons below use
                // it, and whitespace-only input returns here as empty.
                xtbEAN.Text = xtbEAN.Text.Trim();
                if (xtbEAN.Text == String.Empty) return;
                // evtl EAN-Spalte einblenden
                if (xtbEAN.Text.Length > 5 && ulvDetails.Items["EAN-Codes"].CheckState == CheckState.Unchecked)
                {
                    ulvDetails.Items["EAN-Codes"].CheckState = CheckState.Checked;
                    // Calling the dropdown's ClosedUp handler directly lets it act on the newly
                    // checked item without the user opening the list.
                    uDropDownBtnDetails_ClosedUp(uDropDownBtnDetails, new EventArgs());
                }
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // Rows hidden by a filter are skipped, so a match that is only in a
                    // filtered-out row counts as a miss.
                    if (row.IsFilteredOut)
                        continue;
                    // Length picks the columns: "12345" is compared with Nr only, while "123456"
                    // is compared with EAN_1 to EAN_20 only. Each test is exact string equality,
                    // and the first matching row in grid order wins.
                    if ((xtbEAN.Text.Length <= 5 && row.Cells["Nr"].Value.ToString() == xtbEAN.Text) ||
                        (xtbEAN.Text.Length > 5 && (
                        row.Cells["EAN_1"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_2"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_3"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_4"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_5"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_6"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_7"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_8"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_9"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_10"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_11"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_12"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_13"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_14"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_15"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_16"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_17"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_18"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_19"].Value.ToString() == xtbEAN.Text ||
                        row.Cells["EAN_20"].Value.ToString() == xtbEAN.Text
                        )))
                    {
                        ultraGrid1.Focus();
                        // The match is scrolled to the top of the visible region before it is
                        // activated.
                        ultraGrid1.ActiveRowScrollRegion.FirstRow = row;
                        row.Activate();
                        return;
                    }
                }
                ulblEAN.Text = "Kein Treffer";
                ulblEAN.Appearance.ForeColor = Color.Red;
                // DoEvents lets the red label repaint before Sleep blocks the UI thread for 300
                // ms.
                Application.DoEvents();
                Thread.Sleep(300);
                ulblEAN.Text = "Artikel-Nr/ EAN-Suche:";
                ulblEAN.Appearance.ForeColor = this.ForeColor;
            }
            catch { }
            finally
            {
                // This also runs after a hit, after empty input and after a swallowed exception,
                // so the box is always empty for the next entry.
                xtbEAN.Text = String.Empty;
            }
        } 
        #endregion
        /// <summary>
        /// Falls Enter => btnEAN_Click
        /// </summary>
        #region private void xtbEAN_KeyDown(object sender, KeyEventArgs e)
        private void xtbEAN_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter.
            if (e.KeyValue == 13)
            {
                xtbEAN.FormateXTextBox();
                btnEAN_Click(btnEAN, new EventArgs());
            }
        } 
        #endregion
    }
}
