/*
 * Handles the option controls of the form. It builds the Betriebe dropdown caption and tooltip
 * from the checked list entries and keeps the option checkboxes consistent with each other.
 * Setting Checked on another editor raises that editor's CheckedChanged handler, so the handlers
 * chain; for example, checking ucbNurFassungen unchecks ucbIK, whose handler then clears and
 * disables ucbIKseparat and ucbIKgrupp. The Excel statistic option disables most other options,
 * and the output button starts the report run.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using Pervasive.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using System.Data.Odbc;
using BtLib;
using kahelp;
using kalog;

namespace KAPRARSQL
{
    public partial class formKAPRARSQL : Form
    {
        private void uDropDownBtnBetriebe_ClosedUp(object sender, EventArgs e)
        {
            string sBetriebe = string.Empty;
            bool bBetrieb = true;
            bool bKeiner = true;

            // The loop starts at index 1, so item 0 never affects the caption or the all/none
            // flags; with one item or none, bKeiner stays true and the caption reads "Keine".
            for (int iCount = 1; iCount < ulvBetriebe.Items.Count; iCount++)
            {
                if (ulvBetriebe.Items[iCount].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    sBetriebe += ulvBetriebe.Items[iCount].Key + ", ";
                    bKeiner = false;
                }
                else
                {
                    // A single unchecked item is enough to drop the "Alle" caption.
                    bBetrieb = false;
                }
            }
            if (bKeiner)
            {
                uDropDownBtnBetriebe.Text = "Betriebe: Keine";
            }
            else
            {
                if (bBetrieb)
                {
                    uDropDownBtnBetriebe.Text = "Betriebe: Alle";
                }
                else
                {
                    // Strips the trailing ", " left by the loop, e.g. keys 01 and 03 give "01, 03,
                    // " and then "01, 03".
                    sBetriebe = sBetriebe.Remove(sBetriebe.Length - 2);
                    uDropDownBtnBetriebe.Text = "Betriebe: " + sBetriebe;
                }
            }
            // The tooltip always repeats the caption just set.
            tooltipBetriebe.SetToolTip(uDropDownBtnBetriebe, uDropDownBtnBetriebe.Text);
        }
        private void ucbIK_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbIKseparat.Enabled = true;
                ucbIKgrupp.Enabled = true;
                // Excludes "Nur Fassungen"; that handler does nothing on uncheck, so the chain
                // ends here.
                ucbNurFassungen.Checked = false;
            }
            else
            {
                // Unchecking ucbIKseparat first triggers its handler, which already clears
                // ucbIKgrupp.
                ucbIKseparat.Checked = false;
                ucbIKseparat.Enabled = false;

                ucbIKgrupp.Checked = false;
                ucbIKgrupp.Enabled = false;
            }
        }
        private void ucbIKseparat_CheckedChanged(object sender, EventArgs e)
        {
            // ucbIKgrupp depends on ucbIKseparat: clearing separat clears grupp, and checking
            // grupp (below) checks separat, so the pair never ends up grupp-only.
            if (!((UltraCheckEditor)sender).Checked)
                ucbIKgrupp.Checked = false;
        }
        private void ucbIKgrupp_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
                ucbIKseparat.Checked = true;
        }
        private void ucbRohaufschlag_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbRohaufschlagPreis0.Enabled = true;
                ucbNurFassungen.Checked = false;
            }
            else
            {
                ucbRohaufschlagPreis0.Checked = false;
                ucbRohaufschlagPreis0.Enabled = false;
            }
        }
        private void ucbNurPauschal_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbNurFassungen.Checked = false;
                // The comparison period cannot be combined with flat-rate-only output and stays
                // disabled until this box is unchecked.
                ucbVglPeriode.Checked = false;
                ucbVglPeriode.Enabled = false;
            }
            else
            {
                ucbVglPeriode.Enabled = true;
            }
        }
        private void ucbNurFassungen_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                // Each of these unchecks runs its own handler: ucbIK clears its two sub-options,
                // ucbRohaufschlag clears ucbRohaufschlagPreis0, and ucbNurPauschal re-enables
                // ucbVglPeriode.
                ucbIK.Checked = false;
                ucbRohaufschlag.Checked = false;
                ucbNurPauschal.Checked = false;
            }
        }

        private void ucbVK_StatistikExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                uDropDownBtnBed.Enabled = false;
                uDropDownBtnKarten.Enabled = false;
                uDropDownBtnBetriebe.Enabled = false;
                ucbIK.Checked = false;
                ucbIK.Enabled = false;
                ucbRohaufschlag.Checked = false;
                ucbRohaufschlag.Enabled = false;
                ucbNurPauschal.Checked = false;
                ucbNurPauschal.Enabled = false;
                ucbNurFassungen.Checked = false;
                ucbNurFassungen.Enabled = false;
                ucbArtikelBetrag0.Checked = false;
                ucbArtikelBetrag0.Enabled = false;
                ucbProBediener.Checked = false;
                ucbProBediener.Enabled = false;
                ucbProBetrieb.Checked = false;
                ucbProBetrieb.Enabled = false;
                ucbLieferant_1.Checked = false;
                ucbLieferant_1.Enabled = false;
            }
            else
            {
                // Unchecking restores only Enabled states; the boxes cleared above stay unchecked.
                uDropDownBtnBed.Enabled = true;
                uDropDownBtnKarten.Enabled = true;
                // The Betriebe controls return to bProBetriebEnabled rather than to true.
                uDropDownBtnBetriebe.Enabled = bProBetriebEnabled;
                ucbIK.Enabled = true;
                ucbRohaufschlag.Enabled = true;
                ucbNurPauschal.Enabled = true;
                ucbNurFassungen.Enabled = true;
                ucbArtikelBetrag0.Enabled = true;
                ucbProBediener.Enabled = true;
                ucbProBetrieb.Enabled = bProBetriebEnabled;
                ucbLieferant_1.Enabled = true;
            }
        }
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            // The cash date is refreshed before the splash screen and output, and the status is
            // reset only after Ausgabe returns.
            Refresh_Kassendatum(help.KassendatumDateTime, true);
            ShowSplashScreen2();
            Ausgabe();
            Ausgabe_Status_Reset();
        }
    }
}
