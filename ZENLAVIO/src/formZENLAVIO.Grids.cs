/*
 * Sets up three Infragistics grids that serve as pickers on the form: articles, table groups with
 * their table or account ranges, and menu cards with their sections and subgroups. Each refresh
 * method loads its rows through the shared command cmd, adapter _da and SQL string sSQL, then
 * binds the result. Binding fires the matching InitializeLayout handler, which addresses bands and
 * columns by position, so it relies on the column order of the refresh queries. The table-group
 * and card grids are created in code and shown as popups of drop-down buttons, so their Initialize
 * method must run before their refresh. Double-clicking a row in the article or table-group grid
 * appends that row's number to a comma-separated text box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Pervasive.Data.SqlClient;
using BtLib;


using Exception = System.Exception;
namespace ZENLAVIO
{
    public partial class formZENLAVIO : Form
    {
        #region Artikel

        /// <summary>
        /// Runs when a data source is bound to the article grid. Columns 0 to 4 of band 0 are, in
        /// query order, Nr, Bezeichnung, Preis_1, WG and EK_Artikel, so reordering the SELECT in
        /// ultraGridArtikel_refresh changes which column each setting hits. The grid gets a filter
        /// row, single-column sort on header click and read-only cells.
        /// </summary>
        void ultraGridArtikel_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridArtikel.Size = new Size(540, 500);
            ultraGridArtikel.Font = new Font("Microsoft Sans Serif", 10);

            ultraGridArtikel.DisplayLayout.Appearance.ForeColor = Color.FromArgb(053, 79, 112);
            ultraGridArtikel.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridArtikel.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            ultraGridArtikel.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ultraGridArtikel.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            ultraGridArtikel.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridArtikel.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridArtikel.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGridArtikel.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultraGridArtikel.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGridArtikel.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            ultraGridArtikel.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridArtikel.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Edit;
            ultraGridArtikel.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            ultraGridArtikel.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultraGridArtikel.DisplayLayout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.StartsWith | FilterOperatorDropDownItems.Contains | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo;
            ultraGridArtikel.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridArtikel.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGridArtikel.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            ultraGridArtikel.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;

            // Default filter operators per column: number at least, name contains, price at least,
            // goods group at least, and purchase flag equals.
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.GreaterThanOrEqualTo;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Equals;

            ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].Width = 90;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[1].Width = 180;

            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].Width = 90;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].Width = 90;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].Width = 90;

            ultraGridArtikel.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = HAlign.Right;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = HAlign.Right;
            // Shows the price with digit grouping and two decimals, e.g. 1234.5 becomes 1,234.50
            // where the culture groups with commas and uses a period for decimals.
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[2].Format = "#,0.00";
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[3].CellAppearance.TextHAlign = HAlign.Right;

            // EK_Artikel is a BIT column, so its operator sits next to the operand in the filter
            // cell.
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            ultraGridArtikel.DisplayLayout.Bands[0].Columns[4].FilterOperandStyle = FilterOperandStyle.Edit;
        }

        /// <summary>
        /// Builds a list of article numbers in tbArtikel. A comma is added before the new number
        /// unless the box is empty or already ends in "," or "-". So "5" plus a double-click on 7
        /// gives "5,7", while a typed "10-" plus 20 gives the range "10-20".
        /// </summary>
        void ultraGridArtikel_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Trimming first keeps trailing spaces from hiding a final "," or "-" from the
            // EndsWith checks.
            tbArtikel.Text = tbArtikel.Text.Trim();
            if (tbArtikel.Text != string.Empty && !tbArtikel.Text.Trim().EndsWith(",") && !tbArtikel.Text.Trim().EndsWith("-"))
                tbArtikel.Text += ",";
            tbArtikel.Text += e.Row.Cells["Nr"].Value;
        }

        void ultraGridArtikel_refresh()
        {
            try
            {
                sSQL = "SELECT arnr AS Nr, RTRIM(arbez) AS Bezeichnung, (SELECT arprpreis FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 1 AND arprfilnr = 0) AS Preis_1, ";
                sSQL += "(SELECT arxwgnr FROM " + help.DB_NameEX_AR;
                sSQL += "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1) AS WG, CAST(areinkauf AS BIT) AS EK_Artikel FROM " + help.DB_NameEX_AR + "obrovik ORDER by areinkauf, arnr";

                cmd.CommandText = sSQL;
                // cmd is shared with the other refresh methods, and this query takes no
                // parameters, so leftover ones are removed.
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // Fill adds rows to what the table already holds, so without this Clear every
                // refresh would duplicate the article list.
                tblArtikel.Clear();
                _da.Fill(tblArtikel);
                ultraGridArtikel.DataSource = tblArtikel;
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Artikelpreise, ex); }
            catch (Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Artikelpreise, ex); }
        }

        #endregion

        #region Tischgruppen/Tischnr.

        /// <summary>
        /// Creates the table-group grid in code, adds it to the form, and wires its layout and
        /// double-click handlers. It is then set as the popup control of upccTischGr, which
        /// uDropDownBtnTischGr uses as its popup provider, so the grid opens from that button.
        /// </summary>
        void ultraGridTischGr_Initialize()
        {
            ultraGridTischGr = new UltraGrid();
            this.Controls.Add(ultraGridTischGr);
            ultraGridTischGr.InitializeLayout += new InitializeLayoutEventHandler(ultraGridTischGr_InitializeLayout);
            ultraGridTischGr.DoubleClickRow += new DoubleClickRowEventHandler(ultraGridTischGr_DoubleClickRow);

            upccTischGr.PopupControl = ultraGridTischGr;
            uDropDownBtnTischGr.PopupItemProvider = upccTischGr;
        }

        /// <summary>
        /// Expects two bands from the relation built in ultraGridTischGr_refresh. Band 0 holds
        /// groups (Nr, Bezeichnung) and band 1 holds ranges (Nr, from, to). Filtering is off here,
        /// unlike the article grid.
        /// </summary>
        void ultraGridTischGr_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridTischGr.Size = new Size(300, 250);
            ultraGridTischGr.Font = new Font("Microsoft Sans Serif", 10);

            ultraGridTischGr.DisplayLayout.Appearance.ForeColor = Color.FromArgb(053, 79, 112);
            ultraGridTischGr.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridTischGr.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            ultraGridTischGr.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ultraGridTischGr.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            ultraGridTischGr.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridTischGr.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridTischGr.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGridTischGr.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ultraGridTischGr.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGridTischGr.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            ultraGridTischGr.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridTischGr.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            ultraGridTischGr.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultraGridTischGr.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridTischGr.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGridTischGr.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            ultraGridTischGr.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;

            ultraGridTischGr.DisplayLayout.Bands[0].Columns[0].Width = 60;
            ultraGridTischGr.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = HAlign.Right;


            // The range's Nr repeats its parent group's number, so it is hidden.
            ultraGridTischGr.DisplayLayout.Bands[1].Columns[0].Hidden = true;
            ultraGridTischGr.DisplayLayout.Bands[1].Columns[1].CellAppearance.TextHAlign = HAlign.Right;
            ultraGridTischGr.DisplayLayout.Bands[1].Columns[2].CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// TischGruppennr. und TischNr. aus ultraGridTischGr wird in textbox tbTischgruppen
        /// hinzugefügt.
        /// </summary>
        void ultraGridTischGr_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Same comma rule as the article grid: a "," is added only when the box has text that
            // doesn't already end in "," or "-".
            tbTischgruppen.Text = tbTischgruppen.Text.Trim();
            if (tbTischgruppen.Text != string.Empty && !tbTischgruppen.Text.Trim().EndsWith(",") && !tbTischgruppen.Text.Trim().EndsWith("-"))
                tbTischgruppen.Text += ",";
            // A double-click on a range row adds its parent group's number, so the box only ever
            // receives group numbers, never range bounds.
            if (e.Row.HasParent())
                tbTischgruppen.Text += e.Row.ParentRow.Cells["Nr"].Value;
            else
                tbTischgruppen.Text += e.Row.Cells["Nr"].Value;
        }

        /// <summary>
        /// Loads groups and their ranges into a new DataSet on every call. A fresh DataSet keeps
        /// the relation below from being added a second time to an existing one.
        /// </summary>
        void ultraGridTischGr_refresh()
        {
            try
            {
                _dsTischGr = new DataSet();
                cmd.Parameters.Clear();

                sSQL = "SELECT tgnr AS Nr, RTRIM(tgbez) AS Bezeichnung FROM katgsql ORDER BY tgnr";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsTischGr, "TischGr");

                // The range columns are named KontoVon/KontoBis when bSB_Modus is set, otherwise
                // TischVon/TischBis. These names appear as the band 1 headers.
                sSQL = "SELECT tgtinr AS Nr, tgtitinrv AS " + (bSB_Modus ? "KontoVon" : "TischVon") + ", tgtitinrb AS " + (bSB_Modus ? "KontoBis" : "TischBis");
                sSQL += " FROM katgtisql ORDER BY tgtinr, tgtitinrv";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsTischGr, "Tischbereiche");

                // Links each group to its ranges through column 0 (Nr) of both tables. The final
                // false creates no constraints, so a range whose Nr matches no group causes no
                // error.
                _dsTischGr.Relations.Add("TischGrZuTischbereiche", _dsTischGr.Tables["TischGr"].Columns[0], _dsTischGr.Tables["Tischbereiche"].Columns[0], false);

                ultraGridTischGr.DataSource = _dsTischGr;
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Artikelpreise, ex); }
            catch (Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Artikelpreise, ex); }
        }

        private void uDropDownBtnTischGr_ClosedUp(object sender, EventArgs e)
        {
            // Collapses every group, nested rows included, when the popup closes, so the next
            // opening starts with only the groups visible.
            ultraGridTischGr.Rows.CollapseAll(true);
        }

        #endregion

        #region Karten

        /// <summary>
        /// Same popup wiring as the table-group grid, through upccKarten and uDropDownBtnKarten,
        /// but without a double-click handler.
        /// </summary>
        void ultraGridKarten_Initialize()
        {
            ultraGridKarten = new UltraGrid();
            this.Controls.Add(ultraGridKarten);
            ultraGridKarten.InitializeLayout += new InitializeLayoutEventHandler(ultraGridKarten_InitializeLayout);

            upccKarten.PopupControl = ultraGridKarten;
            uDropDownBtnKarten.PopupItemProvider = upccKarten;
        }

        /// <summary>
        /// Expects three bands: cards, sections and subgroups, as related in
        /// ultraGridKarten_refresh. Headers are hidden in all bands. Cards show only their short
        /// name. Sections and subgroups show their unnamed BIT column beside their short and long
        /// names, with the key columns 1 and 2 hidden. AllowUpdate is left at its default here,
        /// unlike the other two grids.
        /// </summary>
        void ultraGridKarten_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridKarten.Size = new Size(350, 500);
            ultraGridKarten.Font = new Font("Microsoft Sans Serif", 10);

            ultraGridKarten.DisplayLayout.Appearance.ForeColor = Color.FromArgb(053, 79, 112);
            ultraGridKarten.DisplayLayout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            ultraGridKarten.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
            ultraGridKarten.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ultraGridKarten.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            ultraGridKarten.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            ultraGridKarten.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            ultraGridKarten.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ultraGridKarten.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Edit;
            ultraGridKarten.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            ultraGridKarten.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            ultraGridKarten.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            ultraGridKarten.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            ultraGridKarten.DisplayLayout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            ultraGridKarten.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;

            ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Width = 50;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Width = 50;

            ultraGridKarten.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ultraGridKarten.DisplayLayout.Bands[1].ColHeadersVisible = false;
            ultraGridKarten.DisplayLayout.Bands[2].ColHeadersVisible = false;

            ultraGridKarten.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            // Shows an expansion indicator on a row only after an expand attempt finds children,
            // so rows without sections or subgroups lose it.
            ultraGridKarten.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            ultraGridKarten.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            // CellSelect on the unnamed BIT column lets a click reach that cell instead of only
            // selecting the row.
            ultraGridKarten.DisplayLayout.Bands[1].Columns[0].CellClickAction = CellClickAction.CellSelect;
            ultraGridKarten.DisplayLayout.Bands[1].Columns[1].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[1].Columns[2].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[0].CellClickAction = CellClickAction.CellSelect;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[1].Hidden = true;
            ultraGridKarten.DisplayLayout.Bands[2].Columns[2].Hidden = true;
        }

        /// <summary>
        /// Reuses _dsKarten. Clear empties the rows but keeps the tables and relations, so each
        /// Fill reloads into the same named tables. The sections and subgroups queries both add a
        /// constant true BIT column with an empty alias, so every entry starts checked after a
        /// refresh.
        /// </summary>
        void ultraGridKarten_refresh()
        {
            try
            {
                _dsKarten.Clear();
                cmd.Parameters.Clear();
                sSQL = "SELECT RTRIM(kakurz) AS KarteKurz, RTRIM(kabez) AS KarteBez FROM " + help.DB_NameEX_AR + "obvaro ORDER BY kakurz";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Karten");

                // A kakakusql row with kakuindexug = 0 is a section. The next query takes rows
                // with kakuindexug > 0 as subgroups.
                sSQL = "SELECT CAST(1 AS BIT) AS '', RTRIM(kakukurz) AS SparteKarteKurz, kakuindex AS SparteIndex, RTRIM(kakukurzbez) AS SparteKurz, RTRIM(kakubez) AS SparteBez ";
                sSQL += "FROM " + help.DB_NameEX_AR + "kakakusql WHERE kakuindexug = 0 ORDER BY kakuindex";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Sparten");

                sSQL = "SELECT CAST(1 AS BIT) AS '', RTRIM(kakukurz) AS UGKarteKurz, kakuindex AS UGIndex, RTRIM(kakukurzbez) AS UGKurz, RTRIM(kakubez) AS UGBez ";
                sSQL += "FROM " + help.DB_NameEX_AR + "kakakusql WHERE kakuindexug > 0 ORDER BY kakuindex";
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Untergruppen");

                // The relations survive Clear, so they are added only on the first refresh. Adding
                // them again would fail on duplicate relation names.
                if (_dsKarten.Relations.Count == 0)
                {
                    // A section sits under the card whose short name equals its SparteKarteKurz.
                    _dsKarten.Relations.Add("KartenZuSparten", _dsKarten.Tables["Karten"].Columns[0], _dsKarten.Tables["Sparten"].Columns[1], false);
                    // A subgroup sits under the section whose card short name and index both equal
                    // its UGKarteKurz and UGIndex. No constraints are created here either.
                    _dsKarten.Relations.Add("SpartenZuUntergruppenIndex", new DataColumn[] { _dsKarten.Tables["Sparten"].Columns[1], _dsKarten.Tables["Sparten"].Columns[2] },
                        new DataColumn[] { _dsKarten.Tables["Untergruppen"].Columns[1], _dsKarten.Tables["Untergruppen"].Columns[2] }, false);
                }
                ultraGridKarten.DataSource = _dsKarten;
            }
            catch (PsqlException ex) { help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Artikelpreise, ex); }
            catch (Exception ex) { help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Artikelpreise, ex); }
        }
        #endregion
    }
}
