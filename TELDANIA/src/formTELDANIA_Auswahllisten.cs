/*
 * Fills the form's drop-down lists for branches, payment types and storage locations from database
 * queries, and builds popup grids for choosing a supplier or an article. Every query reuses the
 * form's shared cmd, sSQL and _dr fields, and each closes its reader before the next one sets new
 * command text. The supplier grid is created and wired to its popup in ultraGridLief_Initialize,
 * which must run before ultraGridLief_refresh binds tblLief to it. Binding triggers the layout
 * handler. Double-click, the OK button and Enter all end in Lieferant_auswaehlen, which copies the
 * row into Lieferant and closes the popup. The article grid is created and laid out the same way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Pervasive.Data.SqlClient;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace TELDANIA
{
    partial class formTELDANIA
    {
        /// <summary>
        /// Reloads the supplier grid first, then fills the combo editors one after another; each
        /// query has its own try block, so a failure in one list shows a message box and the
        /// remaining lists are still filled.
        /// </summary>
        private void Auswahllisten_fuellen()
        {
            ultraGridLief_refresh();

            // Branch lists are built only under branch management; uceBetrieb is filled only for
            // the head office (bFilialverwZentrale), while uceUmbuBetrieb is filled for every
            // branch.
            if (bFilialverwaltung)
            {
                uceBetrieb.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                uceBetrieb.DropDownListWidth = -1;
                uceUmbuBetrieb.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
                uceUmbuBetrieb.DropDownListWidth = -1;
                // A blank first entry lets SelectedIndex 0 further down leave the transfer branch
                // unselected.
                this.uceUmbuBetrieb.Items.Add(string.Empty, string.Empty);
                // Each row yields the branch number as the item value and "number - name" as its
                // text, e.g. 5 and "Name" give "5 - Name".
                sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr";

                try
                {
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _dr = cmd.ExecuteReader();

                    while (_dr.Read())
                    {
                        if (bFilialverwZentrale) uceBetrieb.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                        uceUmbuBetrieb.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                        // The form's own branch (iBetriebNr) is shown in bold; Items.Count - 1
                        // addresses the item added just above.
                        if (Convert.ToInt32(_dr.GetValue(0)) == iBetriebNr)
                        {
                            if (bFilialverwZentrale) this.uceBetrieb.Items[this.uceBetrieb.Items.Count-1].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            this.uceUmbuBetrieb.Items[this.uceUmbuBetrieb.Items.Count - 1].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        }
                    }
                    _dr.Close();

                    // Only the head office preselects its own branch in uceBetrieb; the transfer
                    // list starts on the blank entry.
                    if (bFilialverwZentrale) uceBetrieb.Value = iBetriebNr;
                    this.uceUmbuBetrieb.SelectedIndex = 0;
                }
                catch (PsqlException ex)
                {
                    help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.TeldaNia, ex, MessageBoxButtons.OK);
                }

                catch (Exception ex)
                {
                    help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.TeldaNia, ex, MessageBoxButtons.OK);
                }
            }

            uceZA.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
            uceZA.DropDownListWidth = -1;
            // Blank first entry, selected below, so no payment type is preset.
            this.uceZA.Items.Add(string.Empty, string.Empty);
            // Five codes are left out of the list; the item value is the trimmed code as a string,
            // which is what Lieferant_auswaehlen later assigns from the supplier's standard
            // payment type.
            sSQL = "SELECT RTRIM(zakurz), RTRIM(zabez) FROM kazasql WHERE zakurz NOT IN ('BK', 'CC', 'LI', 'WK', 'ZI') ORDER BY zakurz";

            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    uceZA.Items.Add(_dr.GetValue(0).ToString(), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();

                this.uceZA.SelectedIndex = 0;
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.TeldaNia, ex, MessageBoxButtons.OK);
            }

            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.TeldaNia, ex, MessageBoxButtons.OK);
            }

            // All three storage combos get the fixed entry 0 before the database rows, so it
            // exists even if the query fails.
            this.uceLager.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
            this.uceLager.DropDownListWidth = -1;
            this.uceLager.Items.Add(0, "0 - Hauptlager");
            this.uceLagerUmbuVon.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
            this.uceLagerUmbuVon.DropDownListWidth = -1;
            this.uceLagerUmbuVon.Items.Add(0, "0 - Hauptlager");
            this.uceLagerUmbuAuf.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
            this.uceLagerUmbuAuf.DropDownListWidth = -1;
            this.uceLagerUmbuAuf.Items.Add(0, "0 - Hauptlager");
            // The table name is prefixed with help.DB_NameEX_AR, so this list is read through that
            // prefix and not from the form's default tables.
            sSQL = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr";

            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    uceLager.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    uceLagerUmbuVon.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                    uceLagerUmbuAuf.Items.Add(_dr.GetValue(0), _dr.GetValue(0).ToString() + " - " + _dr.GetValue(1).ToString());
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.TeldaNia, ex, MessageBoxButtons.OK);
            }

            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.TeldaNia, ex, MessageBoxButtons.OK);
            }
            // Runs outside the try block, so the fixed entry 0 is selected even after a query
            // error.
            this.uceLager.SelectedIndex = 0;

            // The transfer source and target start empty instead of on entry 0, so the user has to
            // pick both.
            this.uceLagerUmbuVon.Value = null;
            this.uceLagerUmbuAuf.Value = null;
        }

        #region UGL Lieferant

        /// <summary>
        /// Creates the supplier grid and hosts it in the popup container upccLief, which
        /// uDropDownBtnLief opens. Must run before ultraGridLief_refresh, which sets DataSource on
        /// this grid.
        /// </summary>
        private void ultraGridLief_Initialize()
        {
            ultraGridLief = new UltraGrid();
            // The grid is added to the form's controls before it is handed to the popup container
            // as its content.
            this.Controls.Add(ultraGridLief);
            ultraGridLief.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGridLief_InitializeLayout);
            ultraGridLief.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGridLief_DoubleClickRow);
            ultraGridLief.ClickCellButton += new CellEventHandler(this.ultraGridLief_ClickCellButton);
            ultraGridLief.KeyDown += new KeyEventHandler(this.ultraGridLief_KeyDown);

            upccLief.PopupControl = ultraGridLief;
            upccLief.Opened += new EventHandler(this.upccLief_Opened);
            uDropDownBtnLief.PopupItemProvider = upccLief;
        }

        /// <summary>
        /// Runs when tblLief is bound; every column key used here is an alias from the query in
        /// ultraGridLief_refresh, so renaming an alias there means changing it here too.
        /// </summary>
        void ultraGridLief_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridLief.Width = 650;
            ultraGridLief.Font = new Font("Microsoft Sans Serif", 10f);

            e.Layout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            e.Layout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            e.Layout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // The grid is read-only and only for picking: no adding, deleting, editing or column
            // moving, and a click selects the whole row.
            e.Layout.Override.AllowAddNew = AllowAddNew.No;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
            e.Layout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            e.Layout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            // A filter row sits on top of the data; the operator drop-down offers only the five
            // listed operators.
            e.Layout.Override.FilterOperandStyle = FilterOperandStyle.FilterUIProvider;
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
            e.Layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.StartsWith | FilterOperatorDropDownItems.Contains;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            e.Layout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.ScrollStyle = ScrollStyle.Immediate;

            // Typing 100 into the number filter shows suppliers from number 100 upward; the name
            // filters match any part of the text.
            e.Layout.Bands[0].Columns["Nr"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            e.Layout.Bands[0].Columns["Name"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            e.Layout.Bands[0].Columns["Name_2"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;

            e.Layout.Bands[0].Columns["Nr"].Width = 100;
            e.Layout.Bands[0].Columns["Nr"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Hidden columns stay in the rows, so Lieferant_auswaehlen can still read them by
            // position; only Nr, Name, Ort and OK remain visible.
            e.Layout.Bands[0].Columns["Name_2"].Hidden = true;
            e.Layout.Bands[0].Columns["Adresse"].Hidden = true;
            e.Layout.Bands[0].Columns["Telefon"].Hidden = true;
            e.Layout.Bands[0].Columns["Fax"].Hidden = true;
            e.Layout.Bands[0].Columns["Email"].Hidden = true;
            e.Layout.Bands[0].Columns["KundenNr"].Hidden = true;
            e.Layout.Bands[0].Columns["Zahlungsziel"].Hidden = true;
            e.Layout.Bands[0].Columns["Nettoverrechnung"].Hidden = true;
            e.Layout.Bands[0].Columns["ImportLieferschein"].Hidden = true;
            e.Layout.Bands[0].Columns["ZA"].Hidden = true;
            e.Layout.Bands[0].Columns["RgText"].Hidden = true;

            // The OK column holds the constant text "OK" from the query and is drawn as a button;
            // its click goes through ultraGridLief_ClickCellButton to the same selection as a
            // double-click.
            e.Layout.Bands[0].Columns["OK"].Style = ColumnStyle.Button;
            e.Layout.Bands[0].Columns["OK"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["OK"].MinWidth = 100;
            e.Layout.Bands[0].Columns["OK"].MaxWidth = 100;
            e.Layout.Bands[0].Columns["OK"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["OK"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// Rows with a negative index, such as the filter row, are not selectable.
        /// </summary>
        void ultraGridLief_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Index < 0) return;
            Lieferant_auswaehlen(e.Row);
       }

        /// <summary>
        /// Copies the chosen row into Lieferant by cell position, so positions 0 to 13 must keep
        /// the column order of the SELECT in ultraGridLief_refresh (Cells[4] is Ort, Cells[12] is
        /// ZA). Integer and boolean columns go through Convert, which is why the catch-all row is
        /// filled with 0 and false instead of nulls.
        /// </summary>
        private void Lieferant_auswaehlen(UltraGridRow row)
        {

            uDropDownBtnLief.Text = row.Cells[0].Value + " - " + row.Cells[1].Value;
            Lieferant.LieferantNr = Convert.ToInt32(row.Cells[0].Value);
            Lieferant.Name = row.Cells[1].Value.ToString();
            Lieferant.Name_2 = row.Cells[2].Value.ToString();
            Lieferant.Adresse = row.Cells[3].Value.ToString();
            Lieferant.Ort = row.Cells[4].Value.ToString();
            Lieferant.Telefon = row.Cells[5].Value.ToString();
            Lieferant.Fax = row.Cells[6].Value.ToString();
            Lieferant.Email = row.Cells[7].Value.ToString();
            Lieferant.KundenNr = row.Cells[8].Value.ToString();
            Lieferant.Zahlungsziel = Convert.ToInt32(row.Cells[9].Value);
            Lieferant.Nettoverrechnung = Convert.ToBoolean(row.Cells[10].Value);
            Lieferant.ImportLieferschein = Convert.ToBoolean(row.Cells[11].Value);
            Lieferant.ZA_Standard = row.Cells[12].Value.ToString();
            Lieferant.RgText = row.Cells[13].Value.ToString();

            // Defaults from the supplier are applied only when no existing row is being edited
            // (bEditRow false), so editing keeps the entered due date, payment type and text.
            if (!bEditRow)
            {
                // The due date is the invoice date plus the payment term, e.g. a term of 30 gives
                // invoice date + 30 days; a term of 0 or less sets today.
                if (Convert.ToInt32(row.Cells["Zahlungsziel"].Value) > 0) udtFaelligkeit.DateTime = udtDatum.DateTime.AddDays(Convert.ToInt32(row.Cells["Zahlungsziel"].Value));
                else udtFaelligkeit.DateTime = DateTime.Today;
                uceZA.Value = Lieferant.ZA_Standard;
                // If the supplier's standard payment type leaves uceZA without a value, the blank
                // first entry is selected instead.
                if (uceZA.Value == null) uceZA.SelectedIndex = 0;
                tbText.Text = Lieferant.RgText;
            }
            uDropDownBtnLief.CloseUp();
        }

        /// <summary>
        /// Treats the OK button like a double-click on the button's row.
        /// </summary>
        void ultraGridLief_ClickCellButton(object sender, CellEventArgs e)
        {
            ultraGridLief_DoubleClickRow(ultraGridLief, new DoubleClickRowEventArgs(e.Cell.Row, RowArea.Cell));
        }

        /// <summary>
        /// Handles keyboard selection: Enter picks the active row, and Down arrow from the filter
        /// row moves into the data.
        /// </summary>
        private void ultraGridLief_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; the sender is not used by the double-click handler, so a new
            // object is passed.
            if (e.KeyValue == 13 && ultraGridLief.ActiveRow != null)
            {
                ultraGridLief_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGridLief.ActiveRow, RowArea.Cell));
            }
            // Key value 40 is Down arrow; the check Index == -1 means the active row is the filter
            // row, and the row count check guards the access to the visible row at position 1.
            if (e.KeyValue == 40 && ultraGridLief.ActiveRow != null && ultraGridLief.ActiveRow.Index == -1 && ultraGridLief.Rows.VisibleRowCount > 1)
            {
                ultraGridLief.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                // Marking the key handled stops the grid from applying its own Down arrow move on
                // top of this activation.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loads all suppliers into tblLief, appends a catch-all supplier if needed, binds the
        /// table and sizes the grid to its row count.
        /// </summary>
        private void ultraGridLief_refresh()
        {
            try
            {
                lblAusgabe.Text = "Aktualisiere Artikel...";
                // DoEvents lets the status label repaint before the query blocks the UI thread.
                Application.DoEvents();

                sSQL = "SELECT lisqlnr AS Nr, RTRIM(lisqlname) AS Name, RTRIM(lisqlname2) AS Name_2, RTRIM(lisqlstr) AS Adresse, RTRIM(lisqlort) AS Ort, RTRIM(lisqltel) AS Telefon, RTRIM(lisqlfax) AS Fax, RTRIM(lisqlemail) AS Email, RTRIM(lisqlkunr) AS KundenNr, CAST(lisqlziel AS INT) AS Zahlungsziel, CAST(lisqldrnetto AS BIT) AS Nettoverrechnung, CAST(lisqlimportpfeiffer AS BIT) AS ImportLieferschein, RTRIM(lisqlzastandard) AS ZA, RTRIM(lisqlrgtext) AS RgText, 'OK' AS OK FROM " + help.DB_NameEX_LI + "dalnenor ORDER BY lisqlnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // The table is reused across refreshes; Clear removes the rows but keeps the
                // columns, which are then filled by _da.Fill.
                if (tblLief == null) tblLief = new DataTable(); else tblLief.Clear();
                _da.Fill(tblLief);

                // Because rows are ordered by number, the last row holds the highest number; if
                // the table is empty or that number is not help.MaxLieferanten, a catch-all row
                // with that number is appended.
                if (tblLief.Rows.Count == 0 || !(Convert.ToInt32(tblLief.Rows[tblLief.Rows.Count - 1][0]) == help.MaxLieferanten))
                {
                    // Inserting at Rows.Count appends at the end; every column is then set, so no
                    // cell is left null for the Convert calls in Lieferant_auswaehlen.
                    tblLief.Rows.InsertAt(tblLief.NewRow(), tblLief.Rows.Count);
                    tblLief.Rows[tblLief.Rows.Count - 1]["Nr"] = help.MaxLieferanten;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Name"] = "Diverse Lieferanten";
                    tblLief.Rows[tblLief.Rows.Count - 1]["Name_2"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Adresse"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Ort"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Telefon"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Fax"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Email"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["KundenNr"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Zahlungsziel"] = 0;
                    tblLief.Rows[tblLief.Rows.Count - 1]["Nettoverrechnung"] = false;
                    tblLief.Rows[tblLief.Rows.Count - 1]["ImportLieferschein"] = false;
                    tblLief.Rows[tblLief.Rows.Count - 1]["ZA"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["RgText"] = string.Empty;
                    tblLief.Rows[tblLief.Rows.Count - 1]["OK"] = "OK";
                }

                // Binding the table raises InitializeLayout, which styles and hides the columns.
                ultraGridLief.DataSource = tblLief;

                // Height is 50 plus 22 per row, capped at 500: 10 rows give 270, 30 rows would
                // give 710 and are cut to 500.
                ultraGridLief.Height = 50;
                ultraGridLief.Height += ultraGridLief.Rows.Count * 22;
                if (ultraGridLief.Height > 500) ultraGridLief.Height = 500;
            }
            catch (PsqlException ex)
            {
                // Any splash screen is closed before the error message box is shown.
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.TeldaNia, ex, MessageBoxButtons.OK);
            }

            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.TeldaNia, ex, MessageBoxButtons.OK);
            }

            finally
            {
                // Runs on success and on error, so the status label is always cleared.
                lblAusgabe.Text = string.Empty;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// When the popup opens, focus goes to the Name cell of the filter row in edit mode, so
        /// typing filters by name right away.
        /// </summary>
        void upccLief_Opened(object sender, EventArgs e)
        {
            ultraGridLief.Focus();
            ultraGridLief.ActiveCell = ultraGridLief.Rows.FilterRow.Cells["Name"];
            ultraGridLief.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
        }

        /// <summary>
        /// Before the popup opens, scrolls the grid so the currently chosen supplier is the first
        /// visible row; nothing happens when no supplier with a number above 0 is set.
        /// </summary>
        private void uDropDownBtnLief_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Lieferant != null && Lieferant.LieferantNr > 0)
            {
                foreach (UltraGridRow r in ultraGridLief.Rows)
                {
                    // The loop stops at the first row with a matching number.
                    if (Convert.ToInt32(r.Cells["Nr"].Value) == Lieferant.LieferantNr)
                    {
                        ultraGridLief.ActiveRowScrollRegion.FirstRow = r;
                        break;
                    }
                }
            }
        }
        #endregion

        #region UGL Artikel

        /// <summary>
        /// Creates the article grid and hosts it in upccArtikel for uDropDownBtnArtikel, wiring the
        /// same events as the supplier grid plus MouseDown and BeforeRowFilterChanged.
        /// </summary>
        private void ultraGridArtikel_Initialize()
        {
            ultraGridArtikel = new UltraGrid();
            this.Controls.Add(ultraGridArtikel);
            ultraGridArtikel.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGridArtikel_InitializeLayout);
            ultraGridArtikel.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGridArtikel_DoubleClickRow);
            ultraGridArtikel.ClickCellButton += new CellEventHandler(this.ultraGridArtikel_ClickCellButton);
            ultraGridArtikel.KeyDown += new KeyEventHandler(this.ultraGridArtikel_KeyDown);
            ultraGridArtikel.MouseDown += new MouseEventHandler(this.ultraGridArtikel_MouseDown);
            ultraGridArtikel.BeforeRowFilterChanged += new BeforeRowFilterChangedEventHandler(this.ultraGridArtikel_BeforeRowFilterChanged);

            upccArtikel.PopupControl = ultraGridArtikel;
            upccArtikel.Opened += new EventHandler(this.upccArtikel_Opened);
            uDropDownBtnArtikel.PopupItemProvider = upccArtikel;
        }

        /// <summary>
        /// Styles the article grid the same way as the supplier grid, at width 1000; column keys
        /// must exist in the data bound to this grid.
        /// </summary>
        void ultraGridArtikel_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridArtikel.Width = 1000;
            ultraGridArtikel.Font = new Font("Microsoft Sans Serif", 10f);

            e.Layout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            e.Layout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            e.Layout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.AllowAddNew = AllowAddNew.No;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
            e.Layout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            e.Layout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.FilterOperandStyle = FilterOperandStyle.FilterUIProvider;
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
            e.Layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.StartsWith | FilterOperatorDropDownItems.Contains;
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            e.Layout.ScrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.ScrollStyle = ScrollStyle.Immediate;

            // Number filters default to "greater or equal" and the text columns for description
            // and supplier article number default to "contains".
            e.Layout.Bands[0].Columns["Nr"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            e.Layout.Bands[0].Columns["Bezeichnung"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            e.Layout.Bands[0].Columns["WG"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;

            e.Layout.Bands[0].Columns["ArtikelNrLief"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            e.Layout.Bands[0].Columns["BuchungArNr"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo;

            e.Layout.Bands[0].Columns["Nr"].Width = 120; 
            e.Layout.Bands[0].Columns["Bezeichnung"].Width = 220;
            e.Layout.Bands[0].Columns["DieserLieferant"].Width = 150;

            e.Layout.Bands[0].Columns["ArtikelNrLief"].Width = 200;

            e.Layout.Bands[0].Columns["BuchungArNr"].Width = 120; 
            e.Layout.Bands[0].Columns["BuchungArBez"].Width = 140;

            e.Layout.Bands[0].Columns["Nr"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["WG"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["BuchungArNr"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // The DieserLieferant column shows its filter operator together with the operand in
            // the filter row.
            e.Layout.Bands[0].Columns["DieserLieferant"].FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            e.Layout.Bands[0].Columns["DieserLieferant"].FilterOperandStyle = FilterOperandStyle.FilterUIProvider;

            // Hides the columns EAN_1 up to EAN_n, n being help.MaxArtikelEAN_Codes; with 3 that
            // is EAN_1, EAN_2 and EAN_3, so the bound data needs exactly that many EAN columns.
            for (int i = 1; i <= help.MaxArtikelEAN_Codes; i++)
            {
                e.Layout.Bands[0].Columns["EAN_" + i].Hidden = true; 
            }
            // These three columns stay in the data but are hidden from view.
            e.Layout.Bands[0].Columns["BestInKle"].Hidden = true;
            e.Layout.Bands[0].Columns["MindInKle"].Hidden = true;
            e.Layout.Bands[0].Columns["SollInKle"].Hidden = true;

            // As in the supplier grid, OK is a fixed-width button column and is not filterable.
            e.Layout.Bands[0].Columns["OK"].Style = ColumnStyle.Button;
            e.Layout.Bands[0].Columns["OK"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["OK"].MinWidth = 90;
            e.Layout.Bands[0].Columns["OK"].MaxWidth = 90;
            e.Layout.Bands[0].Columns["OK"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["OK"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

        }
        #endregion


    }
}
