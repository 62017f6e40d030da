/*
 * Fills the pick-lists of the statistics form from the Pervasive database and turns the user's
 * choices there into selection state for the report run. Suppliers, articles and cards are each
 * loaded into a DataTable or DataSet and bound to an UltraGrid that opens as the popup of a
 * drop-down button. All queries reuse the form's shared sSQL string, cmd command and _da adapter
 * one after another, so each refresh rewrites CommandText and clears Parameters before filling.
 * The article and card grids are built in code and must be initialised after the designer controls
 * exist; their InitializeLayout handlers run only once data is bound, because they index band
 * columns. The card grid's checkboxes are summarised into bAlleKarten, bKeineKarten, sListKarten
 * and the button text, which the output step started by btnAusgabe_Click can then read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;
using kahelp;
using OBROVIK;
using kalock;
using kalog;
using Stimulsoft.Report;

namespace TELDANIA
{
    public partial class formTELDANIAstatistik : System.Windows.Forms.Form
    {
        #region ultragrid: formTELDANIAstatistik Lieferanten
        /// <summary>
        /// Reloads the supplier list and sizes its popup grid to the row count; database errors are
        /// shown in a message box through the log helper rather than rethrown.
        /// </summary>
        private void ultraGridLief_refresh()
        {
            try
            {
                // load data
                sSQL = "SELECT lisqlnr AS Nr, RTRIM(lisqlname) AS Name, RTRIM(lisqlort) AS Ort";
                // The table name is prefixed with the database name from the shared helper, so
                // each query reaches the supplier file of the configured company database.
                sSQL += " FROM " + formTELDANIA.help.DB_NameEX_LI + "dalnenor";
                sSQL += " ORDER BY lisqlnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // The table is created on the first call only; later calls clear it and keep the
                // existing instance, so the grid stays bound to the same object.
                if (tblLief == null) { tblLief = new System.Data.DataTable(); }
                else { tblLief.Clear(); }
                _da.Fill(tblLief);

                // add row for diverse lieferanten [if last nr != max]
                if (tblLief.Rows.Count == 0 || Convert.ToInt32(tblLief.Rows[tblLief.Rows.Count - 1]["Nr"]) != formTELDANIA.help.MaxLieferanten)
                {
                    // Because the query sorts by lisqlnr, the last row holds the highest number,
                    // and the placeholder row is added only when that number is not already
                    // MaxLieferanten. For example, with suppliers 1 to 12 and MaxLieferanten 99, a
                    // row 99 "Diverse Lieferanten" is appended; an empty result also gets this
                    // single row. InsertAt at Rows.Count appends at the end.
                    tblLief.Rows.InsertAt(tblLief.NewRow(), tblLief.Rows.Count);
                    tblLief.Rows[tblLief.Rows.Count - 1]["Nr"] = formTELDANIA.help.MaxLieferanten;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Name"] = "Diverse Lieferanten";
                    tblLief.Rows[tblLief.Rows.Count - 1]["Ort"] = string.Empty;
                }

                ultraGridLief.DataSource = tblLief;
                // Height is 50 pixels plus 22 per grid row, capped at 500: 10 rows give 270, while
                // 21 rows would give 512 and are clipped to 500, so the grid then scrolls.
                ultraGridLief.Height = 50 + (ultraGridLief.Rows.Count * 22);
                if (ultraGridLief.Height > 500) { ultraGridLief.Height = 500; }
            }
            catch (PsqlException ex) { formTELDANIA.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.WE_Statistik, ex, MessageBoxButtons.OK); }
            catch (Exception ex) { formTELDANIA.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.WE_Statistik, ex, MessageBoxButtons.OK); }
        }

        /// <summary>
        /// Runs each time the supplier popup opens and puts the cursor into the filter row's Name
        /// cell in edit mode, so typing filters the list at once.
        /// </summary>
        private void upccLief_Opened(object sender, EventArgs e)
        {
            // set focus and top cell
            ultraGridLief.Focus();
            ultraGridLief.ActiveCell = ultraGridLief.Rows.FilterRow.Cells["Name"];
            ultraGridLief.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
        }
        #endregion ultragrid: formTELDANIAstatistik Lieferanten


        #region ultragrid: formTELDANIAstatistik Artikel
        /// <summary>
        /// Builds the article grid in code and links it as the popup of upccArtikel, which in turn
        /// is the popup of the drop-down button. It needs upccArtikel and uDropDownBtnArtikel to
        /// exist already, so it must run after the designer initialisation.
        /// </summary>
        private void ultraGridArtikel_Initialize()
        {
            // init grid, after controls initialized
            this.ultraGridArtikel = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Controls.Add(this.ultraGridArtikel);

            // Layout and double-click are wired before any data source is set; the layout handler
            // indexes band columns and so only works once ultraGridArtikel_refresh has bound
            // tblArtikel.
            this.ultraGridArtikel.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridArtikel_InitializeLayout);
            this.ultraGridArtikel.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridArtikel_DoubleClickRow);

            this.upccArtikel.PopupControl = this.ultraGridArtikel;
            this.upccArtikel.Opened += new System.EventHandler(this.upccArtikel_Opened);

            this.uDropDownBtnArtikel.PopupItemProvider = this.upccArtikel;
        }

        /// <summary>
        /// Makes the article grid read-only with a filter row and multi-column header sorting. The
        /// column indexes follow the select list of ultraGridArtikel_refresh: 0 Nr, 1 Bezeichnung,
        /// 2 Preis_1, 3 WG.
        /// </summary>
        private void ultraGridArtikel_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.ultraGridArtikel.Size = new Size(540, 500);
            this.ultraGridArtikel.Font = new Font("Microsoft Sans Serif", 10);
            this.ultraGridArtikel.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraGridArtikel.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            this.ultraGridArtikel.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            this.ultraGridArtikel.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGridArtikel.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridArtikel.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridArtikel.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGridArtikel.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridArtikel.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridArtikel.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridArtikel.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridArtikel.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridArtikel.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.ultraGridArtikel.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.ultraGridArtikel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridArtikel.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Equals | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.NotEquals | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.StartsWith | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.EndsWith | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.DoesNotContain;
            this.ultraGridArtikel.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridArtikel.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridArtikel.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;

            // Number, price and group filters default to "greater than or equal", so typing 500 in
            // the Nr filter shows articles from 500 on; the name filter defaults to "contains".
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;

            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].Width = 90;
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].Width = 180;
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].Width = 90;
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].Width = 90;

            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // The price is shown with two decimals and group separators of the current culture, so
            // 1234.5 appears as 1,234.50 under an English culture.
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].Format = "#,##0.00";
            this.ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        /// <summary>
        /// Appends the double-clicked article number to tbArtikel, which holds a list of numbers
        /// separated by commas and ranges separated by dashes.
        /// </summary>
        private void ultraGridArtikel_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            tbArtikel.Text = tbArtikel.Text.Trim();
            // A comma is added only between entries: "100" plus 205 gives "100,205", while "100-"
            // plus 205 gives the range "100-205" and "100," plus 205 gives "100,205" without a
            // double comma. Empty text just receives the number.
            if (tbArtikel.Text != string.Empty && (!tbArtikel.Text.Trim().EndsWith(",") && !tbArtikel.Text.Trim().EndsWith("-"))) { tbArtikel.Text += ","; }
            tbArtikel.Text += e.Row.Cells["Nr"].Value;
        }

        private void ultraGridArtikel_refresh()
        {
            try
            {
                sSQL = "SELECT arnr AS Nr, RTRIM(arbez) AS Bezeichnung";
                // When an article has no matching price or group row, the scalar subquery yields
                // NULL and the cell stays empty.
                sSQL += ", (SELECT arprpreis FROM " + formTELDANIA.help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 1 AND arprfilnr = 0) AS Preis_1";
                sSQL += ", (SELECT arxwgnr FROM " + formTELDANIA.help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1) AS WG";
                sSQL += " FROM " + formTELDANIA.help.DB_NameEX_AR + "obrovik";
                sSQL += " WHERE areinkauf = 1";
                sSQL += " ORDER BY arnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // tblArtikel is cleared and refilled in place, so the grid keeps its binding and
                // the same four columns for the layout code.
                tblArtikel.Clear();
                _da.Fill(tblArtikel);
                ultraGridArtikel.DataSource = tblArtikel;
            }
            catch (PsqlException ex) { formTELDANIA.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.WE_Statistik, ex, MessageBoxButtons.OK); }
            catch (Exception ex) { formTELDANIA.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.WE_Statistik, ex, MessageBoxButtons.OK); }
        }

        /// <summary>
        /// Same focus behaviour as the supplier popup, but the filter starts in the Bezeichnung
        /// column.
        /// </summary>
        private void upccArtikel_Opened(object sender, EventArgs e)
        {
            // set focus and top cell
            ultraGridArtikel.Focus();
            ultraGridArtikel.ActiveCell = ultraGridArtikel.Rows.FilterRow.Cells["Bezeichnung"];
            ultraGridArtikel.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
        }
        #endregion ultragrid: formTELDANIAstatistik Artikel


        #region ultragrid: formTELDANIAstatistik Karten
        /// <summary>
        /// Builds the card grid in code and attaches it as the popup of the card drop-down button;
        /// unlike the article grid it has no double-click or popup-opened handler.
        /// </summary>
        private void ultraGridKarten_Initialize()
        {
            // init grid, after controls initialized
            this.ultraGridKarten = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Controls.Add(this.ultraGridKarten);

            this.ultraGridKarten.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridKarten_InitializeLayout);

            this.upccKarten.PopupControl = ultraGridKarten;
            this.uDropDownBtnKarten.PopupItemProvider = upccKarten;
        }
        /// <summary>
        /// Lays out three bands created by the relations in ultraGridKarten_refresh: 0 cards, 1
        /// divisions, 2 subgroups. In bands 1 and 2 column 0 is the unnamed bit checkbox, column 1
        /// the card code used as relation key, column 2 the index and column 3 the short name that
        /// ends up on the button.
        /// </summary>
        private void ultraGridKarten_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.ultraGridKarten.Size = new Size(350, 500);
            this.ultraGridKarten.Font = new Font("Microsoft Sans Serif", 10);
            this.ultraGridKarten.DisplayLayout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraGridKarten.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            this.ultraGridKarten.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            this.ultraGridKarten.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGridKarten.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridKarten.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridKarten.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGridKarten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKarten.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridKarten.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKarten.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.ultraGridKarten.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.ultraGridKarten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridKarten.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridKarten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridKarten.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;

            // Band widths and header settings also depend on the DataSet relations, so this
            // handler only works after _dsKarten is bound.
            this.ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Width = 50; //sparte index
            this.ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Width = 50; //untergruppe index

            this.ultraGridKarten.DisplayLayout.Bands[0].ColHeadersVisible = false;
            this.ultraGridKarten.DisplayLayout.Bands[1].ColHeadersVisible = false;
            this.ultraGridKarten.DisplayLayout.Bands[2].ColHeadersVisible = false;

            this.ultraGridKarten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKarten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            // Expansion indicators appear only on rows that actually have child rows, so divisions
            // without subgroups show no plus sign.
            this.ultraGridKarten.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;

            this.ultraGridKarten.DisplayLayout.Bands[0].Columns[1].Hidden = true; //beschreibung

            // Clicking the checkbox column edits it directly, so a single click toggles a division
            // or subgroup instead of only selecting the row.
            this.ultraGridKarten.DisplayLayout.Bands[1].Columns[0].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit; //kurzbezeichnung
            this.ultraGridKarten.DisplayLayout.Bands[1].Columns[1].Hidden = true; //beschreibung
            this.ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Hidden = true; //index

            this.ultraGridKarten.DisplayLayout.Bands[2].Columns[0].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit; //kurzbezeichnung
            this.ultraGridKarten.DisplayLayout.Bands[2].Columns[1].Hidden = true; //beschreibung
            this.ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Hidden = true; //index
        }

        /// <summary>
        /// Reloads cards, divisions and subgroups into three named tables of _dsKarten and binds
        /// the set as a three-level hierarchy. Every loaded division and subgroup starts checked
        /// because the first select column is a constant bit 1.
        /// </summary>
        private void ultraGridKarten_refresh()
        {
            try
            {
                // Clear removes only the rows; tables and relations stay, so the later fills
                // refill the same tables and the relations survive between refreshes.
                _dsKarten.Clear();
                cmd.Parameters.Clear();

                // datenbank karten
                sSQL = "SELECT RTRIM(kakurz) AS KarteKurz, RTRIM(kabez) AS KarteBez";
                // Cards come from obvaro sorted by their short code; KarteKurz is the key the
                // divisions point to.
                sSQL += " FROM " + formTELDANIA.help.DB_NameEX_AR + "obvaro";
                sSQL += " ORDER BY kakurz";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Karten");

                // datenbank sparten
                sSQL = "SELECT CAST(1 AS BIT) AS '', RTRIM(kakukurz) AS SparteKarteKurz, kakuindex AS SparteIndex, RTRIM(kakukurzbez) AS SparteKurz, RTRIM(kakubez) AS SparteBez";
                sSQL += " FROM " + formTELDANIA.help.DB_NameEX_AR + "kakakusql";
                // Rows with kakuindexug 0 are divisions; rows with a value above 0 are subgroups
                // of the division that has the same card code and kakuindex.
                sSQL += " WHERE kakuindexug = 0";
                sSQL += " ORDER BY kakuindex";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Sparten");

                // datenbank untergruppen
                sSQL = "SELECT CAST(1 AS BIT) AS '', RTRIM(kakukurz) AS UGKarteKurz, kakuindex AS UGIndex, RTRIM(kakukurzbez) AS UGKurz, RTRIM(kakubez) AS UGBez";
                sSQL += " FROM " + formTELDANIA.help.DB_NameEX_AR + "kakakusql";
                sSQL += " WHERE kakuindexug > 0";
                sSQL += " ORDER BY kakuindex";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Untergruppen");

                // create relations only if do not exist
                if (_dsKarten.Relations.Count == 0)
                {
                    // Relations are added only on the first refresh, since adding a relation with
                    // an existing name again throws. Passing false creates no constraints, so
                    // divisions or subgroups without a matching parent can be loaded without an
                    // error.
                    _dsKarten.Relations.Add("KartenZuSparten", _dsKarten.Tables["Karten"].Columns[0], _dsKarten.Tables["Sparten"].Columns[1], false);
                    // Subgroups are linked through the pair of card code and index, so index 3
                    // under card "AB" and index 3 under card "CD" stay separate.
                    _dsKarten.Relations.Add("SpartenZuUntergruppenIndex", new System.Data.DataColumn[] { _dsKarten.Tables["Sparten"].Columns[1], _dsKarten.Tables["Sparten"].Columns[2] }, new System.Data.DataColumn[] { _dsKarten.Tables["Untergruppen"].Columns[1], _dsKarten.Tables["Untergruppen"].Columns[2] }, false);
                }

                ultraGridKarten.DataSource = _dsKarten;
            }
            catch (PsqlException ex) { formTELDANIA.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.WE_Statistik, ex, MessageBoxButtons.OK); }
            catch (Exception ex) { formTELDANIA.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.WE_Statistik, ex, MessageBoxButtons.OK); }
        }

        /// <summary>
        /// When the card popup closes, the checkboxes are read into the selection state. Only leaf
        /// rows count: for a division with subgroups the subgroup boxes decide, otherwise the
        /// division's own box.
        /// </summary>
        private void uDropDownBtnKarten_ClosedUp(object sender, EventArgs e)
        {
            // close all opened rows in sparten
            ultraGridKarten.Rows.CollapseAll(true);

            // reset text and liste
            sListKarten.Clear();
            // Both flags start true; each checked leaf clears bKeineKarten and each unchecked leaf
            // clears bAlleKarten. With no leaf rows at all both stay true and the text shows
            // "Alle".
            bAlleKarten = true;
            bKeineKarten = true;
            string _Liste;

            // check checked state of all sparten and untergruppen
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowKarte in ultraGridKarten.Rows)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowSparte in _rowKarte.ChildBands[0].Rows)
                {
                    if (_rowSparte.HasChild())
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowUG in _rowSparte.ChildBands[0].Rows)
                        {
                            if ((bool)_rowUG.Cells[0].Value) { bKeineKarten = false; }
                            else { bAlleKarten = false; }
                        }
                    }
                    else
                    {
                        if ((bool)_rowSparte.Cells[0].Value) { bKeineKarten = false; }
                        else { bAlleKarten = false; }
                    }
                }
            }

            // output text
            if (bAlleKarten) { uDropDownBtnKarten.Text = "Karten: Alle"; }
            else if (bKeineKarten) { uDropDownBtnKarten.Text = "Karten: Keine"; }
            else
            {
                if (!bAlleKarten && !bKeineKarten)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowKarte in ultraGridKarten.Rows)
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowSparte in _rowKarte.ChildBands[0].Rows)
                        {
                            if (_rowSparte.HasChild())
                            {
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowUG in _rowSparte.ChildBands[0].Rows)
                                {
                                    if ((bool)_rowUG.Cells[0].Value)
                                    {
                                        // Each entry is the card code padded to four characters
                                        // followed by the short name in column 3, for example card
                                        // "AB" and division "GET" give "AB  GET"; duplicates are
                                        // not added twice.
                                        _Liste = _rowKarte.Cells[0].Value.ToString().PadRight(4, ' ') + _rowUG.Cells[3].Value.ToString();
                                        if (!sListKarten.Contains(_Liste)) { sListKarten.Add(_Liste); }
                                    }
                                }
                            }
                            else
                            {
                                if ((bool)_rowSparte.Cells[0].Value)
                                {
                                    _Liste = _rowKarte.Cells[0].Value.ToString().PadRight(4, ' ') + _rowSparte.Cells[3].Value.ToString();
                                    if (!sListKarten.Contains(_Liste)) { sListKarten.Add(_Liste); }
                                }
                            }
                        }
                    }
                }

                // In the mixed case sListKarten keeps card-specific entries, while the button
                // shows only the short names after the four-character prefix, each once. Entries
                // "AB  GET", "CD  GET" and "AB  OBS" therefore display as "GET, OBS".
                uDropDownBtnKarten.Text = string.Empty;

                foreach (string _s in sListKarten)
                {
                    // remove doubles
                    if (!uDropDownBtnKarten.Text.Contains(_s.Substring(4) + ", ")) { uDropDownBtnKarten.Text += _s.Substring(4) + ", "; }
                }

                // Dropping the last two characters removes the trailing ", "; this branch runs
                // only when at least one leaf is checked, so the text is never empty here.
                uDropDownBtnKarten.Text = uDropDownBtnKarten.Text.Remove(uDropDownBtnKarten.Text.Length - 2);
                tooltipKarten.SetToolTip(uDropDownBtnKarten, uDropDownBtnKarten.Text);
            }
        }

        /// <summary>
        /// Forwards the state of the "all cards" check editor to the routine that sets every
        /// checkbox.
        /// </summary>
        private void ucbKarten_CheckedChanged(object sender, EventArgs e)
        {
            ultraGridKarten_AlleChecken_Unchecken(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked);
        }

        /// <summary>
        /// Sets every leaf checkbox to the given value and sets the flags and button text directly,
        /// without walking the grid again as on popup close. A division that has subgroups is set
        /// to unchecked and disabled, so only its subgroups carry the selection.
        /// </summary>
        private void ultraGridKarten_AlleChecken_Unchecken(bool Checken)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowKarte in ultraGridKarten.Rows)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowSparte in _rowKarte.ChildBands[0].Rows)
                {
                    // toggle checkbox, disable if untergruppen
                    if (_rowSparte.HasChild())
                    {
                        _rowSparte.Cells[0].SetValue(false, false);
                        _rowSparte.Cells[0].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _rowSparteUG in _rowSparte.ChildBands[0].Rows)
                        {
                            _rowSparteUG.Cells[0].SetValue(Checken, false);
                        }
                    }
                    else
                    {
                        _rowSparte.Cells[0].SetValue(Checken, false);
                    }
                }
            }

            // sListKarten holds entries only for a mixed selection; for all or none it is left
            // empty and the two flags describe the state.
            sListKarten.Clear();
            if (Checken)
            {
                bAlleKarten = true;
                bKeineKarten = false;
                uDropDownBtnKarten.Text = "Karten: Alle";
            }
            else
            {
                bAlleKarten = false;
                bKeineKarten = true;
                uDropDownBtnKarten.Text = "Karten: Keine";
            }
        }
        #endregion ultragrid: formTELDANIAstatistik Karten


        #region button: formTELDANIAstatistik
        /// <summary>
        /// Runs the report output synchronously on the UI thread: the splash screen is shown first,
        /// then Ausgabe runs, then the screen state is restored.
        /// </summary>
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            // start splash-screen
            ShowSplashScreen2();

            // start druck
            Ausgabe();

            // restore screen
            Ausgabe_Status_Reset();
        }
        #endregion button: formTELDANIAstatistik
    }
}
