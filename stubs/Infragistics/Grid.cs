// Stand-in für Infragistics.Win.UltraWinGrid: ein DataGridView, gebunden an dieselbe DataSource,
// mit Bands, Spalten, Zeilen, Zellen, Filterzeile, Sortierung und den Ereignissen, die der Code behandelt.
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { OnMouseEnter, Always, OnCellActivate, OnRowActivate }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateTime, Time, Double, Integer, Currency }
    public enum ExcludeFromColumnChooser { Default, True, False, Yes = True, No = False }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, Match, NotLike, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain, Custom }
    public enum FilterLogicalOperator { And, Or }
    public enum FilterOperandDropDownItems { None = 0, ShowAll = -1, All = 1, Blanks = 2, NonBlanks = 4, Custom = 8, Errors = 16, NonErrors = 32, CellValues = 64, IsEqualTo = 128, IsLessThanOrEqualTo = 256, Contains = 512, StartsWith = 1024, EndsWith = 2048 }
    public enum FilterOperandStyle { Default, None, Disabled, Edit, DropDownList, Combo, FilterUIProvider, UseColumnEditor, TextBox, ComboBox }
    public enum FilterOperatorDefaultValue { Default, Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, Match, NotLike, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain }
    [Flags]
    public enum FilterOperatorDropDownItems { Default = 0, Equals = 1, NotEquals = 2, LessThan = 4, LessThanOrEqualTo = 8, GreaterThan = 16, GreaterThanOrEqualTo = 32, Like = 64, Match = 128, NotLike = 256, DoesNotMatch = 512, StartsWith = 1024, DoesNotStartWith = 2048, EndsWith = 4096, DoesNotEndWith = 8192, Contains = 16384, DoesNotContain = 32768, Contains2 = 65536, All = 131071 }
    public enum FilterOperatorLocation { Default, WithOperand, AboveOperand, Hidden }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    public enum PosChanged { Moved, Sized, Swapped, HiddenStateChanged, Fixed }
    public enum RowArea { Default, Cell, Cells, Data, DataArea, Row, RowSelector, RowSelectorArea, Scrolling, ExtremeOuterBottom }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    public enum RowFilterAction { Default, HideFilteredOutRows, AppearancesOnly, DisableFilteredOutRows }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowScrollAction { Top, Bottom, LineUp, LineDown, PageUp, PageDown }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton, ColumnChooserButtonFixedSize }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum UltraGridAction { EnterEditMode, ExitEditMode, NextCellByTab, PrevCellByTab, FirstRowInGrid, LastRowInGrid }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);
    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public delegate void BeforeColumnChooserDisplayedEventHandler(object sender, BeforeColumnChooserDisplayedEventArgs e);
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void BeforeCustomRowFilterDialogEventHandler(object sender, BeforeCustomRowFilterDialogEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void RowScrollRegionEventHandler(object sender, RowScrollRegionEventArgs e);
    public delegate void ColScrollRegionEventHandler(object sender, ColScrollRegionEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row, RowArea rowArea) { Row = row; RowArea = rowArea; }
        public UltraGridRow Row { get; private set; }
        public RowArea RowArea { get; private set; }
    }

    public class AfterRowFilterChangedEventArgs : EventArgs
    {
        public AfterRowFilterChangedEventArgs(UltraGridColumn column, ColumnFilter filter) { Column = column; NewColumnFilter = filter; }
        public UltraGridColumn Column { get; private set; }
        public ColumnFilter NewColumnFilter { get; private set; }
    }

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; private set; }
    }

    public class BeforeColumnChooserDisplayedEventArgs : CancelEventArgs { }

    public class AfterColPosChangedEventArgs : EventArgs
    {
        public AfterColPosChangedEventArgs(PosChanged posChanged) { PosChanged = posChanged; }
        public PosChanged PosChanged { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class ClickCellEventArgs : CellEventArgs { public ClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    public class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public delegate void BeforeRowFilterChangedEventHandler(object sender, BeforeRowFilterChangedEventArgs e);
    public delegate void FilterRowEventHandler(object sender, FilterRowEventArgs e);

    public class BeforeRowFilterChangedEventArgs : CancelEventArgs
    {
        public BeforeRowFilterChangedEventArgs(UltraGridColumn column, ColumnFilter filter) { Column = column; NewColumnFilter = filter; }
        public UltraGridColumn Column { get; private set; }
        public ColumnFilter NewColumnFilter { get; private set; }
    }

    public class FilterRowEventArgs : EventArgs
    {
        public FilterRowEventArgs(UltraGridRow row, bool rowFilteredOut) { Row = row; RowFilteredOut = rowFilteredOut; }
        public UltraGridRow Row { get; private set; }
        public bool RowFilteredOut { get; set; }
    }

    public class BeforeCustomRowFilterDialogEventArgs : CancelEventArgs
    {
        public Form CustomRowFiltersDialog { get; set; }
    }

    public class AfterSelectChangeEventArgs : EventArgs { }
    public class RowScrollRegionEventArgs : EventArgs { }
    public class ColScrollRegionEventArgs : EventArgs { }

    public class UltraGridOverride
    {
        internal UltraGrid grid;
        private Appearance activeRow, rowAlternate, header;
        private HeaderClickAction headerClickAction;
        private FilterUIType filterUIType;
        private CellClickAction cellClickAction;
        private DefaultableBoolean allowUpdate;
        private RowSelectorHeaderStyle rowSelectorHeaderStyle;

        public Appearance ActiveRowAppearance { get { return activeRow ?? (ActiveRowAppearance = new Appearance()); } set { activeRow = Bind(value); } }
        public Appearance RowAlternateAppearance { get { return rowAlternate ?? (RowAlternateAppearance = new Appearance()); } set { rowAlternate = Bind(value); } }
        public Appearance HeaderAppearance { get { return header ?? (HeaderAppearance = new Appearance()); } set { header = Bind(value); } }
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Neu(); } }
        public DefaultableBoolean CellMultiLine { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Neu(); } }
        public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = value; Neu(); } }
        public FilterUIType FilterUIType { get { return filterUIType; } set { filterUIType = value; Neu(); } }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperandDropDownItems FilterOperandDropDownItems { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public object FilterUIProvider { get; set; }
        public RowFilterAction RowFilterAction { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get { return rowSelectorHeaderStyle; } set { rowSelectorHeaderStyle = value; Neu(); } }
        public RowSizing RowSizing { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public int RowSelectorWidth { get; set; }
        public int RowSpacingBefore { get; set; }
        public int RowSpacingAfter { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleRowSelector { get; set; }

        private Appearance Bind(Appearance a)
        {
            a = a ?? new Appearance();
            a.Changed += delegate { Neu(); };
            return a;
        }

        private void Neu() { if (grid != null) grid.Darstellen(); }
    }

    public class UltraGridLayout
    {
        internal readonly UltraGrid grid;
        private readonly Appearance appearance = new Appearance();
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            Bands = new BandsCollection();
            Override = new UltraGridOverride { grid = grid };
            ScrollBarLook = new UltraWinScrollBar.ScrollBarLook();
            GroupByBox = new GroupByBox();
            ValueLists = new ValueListsCollection();
            RowScrollRegions = new RowScrollRegionsCollection(grid);
            appearance.Changed += delegate { grid.Darstellen(); };
        }

        public BandsCollection Bands { get; private set; }
        public UltraGridOverride Override { get; private set; }
        /// <summary>
        /// Only BackColor and ForeColor are copied into the existing appearance, and fonts, images
        /// and other settings of the given object are dropped, whereas Infragistics takes the
        /// assigned Appearance as a whole.
        /// </summary>
        public Appearance Appearance { get { return appearance; } set { if (value == null) return; appearance.BackColor = value.BackColor; appearance.ForeColor = value.ForeColor; } }
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        public GroupByBox GroupByBox { get; private set; }
        public ValueListsCollection ValueLists { get; private set; }
        public RowScrollRegionsCollection RowScrollRegions { get; private set; }
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; grid.Darstellen(); } }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public Scrollbars Scrollbars { get { return scrollbars; } set { scrollbars = value; grid.ScrollBars = value == Scrollbars.None ? System.Windows.Forms.ScrollBars.None : value == Scrollbars.Horizontal ? System.Windows.Forms.ScrollBars.Horizontal : value == Scrollbars.Vertical ? System.Windows.Forms.ScrollBars.Vertical : System.Windows.Forms.ScrollBars.Both; } }
        private Scrollbars scrollbars;
        public ViewStyleBand ViewStyleBand { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public int InterBandSpacing { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public Color RowConnectorColor { get; set; }
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UIElement UIElement { get { return new GridUIElement(grid); } }

        public void PerformAutoResizeColumns(bool sichtbareZeilen, PerformAutoSizeType art, bool kopf)
        {
            // All three arguments are ignored, and columns always fit the cells on screen, while
            // Infragistics honours the size type, such as AllRowsInBand, and whether headers
            // count.
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }
    }

    public class GroupByBox { public bool Hidden { get; set; } }

    public class GridUIElement : UIElement
    {
        private readonly UltraGrid grid;
        internal GridUIElement(UltraGrid grid) { this.grid = grid; }

        /// <summary>Liefert das Element an einem Punkt; GetContext gibt dort Zeile oder Zelle.</summary>
        public override UIElement ElementFromPoint(Point p)
        {
            GridUIElement e = new GridUIElement(grid);
            DataGridView.HitTestInfo h = grid.HitTest(p.X, p.Y);
            if (h.RowIndex >= 0) e.row = grid.Rows.Zeile(h.RowIndex);
            if (e.row != null && h.ColumnIndex >= 0) e.cell = e.row.Cells[grid.Columns[h.ColumnIndex].Name];
            return e;
        }

        private UltraGridRow row;
        private UltraGridCell cell;

        public override object GetContext(Type type)
        {
            if (type == typeof(UltraGridRow)) return row;
            if (type == typeof(UltraGridCell)) return cell;
            return null;
        }
    }

    public class ValueListsCollection : CollectionBase
    {
        public GridValueList Add(string key) { GridValueList v = new GridValueList { Key = key }; List.Add(v); return v; }
        public GridValueList this[int index] { get { return (GridValueList)List[index]; } }
        public GridValueList this[string key] { get { foreach (GridValueList v in List) if (v.Key == key) return v; return null; } }
    }

    public class GridValueList : ValueList
    {
        private readonly ArrayList liste = new ArrayList();
        public GridValueList() { ValueListItems = new ValueListItemsCollection(liste); }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; private set; }
        public int MaxDropDownItems { get; set; }
    }

    public class RowScrollRegionsCollection
    {
        private readonly RowScrollRegion region;
        internal RowScrollRegionsCollection(UltraGrid grid) { region = new RowScrollRegion(grid); }
        /// <summary>
        /// Every index gives the same single region covering the whole grid, so the grid cannot be
        /// split into several row scroll regions as in Infragistics.
        /// </summary>
        public RowScrollRegion this[int index] { get { return region; } }
    }

    public class RowScrollRegion
    {
        private readonly UltraGrid grid;
        internal RowScrollRegion(UltraGrid grid) { this.grid = grid; }

        public VisibleRowsCollection VisibleRows
        {
            get
            {
                VisibleRowsCollection v = new VisibleRowsCollection();
                int erste = grid.FirstDisplayedScrollingRowIndex;
                if (erste >= 0)
                    for (int i = erste; i < erste + grid.DisplayedRowCount(true) && i < grid.Rows.Count; i++)
                        v.Add(new VisibleRow(grid.Rows[i]));
                return v;
            }
        }

        public UltraGridRow FirstRow
        {
            get { return grid.FirstDisplayedScrollingRowIndex < 0 ? null : grid.Rows.Zeile(grid.FirstDisplayedScrollingRowIndex); }
            set { if (value != null && value.Index >= 0) grid.FirstDisplayedScrollingRowIndex = value.Index; }
        }

        public void Scroll(RowScrollAction action)
        {
            if (grid.Rows.Count == 0) return;
            // Only Top and Bottom move here; LineUp, LineDown, PageUp and PageDown do nothing,
            // while Infragistics scrolls by one row or one page for them.
            if (action == RowScrollAction.Bottom) grid.FirstDisplayedScrollingRowIndex = grid.Rows.Count - 1;
            else if (action == RowScrollAction.Top) grid.FirstDisplayedScrollingRowIndex = 0;
        }
    }

    public class VisibleRowsCollection : List<VisibleRow> { }

    public class VisibleRow
    {
        internal VisibleRow(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class BandsCollection : IEnumerable
    {
        internal readonly List<UltraGridBand> liste = new List<UltraGridBand>();
        public UltraGridBand this[int index] { get { return liste[index]; } }
        public UltraGridBand this[string key] { get { return liste.FirstOrDefault(b => b.Key == key); } }
        public int Count { get { return liste.Count; } }
        public IEnumerator GetEnumerator() { return liste.GetEnumerator(); }
        public void Add(UltraGridBand band) { if (liste.Count == 1 && liste[0].Vorgabe) liste.Clear(); liste.Add(band); }
    }

    public class ColScrollRegion
    {
        private readonly UltraGrid grid;
        internal ColScrollRegion(UltraGrid grid) { this.grid = grid; }
        public int Position { get { return grid.HorizontalScrollingOffset; } set { grid.HorizontalScrollingOffset = value; } }
    }

    public class UltraGridBand
    {
        internal UltraGrid grid;
        private bool colHeadersVisible = true;

        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); ColumnFilters = new ColumnFiltersCollection(this); SortedColumns = new SortedColumnsCollection(); Override = new UltraGridOverride(); }
        internal UltraGridBand(UltraGrid grid, string key, int index) : this(key, -1) { this.grid = grid; Index = index; Override.grid = grid; }

        public string Key { get; private set; }
        public int Index { get; private set; }
        internal DataRelation Relation;
        internal bool Vorgabe;
        public ColumnsCollection Columns { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public bool Hidden { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }

        /// <summary>Ein im Designer angelegtes Band wird das erste Band des Grids.</summary>
        internal void Uebernehmen(UltraGrid grid)
        {
            this.grid = grid;
            Index = 0;
            Override.grid = grid;
        }

        public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; if (Index == 0 && grid != null) grid.ColumnHeadersVisible = value; } }

        public void ResetSortedColumns()
        {
            foreach (UltraGridColumn c in SortedColumns.ToArray()) c.sortIndicator = SortIndicator.None;
            SortedColumns.Clear();
            if (grid != null && Index == 0 && grid.BindingView != null) grid.BindingView.Sort = "";
        }

        public UltraGridRow AddNew()
        {
            if (grid == null || grid.BindingView == null) return null;
            if (Relation != null)
            {
                // Unterband: die neue Zeile hängt an der aktiven Zeile des Elternbands (oder an deren Elternzeile),
                // die dafür aufklappt; die neue Zeile wird aktiv
                UltraGridRow aktiv = grid.ActiveRow.ParentRow ?? grid.ActiveRow;
                DataRow kind = Relation.ChildTable.NewRow();
                DataRow eltern = ((DataRowView)aktiv.ListObject).Row;
                for (int k = 0; k < Relation.ChildColumns.Length; k++) kind[Relation.ChildColumns[k]] = eltern[Relation.ParentColumns[k]];
                Relation.ChildTable.Rows.Add(kind);
                aktiv.Expanded = true;
                UltraGridRow kindzeile = aktiv.ChildBands[Key].Rows.FirstOrDefault(z => ((DataRowView)z.ListObject).Row == kind);
                if (kindzeile != null) kindzeile.Activate();
                return kindzeile;
            }
            // Über die Tabelle: unter Mono zeigt DataView.AddNew die Zeile sonst zweimal
            DataRow zeile = grid.BindingView.Table.NewRow();
            grid.BindingView.Table.Rows.Add(zeile);
            object neu = null;
            foreach (DataRowView v in grid.BindingView) if (v.Row == zeile) neu = v;
            int i = grid.Rows.Count - 1;
            for (int j = 0; j < grid.Rows.Count; j++) if (grid.Rows[j].ListObject == neu) i = j;
            UltraGridRow r = grid.Rows[i];
            r.Activate();
            return r;
        }

        public int GetColumnHeaderHeight() { return grid != null ? grid.ColumnHeadersHeight : 0; }

        /// <summary>Die sortierten Spalten als Sortierung einer DataView.</summary>
        internal string Sortierung
        {
            get { return string.Join(", ", SortedColumns.Select(c => "[" + c.Key + "]" + (c.SortIndicator == SortIndicator.Descending ? " DESC" : " ASC"))); }
        }
    }

    public class SortedColumnsCollection : List<UltraGridColumn>
    {
        public UltraGridColumn this[string key] { get { return this.FirstOrDefault(c => c.Key == key); } }
    }

    public class ColumnsCollection : IEnumerable
    {
        private readonly UltraGridBand band;
        internal readonly List<UltraGridColumn> liste = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public UltraGridColumn this[int index] { get { return liste[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = liste.FirstOrDefault(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase));
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        public int Count { get { return liste.Count; } }
        public IEnumerator GetEnumerator() { return liste.GetEnumerator(); }
        public int IndexOf(UltraGridColumn column) { return liste.IndexOf(column); }
        public int IndexOf(string key) { return liste.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public bool Exists(string key) { return IndexOf(key) >= 0; }
        public UltraGridColumn Add(string key) { return Add(key, key); }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) { c.band = band; liste.Add(c); } }
        public UltraGridColumn Add(string key, string caption)
        {
            UltraGridColumn c = new UltraGridColumn(band, key);
            c.Header.Caption = caption;
            liste.Add(c);
            return c;
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; Appearance = new Appearance(); }
        public string Caption { get { return caption ?? column.Key; } set { caption = value; column.Anwenden(); } }
        public Appearance Appearance { get; set; } = new Appearance();
        public int VisiblePosition { get { return column.Spalte != null ? column.Spalte.DisplayIndex : column.Index; } set { if (column.Spalte != null && value >= 0 && value < column.Spalte.DataGridView.Columns.Count) column.Spalte.DisplayIndex = value; } }
    }

    /// <summary>Eine Spalte eines Bands; hält ihre Einstellungen und überträgt sie auf die DataGridView-Spalte.</summary>
    public class UltraGridColumn
    {
        internal UltraGridBand band;
        internal DataGridViewColumn Spalte;
        internal SortIndicator sortIndicator;
        private bool hidden;
        private int width, minWidth, maxWidth;
        private string format;
        private Activation cellActivation;
        private readonly Appearance cellAppearance = new Appearance();

        public UltraGridColumn(string key) : this(null, key) { }

        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool descending) : this(null, key)
        {
            this.sortIndicator = sortIndicator;
        }

        internal UltraGridColumn(UltraGridBand band, string key)
        {
            this.band = band;
            Key = key;
            Header = new ColumnHeader(this);
            cellAppearance.Changed += delegate { Anwenden(); };
        }

        public string Key { get; private set; }
        public int Index { get { return band.Columns.IndexOf(this); } }
        public UltraGridBand Band { get { return band; } }
        public ColumnHeader Header { get; private set; }
        public Type DataType { get; set; }
        public bool Hidden { get { return hidden; } set { hidden = value; Anwenden(); if (Spalte != null && band.grid != null) band.grid.FilterFelderSpaeterSetzen(); } }
        public int Width { get { return Spalte != null ? Spalte.Width : width; } set { width = value; Anwenden(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Anwenden(); } }
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; Anwenden(); } }
        public string Format { get { return format; } set { format = value; Anwenden(); } }
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Anwenden(); } }
        public Appearance CellAppearance { get { return cellAppearance; } }
        public ColumnStyle Style { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public ValueList ValueList { get; set; }
        public char PromptChar { get; set; }
        public string MaskInput { get; set; }
        public ColumnsCollection Columns { get { return band.Columns; } }

        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                sortIndicator = value;
                band.SortedColumns.Remove(this);
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending) band.SortedColumns.Insert(0, this);
                if (band.grid != null && band.Index == 0) band.grid.Sortieren();
                else if (band.grid != null) band.grid.KinderSortieren();
            }
        }

        internal void Anwenden()
        {
            if (Spalte == null) return;
            Spalte.Visible = !hidden;
            Spalte.HeaderText = Header.Caption;
            if (minWidth > 0) Spalte.MinimumWidth = Math.Max(2, minWidth);
            if (width > 0) Spalte.Width = maxWidth > 0 ? Math.Min(width, maxWidth) : width;
            Spalte.DefaultCellStyle.Format = format;
            Spalte.ReadOnly = band.grid != null && band.grid.DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False;
            Spalte.DefaultCellStyle.Alignment = cellAppearance.ZellenAusrichtung();
            if (!cellAppearance.ForeColor.IsEmpty) Spalte.DefaultCellStyle.ForeColor = cellAppearance.ForeColor;
            if (!cellAppearance.BackColor.IsEmpty) Spalte.DefaultCellStyle.BackColor = cellAppearance.BackColor;
            Font f = cellAppearance.FontData.Apply(Spalte.DataGridView.Font);
            if (f != Spalte.DataGridView.Font) Spalte.DefaultCellStyle.Font = f;
        }

        public override string ToString() { return Key; }
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue) { ComparisionOperator = comparisionOperator; CompareValue = compareValue; }
        public FilterCondition(UltraGridColumn column, FilterComparisionOperator comparisionOperator, object compareValue) : this(comparisionOperator, compareValue) { Column = column; }
        public UltraGridColumn Column { get; private set; }
        public FilterComparisionOperator ComparisionOperator { get; set; }
        public object CompareValue { get; set; }
        // Anzeigetext wie "[Spalte] Operator 'Wert'": die Aufrufer entfernen Klammern und Hochkommas
        public override string ToString() { return "[" + (Column == null ? string.Empty : Column.Key) + "] " + ComparisionOperator + " '" + CompareValue + "'"; }

        /// <summary>Prüft einen Zellwert: Textvergleiche ohne Groß-/Kleinschreibung, sonst als Zahl, Datum oder Text.</summary>
        internal bool Erfuellt(object wert)
        {
            string text = wert == null || wert == DBNull.Value ? "" : Convert.ToString(wert, CultureInfo.CurrentCulture);
            string muster = CompareValue == null || CompareValue == DBNull.Value ? "" : Convert.ToString(CompareValue, CultureInfo.CurrentCulture);
            CompareInfo ci = CultureInfo.CurrentCulture.CompareInfo;
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Contains: return ci.IndexOf(text, muster, CompareOptions.IgnoreCase) >= 0;
                case FilterComparisionOperator.DoesNotContain: return ci.IndexOf(text, muster, CompareOptions.IgnoreCase) < 0;
                case FilterComparisionOperator.StartsWith: return ci.IsPrefix(text, muster, CompareOptions.IgnoreCase);
                case FilterComparisionOperator.DoesNotStartWith: return !ci.IsPrefix(text, muster, CompareOptions.IgnoreCase);
                case FilterComparisionOperator.EndsWith: return ci.IsSuffix(text, muster, CompareOptions.IgnoreCase);
                case FilterComparisionOperator.DoesNotEndWith: return !ci.IsSuffix(text, muster, CompareOptions.IgnoreCase);
                case FilterComparisionOperator.Like:
                case FilterComparisionOperator.NotLike:
                    bool like = System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(muster).Replace("\\*", ".*").Replace("\\?", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    return like == (ComparisionOperator == FilterComparisionOperator.Like);
                case FilterComparisionOperator.Match: return System.Text.RegularExpressions.Regex.IsMatch(text, muster, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                case FilterComparisionOperator.DoesNotMatch: return !System.Text.RegularExpressions.Regex.IsMatch(text, muster, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            int v = Vergleichen(wert, text, CompareValue, muster);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return v == 0;
                case FilterComparisionOperator.NotEquals: return v != 0;
                case FilterComparisionOperator.LessThan: return v < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return v <= 0;
                case FilterComparisionOperator.GreaterThan: return v > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return v >= 0;
            }
            return true;
        }

        private static int Vergleichen(object wert, string text, object vergleich, string muster)
        {
            decimal a, b;
            DateTime da, db;
            bool ba, bb;
            if (wert is DateTime && DateTime.TryParse(muster, out db)) return ((DateTime)wert).CompareTo(db);
            if (wert is bool && bool.TryParse(muster, out bb)) return ((bool)wert).CompareTo(bb);
            if (!(wert is string) && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out a) && decimal.TryParse(muster, NumberStyles.Any, CultureInfo.CurrentCulture, out b)) return a.CompareTo(b);
            if (wert is string && DateTime.TryParse(text, out da) && vergleich is DateTime) return da.CompareTo((DateTime)vergleich);
            if (bool.TryParse(text, out ba) && bool.TryParse(muster, out bb)) return ba.CompareTo(bb);
            return string.Compare(text, muster, true, CultureInfo.CurrentCulture);
        }
    }

    public class FilterConditionsCollection : List<FilterCondition>
    {
        internal ColumnFilter filter;
        public FilterCondition Add(FilterComparisionOperator op, object compareValue)
        {
            FilterCondition c = new FilterCondition(op, compareValue);
            base.Add(c);
            filter.Geaendert();
            return c;
        }
        public new void Clear() { base.Clear(); filter.Geaendert(); }
    }

    public class ColumnFilter
    {
        internal readonly ColumnFiltersCollection owner;
        internal ColumnFilter(ColumnFiltersCollection owner, UltraGridColumn column)
        {
            this.owner = owner;
            Column = column;
            FilterConditions = new FilterConditionsCollection { filter = this };
        }

        public ColumnFilter(UltraGridColumn column, FilterLogicalOperator logicalOperator) : this(null, column) { LogicalOperator = logicalOperator; }

        /// <summary>Wahr, wenn der Wert die Bedingungen erfüllt (verknüpft mit LogicalOperator).</summary>
        internal bool Erfuellt(object wert)
        {
            if (FilterConditions.Count == 0) return true;
            return LogicalOperator == FilterLogicalOperator.Or ? FilterConditions.Any(c => c.Erfuellt(wert)) : FilterConditions.All(c => c.Erfuellt(wert));
        }
        public UltraGridColumn Column { get; private set; }
        public FilterConditionsCollection FilterConditions { get; private set; }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public void ClearFilterConditions() { FilterConditions.Clear(); }
        internal void Geaendert() { if (owner != null) owner.Anwenden(this); }
    }

    /// <summary>Filter je Spalte; wirkt als RowFilter auf die gebundene DataView.</summary>
    public class ColumnFiltersCollection : IEnumerable
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<UltraGridColumn, ColumnFilter> filter = new Dictionary<UltraGridColumn, ColumnFilter>();
        internal bool ruhig;
        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

        public ColumnFilter this[string key] { get { return this[band.Columns[key]]; } }
        public ColumnFilter this[int index] { get { return this[band.Columns[index]]; } }
        public ColumnFilter this[UltraGridColumn column]
        {
            get
            {
                ColumnFilter f;
                if (!filter.TryGetValue(column, out f)) filter[column] = f = new ColumnFilter(this, column);
                return f;
            }
        }
        public int Count { get { return band.Columns.Count; } }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public IEnumerator GetEnumerator() { return band.Columns.liste.Select(c => this[c]).GetEnumerator(); }

        public void ClearAllFilters()
        {
            ruhig = true;
            foreach (ColumnFilter f in filter.Values) f.FilterConditions.Clear();
            ruhig = false;
            Anwenden(null);
        }

        internal void Anwenden(ColumnFilter geaendert)
        {
            if (ruhig || band.grid == null || band.Index != 0) return;
            band.grid.Filtern(geaendert);
        }

        internal IEnumerable<ColumnFilter> Aktiv { get { return filter.Values.Where(f => f.FilterConditions.Count > 0); } }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow row;
        private readonly UltraGridColumn column;
        internal Activation? eigene;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { this.row = row; this.column = column; }

        public UltraGridRow Row { get { return row; } }
        public UltraGridColumn Column { get { return column; } }
        /// <summary>Die Einstellung der Zelle geht der ihrer Spalte vor (UltraGrid.Bearbeitbar).</summary>
        public Activation Activation
        {
            get { return eigene ?? column.CellActivation; }
            set { eigene = value; DataGridViewCell z = Zelle; if (z != null && !z.OwningColumn.ReadOnly) z.ReadOnly = !row.grid.Bearbeitbar(this); }
        }

        internal DataGridViewCell Zelle
        {
            get { return row.ZeileDgv != null && column.Spalte != null && column.Spalte.DataGridView == row.ZeileDgv.DataGridView ? row.ZeileDgv.Cells[column.Spalte.Index] : null; }
        }

        public object Value
        {
            get
            {
                if (row.IsFilterRow) return row.grid.FilterText(column);
                DataRowView v = row.ListObject as DataRowView;
                if (v != null) return v.Row.Table.Columns.Contains(column.Key) ? v[column.Key] : null;
                DataGridViewCell z = Zelle;
                return z != null ? z.Value : null;
            }
            set
            {
                if (row.IsFilterRow) { row.grid.FilterSetzen(column, Convert.ToString(value)); return; }
                DataRowView v = row.ListObject as DataRowView;
                if (v != null) { v[column.Key] = value ?? DBNull.Value; v.EndEdit(); }
                else if (Zelle != null) Zelle.Value = value;
                if (row.ZeileDgv != null && row.ZeileDgv.Index >= 0) row.grid.InvalidateRow(row.ZeileDgv.Index);
            }
        }

        public string Text
        {
            get
            {
                object v = Value;
                if (v == null || v == DBNull.Value) return "";
                IFormattable f = v as IFormattable;
                return f != null && !string.IsNullOrEmpty(column.Format) ? f.ToString(column.Format, CultureInfo.CurrentCulture) : v.ToString();
            }
        }

        /// <summary>
        /// The undo flag is ignored and nothing is kept for undoing, whereas in Infragistics true
        /// lets the user undo the change.
        /// </summary>
        public void SetValue(object value, bool undo) { Value = value; }
        public bool Activate() { if (row.grid != null) row.grid.ActiveCell = this; return true; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class CellsCollection : IEnumerable
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> zellen = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell z;
                if (!zellen.TryGetValue(column, out z)) zellen[column] = z = new UltraGridCell(row, column);
                return z;
            }
        }
        public int Count { get { return row.Band.Columns.Count; } }
        public IEnumerator GetEnumerator() { return row.Band.Columns.liste.Select(c => this[c]).GetEnumerator(); }
    }

    /// <summary>Eine Zeile: im ersten Band eine Zeile des DataGridView, in Unterbands ein Datensatz der Beziehung.</summary>
    public class UltraGridRow
    {
        internal readonly UltraGrid grid;
        internal readonly DataGridViewRow ZeileDgv;
        private readonly object listObject;
        private readonly int kindIndex;
        private ChildBandsCollection childBands;
        internal bool IsFilterRow;

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, DataGridViewRow zeile, object listObject, UltraGridRow parent, int kindIndex)
        {
            this.grid = grid;
            Band = band;
            ZeileDgv = zeile;
            this.listObject = listObject;
            ParentRow = parent;
            this.kindIndex = kindIndex;
            Cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }
        public CellsCollection Cells { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
        internal object ListObject { get { return listObject; } }
        public int Index { get { return ZeileDgv != null ? ZeileDgv.Index : kindIndex; } }
        public int Height { get { return ZeileDgv != null ? ZeileDgv.Height : 0; } set { if (ZeileDgv != null) ZeileDgv.Height = value; } }
        public bool Hidden { get { return hidden; } set { hidden = value; Sichtbarkeit(); } }
        private bool hidden;
        internal bool filteredOut;
        public bool HiddenResolved { get { return hidden || filteredOut; } }
        public bool IsFilteredOut { get { return filteredOut; } }

        internal void Sichtbarkeit()
        {
            if (ZeileDgv == null || ZeileDgv.Visible == !HiddenResolved) return;
            if (HiddenResolved && grid.CurrentRow == ZeileDgv) grid.CurrentCell = null;
            // Die Zeile an der Position des CurrencyManager bleibt sichtbar.
            try { ZeileDgv.Visible = !HiddenResolved; }
            catch (InvalidOperationException) { }
        }
        public bool Expanded
        {
            get { return ZeileDgv != null ? grid.IstAufgeklappt(this) : expanded; }
            set { if (ZeileDgv != null) grid.Aufklappen(this, value); else expanded = value; }
        }
        private bool expanded;
        public Activation Activation { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        public bool Selected
        {
            get { return ZeileDgv != null && ZeileDgv.Selected; }
            set { if (ZeileDgv != null) ZeileDgv.Selected = value; }
        }

        public bool HasParent() { return ParentRow != null; }
        public bool HasChild() { return ChildBands.Cast<UltraGridChildBand>().Any(b => b.Rows.Count > 0); }
        public bool HasPrevSibling() { return ZeileDgv != null ? Index > 0 : ParentRow != null && kindIndex > 0; }
        public bool HasNextSibling() { return ZeileDgv != null ? Index < grid.Rows.Count - 1 : ParentRow != null && kindIndex < ParentRow.ChildBands[0].Rows.Count - 1; }
        public void Activate() { if (grid != null) grid.ActiveRow = this; }
        /// <summary>
        /// Only this row opens or closes and its child rows stay as they are, while Infragistics
        /// ExpandAll and CollapseAll also reach all descendants.
        /// </summary>
        public void ExpandAll() { Expanded = true; }
        public void CollapseAll() { Expanded = false; }
        public void RefreshFilters() { if (grid != null) grid.Filtern(null); }
        public bool MeetsCriteria(ColumnFilter filter) { return filter.Erfuellt(Cells[filter.Column].Value); }
        public bool MeetsCriteria(FilterCondition condition) { return condition.Column == null || condition.Erfuellt(Cells[condition.Column].Value); }

        /// <summary>Wahr, wenn die Zeile alle Spaltenfilter ihres Bands erfüllt.</summary>
        internal bool FilterErfuellt()
        {
            List<ColumnFilter> aktiv = Band.ColumnFilters.Aktiv.ToList();
            if (aktiv.Count == 0) return true;
            return Band.ColumnFilters.LogicalOperator == FilterLogicalOperator.Or ? aktiv.Any(MeetsCriteria) : aktiv.All(MeetsCriteria);
        }

        public bool Delete() { return Delete(true); }
        public bool Delete(bool nachfragen)
        {
            // Asks with a fixed German Yes/No message box rather than the grid's own delete
            // prompt.
            if (nachfragen && MessageBox.Show("Datensatz löschen?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;
            DataRowView v = ListObject as DataRowView;
            if (v != null) v.Delete();
            else if (ZeileDgv != null && !ZeileDgv.IsNewRow) grid.Rows.Entfernen(ZeileDgv);
            return true;
        }

        public ChildBandsCollection ChildBands
        {
            get { return childBands ?? (childBands = new ChildBandsCollection(this)); }
        }
    }

    public class ChildBandsCollection : IEnumerable
    {
        private readonly List<UltraGridChildBand> liste = new List<UltraGridChildBand>();
        internal ChildBandsCollection(UltraGridRow row)
        {
            DataRowView v = row.ListObject as DataRowView;
            if (v == null || row.grid == null) return;
            foreach (UltraGridBand band in row.grid.DisplayLayout.Bands)
                if (band.Relation != null && band.Relation.ParentTable == v.Row.Table)
                    liste.Add(new UltraGridChildBand(row, band, v.CreateChildView(band.Relation)));
        }
        public UltraGridChildBand this[int index] { get { return liste[index]; } }
        public UltraGridChildBand this[string key] { get { return liste.First(b => b.Band.Key == key); } }
        public int Count { get { return liste.Count; } }
        public IEnumerator GetEnumerator() { return liste.GetEnumerator(); }
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(UltraGridRow parent, UltraGridBand band, DataView view)
        {
            Band = band;
            Rows = new RowsCollection(parent.grid, band, () =>
            {
                if (view.Sort != band.Sortierung) view.Sort = band.Sortierung;
                return view.Cast<DataRowView>().Select((d, i) => new UltraGridRow(parent.grid, band, null, d, parent, i)).ToList();
            }, parent);
        }
        public UltraGridBand Band { get; private set; }
        public RowsCollection Rows { get; private set; }
    }

    /// <summary>Die Zeilen eines Bands; im ersten Band die sichtbaren Zeilen des DataGridView.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;
        private readonly UltraGridBand band;
        private readonly Func<List<UltraGridRow>> feste;

        internal RowsCollection(UltraGrid grid, UltraGridBand band, Func<List<UltraGridRow>> feste, UltraGridRow parentRow) { this.grid = grid; this.band = band; this.feste = feste; ParentRow = parentRow; }

        public UltraGridRow ParentRow { get; private set; }

        public UltraGridBand Band { get { return band ?? (grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null); } }
        public int Count { get { return feste != null ? feste().Count : grid.DgvZeilen.Count - (grid.AllowUserToAddRows ? 1 : 0); } }
        public int VisibleRowCount { get { return this.Count(r => !r.HiddenResolved); } }
        public int FilteredInRowCount { get { return VisibleRowCount; } }
        public ColumnFiltersCollection ColumnFilters { get { return Band.ColumnFilters; } }
        public UltraGridRow FilterRow { get { return grid.FilterZeile; } }

        public UltraGridRow this[int index] { get { if (feste != null) return feste()[index]; if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index"); return Zeile(index); } }

        internal UltraGridRow Zeile(int index) { return grid.Zeile(grid.DgvZeilen[index]); }
        internal void Entfernen(DataGridViewRow zeile) { grid.DgvZeilen.Remove(zeile); }

        /// <summary>
        /// The argument is ignored and only the rows of this collection open or close, unlike
        /// Infragistics, where true reaches every level below them.
        /// </summary>
        public void CollapseAll(bool alle) { foreach (UltraGridRow r in this) r.Expanded = false; }
        public void ExpandAll(bool alle) { foreach (UltraGridRow r in this) r.Expanded = true; }
        public IEnumerator<UltraGridRow> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedRowsCollection : List<UltraGridRow> { }

    public class Selected
    {
        private readonly UltraGrid grid;
        internal Selected(UltraGrid grid) { this.grid = grid; }
        public SelectedRowsCollection Rows
        {
            get
            {
                SelectedRowsCollection s = new SelectedRowsCollection();
                foreach (DataGridViewRow r in grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)) s.Add(grid.Zeile(r));
                return s;
            }
        }
    }
}
