/*
 * A window lists the rows of the kazesql table in an Infragistics grid and lets the user add, edit
 * and delete them. It reuses the parent formKAPRZESQL's command and data adapter and hides the
 * parent while it is shown. It takes a KAZESTA lock in Shown and releases it in FormClosing.
 * Adding and editing go through the formKAPRZESQLneubearbeiten dialog, and deleting runs a DELETE
 * directly. After any change, ultraGrid1_refresh reloads the whole table and the calling handler
 * reactivates a suitable row.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace KAPRZESQL
{
    public class formKAPRZESQLeintr_bearb : Form
    {

        /// <summary>
        /// Holds the SQL text for both the SELECT in ultraGrid1_refresh and the DELETE in
        /// btnLoeschen_Click.
        /// </summary>
        private string sSQL;
        /// <summary>
        /// Taken from the parent form in the constructor; FormClosing disposes it together with
        /// _da.
        /// </summary>
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        /// <summary>
        /// Owned by this form; holds the single table "kazesql", which is rebuilt on each refresh.
        /// </summary>
        private DataSet _ds;
        public static string sPRSTART = "";

        /// <summary>
        /// When true, Load closes the form instead of filling the grid.
        /// </summary>
        private bool bExit;

        public static string sKassendatum;
        public static string sMyWSNR;

        /// <summary>
        /// Counts consecutive retries of ultraGrid1_refresh after a NullReferenceException. It is
        /// reset to 0 on success and after the last retry.
        /// </summary>
        private int iCountRefresh = 0;

        /// <summary>
        /// Read after the edit dialog closes: the handlers reload only when it is true, and then
        /// set it back to false.
        /// </summary>
        public static bool bRefresh = false;
        public static int iNewRow = 0;
        /// <summary>
        /// Holds the answer to the delete confirmation.
        /// </summary>
        private DialogResult result;

        private formKAPRZESQL _form;

        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Label lblDatensaetze;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnBearbeiten;
        private System.Windows.Forms.Button btnSchliessen;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs after the shared command and adapter are taken, so the grid
        /// exists before Load fills it.
        /// </summary>
        public formKAPRZESQLeintr_bearb(formKAPRZESQL form)
        {
            _form = form;
            cmd = _form.cmd;
            _da = _form._da;
            _ds = new DataSet();

            InitializeComponent();
        }

        private void formKAPRZESQLeintr_bearb_Load(object sender, EventArgs e)
        {
            // A maximized parent's Bounds is the whole screen, so RestoreBounds is copied instead;
            // restoring this window then yields the parent's normal size.
            if (_form.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
                this.Bounds = _form.RestoreBounds;
            }
            else this.Bounds = _form.Bounds;

            if (bExit) Close();
            else ultraGrid1_refresh();
        }

        private void formKAPRZESQLeintr_bearb_Shown(object sender, EventArgs e)
        {
            _form.Hide();
            // If the lock cannot be taken, the window closes right after appearing, and
            // FormClosing still calls Delete_lock.
            if (!formKAPRZESQL.help.kalock.Try_insert_lock("", kalock.clsKalock.enumTabellen.KAZESTA, true)) this.Close();
        }

        /// <summary>
        /// The SQL CASE maps zestatus 0 to "Beginn" and any other value to "Ende". The raw date and
        /// time columns are parsed into DateTime columns, then dropped. Reordering leaves the
        /// columns as zesort, Datum, Uhrzeit, BedNr, BedName, Status, that is indexes 0 to 5, which
        /// every Cells[n] access in this form relies on.
        /// </summary>
        private void ultraGrid1_refresh()
        {
            sSQL = "SELECT zesort, zecomputerdatum, zeuhrz, zebdcommiskurz AS BedNr, RTRIM(zebdcommisname) AS BedName, ";
            sSQL += "CASE zestatus WHEN 0 THEN 'Beginn' ELSE 'Ende' END AS Status ";
            sSQL += "FROM kazesql ORDER BY zecomputerdatum, zeuhrz, BedNr";

            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _da.SelectCommand = cmd;
                // Clearing first makes Fill create a fresh table; otherwise the Columns.Add calls
                // below would find Datum and Uhrzeit already present and throw.
                _ds.Tables.Clear();
                _da.Fill(_ds, "kazesql");
                _ds.Tables["kazesql"].Columns.Add("Datum", typeof(DateTime));
                _ds.Tables["kazesql"].Columns.Add("Uhrzeit", typeof(DateTime));

                foreach (DataRow row in _ds.Tables["kazesql"].Rows)
                {
                    row["Datum"] = formKAPRZESQL.help.DatumParsen(row["zecomputerdatum"].ToString());
                    row["Uhrzeit"] = formKAPRZESQL.help.UhrzeitParsen(row["zeuhrz"].ToString());
                }
                _ds.Tables["kazesql"].Columns.Remove("zecomputerdatum");
                _ds.Tables["kazesql"].Columns.Remove("zeuhrz");

                _ds.Tables["kazesql"].Columns["Datum"].SetOrdinal(1);
                _ds.Tables["kazesql"].Columns["Uhrzeit"].SetOrdinal(2);

                ultraGrid1.DataSource = _ds.Tables["kazesql"];

                lblDatensaetze_refresh();
                iCountRefresh = 0;
            }
            catch (NullReferenceException)
            {
                // Retries recursively, so a persistent fault gives one first attempt plus five
                // retries (count 1 to 5). After that it stops silently and resets the counter.
                if (iCountRefresh < 5)
                {
                    iCountRefresh++;
                    ultraGrid1_refresh();
                }
                else iCountRefresh = 0;
            }
            catch (PsqlException ex)
            {
                formKAPRZESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAZESTA, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formKAPRZESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAZESTA, ex, MessageBoxButtons.OK);
            }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        private void lblDatensaetze_refresh()
        {
            // FilteredInRowCount counts only rows passing the active column filters, so the label
            // follows filtering.
            lblDatensaetze.Text = "Anzahl Datensätze: " + ultraGrid1.Rows.FilteredInRowCount.ToString();
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            // A null ActiveRow throws inside the try and is swallowed by the empty catch, so the
            // prompt appears only for a negative index.
            try
            {
                if (ultraGrid1.ActiveRow.Index >= 0) 
                { 
                    this.Bearbeiten(ultraGrid1.ActiveRow.Index);
                }
                else formKAPRZESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAZESTA, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
            }
            catch {}
        }

        /// <summary>
        /// All values come from ActiveRow. RowIndex is only used to reactivate the same position
        /// after the reload.
        /// </summary>
        private void Bearbeiten(int RowIndex)
        {
            int index = RowIndex;
            int iStatus;

            // Reverses the SQL CASE: "Beginn" becomes 0 and anything else becomes 1.
            if (ultraGrid1.ActiveRow.Cells[5].Value.ToString() == "Beginn") iStatus = 0; else iStatus = 1;

            formKAPRZESQLneubearbeiten formNeu = new formKAPRZESQLneubearbeiten(_form, false, 
                Convert.ToDateTime(ultraGrid1.ActiveRow.Cells[1].Value), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells[2].Value),
                ultraGrid1.ActiveRow.Cells[3].Value.ToString(), iStatus, Convert.ToInt32(ultraGrid1.ActiveRow.Cells[0].Value));
            formNeu.ShowDialog();

            if (!bRefresh) return; // Abbrechen-Button gedrückt

            ultraGrid1_refresh();
            try
            {
                // After the reload, the index may point past the end or at a different row; a
                // failed Activate is ignored.
                ultraGrid1.Rows[index].Activate();
            }
            catch { }
            bRefresh = false;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            // Passes true together with defaults (today for both date values, empty operator,
            // status 0, sort 0), whereas Bearbeiten passes false with the row's values.
            formKAPRZESQLneubearbeiten formNeu = new formKAPRZESQLneubearbeiten(_form, true, DateTime.Today, DateTime.Today, "", 0, 0);
            formNeu.ShowDialog();

            if (!bRefresh) return; // Abbrechen-Button gedrückt

            ultraGrid1_refresh();
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                // Datum is a DateTime cell compared through ToString, so formNeu.sDatum must match
                // that text exactly. If no row matches, none is activated.
                if (Convert.ToInt32(ultraGrid1.Rows[i].Cells[0].Value) == formNeu.iSort && ultraGrid1.Rows[i].Cells[1].Value.ToString() == formNeu.sDatum && 
                    ultraGrid1.Rows[i].Cells[3].Value.ToString() == formNeu.sBed)
                {
                    ultraGrid1.Rows[i].Activate();
                    break;
                }
            }
            bRefresh = false;
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            int index;
            try
            {
                // A null ActiveRow lands in the catch and shows the prompt; a negative index
                // returns without a message.
                index = ultraGrid1.ActiveRow.Index;
                if (index < 0) return;
            }
            catch
            {
                formKAPRZESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAZESTA, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }

            // Each cell value is read before the confirmation box, because the reload afterwards
            // changes what Rows[index] refers to.
            string sCompDatum = Convert.ToDateTime(ultraGrid1.Rows[index].Cells[1].Value).ToString("yyMMdd");
            object oBedNr = ultraGrid1.Rows[index].Cells[3].Value;
            int iSort = Convert.ToInt32(ultraGrid1.Rows[index].Cells[0].Value);

            result = formKAPRZESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAZESTA, "Eintrag löschen?", MessageBoxButtons.YesNo);
            if (result == DialogResult.No) return;

            // The date is inserted unquoted as six digits in yyMMdd form, and iSort is inserted as
            // a number. Only the operator number is bound, through the positional ? parameter.
            sSQL = "DELETE kazesql WHERE zecomputerdatum = " + sCompDatum + " AND zebdcommiskurz = ? AND zesort = " + iSort;
            try
            {
                this.cmd.CommandText = sSQL;
                this.cmd.Parameters.Clear();
                PsqlParameter parBedNr = new PsqlParameter();
                parBedNr.Value = oBedNr;
                this.cmd.Parameters.Add(parBedNr);
                this.cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                formKAPRZESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAZESTA, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formKAPRZESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAZESTA, ex, MessageBoxButtons.OK);
            }

            // Runs even when the DELETE failed, so the grid shows the table's current state either
            // way.
            ultraGrid1_refresh();
            try
            {
                // Walks upward from the deleted position to the first row not hidden by a filter.
                // For example, deleting index 3 tries rows 2, 1 and 0 in turn. Deleting row 0
                // leaves no row active.
                if (index > 0)
                    for (int i = index - 1; i >= 0; i--)
                    {
                        if (!ultraGrid1.Rows[i].HiddenResolved) { ultraGrid1.Rows[i].Activate(); break; }
                    }
            }
            catch { }
           
        }

        private void formKAPRZESQLeintr_bearb_FormClosing(object sender, FormClosingEventArgs e)
        {
            formKAPRZESQL.help.kalock.Delete_lock("", kalock.clsKalock.enumTabellen.KAZESTA);

            // Filters are cleared and the data source detached before the dataset is disposed
            // below.
            ultraGrid1.Rows.ColumnFilters.ClearAllFilters();
            ultraGrid1.DataSource = null;

            if (_da != null) _da.Dispose();
            if (_ds != null) _ds.Dispose();
            if (cmd != null) cmd.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();

            formKAPRZESQL.help.SetWindowStateLocationSize(false, _form, this);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Replaces the grid's built-in tooltip, filter-menu and filter-dialog texts with
            // German ones. The customizer comes from a static Resources property rather than from
            // this grid instance.
            Infragistics.Shared.ResourceCustomizer resCus = Infragistics.Win.UltraWinGrid.Resources.Customizer;
            resCus.SetCustomizedString("ColumnChooserButtonToolTip", "Spalten-Auswahl");
            resCus.SetCustomizedString("FilterClearButtonToolTip_FilterCell", "Filter-Kriterium löschen für \"{0}\"");
            resCus.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Alle Filter-Kriterien löschen");
            resCus.SetCustomizedString("GroupByButtonToolTip", "Sortierung umkehren");

            resCus.SetCustomizedString("RowFilterDropDown_Operator_Contains", "Enthält");
            resCus.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "Beginnt mit");
            resCus.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
            resCus.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner gleich");
            resCus.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer gleich");

            resCus.SetCustomizedString("RowFilterDropDownAllItem", "ALLE");
            resCus.SetCustomizedString("RowFilterDropDownCustomItem", "Erweiterter Filter");

            resCus.SetCustomizedString("RowFilterLogicalOperator_And", "UND");
            resCus.SetCustomizedString("RowFilterLogicalOperator_Or", "ODER");

            resCus.SetCustomizedString("FilterDialogTitle", "Erweiterter Filter");
            resCus.SetCustomizedString("FilterDialogApplyLabelText", "{0} der folgenden Bedingungen muss zutreffen:");
            resCus.SetCustomizedString("FilterDialogAllComboItem", "JEDE");
            resCus.SetCustomizedString("FilterDialogAnyComboItem", "EINE");
            resCus.SetCustomizedString("FilterDialogConditionAddButtonText", "Neu");
            resCus.SetCustomizedString("FilterDialogConditionDeleteButtonText", "Löschen");
            resCus.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "keine Filter");
            resCus.SetCustomizedString("FilterDialogCancelButtonText", "Abbrechen");

            Infragistics.Shared.ResourceCustomizer resCusFilter = Infragistics.Win.SupportDialogs.Resources.Customizer;
            resCusFilter.SetCustomizedString("FilterUIProvider_Menu_ClearFilter", "Filter löschen");
            resCusFilter.SetCustomizedString("FilterUIProvider_Menu_NumberFilters", "Numerische Filter");
            resCusFilter.SetCustomizedString("FilterUIProvider_Menu_TextFilters", "Text Filter");
            resCusFilter.SetCustomizedString("FilterUIProvider_CancelButton", "Abbrechen");
            resCusFilter.SetCustomizedString("UltraGridFilterUIProvider_BetweenOperand", "Von-Bis");
            resCusFilter.SetCustomizedString("UltraGridFilterUIProvider_CustomFilter", "Erweiterter Filter");


            // These column names must match the aliases in the SELECT and the columns added in
            // ultraGrid1_refresh, or the indexer throws.
            e.Layout.Bands[0].Columns["zesort"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["Datum"].Width = 150;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["BedNr"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["BedName"].Width = 170;

            e.Layout.Bands[0].Columns["Datum"].Format = "dd.MM.yyyy";
            e.Layout.Bands[0].Columns["Uhrzeit"].Format = "HH:mm";
            e.Layout.Bands[0].Columns["Datum"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["Uhrzeit"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Date and time filters default to ">=", while the other columns keep the Contains
            // default set in InitializeComponent.
            e.Layout.Bands[0].Columns["Datum"].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            e.Layout.Bands[0].Columns["Uhrzeit"].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;

        }

        private void ultraGrid1_BeforeCustomRowFilterDialog(object sender, Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventArgs e)
        {
            // Uses the same colour as the form background and the alternate grid rows.
            e.CustomRowFiltersDialog.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
        }

        /// <summary>
        /// Cuts the Number Filters and Text Filters submenus down to Between and Custom Filter. The
        /// loop runs backwards so that removing an item does not shift the next one out of reach.
        /// </summary>
        private void ultraGridFilterUIProvider1_AfterMenuPopulate(object sender, Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventArgs e)
        {
            foreach (Infragistics.Win.SupportDialogs.FilterUIProvider.FilterTool tool in e.MenuItems)
            {
                if (tool is Infragistics.Win.SupportDialogs.FilterUIProvider.FilterMenuTool)
                {
                    Infragistics.Win.SupportDialogs.FilterUIProvider.FilterMenuTool menuTool = (Infragistics.Win.SupportDialogs.FilterUIProvider.FilterMenuTool)tool;

                    if (menuTool.Id == "Number Filters" || menuTool.Id == "Text Filters")
                    {
                        for (int i = menuTool.Tools.Count - 1; i >= 0; i--)
                        {
                            if (menuTool.Tools[i].Id != "Between" && menuTool.Tools[i].Id != "Custom Filter")
                            {
                                menuTool.Tools.Remove(menuTool.Tools[i]);
                            }
                        }
                    }
                }
            }
        }

        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Negative indexes are excluded, so only data rows open the edit dialog.
            if (e.Row.Index >= 0) Bearbeiten(e.Row.Index);
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter opens the active row by calling the double-click handler. The Down and
                // Delete checks below still run but cannot match.
                if (e.KeyValue == 13 && this.ultraGrid1.ActiveRow != null)
                {
                    //ausgewählten Eintrag sofort öffnen
                    ultraGrid1_DoubleClickRow(new object(), new DoubleClickRowEventArgs(this.ultraGrid1.ActiveRow, RowArea.Cell));
                }
                // When no data row is active, Down activates entry 1 of the scroll region's
                // visible rows rather than entry 0. A null ActiveRow here and in the Delete check
                // is swallowed by the catch.
                if (e.KeyValue == (int)Keys.Down && ultraGrid1.ActiveRow.Index == -1 && ultraGrid1.Rows.VisibleRowCount > 1)
                {
                    ultraGrid1.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                    e.Handled = true;
                    return;
                }
                if (e.KeyValue == (int)Keys.Delete && ultraGrid1.ActiveRow.Index > -1)
                {
                    btnLoeschen_Click(btnLoeschen, new EventArgs());
                    return;
                }
            }
            catch { }
        }

        private void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            lblDatensaetze_refresh();
            // Any change of filter clears lblFilter and recounts the rows.
            lblFilter.Text = string.Empty;
        }

        private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // The row-selector header shows a column-chooser button, but the chooser never opens.
            e.Cancel = true;
        }

        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (e.PosChanged == PosChanged.Moved)
            {
                // Fits the column widths to their contents after a column is moved.
                this.ultraGrid1.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures the grid as read-only, with no in-grid adding, deleting or editing, so every
        /// change goes through the buttons. It also sets up filtering through a filter row backed
        /// by ultraGridFilterUIProvider1 and wires all of the form's event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearanceLayout = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRowAlternate = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRowSelector = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSelectedRow = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKAPRZESQLeintr_bearb));
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblDatensaetze = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnBearbeiten = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridFilterUIProvider1
            // 
            this.ultraGridFilterUIProvider1.AfterMenuPopulate += new Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventHandler(this.ultraGridFilterUIProvider1_AfterMenuPopulate);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearanceLayout.BackColor = System.Drawing.Color.White;
            appearanceLayout.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraGrid1.DisplayLayout.Appearance = appearanceLayout;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceActiveRow.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            appearanceActiveRow.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            appearanceActiveRow.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.ShowAll | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems)(((((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Equals | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.LessThanOrEqualTo)
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.GreaterThanOrEqualTo)
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.StartsWith)
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains)));
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            this.ultraGrid1.DisplayLayout.Override.FilterUIProvider = this.ultraGridFilterUIProvider1;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearanceHeader.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearanceHeader.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceHeader.FontData.BoldAsString = "True";
            appearanceHeader.FontData.Name = "Arial";
            appearanceHeader.FontData.SizeInPoints = 10F;
            appearanceHeader.ForeColor = System.Drawing.Color.White;
            appearanceHeader.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearanceRowAlternate.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearanceRowAlternate;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            appearanceRowSelector.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearanceRowSelector.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearanceRowSelector.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearanceRowSelector;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearanceSelectedRow.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            appearanceSelectedRow.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            appearanceSelectedRow.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearanceSelectedRow;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            scrollBarLook.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            scrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook;
            this.ultraGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(16, 12);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(976, 598);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ultraGrid1_AfterColPosChanged);
            this.ultraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ultraGrid1_AfterRowFilterChanged);
            this.ultraGrid1.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ultraGrid1_BeforeCustomRowFilterDialog);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // lblDatensaetze
            // 
            this.lblDatensaetze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDatensaetze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatensaetze.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.lblDatensaetze.Location = new System.Drawing.Point(16, 613);
            this.lblDatensaetze.Name = "lblDatensaetze";
            this.lblDatensaetze.Size = new System.Drawing.Size(204, 14);
            this.lblDatensaetze.TabIndex = 1;
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.lblFilter.Location = new System.Drawing.Point(16, 701);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(290, 15);
            this.lblFilter.TabIndex = 5;
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoeschen.Location = new System.Drawing.Point(246, 635);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(109, 53);
            this.btnLoeschen.TabIndex = 4;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNeu.Location = new System.Drawing.Point(131, 635);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(109, 53);
            this.btnNeu.TabIndex = 3;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBearbeiten.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBearbeiten.Location = new System.Drawing.Point(16, 635);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new System.Drawing.Size(109, 53);
            this.btnBearbeiten.TabIndex = 2;
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.UseVisualStyleBackColor = true;
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(872, 635);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 7;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // formKAPRZESQLeintr_bearb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnBearbeiten);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.lblDatensaetze);
            this.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 180);
            this.Name = "formKAPRZESQLeintr_bearb";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auswertungen - Arbeitszeitauswertung - Einträge bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formKAPRZESQLeintr_bearb_FormClosing);
            this.Load += new System.EventHandler(this.formKAPRZESQLeintr_bearb_Load);
            this.Shown += new System.EventHandler(this.formKAPRZESQLeintr_bearb_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
