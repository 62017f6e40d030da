/*
 * Drives the form's pick lists: an article grid, a three-level grid of cards, divisions and
 * subgroups, and check lists of operators and businesses, each shown in a drop-down. The refresh
 * methods fill the shared adapter `_da` into `_dsArtikel` and `_dsKarten` through the shared
 * `cmd`, then bind those datasets to the grids. `ultraGridKarten_Initialize` must run before
 * `ultraGridKarten_refresh`, because the layout handler has to be attached before the grid is
 * bound. When a drop-down closes, the checked rows or items are summarised into the button text
 * and tooltip. `sListKarten`, `bAlleKarten` and `bKeineKarten` hold that summary, and `iULVcount`
 * is one click counter shared by both list views.
 */
#region USING DIRECTIVES

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections.Generic;

using Pervasive.Data.SqlClient;

using kahelp;
using kalog;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using XTextBox;
#endregion
namespace KAPRARSQL
{
public partial class formKAPRARSQL : Form
{
  #region CLASS-LEVEL DECLARATIONS

  #endregion
  /*************************************************
   * Zusatzmasken
   ************************************************/
  #region CLASS-LEVEL EVENTS & METHODS
    private void ultraGridArtikel_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        // Grid-Layout
        ultraGridArtikel.Size = new System.Drawing.Size(540, 500);
        // The article grid is read-only and works as a picker: clicking a cell selects its row,
        // headers sort by one column, filters sit behind header icons, and no rows can be added,
        // deleted or edited.
        ultraGridArtikel.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
        ultraGridArtikel.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
        ultraGridArtikel.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
        ultraGridArtikel.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
        ultraGridArtikel.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        ultraGridArtikel.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
        ultraGridArtikel.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
        ultraGridArtikel.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
        ultraGridArtikel.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
        ultraGridArtikel.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
        ultraGridArtikel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
        ultraGridArtikel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
        ultraGridArtikel.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
        ultraGridArtikel.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
        ultraGridArtikel.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
        ultraGridArtikel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
        ultraGridArtikel.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Equals | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.LessThanOrEqualTo | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.GreaterThanOrEqualTo | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.StartsWith | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains;
        ultraGridArtikel.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
        ultraGridArtikel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
        ultraGridArtikel.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
        // Spalten
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
        // Column indices follow the column order of the SELECT in `ultraGridArtikel_refresh`: 0
        // Nr, 1 Bezeichnung, 2 Preis_1, 3 WG, 4 EK_Artikel. Reordering that query moves these
        // filter defaults and widths onto other columns.
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Equals;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].Width = 90;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].Width = 180;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].Width = 90;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].Width = 90;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].Width = 90;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        // Shows the price with thousands separators and two decimals, so 1234.5 appears as
        // 1,234.50 in the invariant format.
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].Format = "#,##0.00";
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        // EK_Artikel is a BIT column, so its filter operand is the value itself, matched with
        // Equals.
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
        ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
    }

    /// <summary>
    /// Appends the double-clicked article number to the article text box, which holds a list of
    /// numbers and ranges.
    /// </summary>
    private void ultraGridArtikel_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
        tbArtikel.Text = tbArtikel.Text.Trim();
        // A comma is added only when the box already has text that does not end in a separator.
        // Double-clicking 205 turns "100" into "100,205", "100-" into "100-205" and "" into "205".
        if (tbArtikel.Text != string.Empty && !tbArtikel.Text.Trim().EndsWith(",") && !tbArtikel.Text.Trim().EndsWith("-")) tbArtikel.Text += ",";
        tbArtikel.Text += e.Row.Cells["Nr"].Value;
    }

    private void ultraGridArtikel_refresh()
    {
        try
        {
            //Artikel mit Preis, Warengruppe und EK-Kennzeichen einlesen
            sSQL = "SELECT arnr AS Nr, RTRIM(arbez) AS Bezeichnung, " +
                   "(SELECT arprpreis FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 1 AND arprfilnr = 0) AS Preis_1, " +
                   "(SELECT arxwgnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1) AS WG, " +
                   "CAST(areinkauf AS BIT) AS EK_Artikel " +
                   "FROM " + help.DB_NameEX_AR + "obrovik ORDER by areinkauf, arnr";
            // `cmd` and `_da` are shared by every load in this form, so parameters left over from
            // an earlier query are cleared first.
            cmd.CommandText = sSQL;
            cmd.Parameters.Clear();
            _da.SelectCommand = cmd;
            // Without clearing, `Fill` would append the rows again to the rows already in the
            // table.
            _dsArtikel.Clear();
            _da.Fill(_dsArtikel, "obrovik");
            ultraGridArtikel.DataSource = _dsArtikel.Tables["obrovik"];
        }
        catch (PsqlException pe)
        {
            // Errors are shown to the user and not rethrown. The grid keeps whatever data source
            // it had before.
            help.SplashScreenClose();
            help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAART, pe, System.Windows.Forms.MessageBoxButtons.OK);
        }
        catch (Exception ex)
        {
            help.SplashScreenClose();
            help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAART, ex, System.Windows.Forms.MessageBoxButtons.OK);
        }
    }
    /// <summary>
    /// Creates the card grid at runtime and hosts it in the popup container that the card drop-down
    /// button opens. The InitializeLayout handler is attached here, before
    /// `ultraGridKarten_refresh` sets the DataSource, so that binding applies the layout.
    /// </summary>
    private void ultraGridKarten_Initialize()
    {
        this.ultraGridKarten = new Infragistics.Win.UltraWinGrid.UltraGrid();
        this.Controls.Add(ultraGridKarten);
        this.ultraGridKarten.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ultraGridKarten_InitializeLayout);
        this.upccKarten.PopupControl = ultraGridKarten;
        this.uDropDownBtnKarten.PopupItemProvider = upccKarten;
    }

    /// <summary>
    /// Band 0 holds cards, band 1 divisions and band 2 subgroups, following the two relations built
    /// in `ultraGridKarten_refresh`. Bands 1 and 2 only exist once the grid is bound to `_dsKarten`
    /// with those relations.
    /// </summary>
    private void ultraGridKarten_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        // Grid-Layout
        ultraGridKarten.Size = new System.Drawing.Size(350, 500);
        ultraGridKarten.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
        ultraGridKarten.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
        ultraGridKarten.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
        ultraGridKarten.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
        ultraGridKarten.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        ultraGridKarten.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
        ultraGridKarten.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
        ultraGridKarten.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
        ultraGridKarten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
        ultraGridKarten.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
        ultraGridKarten.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
        ultraGridKarten.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
        ultraGridKarten.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
        ultraGridKarten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
        ultraGridKarten.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
        ultraGridKarten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
        ultraGridKarten.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
        // Spalten
        ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Width = 50;
        ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Width = 50;
        // Column headers are hidden on all three bands, so the grid reads as a checkable tree, not
        // a table.
        ultraGridKarten.DisplayLayout.Bands[0].ColHeadersVisible = false;
        ultraGridKarten.DisplayLayout.Bands[1].ColHeadersVisible = false;
        ultraGridKarten.DisplayLayout.Bands[2].ColHeadersVisible = false;
        ultraGridKarten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
        ultraGridKarten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        ultraGridKarten.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;
        // Column indices follow the SELECTs in `ultraGridKarten_refresh`. In bands 1 and 2, column
        // 0 is the unnamed check box, and columns 1 and 2 are the card key and index, which are
        // only used to join the relations.
        ultraGridKarten.DisplayLayout.Bands[0].Columns[1].Hidden = true;
        // Only the check-box column is set to Edit in the child bands, so clicking it toggles the
        // check while other cells just select the row.
        ultraGridKarten.DisplayLayout.Bands[1].Columns[0].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        ultraGridKarten.DisplayLayout.Bands[1].Columns[1].Hidden = true;
        ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Hidden = true;
        ultraGridKarten.DisplayLayout.Bands[2].Columns[0].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        ultraGridKarten.DisplayLayout.Bands[2].Columns[1].Hidden = true;
        ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Hidden = true;
    }

    /// <summary>
    /// Reloads cards, divisions and subgroups into `_dsKarten` and binds the dataset, which nests
    /// them through two relations.
    /// </summary>
    private void ultraGridKarten_refresh()
    {
        try
        {
            // Clears rows only. Tables and relations stay, and each `Fill` below reuses the
            // existing columns.
            _dsKarten.Clear();
            cmd.Parameters.Clear();

            //Karten, Sparten und Untergruppen einlesen
            sSQL = "SELECT RTRIM(kakurz) AS KarteKurz, RTRIM(kabez) AS KarteBez FROM " + help.DB_NameEX_AR + "obvaro ORDER BY kakurz";
            cmd.CommandText = sSQL;
            _da.SelectCommand = cmd;
            _da.Fill(_dsKarten, "Karten");
            // Divisions are the `kakakusql` rows with `kakuindexug` = 0. Each row starts with its
            // unnamed check-box column set, so after a load every entry is selected.
            sSQL = "SELECT CAST(1 AS BIT) AS '', RTRIM(kakukurz) AS SparteKarteKurz, kakuindex AS SparteIndex, RTRIM(kakukurzbez) AS SparteKurz, RTRIM(kakubez) AS SparteBez FROM " + help.DB_NameEX_AR + "kakakusql WHERE kakuindexug = 0 ORDER BY kakuindex";
            cmd.CommandText = sSQL;
            _da.SelectCommand = cmd;
            _da.Fill(_dsKarten, "Sparten");
            // Subgroups are the rows with `kakuindexug` > 0. They share card key and `kakuindex`
            // with their division: card "AB", index 3 and `kakuindexug` 1 nests under the division
            // with card "AB" and index 3.
            sSQL = "SELECT CAST(1 AS BIT) AS '', RTRIM(kakukurz) AS UGKarteKurz, kakuindex AS UGIndex, RTRIM(kakukurzbez) AS UGKurz, RTRIM(kakubez) AS UGBez FROM " + help.DB_NameEX_AR + "kakakusql WHERE kakuindexug > 0 ORDER BY kakuindex";
            cmd.CommandText = sSQL;
            _da.SelectCommand = cmd;
            _da.Fill(_dsKarten, "Untergruppen");
            // The relations survive `Clear`, and adding one with the same name again would throw,
            // so they are created only on the first load.
            if (_dsKarten.Relations.Count == 0)
            {
                // The false argument creates no constraints, so child rows without a matching
                // parent do not raise errors. Such rows simply do not appear under any card.
                _dsKarten.Relations.Add("KartenZuSparten", _dsKarten.Tables["Karten"].Columns[0], _dsKarten.Tables["Sparten"].Columns[1], false);
                _dsKarten.Relations.Add("SpartenZuUntergruppenIndex", new DataColumn[] { _dsKarten.Tables["Sparten"].Columns[1], _dsKarten.Tables["Sparten"].Columns[2] },
                                        new DataColumn[] { _dsKarten.Tables["Untergruppen"].Columns[1], _dsKarten.Tables["Untergruppen"].Columns[2] }, false);
            }
            // Binding the whole DataSet shows its rows as a hierarchy, with each card's divisions
            // and subgroups nested beneath it.
            ultraGridKarten.DataSource = _dsKarten;
        }
        catch (PsqlException pe)
        {
            help.SplashScreenClose();
            help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAART, pe, System.Windows.Forms.MessageBoxButtons.OK);
        }
        catch (Exception ex)
        {
            help.SplashScreenClose();
            help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAART, ex, System.Windows.Forms.MessageBoxButtons.OK);
        }
    }

    /// <summary>
    /// Summarises the card selection when the popup closes, setting `bAlleKarten`, `bKeineKarten`,
    /// `sListKarten` and the button text.
    /// </summary>
    private void uDropDownBtnKarten_ClosedUp(object sender, EventArgs e)
    {
        ultraGridKarten.Rows.CollapseAll(true);
        sListKarten.Clear();
        bAlleKarten = true;
        bKeineKarten = true;
        // Only leaves count. A division with subgroups is judged by its subgroups, and a division
        // without them by its own check box. Both flags start true: any checked leaf clears
        // `bKeineKarten`, and any unchecked leaf clears `bAlleKarten`. With no leaves at all, both
        // stay true and the button shows "Alle".
        foreach (UltraGridRow row_Karte in ultraGridKarten.Rows)
        {
            foreach (UltraGridRow row_Sparte in row_Karte.ChildBands[0].Rows)
            {
                if (row_Sparte.HasChild())
                {
                    foreach (UltraGridRow row_Untergruppe in row_Sparte.ChildBands[0].Rows)
                    {
                        if ((bool)row_Untergruppe.Cells[0].Value) bKeineKarten = false;
                        else bAlleKarten = false;
                    }
                }
                else
                {
                    if ((bool)row_Sparte.Cells[0].Value) bKeineKarten = false;
                    else bAlleKarten = false;
                }
            }
        }

        // "Alle" is tested before "Keine", so the both-true case with no leaves reads as Alle.
        if (bAlleKarten)
        {
            this.uDropDownBtnKarten.Text = "Karten: Alle";
        }
        else if (bKeineKarten)
        {
            this.uDropDownBtnKarten.Text = "Karten: Keine";
        }
        else
        {
            if (!bAlleKarten && !bKeineKarten)
            {
                string sKarte;
                foreach (UltraGridRow row_Karte in ultraGridKarten.Rows)
                {
                    foreach (UltraGridRow row_Sparte in row_Karte.ChildBands[0].Rows)
                    {
                        if (row_Sparte.HasChild())
                        {
                            foreach (UltraGridRow row_Untergruppe in row_Sparte.ChildBands[0].Rows)
                            {
                                if ((bool)row_Untergruppe.Cells[0].Value)
                                {
                                    // The entry is the card key padded to four characters plus the
                                    // leaf's short name from column 3. Card "K1" with subgroup
                                    // "Brot" gives "K1  Brot", and the same name under one card is
                                    // stored once.
                                    sKarte = row_Karte.Cells[0].Value.ToString().PadRight(4, ' ') + row_Untergruppe.Cells[3].Value.ToString();
                                    if (!sListKarten.Contains(sKarte)) sListKarten.Add(sKarte);
                                }
                            }
                        }
                        else
                        {
                            if ((bool)row_Sparte.Cells[0].Value)
                            {
                                sKarte = row_Karte.Cells[0].Value.ToString().PadRight(4, ' ') + row_Sparte.Cells[3].Value.ToString();
                                if (!sListKarten.Contains(sKarte)) sListKarten.Add(sKarte);
                            }
                        }
                    }
                }
            }

            this.uDropDownBtnKarten.Text = string.Empty;
            foreach (string sKarte in sListKarten)
            {
                // `Substring(4)` drops the first four characters, the padded card key, so the
                // button lists short names only. A name already in the text is not added again.
                if (!this.uDropDownBtnKarten.Text.Contains(sKarte.Substring(4) + ", ")) this.uDropDownBtnKarten.Text += sKarte.Substring(4) + ", ";
            }
            // This branch is reached only with at least one checked leaf, so the text ends in ", "
            // and removing the last two characters cannot underflow.
            this.uDropDownBtnKarten.Text = this.uDropDownBtnKarten.Text.Remove(this.uDropDownBtnKarten.Text.Length - 2);
            this.tooltipKarten.SetToolTip(uDropDownBtnKarten, uDropDownBtnKarten.Text);
        }
    }

    /// <summary>
    /// Applies the "all cards" check box to every entry in the card grid.
    /// </summary>
    private void ucbKarten_CheckedChanged(object sender, EventArgs e)
    {
        ultraGridKarten_AlleChecken_Unchecken(((UltraCheckEditor)sender).Checked);
    }

    /// <summary>
    /// Sets every leaf check box to `Checken` and resets the summary to match, without waiting for
    /// the popup to close.
    /// </summary>
    private void ultraGridKarten_AlleChecken_Unchecken(bool Checken)
    {
        foreach (UltraGridRow row_Karte in ultraGridKarten.Rows)
        {
            foreach (UltraGridRow row_Sparte in row_Karte.ChildBands[0].Rows)
            {
                if (row_Sparte.HasChild())
                {
                    // A division that has subgroups gets its own box cleared and locked to
                    // ActivateOnly, so that only its subgroups can be ticked. This matches how
                    // `uDropDownBtnKarten_ClosedUp` counts only leaves.
                    row_Sparte.Cells[0].SetValue(false, false);
                    row_Sparte.Cells[0].Activation = Activation.ActivateOnly;
                    foreach (UltraGridRow row_Untergruppe in row_Sparte.ChildBands[0].Rows)
                    {
                        row_Untergruppe.Cells[0].SetValue(Checken, false);
                    }
                }
                else
                {
                    row_Sparte.Cells[0].SetValue(Checken, false);
                }
            }
        }
        // With all entries the same, no single names are needed. The tooltip is not updated here,
        // unlike in the mixed case of the close handler.
        sListKarten.Clear();
        if (Checken)
        {
            bAlleKarten = true;
            bKeineKarten = false;
            this.uDropDownBtnKarten.Text = "Karten: Alle";
        }
        else
        {
            bAlleKarten = false;
            bKeineKarten = true;
            this.uDropDownBtnKarten.Text = "Karten: Keine";
        }
    }

    /// <summary>
    /// A comparison period enables the second date range and disables sorting, resetting the sort
    /// to its first entry.
    /// </summary>
    private void ucbVglPeriode_CheckedChanged(object sender, EventArgs e)
    {
        udtDatumVon2.Enabled = ucbVglPeriode.Checked;
        udtDatumBis2.Enabled = ucbVglPeriode.Checked;
        uceSort.Enabled = !ucbVglPeriode.Checked;
        if (ucbVglPeriode.Checked) { udtDatumVon2.Focus(); uceSort.SelectedIndex = 0; }
    }

    /// <summary>
    /// The first activation after the list is entered only counts and does not toggle. Later
    /// activations flip the item's check state. Cancelling stops the list view's own activation
    /// handling.
    /// </summary>
    private void ulvBed_ItemActivating(object sender, ItemActivatingEventArgs e)
    {
        if (iULVcount > 0)
        {
            if (e.Item.CheckState == CheckState.Checked)
                e.Item.CheckState = CheckState.Unchecked;
            else
                e.Item.CheckState = CheckState.Checked;
        }
        // `iULVcount` is also used by the business list, and `ulvBed_Leave` or `ulvBetriebe_Leave`
        // resets it to 0.
        iULVcount += 1;
        e.Cancel = true;
    }

    /// <summary>
    /// Item 0 acts as "all": changing it copies its check state to every other item. Those changes
    /// raise this event again, but with an index other than 0, so the copy does not recurse.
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
    /// Resets the shared counter, so the next activation after returning to either list does not
    /// toggle.
    /// </summary>
    private void ulvBed_Leave(object sender, EventArgs e)
    {
        iULVcount = 0;
    }

    /// <summary>
    /// Builds the operator button text from items 1 and up, with item 0 (the "all" item) ignored.
    /// `b1` stays true only if every item is checked, and `b2` only if none is.
    /// </summary>
    private void uDropDownBtnBed_ClosedUp(object sender, EventArgs e)
    {
        string sBeds = string.Empty;
        bool b1 = true, b2 = true;
        for (int i = 1; i < ulvBed.Items.Count; i++)
        {
            if (ulvBed.Items[i].CheckState == CheckState.Checked)
            {
                sBeds += ulvBed.Items[i].Key + ", ";
                b2 = false;
            }
            else
            {
                b1 = false;
            }
        }
        // `b2` is tested first, so a list holding only item 0 reads "Keine". Otherwise keys 3 and
        // 5 checked out of 3, 4 and 5 give "Bediener: 3, 5".
        if (b2)
        {
            //alle Bediener sind false
            uDropDownBtnBed.Text = "Bediener: Keine";
        }
        else
        {
            //alle Bediener sind true
            if (b1)
            {
                uDropDownBtnBed.Text = "Bediener: Alle";
            }
            else
            {
                // At least one item is checked here, so `sBeds` ends in ", " and removing two
                // characters is safe.
                sBeds = sBeds.Remove(sBeds.Length - 2);
                uDropDownBtnBed.Text = "Bediener: " + sBeds;
            }
        }
        //Tooltip
        this.tooltipBed.SetToolTip(uDropDownBtnBed, uDropDownBtnBed.Text);
    }

    /// <summary>
    /// Enter (key value 13) in either range box formats the box and then applies the range as if OK
    /// were clicked.
    /// </summary>
    private void xtbBed_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyValue == 13)
        {
            ((XTextBox.XTextBox)sender).FormateXTextBox();
            btnOK_Click(this.btnOK, new EventArgs());
        }
    }

    /// <summary>
    /// Checks exactly the operators whose numeric key lies within the From–To range, inclusive, and
    /// unchecks all others.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
        // A To value of 0, or below From, puts focus back on To and leaves the list unchanged.
        if (int.Parse(xtbBedBis.Text) == 0 || (int.Parse(xtbBedBis.Text) < int.Parse(xtbBedVon.Text)))
        {
            xtbBedBis.Focus();
        }
        else
        {
            int iBedVon = int.Parse(xtbBedVon.Text);
            int iBedBis = int.Parse(xtbBedBis.Text);

            foreach (UltraListViewItem item in ulvBed.Items)
            {
                if (item.Index == 0) continue;
                // Keys must be integer strings. With From 2 and To 4, keys 1 to 5 end up with only
                // 2, 3 and 4 checked, and item 0 keeps its state.
                if (Convert.ToInt32(item.Key) >= iBedVon && Convert.ToInt32(item.Key) <= iBedBis) item.CheckState = CheckState.Checked;
                else item.CheckState = CheckState.Unchecked;
            }
            // The popup does not close here, so the close handler is called directly to refresh
            // the button text and tooltip.
            uDropDownBtnBed_ClosedUp(this.uDropDownBtnBed, new EventArgs());
        }
    }

    /// <summary>
    /// Same click handling as the operator list, with the same shared `iULVcount`: the first
    /// activation after entering is swallowed, and later ones toggle the item.
    /// </summary>
    private void ulvBetriebe_ItemActivating(object sender, ItemActivatingEventArgs e)
    {
        if (iULVcount > 0)
        {
            if (e.Item.CheckState == CheckState.Checked)
                e.Item.CheckState = CheckState.Unchecked;
            else
                e.Item.CheckState = CheckState.Checked;
        }
        iULVcount += 1;
        e.Cancel = true;
    }

    /// <summary>
    /// Item 0 of the business list copies its check state to all other items, just as in the
    /// operator list.
    /// </summary>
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

    /// <summary>
    /// Resets the counter shared with the operator list.
    /// </summary>
    private void ulvBetriebe_Leave(object sender, EventArgs e)
    {
        iULVcount = 0;
    }
  #endregion
  /*************************************************
   * Zuweisungsmasken
   ************************************************/
}
}
