/*
 * Event handlers for the statistics form. Closing clears the datasets, grid filters and combo
 * lists, then saves the window position. A set of focus, mouse and key handlers selects the whole
 * content of text and date fields. On leave, the from and to dates are kept in order. The
 * bAlreadyFocused flag is shared by Enter, MouseUp and Leave, so a mouse click selects everything
 * only on the first click after the field gains focus. The internal transfer radio button switches
 * between the warehouse inputs and the supplier and warehouse filters.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;

using Pervasive.Data.SqlClient;

using OBROVIK;
using kahelp;
using kalog;
using BtLib;
using kalock;

using Stimulsoft.Report;

using Infragistics.Win.UltraWinEditors;

namespace TELDANIA
{
    public partial class formTELDANIAstatistik : Form
    {
        #region Allgemein
        /// <summary>
        /// Empties the output label and closes the second splash screen, returning the status
        /// display to idle.
        /// </summary>
        private void Ausgabe_Status_Reset()
        {
            lblAusgabe.Text = string.Empty;
            CloseSplashScreen2();
        }
        #endregion Allgemein

        #region Controls

        /// <summary>
        /// Shows the format message and returns true when a comma and dash list is malformed: a
        /// leading or trailing separator, a doubled separator, or a dash next to a comma. For
        /// example "1-3,5" passes, while "1,,3" and "2-,4" fail. Text must not be null.
        /// </summary>
        private bool Check_string_field_is_incorrect(string Text)
        {
            if (Text.StartsWith(",") || Text.EndsWith(",") || Text.StartsWith("-") || Text.EndsWith("-") || Text.Contains(",,") || Text.Contains("--") || Text.Contains("-,") || Text.Contains(",-"))
            {
                // Falscher Text im Feld 
                formTELDANIA.help.log.Show_MessageBox(clsKalog.enumTabellen.kartenstatistik, sMessageFormat, MessageBoxButtons.OK);
                return true;
            }
            else
                return false;
            
        }
        #endregion Controls
        #region Events

        private void formTELDANIAstatistik_FormClosing(object sender, FormClosingEventArgs e)
        {           
            // Any exception during cleanup is swallowed, so the window position below is still
            // saved.
            try
            {
                _ds.Clear();
                tblLief.Clear();
                ultraGridLief.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                tblArtikel.Clear();
                ultraGridArtikel.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                _dsKarten.Clear();
                uceWG.Items.Clear();
                uceLagerVon.Items.Clear();
                uceLagerAuf.Items.Clear();
                uceBetriebVon.Items.Clear();
                uceBetriebAuf.Items.Clear();
            }
            catch { }

            // Position des Realform
            formTELDANIA.help.SetWindowStateLocationSize(false, _formKawe, this);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            // Text is selected here only when no mouse button is down, as when the field is
            // reached by keyboard. For mouse entry, selection waits for MouseUp, because the click
            // would otherwise collapse the selection again.
            if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.None)
            {
                if (sender is UltraDateTimeEditor)
                    ((UltraDateTimeEditor)sender).SelectAll();
                else
                    ((TextBox)sender).SelectAll();
                
                bAlreadyFocused = true;
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            // Datum NULL displayed formats don't work. Thus, it's neccassary
            // to check for the value rather than 'DisplayText'
            if (sender == udtDatumVon)
            {
                // An empty from date falls back to the cash date. The to date is then raised to
                // the from date if it is empty or earlier, so from the 10th and to the 5th gives
                // to the 10th.
                if (udtDatumVon.Value == null)
                    udtDatumVon.DateTime = dtKassendatum;

                if (udtDatumBis.Value == null || udtDatumBis.DateTime < udtDatumVon.DateTime)
                    udtDatumBis.DateTime = udtDatumVon.DateTime;
            }

            if (sender == udtDatumBis)
            {
                // This mirrors the case above: an empty to date falls back to the cash date, and
                // the from date is lowered to the to date if it is empty or later.
                if (udtDatumBis.Value == null)
                    udtDatumBis.DateTime = dtKassendatum;

                if (udtDatumVon.Value == null || udtDatumVon.DateTime > udtDatumBis.DateTime)
                    udtDatumVon.DateTime = udtDatumBis.DateTime;
            }

            // Clearing the flag lets the next mouse entry select everything on its first click.
            bAlreadyFocused = false;
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Select all text in focussed field when you click on it
            if (sender is UltraDateTimeEditor)
            {
                // Selects everything only on the first click after focus, and only if the user has
                // not already dragged out a selection.
                if (!bAlreadyFocused && ((UltraDateTimeEditor)sender).SelectionLength == 0)
                {
                    ((UltraDateTimeEditor)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
            else
            {
                if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
                {
                    ((TextBox)sender).SelectAll();
                    bAlreadyFocused = true;
                }
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Select text on pageup/pagedown
            if (e.KeyValue == (char)Keys.PageUp || e.KeyValue == (char)Keys.PageDown)
            {
                // PageUp and PageDown change the value, so the content is selected again
                // afterwards.
                if (sender is UltraDateTimeEditor)
                    ((UltraDateTimeEditor)sender).SelectAll();
                else
                    ((TextBox)sender).SelectAll();
            }
        }

        private void rbUmbuIntern_CheckedChanged(object sender, EventArgs e)
        {
            // The transfer source and target combos are usable only for internal transfers. In
            // that mode, external is unchecked, both combos jump to their first entry, the
            // supplier filter is emptied and locked, every warehouse is checked, and warehouse
            // selection and grouping are disabled.
            uceLagerVon.Enabled = rbUmbuIntern.Checked;
            uceLagerAuf.Enabled = rbUmbuIntern.Checked;
            if (rbUmbuIntern.Checked)
            {
                ucbUmbuExtern.Checked = false;

                uceLagerVon.SelectedIndex = 0;
                uceLagerAuf.SelectedIndex = 0;

                tbLief.Text = string.Empty;
                tbLief.Enabled = false;

                ulvLager.Items.SetCheckState(CheckState.Checked);
                ucbLagerGrupp.Checked = false;
                uDropDownBtnLager.Text = "Lager: Alle";
                uDropDownBtnLager.Enabled = false;
                ucbLagerGrupp.Enabled = false;
            }
            else
            {
                // Leaving internal mode empties both transfer combos and turns the supplier and
                // warehouse filters back on.
                tbLief.Enabled = true;
                uceLagerVon.Value = null;
                uceLagerAuf.Value = null;

                uDropDownBtnLager.Enabled = true;
                ucbLagerGrupp.Enabled = true;
            }
        }
        #endregion Events

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
