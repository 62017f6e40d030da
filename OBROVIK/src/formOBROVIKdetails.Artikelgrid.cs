/*
 * Builds and runs an article picker: an UltraGrid that appears as the popup of a drop-down button
 * and lists the active articles from the obrovik table. ultraGridArtikel_Initialize creates the
 * grid, wires its events and hands it to the popup container. ultraGridArtikel_refresh then fills
 * a DataSet table and binds it, which raises InitializeLayout; that handler styles columns by
 * position, so the SELECT column order and those indices must stay in step.
 * ultraGridArtikel_Filter hides rows according to iDropDownStatus. A double click, the OK cell
 * button or Enter all end in DoubleClickRow, which writes the chosen number into the target that
 * belongs to the current status and index.
 */
using System;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Exception = System.Exception;
using BtLib;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using kalog;
using System.Resources;
using Pervasive.Data.SqlClient;

namespace OBROVIK
{
    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must run before ultraGridArtikel_refresh, so that the layout handler is already attached
        /// when refresh binds the data. The grid is added to the form's Controls and also becomes
        /// the popup content of upccArtikel.
        /// </summary>
        private void ultraGridArtikel_Initialize()
        {
            ultraGridArtikel = new UltraGrid();
            Controls.Add(ultraGridArtikel);

            ultraGridArtikel.InitializeLayout += new InitializeLayoutEventHandler(ultraGridArtikel_InitializeLayout);
            ultraGridArtikel.DoubleClickRow += new DoubleClickRowEventHandler(ultraGridArtikel_DoubleClickRow);
            ultraGridArtikel.ClickCellButton += new CellEventHandler(ultraGridArtikel_ClickCellButton);
            ultraGridArtikel.KeyDown += new KeyEventHandler(ultraGridArtikel_KeyDown);

            upccArtikel.PopupControl = ultraGridArtikel;
        }

        /// <summary>
        /// Runs when the grid gets its data source. Every column is addressed by its position in
        /// the refresh query, so adding or reordering a SELECT column shifts which column gets
        /// which filter, width, hidden state or button style.
        /// </summary>
        private void ultraGridArtikel_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Größe und Font der Listview
            ultraGridArtikel.Size = new System.Drawing.Size(550, 350);
            ultraGridArtikel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10);

            // Farben
            ultraGridArtikel.DisplayLayout.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            ultraGridArtikel.DisplayLayout.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            ultraGridArtikel.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);

            // Spalten so einstellen, dass die maximale Bildschirmbreite genutzt wird
            ultraGridArtikel.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // andere Settings
            ultraGridArtikel.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;

            // alles muss im UltraGrid koordiniert werden und nicht von außen reinfummeln
            ultraGridArtikel.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridArtikel.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridArtikel.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGridArtikel.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            // A click activates the whole row, and with row and column selection set to None only
            // the active row remains. Enter handling and the cell button read that active row.
            ultraGridArtikel.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGridArtikel.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridArtikel.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            // The filter row sits above the data rows. It is the row with a negative index that
            // DoubleClickRow skips and that the Down key handling in KeyDown steps over.
            ultraGridArtikel.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            ultraGridArtikel.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True; // Zeilenmarkierungsspalte sichtbar
            ultraGridArtikel.DisplayLayout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Contains | FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.LessThanOrEqualTo | FilterOperatorDropDownItems.StartsWith;
            ultraGridArtikel.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridArtikel.DisplayLayout.Override.SelectTypeCol = SelectType.None;

            // Scrollbar
            ultraGridArtikel.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ultraGridArtikel.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGridArtikel.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            ultraGridArtikel.DisplayLayout.MaxRowScrollRegions = 1;

            // Filterangaben
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;

            // Spaltenbreite der Bezeichnung einstellen
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].Width = 180;

            // Zahlenspalten rechtsbündig
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = HAlign.Right;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = HAlign.Right;

            // nicht benötigte Spalten ausblenden
            for (int index = 4; index <= 19; index++)
            {
                // Indices 4 to 19 cover Karte_2 through Karte_14 and the three flag columns
                // Beilage, VorschTaste and Einkauf. They stay in the bound table, so the filters
                // built in refresh can still test them.
                ultraGridArtikel.DisplayLayout.Bands[0].Columns[index].Hidden = true;
            }

            // letzte Spalte als Button bearbeiten
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[20].Style = ColumnStyle.Button;
            // Column 20 is the constant 'OK' column of the query. As a button it raises
            // ClickCellButton. Equal min and max widths of 95 keep ResizeAllColumns from
            // stretching it, and filtering is off because every row holds the same text.
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[20].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[20].MinWidth = 95;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[20].MaxWidth = 95;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[20].AllowRowFiltering = DefaultableBoolean.False;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[20].CellAppearance.TextHAlign = HAlign.Center;
        }

        private void ultraGridArtikel_refresh()
        {
            try
            {
                // Loads only articles with arinaktiv = 0, ordered by number. The subquery takes
                // the price of level 1 at branch 0 and yields NULL when no such price row exists.
                // The three flags are cast to BIT so the grid holds booleans, which the
                // Equals-true filters below compare against.
                sSQL =
                    "SELECT " +
                         "arnr AS Nr, " +
                         "RTRIM(arbez) AS Bezeichnung, " +
                         "(SELECT arprpreis AS Preis_1 FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 1 AND arprfilnr = 0), " +
                         "RTRIM(arku_a) AS Karte_1, " +
                         "RTRIM(arku_b) AS Karte_2, " +
                         "RTRIM(arku_c) AS Karte_3, " +
                         "RTRIM(arku_d) AS Karte_4, " +
                         "RTRIM(arku_e) AS Karte_5, " +
                         "RTRIM(arku_f) AS Karte_6, " +
                         "RTRIM(arku_g) AS Karte_7, " +
                         "RTRIM(arku_h) AS Karte_8, " +
                         "RTRIM(arku_i) AS Karte_9, " +
                         "RTRIM(arku_j) AS Karte_10, " +
                         "RTRIM(arku_k) AS Karte_11, " +
                         "RTRIM(arku_l) AS Karte_12, " +
                         "RTRIM(arku_m) AS Karte_13, " +
                         "RTRIM(arku_n) AS Karte_14, " +
                         "CAST(arbeilage AS BIT) AS Beilage, " +
                         "CAST(arvorschalttaste AS BIT) AS VorschTaste, " +
                         "CAST(areinkauf AS BIT) AS Einkauf, " +
                         "'OK' AS OK " +
                    "FROM " + formOBROVIK.help.DB_NameEX_AR + "obrovik WHERE arinaktiv = 0 " +
                    "ORDER by arnr";

                // The command object is a field reused across calls, so leftover parameters are
                // cleared; this query uses none.
                cmd.CommandText = sSQL; cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // Fill adds rows to an existing table, so without this clear each refresh would
                // list every article a second time. IndexOf guards the first call, when no table
                // of that name exists yet.
                if (_dsArtikel.Tables.IndexOf("obrovik") > -1) _dsArtikel.Tables["obrovik"].Clear();
                _da.Fill(_dsArtikel, "obrovik");

                // Binding raises InitializeLayout, which expects the 21 columns of the query
                // above, indices 0 to 20.
                ultraGridArtikel.DataSource = _dsArtikel.Tables["obrovik"];

                // Filter für die Button-Ansichten setzen
                if (cf_03 == null)
                {
                    // The filters are built only on the first refresh that gets this far, while
                    // cf_03 is still null; later refreshes keep the existing objects. Columns 3 to
                    // 16 test for text starting with BEIL, and columns 17 to 19 test for a true
                    // flag.
                    cf_03 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[3], FilterLogicalOperator.And);
                    cf_03.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_04 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[4], FilterLogicalOperator.And);
                    cf_04.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_05 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[5], FilterLogicalOperator.And);
                    cf_05.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_06 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[6], FilterLogicalOperator.And);
                    cf_06.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_07 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[7], FilterLogicalOperator.And);
                    cf_07.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_08 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[8], FilterLogicalOperator.And);
                    cf_08.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_09 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[9], FilterLogicalOperator.And);
                    cf_09.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_10 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[10], FilterLogicalOperator.And);
                    cf_10.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_11 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[11], FilterLogicalOperator.And);
                    cf_11.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_12 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[12], FilterLogicalOperator.And);
                    cf_12.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_13 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[13], FilterLogicalOperator.And);
                    cf_13.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_14 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[14], FilterLogicalOperator.And);
                    cf_14.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_15 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[15], FilterLogicalOperator.And);
                    cf_15.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_16 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[16], FilterLogicalOperator.And);
                    cf_16.FilterConditions.Add(FilterComparisionOperator.StartsWith, "BEIL");

                    cf_17 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[17], FilterLogicalOperator.And);
                    cf_17.FilterConditions.Add(FilterComparisionOperator.Equals, true);

                    cf_18 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[18], FilterLogicalOperator.And);
                    cf_18.FilterConditions.Add(FilterComparisionOperator.Equals, true);

                    cf_19 = new ColumnFilter(ultraGridArtikel.DisplayLayout.Bands[0].Columns[19], FilterLogicalOperator.And);
                    cf_19.FilterConditions.Add(FilterComparisionOperator.Equals, true);
                }
            }
            catch (PsqlException ex)
            {
                // Both kinds of error are reported through the shared log helper against the
                // obrovik table. The method then returns normally, so callers carry on without
                // fresh data.
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sets every row's Hidden flag from the current iDropDownStatus. Every branch touches
        /// every row, so rows hidden under an earlier mode become visible again when the mode
        /// changes. The cf_ filters are created in ultraGridArtikel_refresh, so refresh must have
        /// run at least once first.
        /// </summary>
        private void ultraGridArtikel_Filter()
        {
            // iDropDownStatus: 1 = Folgeartikel, 2 = SetzeGleichArtikel, 3 = Beilagen

            // erst mal die Rows über ihren Inhalt en/ausblenden
            switch (iDropDownStatus)
            {
                case (int)enuObroVikDropDownType.Zubehoer:
                    foreach (UltraGridRow row in ultraGridArtikel.Rows)
                    {
                        row.Hidden = false;
                    }
                    break;

                // Keeps only rows whose column 18, VorschTaste, is true.
                case (int)enuObroVikDropDownType.VorschaltTastenbilder:
                    foreach (UltraGridRow row in ultraGridArtikel.Rows)
                    {
                        if (row.MeetsCriteria(cf_18))
                            row.Hidden = false;
                        else
                            row.Hidden = true;
                    }
                    break;

                // Keeps only rows whose column 19, Einkauf, is true.
                case (int)enuObroVikDropDownType.Rezeptur:
                    foreach (UltraGridRow row in ultraGridArtikel.Rows)
                    {
                        if (row.MeetsCriteria(cf_19))
                            row.Hidden = false;
                        else
                            row.Hidden = true;
                    }
                    break;

                // Uses the same column 19 test as the Rezeptur case, written as a single negated
                // assignment.
                case (int)enuObroVikDropDownType.Einkauf:
                    foreach (UltraGridRow row in ultraGridArtikel.Rows)
                    {
                        row.Hidden = !row.MeetsCriteria(cf_19);
                    }
                    break;

                default:                                                    // auf alle Fälle ist jede Zeile "sichtbar"
                    foreach (UltraGridRow row in ultraGridArtikel.Rows)
                    {
                        row.Hidden = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Central selection path: the cell button and the Enter key both route here with event
        /// args built from a row. It closes the popup and labels uDropDownButton as number and
        /// name, so article 12 with name X shows '12 - X'. Rows with a negative index, such as the
        /// filter row, are ignored.
        /// </summary>
        private void ultraGridArtikel_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // leere Zellen abfangen
            if (e.Row.Index < 0) return;

            // Wert des angeklickten Artikels setzen
            uDropDownButton.CloseUp();
            uDropDownButton.Appearance.TextHAlign = HAlign.Left;
            uDropDownButton.Text = e.Row.Cells[0].Value + " - " + e.Row.Cells[1].Value;

            // The target index comes from the digits after the last underscore in the button name,
            // so a name ending in '_3' gives 3. Without an underscore, iIndex keeps its previous
            // value; a non-numeric suffix makes Int32.Parse throw.
            if (uDropDownButton.Name.Contains("_")) iIndex = Int32.Parse(uDropDownButton.Name.Substring(uDropDownButton.Name.LastIndexOf("_") + 1));
            // Stored for every status, including those that have no case in the switch below.
            iArtikelNrDropDown = Convert.ToInt32(e.Row.Cells[0].Value);

            // Each status writes into its own target at iIndex, either a DataTable row or an int
            // array element, so iIndex must lie within that table's rows or that array's length.
            // Einkauf ignores iIndex and sets the single value iWeArnr. Statuses without a case
            // only change the button text and iArtikelNrDropDown.
            switch (iDropDownStatus)
            {
                case (int)enuObroVikDropDownType.Folgeartikel:
                    tblFolgeartikel.Rows[iIndex][1] = Convert.ToInt32(e.Row.Cells[0].Value);
                    break;

                case (int)enuObroVikDropDownType.ArtikelAC:
                    iArrayGleichArtikel[iIndex] = Convert.ToInt32(e.Row.Cells[0].Value);
                    break;

                case (int)enuObroVikDropDownType.Zubehoer:
                    tblBeilagen.Rows[iIndex]["ArtikelNr"] = Convert.ToInt32(e.Row.Cells[0].Value);
                    break;

                case (int)enuObroVikDropDownType.VorschaltTastenbilder:
                    iArrayVorschTaste[iIndex] = Convert.ToInt32(e.Row.Cells[0].Value);
                    break;

                case (int)enuObroVikDropDownType.Bonierungsartikel:
                    iArrayVorschBon[iIndex] = Convert.ToInt32(e.Row.Cells[0].Value);
                    break;

                case (int)enuObroVikDropDownType.Rezeptur:
                    tblRezeptur.Rows[iIndex][0] = Convert.ToInt32(e.Row.Cells[0].Value);
                    break;

                case (int)enuObroVikDropDownType.Einkauf:
                    iWeArnr = Convert.ToInt32(e.Row.Cells[0].Value);
                    break;
            }
        }

        /// <summary>
        /// Only column 20 is a button, so this is the OK click. It reuses the double-click logic
        /// with the clicked cell's row.
        /// </summary>
        private void ultraGridArtikel_ClickCellButton(object sender, CellEventArgs e)
        {
            ultraGridArtikel_DoubleClickRow(ultraGridArtikel, new DoubleClickRowEventArgs(e.Cell.Row, RowArea.Cell));
        }

        private void ultraGridArtikel_KeyDown(object sender, KeyEventArgs e)
        {
            // Touch: unsere Reaktionszeit beginnt von vorne
            SetLastInputTime();

            // Key value 13 is Enter. The active row is passed on as if it had been double-clicked,
            // so the negative-index guard there applies here too.
            if (e.KeyValue == 13 && ultraGridArtikel.ActiveRow != null)         // Enter gedrückt
            {
                ultraGridArtikel_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGridArtikel.ActiveRow, RowArea.Cell));
            }

            // When the active row has index -1, Down activates the second entry of the scroll
            // region's visible rows, the first one below it. VisibleRowCount > 1 makes sure that
            // entry exists, and Handled stops the grid from also processing the key.
            if (e.KeyValue == (int)Keys.Down && ultraGridArtikel.ActiveRow != null && ultraGridArtikel.ActiveRow.Index == -1 && ultraGridArtikel.Rows.VisibleRowCount > 1)	// runter gedrückt
            {
                ultraGridArtikel.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Labels a button from a stored article number. NoArticle resets it to a centred
        /// 'Auswählen'. Otherwise a linear scan finds the first grid row whose column 0 equals the
        /// number and shows number and name left-aligned. If nothing matches, for example 42, the
        /// text becomes 'Artikel 42 fehlt!' and the alignment stays as it was. This also happens
        /// for inactive articles, because refresh loads only arinaktiv = 0, so the grid must be
        /// filled by refresh first.
        /// </summary>
        private void ultraGridArtikel_Artikel_auswaehlen(UltraDropDownButton btn, int ArtikelNr)
        {
            if (ArtikelNr == (int)enuObroVikChoice.NoArticle)
            {
                btn.Appearance.TextHAlign = HAlign.Center;
                btn.Text = "Auswählen";
            }
            else
            {
                foreach (UltraGridRow row in ultraGridArtikel.Rows)
                {
                    if (Convert.ToInt32(row.Cells[0].Value) == ArtikelNr)
                    {
                        btn.Appearance.TextHAlign = HAlign.Left;
                        btn.Text = row.Cells[0].Value + " - " + row.Cells[1].Value;
                        return;
                    }
                }

                btn.Text = "Artikel " + ArtikelNr + " fehlt!";
            }
        }

        /// <summary>
        /// Sets up the card grid the same way and makes it the content of upccKarten. The loop
        /// attaches that container to the buttons uDropDownBtnKarten_1 up to the helper's
        /// MaxArtikelKartenZuordnungen on the Grunddaten tab page. Each of those names must exist
        /// there; otherwise the lookup yields null and setting the property fails.
        /// </summary>
        private void ultraGridKarten_Initialize()
        {
            ultraGridKarten = new UltraGrid();
            Controls.Add(ultraGridKarten);

            ultraGridKarten.InitializeLayout += new InitializeLayoutEventHandler(ultraGridKarten_InitializeLayout);
            ultraGridKarten.DoubleClickRow += new DoubleClickRowEventHandler(ultraGridKarten_DoubleClickRow);
            ultraGridKarten.ClickCellButton += new CellEventHandler(ultraGridKarten_ClickCellButton);
            ultraGridKarten.KeyDown += new KeyEventHandler(ultraGridKarten_KeyDown);

            upccKarten.PopupControl = ultraGridKarten;

            for (int index = 1; index <= formOBROVIK.help.MaxArtikelKartenZuordnungen; index++)
            {
                ((UltraDropDownButton)ultraTabPageControlGrunddaten.Controls["uDropDownBtnKarten_" + index]).PopupItemProvider = upccKarten;
            }
        }
    }
}
