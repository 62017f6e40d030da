/*
 * Sets up and fills two Infragistics grids that act as drop-down pickers on the form: a flat
 * article list whose chosen numbers are appended to a text box, and a three-level
 * card/division/subgroup tree with checkboxes. Both grids load through the shared command cmd,
 * adapter _da and query string sSQL, into the data sets _dsArtikel and _dsKarten, and are then
 * bound. The card grid is built in code by ultraGridKarten_Initialize, which must run before
 * ultraGridKarten_refresh binds it, so that its layout handler is already attached. Two drop-down
 * buttons share that one grid: one copies a single short name into tbKartenzuordnung, the other
 * shows checkboxes and writes a summary of the checked entries into its caption. The remaining
 * handlers enable or clear input fields when their checkboxes change, and format XTextBox
 * controls.
 */
using System;
using HAlign = Infragistics.Win.HAlign;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
using Infragistics.Win.UltraWinGrid;
namespace OBROVIK
{
    public partial class formOBROVIKartaendprog : Form
    {
        #region Grids
        /// <summary>
        /// Runs when the article grid builds its layout after DataSource is set. It makes the grid
        /// read-only with a filter row and turns the OK column into a button. The column keys "Nr",
        /// "Bezeichnung", "Inaktiv" and "OK" must match the aliases in the query of
        /// ultraGridArtikel_refresh, or these indexer lookups fail.
        /// </summary>
        private void ultraGridArtikel_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridArtikel.Size = new Size(480, 350);
            ultraGridArtikel.Font = new Font("Microsoft Sans Serif", 10);

            e.Layout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            e.Layout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            e.Layout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.AllowAddNew = AllowAddNew.No;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            // With RowSelect clicks and SelectTypeRow None, a click only activates a row. Picking
            // an article is done by double-click, Enter or the OK button.
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
            e.Layout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
            e.Layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.StartsWith | FilterOperatorDropDownItems.Contains;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            e.Layout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.ScrollStyle = ScrollStyle.Immediate;


            // The default operators let partial input filter at once: typing 100 in Nr shows
            // numbers from 100 up, and typing part of a word in Bezeichnung matches anywhere in
            // the text.
            e.Layout.Bands[0].Columns["Nr"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            e.Layout.Bands[0].Columns["Bezeichnung"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;

            e.Layout.Bands[0].Columns["Nr"].Width = 80;
            e.Layout.Bands[0].Columns["Nr"].CellAppearance.TextHAlign = HAlign.Right;

            e.Layout.Bands[0].Columns["Inaktiv"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
            e.Layout.Bands[0].Columns["Inaktiv"].FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            e.Layout.Bands[0].Columns["Inaktiv"].FilterOperandStyle = FilterOperandStyle.UseColumnEditor;

            // Clicking this button raises ClickCellButton, which goes through the same append
            // logic as a double-click. Filtering is switched off because every row holds the same
            // constant text.
            e.Layout.Bands[0].Columns["OK"].Style = ColumnStyle.Button;
            e.Layout.Bands[0].Columns["OK"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["OK"].MinWidth = 95;
            e.Layout.Bands[0].Columns["OK"].MaxWidth = 95;
            e.Layout.Bands[0].Columns["OK"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["OK"].CellAppearance.TextHAlign = HAlign.Center;
        }

        /// <summary>
        /// Reloads every article into table "obrovik" of _dsArtikel and rebinds the grid. Clearing
        /// first stops repeated refreshes from doubling the rows. arinaktiv is cast to BIT so
        /// Inaktiv is a boolean for its Equals filter, and the constant 'OK' gives each row a
        /// caption for the button column. Parameters are cleared because cmd is shared with other
        /// queries on the form.
        /// </summary>
        private void ultraGridArtikel_refresh()
        {
            _dsArtikel.Clear();

            sSQL = "SELECT arnr AS Nr, RTRIM(arbez) AS Bezeichnung, CAST(arinaktiv AS BIT) AS Inaktiv, 'OK' AS OK FROM " + formOBROVIK.help.DB_NameEX_AR + "obrovik ORDER by arnr";

            cmd.CommandText = sSQL;
            cmd.Parameters.Clear();
            _da.SelectCommand = cmd;
            _da.Fill(_dsArtikel, "obrovik");

            ultraGridArtikel.DataSource = _dsArtikel.Tables["obrovik"];
        }

        /// <summary>
        /// Enter (key value 13) acts like a double-click on the active row. Down arrow (40) on the
        /// row with index -1, such as the filter row, activates the row at position 1 of the first
        /// scroll region's visible rows. This needs at least two visible rows, which the count
        /// check ensures. Handled stops the grid from moving the row again.
        /// </summary>
        private void ultraGridArtikel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13 && ultraGridArtikel.ActiveRow != null)
            {
                ultraGridArtikel_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGridArtikel.ActiveRow, RowArea.ExtremeOuterBottom));
            }
            if (e.KeyValue == 40 && ultraGridArtikel.ActiveRow != null && ultraGridArtikel.ActiveRow.Index == -1 && ultraGridArtikel.Rows.VisibleRowCount > 1)
            {
                ultraGridArtikel.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Appends the row's Nr to tbArtikel, separated by commas. A comma is added only when the
        /// text is not empty and does not already end in "," or "-", so a range typed by hand
        /// continues. Examples: "3" plus Nr 7 gives "3,7", "3-" plus 7 gives "3-7", and "" plus 7
        /// gives "7". Neither sender nor the row area is read, so callers pass made-up event
        /// arguments.
        /// </summary>
        private void ultraGridArtikel_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            tbArtikel.Text = tbArtikel.Text.Trim();
            if (tbArtikel.Text != string.Empty && !tbArtikel.Text.Trim().EndsWith(",")&& !tbArtikel.Text.Trim().EndsWith("-")) tbArtikel.Text += ",";
            tbArtikel.Text += e.Row.Cells["Nr"].Value;
        }

        private void ultraGridArtikel_ClickCellButton(object sender, CellEventArgs e)
        {
            // Wraps the clicked cell's row in double-click arguments to reuse the same append
            // logic.
            ultraGridArtikel_DoubleClickRow(ultraGridArtikel, new DoubleClickRowEventArgs(e.Cell.Row, RowArea.ExtremeOuterBottom));
        }

        private void uDropDownBtnArtikel_ClosedUp(object sender, EventArgs e)
        {
            // Collapses every row, including nested ones, whenever the article drop-down closes.
            ultraGridArtikel.Rows.CollapseAll(true);
        }

        /// <summary>
        /// When the popup opens, the Bezeichnung cell of the filter row is made active and put into
        /// edit mode, so the user can type a search term right away.
        /// </summary>
        private void upccArtikel_Opened(object sender, EventArgs e)
        {
            ultraGridArtikel.Focus();
            ultraGridArtikel.ActiveCell = ultraGridArtikel.Rows.FilterRow.Cells["Bezeichnung"];
            ultraGridArtikel.PerformAction(UltraGridAction.EnterEditMode, false, false);
        }

        /// <summary>
        /// Finds the first row whose cell 0 (Nr) equals ArtikelNr and shows "Nr - Bezeichnung"
        /// left-aligned on the given button. For example, 12 with the text Suppe becomes "12 -
        /// Suppe". If no row matches, the button is left unchanged. Cells are read by position, so
        /// the query's column order matters.
        /// </summary>
        private void ultraGridArtikel_Artikel_auswaehlen(Infragistics.Win.Misc.UltraDropDownButton btn, int ArtikelNr)
        {
            foreach (UltraGridRow row in ultraGridArtikel.Rows)
            {
                if (Convert.ToInt32(row.Cells[0].Value) == ArtikelNr)
                {
                    btn.Appearance.TextHAlign = HAlign.Left;
                    btn.Text = row.Cells[0].Value.ToString() + " - " + row.Cells[1].Value.ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// Creates the card grid, adds it to the form and wires its handlers. It becomes the popup
        /// control of upccKarten, which is the provider for both drop-down buttons, so the two
        /// buttons share one grid and one set of checks.
        /// </summary>
        private void ultraGridKarten_Initialize()
        {
            ultraGridKarten = new Infragistics.Win.UltraWinGrid.UltraGrid();
            Controls.Add(ultraGridKarten);
            ultraGridKarten.InitializeLayout += new InitializeLayoutEventHandler(ultraGridKarten_InitializeLayout);
            ultraGridKarten.DoubleClickRow += new DoubleClickRowEventHandler(ultraGridKarten_DoubleClickRow);
            upccKarten.PopupControl = ultraGridKarten;
            uDropDownBtnKarten.PopupItemProvider = upccKarten;
            uDropDownBtnKarten_1.PopupItemProvider = upccKarten;
        }

        /// <summary>
        /// Uses the grid's DisplayLayout directly. Bands are read by position: 0 is Karten, 1 is
        /// Sparten and 2 is Untergruppen, as built by the two relations. In bands 1 and 2, column 0
        /// is the unnamed checkbox column, columns 1 and 2 are the relation keys, and column 3 is
        /// the short name.
        /// </summary>
        private void ultraGridKarten_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridKarten.Size = new Size(350, 500);
            ultraGridKarten.Font = new Font("Microsoft Sans Serif", 10);

            ultraGridKarten.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            ultraGridKarten.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridKarten.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            ultraGridKarten.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridKarten.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGridKarten.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridKarten.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridKarten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGridKarten.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            ultraGridKarten.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            ultraGridKarten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            ultraGridKarten.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridKarten.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGridKarten.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            ultraGridKarten.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;

            ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Width = 50;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Width = 50;

            // Column headers are hidden on all three bands, so the tree shows only values.
            ultraGridKarten.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ultraGridKarten.DisplayLayout.Bands[1].ColHeadersVisible = false;
            ultraGridKarten.DisplayLayout.Bands[2].ColHeadersVisible = false;

            // These settings override the row selectors turned on above and switch off filtering.
            // CheckOnExpand shows an expansion indicator until the row is expanded and found to
            // have no children.
            ultraGridKarten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            // Hides KarteBez, so card rows show only their short name.
            ultraGridKarten.DisplayLayout.Bands[0].Columns[1].Hidden = true;

            // A single click edits the checkbox cell, so one click toggles it. The key columns 1
            // and 2 stay hidden.
            ultraGridKarten.DisplayLayout.Bands[1].Columns[0].CellClickAction = CellClickAction.Edit;
            ultraGridKarten.DisplayLayout.Bands[1].Columns[1].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Hidden = true;

            ultraGridKarten.DisplayLayout.Bands[2].Columns[0].CellClickAction = CellClickAction.Edit;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[1].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Hidden = true;

        }

        /// <summary>
        /// Rows with children toggle between expanded and fully collapsed. A leaf row is taken only
        /// while the single-pick button uDropDownBtnKarten is open and the row is below band 0.
        /// Then cell 3 (SparteKurz, or UGKurz in band 2) goes into tbKartenzuordnung and the
        /// drop-down closes. A card row without divisions does nothing.
        /// </summary>
        private void ultraGridKarten_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.HasChild())
            {
                if (e.Row.Expanded) e.Row.CollapseAll();
                else e.Row.Expanded = true;
            }
            else
            {
                if (uDropDownBtnKarten.IsDroppedDown && e.Row.Band.Index > 0)
                {
                    tbKartenzuordnung.Text = e.Row.Cells[3].Value.ToString();    // Karte 3 = SparteKurz
                    uDropDownBtnKarten.CloseUp();
                    tbKartenzuordnung.Focus();
                }
            }
        }

        /// <summary>
        /// Rebuilds the three tables of _dsKarten and binds them. Any PsqlException or other
        /// exception is caught and shown through the log helper, so a failed load leaves the grid
        /// with whatever data it has.
        /// </summary>
        private void ultraGridKarten_refresh()
        {
            try
            {
                _dsKarten.Clear();
                cmd.Parameters.Clear();

                // Karten
                sSQL = "SELECT RTRIM(kakurz) AS KarteKurz, RTRIM(kabez) AS KarteBez FROM " + formOBROVIK.help.DB_NameEX_AR + "obvaro ORDER BY kakurz";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Karten");

                // Karte BEIL muss hinzugefügt werden !!!
                _dsKarten.Tables["Karten"].Rows.InsertAt(_dsKarten.Tables["Karten"].NewRow(), _dsKarten.Tables["Karten"].Rows.Count);
                _dsKarten.Tables["Karten"].Rows[_dsKarten.Tables["Karten"].Rows.Count - 1]["KarteKurz"] = "BEIL";
                _dsKarten.Tables["Karten"].Rows[_dsKarten.Tables["Karten"].Rows.Count - 1]["KarteBez"] = "Beilagen";

                // Sparten
                sSQL = "SELECT CAST(1 AS BIT) AS '', RTRIM(kakukurz) AS SparteKarteKurz, kakuindex AS SparteIndex, RTRIM(kakukurzbez) AS SparteKurz, RTRIM(kakubez) AS SparteBez FROM " + formOBROVIK.help.DB_NameEX_AR + "kakakusql WHERE kakuindexug = 0 ORDER BY kakuindex";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Sparten");

                // Sparte BEIL muss hinzugefügt werden !!!
                _dsKarten.Tables["Sparten"].Rows.InsertAt(_dsKarten.Tables["Sparten"].NewRow(), _dsKarten.Tables["Sparten"].Rows.Count);
                _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1][0] = true; // angehakt
                _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1]["SparteKarteKurz"] = "BEIL";
                // Every added BEIL division uses SparteIndex 0 with card key BEIL.
                _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1]["SparteIndex"] = 0;
                _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1]["SparteKurz"] = "BEIL";
                _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1]["SparteBez"] = "Beilagen";

                // kakakusql.kakubeil in den Karten eingetragen sind (Anpassungen Beilagenzuordnung)
                sSQL = "SELECT DISTINCT RTRIM(kakubeil) FROM " + formOBROVIK.help.DB_NameEX_AR + "kakakusql WHERE kakubeil != '' AND kakubeil != 'BEIL'" + " ORDER BY kakubeil"; ;
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // Sparte BEILAGENKARTE muss hinzugefügt werden !!!
                    _dsKarten.Tables["Sparten"].Rows.InsertAt(_dsKarten.Tables["Sparten"].NewRow(), _dsKarten.Tables["Sparten"].Rows.Count);
                    _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1][0] = true; // angehakt
                    _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1]["SparteKarteKurz"] = "BEIL";
                    _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1]["SparteIndex"] = 0;
                    _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1]["SparteKurz"] = _dr.GetString(0);
                    _dsKarten.Tables["Sparten"].Rows[_dsKarten.Tables["Sparten"].Rows.Count - 1]["SparteBez"] = "Beil. laut Karte";
                }
                // The reader is closed before the shared command runs the next query.
                _dr.Close();

                // Untergruppen
                sSQL = "SELECT CAST(1 AS BIT) AS '', RTRIM(kakukurz) AS UGKarteKurz, kakuindex AS UGIndex, RTRIM(kakukurzbez) AS UGKurz, RTRIM(kakubez) AS UGBez FROM " + formOBROVIK.help.DB_NameEX_AR + "kakakusql WHERE kakuindexug > 0 ORDER BY kakuindex";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Untergruppen");

                // Relations are added only once, because clearing the DataSet removes rows but
                // keeps its relations. Passing false creates no key constraints, so duplicate
                // parent keys and child rows without a parent do not throw.
                if (_dsKarten.Relations.Count == 0)
                {
                    _dsKarten.Relations.Add("KartenZuSparten", _dsKarten.Tables["Karten"].Columns[0], _dsKarten.Tables["Sparten"].Columns[1], false); // KarteKurz zu SparteKarteKurz
                    _dsKarten.Relations.Add("SpartenZuUntergruppenIndex", new DataColumn[] { _dsKarten.Tables["Sparten"].Columns[1], _dsKarten.Tables["Sparten"].Columns[2] }, new DataColumn[] { _dsKarten.Tables["Untergruppen"].Columns[1], _dsKarten.Tables["Untergruppen"].Columns[2] }, false); // SparteKarteKurz und SparteIndex zu UGKarteKurz und UGIndex
                }
                
                // Karten is the first table filled, so it is the root band, and the two relations
                // appear as bands 1 and 2.
                ultraGridKarten.DataSource = _dsKarten;

                // ALLE anhaken
                ucbKarten.Checked = true;
            }
            catch (PsqlException e)
            {
                // Shows database errors through the log helper. The load stops at the failing
                // step, and the tables keep whatever was filled before it.
                formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.bonulohn, e, MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.bonulohn, e, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The single-pick button hides the checkbox columns, so the shared grid works as a plain
        /// picker.
        /// </summary>
        private void uDropDownBtnKarten_DroppingDown(object sender, CancelEventArgs e)
        {
            ultraGridKarten.DisplayLayout.Bands[1].Columns[0].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[0].Hidden = true;
        }

        private void uDropDownBtnKarten_1_DroppingDown(object sender, CancelEventArgs e)
        {
            // The multi-select button shows the checkbox columns again on the same shared grid.
            ultraGridKarten.DisplayLayout.Bands[1].Columns[0].Hidden = false;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[0].Hidden = false;
        }

        /// <summary>
        /// When the multi-select drop-down closes, this recomputes the check state and the caption.
        /// A leaf is a subgroup, or a division that has no subgroups. A division that has subgroups
        /// is never counted, and neither is a card.
        /// </summary>
        private void uDropDownBtnKarten_1_ClosedUp(object sender, EventArgs e)
        {
            ultraGridKarten.Rows.CollapseAll(true);

            sListKarten.Clear();            // liste der gecheckten einträge für anzeige in combobox

            bAlleKarten = true;
            bKeineKarten = true;

            // prüft im ganzen grid, ob entweder alle oder keine karten angehakt wurden
            foreach (UltraGridRow row in ultraGridKarten.Rows)
            {
                foreach (UltraGridRow rowSparten in row.ChildBands[0].Rows)
                {
                    if (rowSparten.HasChild())
                    {
                        foreach (UltraGridRow rowUntergruppe in rowSparten.ChildBands[0].Rows)
                        {
                            if ((bool)rowUntergruppe.Cells[0].Value) bKeineKarten = false;
                            else bAlleKarten = false;
                        }
                    }
                    else
                    {
                        if ((bool)rowSparten.Cells[0].Value) bKeineKarten = false;
                        else bAlleKarten = false;
                    }
                }
            }

            if (bAlleKarten)
            {
                uDropDownBtnKarten_1.Text = "Karten: Alle";
            }
            else if (bKeineKarten)
            {
                uDropDownBtnKarten_1.Text = "Karten: Keine";
            }
            else // im ganzen grid wurde eingeschränkt bzw. angehakt
            {
                if (!bAlleKarten && !bKeineKarten)
                {
                    // Here the state is mixed, so this branch always runs and at least one leaf is
                    // checked.
                    foreach (UltraGridRow row in ultraGridKarten.Rows) // jede karte: KarteKurz f band 0; KarteKurz f band 1
                    {
                        foreach (UltraGridRow rowSparten in row.ChildBands[0].Rows)
                        {
                            if (rowSparten.HasChild()) // sparten haben untergruppen
                            {
                                foreach (UltraGridRow rowUntergruppen in rowSparten.ChildBands[0].Rows)
                                {
                                    if ((bool)rowUntergruppen.Cells[0].Value)
                                    {
                                        // The key is the card short name padded to four characters
                                        // plus the leaf's short name, for example "KA" and "SUP"
                                        // give "KA  SUP". Substring(4) below then gets the leaf
                                        // name back when the card name has at most four
                                        // characters.
                                        string tmp = row.Cells[0].Value.ToString().PadRight(4, ' ') + rowUntergruppen.Cells[3].Value.ToString(); // KarteKurz + UGKurz
                                        if (!sListKarten.Contains(tmp)) sListKarten.Add(tmp);
                                    }
                                }
                            }
                            else
                            {
                                if ((bool)rowSparten.Cells[0].Value) // kein UG, aber Sparte angehakt -> Sparten einschließen bzw. in liste schreiben
                                {
                                    string tmp = row.Cells[0].Value.ToString().PadRight(4, ' ') + rowSparten.Cells[3].Value.ToString();    // KarteKurz + SparteKurz
                                    if (!sListKarten.Contains(tmp)) sListKarten.Add(tmp);
                                }
                            }    
                        }
                    }
                }

                uDropDownBtnKarten_1.Text = string.Empty;
                // The caption lists only the leaf names, each followed by ", ", and skips names
                // already added. For example, keys "BEILSUP", "KA  SUP" and "KA  FL" give "SUP,
                // FL, ".
                foreach (string item in sListKarten)
                {
                    if (!uDropDownBtnKarten_1.Text.Contains(item.Substring(4) + ", ")) // anstatt des Startschlüssels, nur UG/Sparte überprüfen; gebe nur "4," als Überprüfung
                    uDropDownBtnKarten_1.Text += item.Substring(4) + ", ";  // das erste Wort (Karte) ist unwichtig, da nur noch Warengruppen angezeigt werden
                }
                // Removes the trailing ", ". The text is never empty here, because a mixed state
                // adds at least one item.
                uDropDownBtnKarten_1.Text = uDropDownBtnKarten_1.Text.Remove(uDropDownBtnKarten_1.Text.Length - 2);

                // The tooltip repeats the same summary text.
                tooltipKarten.SetToolTip(uDropDownBtnKarten_1, uDropDownBtnKarten_1.Text);
            }
        }

        private void ucbKarten_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the check editor's new state on to set or clear every check. The refresh sets
            // this editor to checked after binding.
            ultraGridKarten_AlleChecken_Unchecken(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked);
        }

        /// <summary>
        /// Sets every leaf checkbox to Checken. A division that has subgroups is forced to
        /// unchecked and disabled, so only its subgroups can be toggled. Without counting again,
        /// the flags and caption are set straight to all or none, and the list of summary keys is
        /// emptied.
        /// </summary>
        private void ultraGridKarten_AlleChecken_Unchecken(bool Checken)
        {
            foreach (UltraGridRow row in ultraGridKarten.Rows) // haken setzen für band 0 und alle child bands
            {
                foreach (UltraGridRow rowSparten in row.ChildBands[0].Rows)
                {
                    if (rowSparten.HasChild())
                    {
                        rowSparten.Cells[0].SetValue(false, false);
                        rowSparten.Cells[0].Activation = Activation.Disabled;
                        foreach (UltraGridRow rowUntergruppe in rowSparten.ChildBands[0].Rows)
                        {
                            rowUntergruppe.Cells[0].SetValue(Checken, false);
                        }
                    }
                    else
                    { 
                        rowSparten.Cells[0].SetValue(Checken, false);
                    }
                }
            }
            sListKarten.Clear();
            if (Checken)
            {
                bAlleKarten = true;
                bKeineKarten = false;
                uDropDownBtnKarten_1.Text = "Karten: Alle";
            }
            else
            {
                bAlleKarten = false;
                bKeineKarten = true;
                uDropDownBtnKarten_1.Text = "Karten: Keine";
            }
        }
        #endregion

        /// <summary>
        /// Calls FormateXTextBox on XTextBox controls found in two places: directly inside Panels
        /// on the form, or inside GroupBoxes within those Panels. XTextBoxes placed anywhere else
        /// are not reached.
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            foreach (Control ctrl in Controls)
            {
                if (ctrl is Panel)
                {
                    foreach (Control ctrl2 in ctrl.Controls)
                    {
                        if (ctrl2 is GroupBox)
                        {
                            foreach (Control ctrl3 in ctrl2.Controls)
                            {
                                if (ctrl3 is XTextBox.XTextBox) ((XTextBox.XTextBox)ctrl3).FormateXTextBox();
                            }
                        }
                        else if (ctrl2 is XTextBox.XTextBox) ((XTextBox.XTextBox)ctrl2).FormateXTextBox();
                    }
                }
            }
        }

        /// <summary>
        /// Enables the new-number box and the copy option together. Checking shows a warning that
        /// articles already rung up must not change their number, then focuses the box. Unchecking
        /// clears and reformats the box and also unchecks the copy option.
        /// </summary>
        private void ucbArtikelNrAendern_CheckedChanged(object sender, EventArgs e)
        {
            xtbArtikelNrAendern.Enabled = ucbArtikelNrAendern.Checked;
            ucbArtikelNrKopieren.Enabled = ucbArtikelNrAendern.Checked;
            
            if (ucbArtikelNrAendern.Checked)
            {
                formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.bonulohn, "ACHTUNG:\nBei Artikeln, die bereits boniert wurden, \ndarf die Nummer nicht verändert werden!", MessageBoxButtons.OK);
                xtbArtikelNrAendern.Focus();
                xtbArtikelNrAendern.SelectAll();
            }
            else
            {
                xtbArtikelNrAendern.Text = string.Empty;
                xtbArtikelNrAendern.FormateXTextBox();
                ucbArtikelNrKopieren.Checked = false;
            }
        }

        /// <summary>
        /// Enables the card-assignment controls together. The field number becomes "1" when enabled
        /// and "0" when disabled, and the assignment text is cleared.
        /// </summary>
        private void ucbKartenzuordnung_CheckedChanged(object sender, EventArgs e)
        {
            tbKartenzuordnung.Enabled = ucbKartenzuordnung.Checked;
            uDropDownBtnKarten.Enabled = ucbKartenzuordnung.Checked;
            xtbKarteFeld.Enabled = ucbKartenzuordnung.Checked;

            if (ucbKartenzuordnung.Checked)
            {
                xtbKarteFeld.Text = "1";
                tbKartenzuordnung.Focus();
            }
            else
            {
                tbKartenzuordnung.Text = string.Empty;
                xtbKarteFeld.Text = "0";
            }
        }

        /// <summary>
        /// Enables the unit field, focuses it when checked and clears it when unchecked.
        /// </summary>
        private void ucbMengeneinh_CheckedChanged(object sender, EventArgs e)
        {
            tbMengeneinh.Enabled = ucbMengeneinh.Checked;
            if (ucbMengeneinh.Checked) tbMengeneinh.Focus();    
            else tbMengeneinh.Text = string.Empty;
        }
    }
}
