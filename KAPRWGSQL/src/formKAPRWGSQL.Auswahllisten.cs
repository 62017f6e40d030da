/*
 * Builds and handles the selection controls of the main form: a read-only article grid filled from
 * SQL, two check lists (Bediener and Betriebe) inside drop-down buttons, a number range that ticks
 * Bediener entries, and option check boxes that switch each other off. In both check lists, item 0
 * sets all other items at once, and closing a drop-down writes a summary of the ticked keys into
 * the button caption and its tooltip. Both lists share the counter iULVcount, which Leave resets.
 * Double-clicking an article row appends its number to tbArtikel, and btnAusgabe starts the output
 * with the current settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using BtLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using XTextBox;

using Exception = System.Exception;
namespace KAPRWGSQL
{
    public partial class formKAPRWGSQL : Form
    {
        /// <summary>
        /// Sets the look, filter row and fixed widths of the article grid. Columns are addressed by
        /// index 0 to 4, which follow the column order of the query in ultraGridArtikel_refresh:
        /// Nr, Bezeichnung, Preis_1, WG, EK_Artikel. If the query's columns change, these indexes
        /// must change with them.
        /// </summary>
        private void ultraGridArtikel_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridArtikel.Size = new System.Drawing.Size(540, 500);
            ultraGridArtikel.Font = new Font("Microsoft Sans Serif", (float)(10));
            ultraGridArtikel.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ultraGridArtikel.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridArtikel.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            ultraGridArtikel.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // AllowAddNew="2": keine Leerzeile am Schluß
            // AllowAddNew="3": Leerzeile am Schluß wird angezeigt
            ultraGridArtikel.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGridArtikel.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridArtikel.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridArtikel.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            // Cells cannot be edited; articles are picked by double-clicking a row, not by typing
            // into the grid.
            ultraGridArtikel.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultraGridArtikel.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ultraGridArtikel.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            ultraGridArtikel.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridArtikel.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Combo;
            ultraGridArtikel.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            ultraGridArtikel.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultraGridArtikel.DisplayLayout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Equals |
                FilterOperatorDropDownItems.LessThanOrEqualTo |
                FilterOperatorDropDownItems.GreaterThanOrEqualTo |
                FilterOperatorDropDownItems.StartsWith |
                FilterOperatorDropDownItems.Contains;
            ultraGridArtikel.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridArtikel.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGridArtikel.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            // Number columns default to a "greater than or equal" filter, so typing 500 in the Nr
            // filter shows Nr 500 and above; Bezeichnung defaults to "contains".
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].Width = 90;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].Width = 180;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].Width = 90;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].Width = 90;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].Width = 90;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = HAlign.Right;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = HAlign.Right;
            // Shows prices with group separators and two decimals in the current culture, e.g.
            // 1234.5 appears as 1,234.50 (or 1.234,50 under German settings).
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].Format = "#,##0.00";
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].CellAppearance.TextHAlign = HAlign.Right;
            // EK_Artikel comes from a BIT cast, so it is filtered for equality, picked from a
            // combo in the filter cell.
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperandStyle = FilterOperandStyle.Combo;
        }

        /// <summary>
        /// Adds the double-clicked article number to the list in tbArtikel. A comma is inserted
        /// only when the text is not empty and does not already end in "," or "-". So "100" plus
        /// row 205 gives "100,205", while "100-" plus 205 gives the range "100-205".
        /// </summary>
        private void ultraGridArtikel_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            tbArtikel.Text = tbArtikel.Text.Trim();
            if (tbArtikel.Text != String.Empty && !tbArtikel.Text.Trim().EndsWith(",") && !tbArtikel.Text.Trim().EndsWith("-"))
                tbArtikel.Text += ",";
            tbArtikel.Text += e.Row.Cells["Nr"].Value;
            return;
        }

        /// <summary>
        /// Reloads the article grid. It reuses the shared cmd, _da and _dsArtikel objects, so the
        /// parameters left by an earlier query are cleared first.
        /// </summary>
        private void ultraGridArtikel_refresh()
        {
            try
            {
                sSQL = "SELECT arnr AS Nr, RTRIM(arbez) AS Bezeichnung, " +
                    "(SELECT arprpreis FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 1 AND arprfilnr = 0) AS Preis_1, " +
                    "(SELECT arxwgnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1) AS WG, " +
                    "CAST(areinkauf AS BIT) AS EK_Artikel " +
                    "FROM " + help.DB_NameEX_AR + "obrovik ORDER by areinkauf, arnr";

                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // The data set is emptied before Fill, so a refresh replaces the rows instead of
                // adding to them.
                _dsArtikel.Clear();
                _da.Fill(_dsArtikel, "obrovik");
                ultraGridArtikel.DataSource = _dsArtikel.Tables["obrovik"];
            }
            catch (PsqlException e)
            {
                // On a database or other error, the splash screen is closed before the message box
                // is shown, and the grid keeps whatever it was bound to before.
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, e);
            }
            catch (Exception e)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, e);
            }
        }

        /// <summary>
        /// Toggles the checkbox of an activated item and always cancels the activation itself.
        /// While iULVcount is 0, that is after the list was left, an activation only raises the
        /// counter and does not toggle anything.
        /// </summary>
        private void ulvBed_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == System.Windows.Forms.CheckState.Checked)
                    e.Item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                else
                    e.Item.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }

        /// <summary>
        /// Item 0 works as an "all" switch: its new state is copied to every other item. Changing
        /// those items raises this event again, but their index is not 0, so the copy does not
        /// repeat. Changing other items never updates item 0.
        /// </summary>
        private void ulvBed_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvBed.Items.Count; i++)
                {
                    ulvBed.Items[i].CheckState = ulvBed.Items[0].CheckState;
                }
            }
        }

        /// <summary>
        /// Resets the counter shared with ulvBetriebe, so the next activation in either list is
        /// again passed over without a toggle.
        /// </summary>
        private void ulvBed_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }

        /// <summary>
        /// Summarises the Bediener selection from items 1 onward; item 0 is ignored. If nothing is
        /// ticked the caption reads "Keine", if everything is ticked it reads "Alle", and otherwise
        /// it lists the keys. With keys 3, 5 and 7 where 3 and 7 are ticked, the caption is
        /// "Bediener: 3, 7". A list that holds only item 0 counts as "Keine".
        /// </summary>
        private void uDropDownBtnBed_ClosedUp(object sender, EventArgs e)
        {
            string sAuswahl = String.Empty;
            bool boAll = true;
            bool boNone = true;
            for (int i = 1; i < ulvBed.Items.Count; i++)
            {
                if (ulvBed.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    sAuswahl += ulvBed.Items[i].Key + ", ";
                    boNone = false;
                }
                else
                {
                    boAll = false;
                }
            }
            if (boNone)
            {
                uDropDownBtnBed.Text = "Bediener: Keine";
            }
            else
            {
                if (boAll)
                {
                    uDropDownBtnBed.Text = "Bediener: Alle";
                }
                else
                {
                    // Cuts off the trailing ", " left by the loop. This is only reached when at
                    // least one key was added.
                    sAuswahl = sAuswahl.Remove(sAuswahl.Length - 2);
                    uDropDownBtnBed.Text = "Bediener: " + sAuswahl;
                }
            }
            // The tooltip repeats the caption in full.
            tooltipBed.SetToolTip(uDropDownBtnBed, uDropDownBtnBed.Text);
        }

        private void ulvBetriebe_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            if (iULVcount > 0)
            {
                if (e.Item.CheckState == System.Windows.Forms.CheckState.Checked)
                    e.Item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                else
                    e.Item.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            iULVcount++;
            e.Cancel = true;
        }

        private void ulvBetriebe_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (e.Item.Index == 0)
            {
                for (int i = 1; i < ulvBetriebe.Items.Count; i++)
                {
                    ulvBetriebe.Items[i].CheckState = ulvBetriebe.Items[0].CheckState;
                }
            }
        }

        private void ulvBetriebe_Leave(object sender, EventArgs e)
        {
            iULVcount = 0;
        }

        /// <summary>
        /// Works like uDropDownBtnBed_ClosedUp, but for the Betriebe list and caption.
        /// </summary>
        private void uDropDownBtnBetriebe_ClosedUp(object sender, EventArgs e)
        {
            string sAuswahl = String.Empty;
            bool boAll = true;
            bool boNone = true;
            for (int i = 1; i < ulvBetriebe.Items.Count; i++)
            {
                if (ulvBetriebe.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    sAuswahl += ulvBetriebe.Items[i].Key + ", ";
                    boNone = false;
                }
                else
                {
                    boAll = false;
                }
            }
            if (boNone)
            {
                uDropDownBtnBetriebe.Text = "Betriebe: Keine";
            }
            else
            {
                if (boAll)
                {
                    uDropDownBtnBetriebe.Text = "Betriebe: Alle";
                }
                else
                {
                    sAuswahl = sAuswahl.Remove(sAuswahl.Length - 2);
                    uDropDownBtnBetriebe.Text = "Betriebe: " + sAuswahl;
                }
            }
            tooltipBetriebe.SetToolTip(uDropDownBtnBetriebe, uDropDownBtnBetriebe.Text);
        }

        /// <summary>
        /// Key value 13 is Enter. The text box is formatted first, so btnOK_Click reads the
        /// formatted value.
        /// </summary>
        private void xtbBed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                ((XTextBox.XTextBox)sender).FormateXTextBox();
                btnOK_Click(btnOK, new EventArgs());
            }
        }

        /// <summary>
        /// Ticks exactly the Bediener entries whose numeric key lies within the range Von to Bis,
        /// inclusive, and unticks all the others; item 0 is left as it is. If Bis is 0 or smaller
        /// than Von, focus returns to Bis and nothing changes. For example, Von 2 and Bis 5 ticks
        /// keys 2, 3, 4 and 5. Item keys must be integer strings.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Int32.Parse(xtbBedBis.Text) == 0 || Int32.Parse(xtbBedBis.Text) < Int32.Parse(xtbBedVon.Text))
                xtbBedBis.Focus();
            else
            {
                Int32 iBedVon = Int32.Parse(xtbBedVon.Text);
                Int32 iBedBis = Int32.Parse(xtbBedBis.Text);
                foreach (UltraListViewItem item1 in ulvBed.Items)
                {
                    if (item1.Index != 0)
                    {
                        if (Convert.ToInt32(item1.Key) >= iBedVon && Convert.ToInt32(item1.Key) <= iBedBis)
                            item1.CheckState = System.Windows.Forms.CheckState.Checked;
                        else
                            item1.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                }
                // Refreshes the caption and tooltip as if the drop-down had just closed, because
                // the ticks were changed in code.
                uDropDownBtnBed_ClosedUp(uDropDownBtnBed, new EventArgs());
            }
        }

        /// <summary>
        /// Daily totals, weekday and IK cannot be combined. Checking this option clears the other
        /// two and clears and locks the comparison period; unchecking it only unlocks the period
        /// again.
        /// </summary>
        private void ucbTagessummen_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbWochentag.Checked = false;
                ucbIK.Checked = false;
                ucbVglPeriode.Checked = false;
                ucbVglPeriode.Enabled = false;
            }
            else
            {
                ucbVglPeriode.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of ucbTagessummen_CheckedChanged, with the roles of daily totals and weekday
        /// swapped.
        /// </summary>
        private void ucbWochentag_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbTagessummen.Checked = false;
                ucbIK.Checked = false;
                ucbVglPeriode.Checked = false;
                ucbVglPeriode.Enabled = false;
            }
            else
            {
                ucbVglPeriode.Enabled = true;
            }
        }

        /// <summary>
        /// Only turns IK off; unchecking this option restores nothing.
        /// </summary>
        private void ucbNurFassungen_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                ucbIK.Checked = false;
            }
        }

        /// <summary>
        /// The IK radio pair is usable only while IK is checked. Checking IK selects WE by default,
        /// and unchecking it clears and disables both buttons, so no IK choice remains.
        /// </summary>
        private void ucbIK_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                rbIK_WE.Enabled = true;
                rbIK_WE.Checked = true;
                rbIK_Lief.Enabled = true;
            }
            else
            {
                rbIK_WE.Enabled = false;
                rbIK_WE.Checked = false;
                rbIK_Lief.Enabled = false;
                rbIK_Lief.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern as IK, for the per-Bediener page layout: checking defaults to a separate
        /// page for each Bediener.
        /// </summary>
        private void ucbProBediener_CheckedChanged(object sender, EventArgs e)
        {
            if (((UltraCheckEditor)sender).Checked)
            {
                rbProBedienerEigeneSeite.Enabled = true;
                rbProBedienerEigeneSeite.Checked = true;
                rbProBedienerEineSeite.Enabled = true;
            }
            else
            {
                rbProBedienerEigeneSeite.Enabled = false;
                rbProBedienerEigeneSeite.Checked = false;
                rbProBedienerEineSeite.Enabled = false;
                rbProBedienerEineSeite.Checked = false;
            }
        }

        /// <summary>
        /// The single-page layout rules out the comparison period, daily totals and weekday, so
        /// those three are cleared and locked. Selecting the other layout, or clearing this button
        /// through ucbProBediener, unlocks them again.
        /// </summary>
        private void rbProBedienerEineSeite_CheckedChanged(object sender, EventArgs e)
        {
            if (rbProBedienerEineSeite.Checked)
            {
                ucbVglPeriode.Checked = false;
                ucbVglPeriode.Enabled = false;
                ucbTagessummen.Checked = false;
                ucbTagessummen.Enabled = false;
                ucbWochentag.Checked = false;
                ucbWochentag.Enabled = false;
            }
            else
            {
                ucbVglPeriode.Enabled = true;
                ucbTagessummen.Enabled = true;
                ucbWochentag.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes the cash date before the splash screen and output run, then resets the output
        /// status once Ausgabe returns.
        /// </summary>
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            Refresh_Kassendatum(help.KassendatumDateTime, true);
            ShowSplashScreen2();
            Ausgabe();
            Ausgabe_Status_Reset();
        }
    }
}
