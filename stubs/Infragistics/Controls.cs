// Stand-in für Infragistics.Win.UltraWinListView, UltraWinTabControl, UltraWinTabs, UltraWinTree,
// UltraWinProgressBar und UltraWinScrollBar, jeweils auf dem ähnlichen WinForms-Steuerelement.
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>
    /// ScrollBarLook's ViewStyle, ShowMinMaxButtons and Appearance are only stored in this stub.
    /// Nothing reads them, so the list keeps the plain ListView scroll bars, while the library
    /// draws its scroll bars from these settings.
    /// </summary>
    public enum ScrollBarViewStyle { Default, Standard, Office2007, Office2010, VisualStudio2005Toolbar, WindowsXPCommand, Office2013 }

    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
        public DefaultableBoolean ShowMinMaxButtons { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }
}

namespace Infragistics.Win.UltraWinListView
{
    public enum CheckBoxStyle { None, CheckBox, RadioButton }
    public enum SelectionType { Default, None, Single, Extended }
    public enum UltraListViewStyle { Details, List, SingleColumn, Icons, LargeIcons, Thumbnails, Tiles, Carousel }

    public delegate void ItemActivatingEventHandler(object sender, ItemActivatingEventArgs e);
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);
    public delegate void ItemCheckStateChangingEventHandler(object sender, ItemCheckStateChangingEventArgs e);

    public class ItemActivatingEventArgs : CancelEventArgs
    {
        public ItemActivatingEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; private set; }
    }

    public class ItemCheckStateChangedEventArgs : EventArgs
    {
        public ItemCheckStateChangedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; private set; }
    }

    public class ItemCheckStateChangingEventArgs : CancelEventArgs
    {
        public ItemCheckStateChangingEventArgs(UltraListViewItem item, CheckState newValue) { Item = item; NewValue = newValue; }
        public UltraListViewItem Item { get; private set; }
        public CheckState NewValue { get; private set; }
    }

    public class UltraListViewSubItem
    {
        public object Value { get; set; }
        public string Text { get { return Value == null ? "" : Value.ToString(); } set { Value = value; } }
        public override string ToString() { return Text; }
    }

    public class UltraListViewSubItemsCollection : List<UltraListViewSubItem>
    {
        public UltraListViewSubItem Add(object value) { UltraListViewSubItem s = new UltraListViewSubItem { Value = value }; base.Add(s); return s; }
    }

    public class UltraListViewItem
    {
        internal UltraListView owner;
        internal ListViewItem eintrag;
        private CheckState checkState;
        private Appearance appearance = new Appearance();

        public UltraListViewItem(object key, object[] subItemValues, Appearance appearance)
        {
            Key = key == null ? null : key.ToString();
            Value = key;
            SubItems = new UltraListViewSubItemsCollection();
            if (subItemValues != null) foreach (object v in subItemValues) SubItems.Add(v);
            if (appearance != null) this.appearance = appearance;
            this.appearance.Changed += delegate { Darstellen(); };
        }

        public UltraListViewItem(object key, object[] subItemValues) : this(key, subItemValues, null) { }
        public UltraListViewItem(object key) : this(key, null, null) { }

        public string Key { get; set; }
        public object Value { get; set; }
        public string Text { get { return Value == null ? "" : Value.ToString(); } }
        public object Tag { get; set; }
        /// <summary>
        /// Enabled is only stored here. A disabled item can still be selected, activated and
        /// checked, whereas the library keeps disabled items from being activated.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public UltraListViewSubItemsCollection SubItems { get; private set; }
        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value ?? new Appearance(); appearance.Changed += delegate { Darstellen(); }; Darstellen(); }
        }
        public int Index { get { return owner == null ? -1 : owner.Items.IndexOf(this); } }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                if (owner != null && !owner.CheckStateAendern(this, value)) return;
                checkState = value;
                if (eintrag != null && eintrag.Checked != (value == CheckState.Checked)) { owner.ruhig = true; eintrag.Checked = value == CheckState.Checked; owner.ruhig = false; }
                if (owner != null) owner.CheckStateGeaendert(this);
            }
        }

        public void Activate() { if (owner != null) owner.Aktivieren(this); }

        internal ListViewItem Eintrag()
        {
            eintrag = new ListViewItem(Text) { Tag = this, Checked = checkState == CheckState.Checked };
            foreach (UltraListViewSubItem s in SubItems) eintrag.SubItems.Add(s.Text);
            Darstellen();
            return eintrag;
        }

        private void Darstellen()
        {
            if (eintrag == null) return;
            if (!appearance.ForeColor.IsEmpty) eintrag.ForeColor = appearance.ForeColor;
            if (!appearance.BackColor.IsEmpty) eintrag.BackColor = appearance.BackColor;
            Font f = appearance.FontData.Apply(owner.Font);
            if (f != owner.Font) eintrag.Font = f;
        }

        public override string ToString() { return Text; }
    }

    public class UltraListViewItemsCollection : IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> liste = new List<UltraListViewItem>();
        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public UltraListViewItem this[int index] { get { return liste[index]; } }
        public UltraListViewItem this[string key] { get { return liste.First(i => i.Key == key); } }
        public int Count { get { return liste.Count; } }
        public int IndexOf(UltraListViewItem item) { return liste.IndexOf(item); }
        public bool Exists(string key) { return liste.Any(i => i.Key == key); }

        public UltraListViewItem Add(UltraListViewItem item)
        {
            item.owner = owner;
            liste.Add(item);
            owner.ListView.Items.Add(item.Eintrag());
            return item;
        }

        public UltraListViewItem Add(string key, object value) { return Add(new UltraListViewItem(value) { Key = key }); }
        public void AddRange(UltraListViewItem[] items) { owner.ListView.BeginUpdate(); foreach (UltraListViewItem i in items) Add(i); owner.ListView.EndUpdate(); }
        public void Clear() { liste.Clear(); owner.ListView.Items.Clear(); }
        public void Remove(UltraListViewItem item) { liste.Remove(item); if (item.eintrag != null) item.eintrag.Remove(); }
        public void SetCheckState(CheckState checkState) { foreach (UltraListViewItem i in liste.ToList()) i.CheckState = checkState; }

        public UltraListViewItemEnumerator GetEnumerator() { return new UltraListViewItemEnumerator(liste); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public class UltraListViewItemEnumerator : IEnumerator
        {
            private readonly List<UltraListViewItem> liste;
            private int i = -1;
            internal UltraListViewItemEnumerator(List<UltraListViewItem> liste) { this.liste = liste; }
            public UltraListViewItem Current { get { return liste[i]; } }
            object IEnumerator.Current { get { return Current; } }
            public bool MoveNext() { return ++i < liste.Count; }
            public void Reset() { i = -1; }
        }
    }

    public class UltraListViewViewSettings
    {
        internal UltraListView owner;
        private CheckBoxStyle checkBoxStyle;
        public CheckBoxStyle CheckBoxStyle { get { return checkBoxStyle; } set { checkBoxStyle = value; if (owner != null) owner.ListView.CheckBoxes = value != CheckBoxStyle.None; } }
        /// <summary>
        /// MultiColumn and ImageSize are only stored in this stub and never reach the ListView.
        /// </summary>
        public bool MultiColumn { get; set; }
        public Size ImageSize { get; set; }
    }

    public class UltraListViewItemSettings
    {
        internal UltraListView owner;
        private SelectionType selectionType;
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>
        /// AllowEdit and HideSelection are only stored in this stub. Items are never editable, and
        /// the ListView always keeps HideSelection false.
        /// </summary>
        public DefaultableBoolean AllowEdit { get; set; }
        public bool HideSelection { get; set; }
        public SelectionType SelectionType { get { return selectionType; } set { selectionType = value; if (owner != null) owner.ListView.MultiSelect = value == SelectionType.Extended; } }
    }

    public class SelectedItemsCollection : List<UltraListViewItem> { }

    /// <summary>Liste auf einem ListView: Einträge mit Unterwerten, Aktivieren und Häkchen.</summary>
    public class UltraListView : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Both ISupportInitialize methods do nothing in this stub, so changes made during designer
        /// initialization take effect at once.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        internal readonly ListView ListView;
        private readonly AppearanceHolder appearance;
        private UltraListViewStyle view;
        private UltraListViewItem activeItem;
        internal bool ruhig;

        public event ItemActivatingEventHandler ItemActivating;
        public event EventHandler ItemActivated;
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public event ItemCheckStateChangingEventHandler ItemCheckStateChanging;

        public UltraListView()
        {
            ListView = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.List, HideSelection = false, FullRowSelect = true };
            Controls.Add(ListView);
            appearance = new AppearanceHolder(ListView);
            Items = new UltraListViewItemsCollection(this);
            ViewSettingsList = new UltraListViewViewSettings { owner = this };
            ViewSettingsDetails = new UltraListViewViewSettings { owner = this };
            ItemSettings = new UltraListViewItemSettings { owner = this };
            ScrollBarLook = new UltraWinScrollBar.ScrollBarLook();
            ListView.ItemSelectionChanged += (o, e) => { if (e.IsSelected && !ruhig) Aktivieren((UltraListViewItem)e.Item.Tag); };
            ListView.ItemChecked += (o, e) => { if (!ruhig) ((UltraListViewItem)e.Item.Tag).CheckState = e.Item.Checked ? CheckState.Checked : CheckState.Unchecked; };
            ListView.Click += (o, e) => OnClick(e);
            ListView.Leave += (o, e) => OnLeave(e);
        }

        public UltraListViewItemsCollection Items { get; private set; }
        public UltraListViewViewSettings ViewSettingsList { get; private set; }
        public UltraListViewViewSettings ViewSettingsDetails { get; private set; }
        public UltraListViewItemSettings ItemSettings { get; private set; }
        public UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public UltraListViewItem ActiveItem { get { return activeItem; } set { if (value != null) Aktivieren(value); else activeItem = null; } }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>Die Detailansicht zeigt die Einträge in ihrer Hauptspalte über die ganze Breite, ohne Kopfzeile.</summary>
        public UltraListViewStyle View
        {
            get { return view; }
            set
            {
                view = value;
                // Only Details, Icons and LargeIcons get a view of their own in this stub.
                // SingleColumn, Thumbnails, Tiles and Carousel all fall back to the plain List
                // view instead of the library's separate layouts.
                ListView.View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : value == UltraListViewStyle.Icons || value == UltraListViewStyle.LargeIcons ? System.Windows.Forms.View.LargeIcon : System.Windows.Forms.View.List;
                if (value != UltraListViewStyle.Details || ListView.Columns.Count > 0) return;
                ListView.Columns.Add("", -2);
                ListView.HeaderStyle = ColumnHeaderStyle.None;
            }
        }

        public SelectedItemsCollection SelectedItems
        {
            get
            {
                SelectedItemsCollection s = new SelectedItemsCollection();
                foreach (ListViewItem l in ListView.SelectedItems) s.Add((UltraListViewItem)l.Tag);
                return s;
            }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); ListView.Focus(); }

        internal void Aktivieren(UltraListViewItem item)
        {
            if (item == activeItem) return;
            ItemActivatingEventArgs e = new ItemActivatingEventArgs(item);
            if (ItemActivating != null) ItemActivating(this, e);
            if (e.Cancel)
            {
                ruhig = true;
                item.eintrag.Selected = false;
                if (activeItem != null && activeItem.eintrag != null) activeItem.eintrag.Selected = true;
                ruhig = false;
                return;
            }
            activeItem = item;
            ruhig = true;
            // Monos ListView rechnet in der Detailansicht mit Kopfzeile einen negativen Bildlaufwert aus und wirft
            if (item.eintrag != null) { item.eintrag.Selected = true; item.eintrag.Focused = true; try { item.eintrag.EnsureVisible(); } catch (ArgumentOutOfRangeException) { } }
            ruhig = false;
            if (ItemActivated != null) ItemActivated(this, EventArgs.Empty);
        }

        internal bool CheckStateAendern(UltraListViewItem item, CheckState neu)
        {
            ItemCheckStateChangingEventArgs e = new ItemCheckStateChangingEventArgs(item, neu);
            if (ItemCheckStateChanging != null) ItemCheckStateChanging(this, e);
            if (e.Cancel && item.eintrag != null) { ruhig = true; item.eintrag.Checked = item.CheckState == CheckState.Checked; ruhig = false; }
            return !e.Cancel;
        }

        internal void CheckStateGeaendert(UltraListViewItem item)
        {
            if (ItemCheckStateChanged != null) ItemCheckStateChanged(this, new ItemCheckStateChangedEventArgs(item));
        }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, MultiRowAutoSize, MultiRowFixed, MultiRowSizeToFit }
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, Excel, VisualStudio, Office2003, Office2007Ribbon, ButtonSharp, StateButtons }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    /// <summary>Ein Reiter; seine Seite ist eine TabPage des TabControl.</summary>
    public class UltraTab
    {
        internal UltraTabControl owner;
        private UltraTabPageControl tabPage;
        private string text;

        public UltraTab() : this(null) { }
        public UltraTab(string key) { Key = key; }

        public string Key { get; set; }
        public int Index { get { return owner == null ? -1 : owner.Tabs.IndexOf(this); } }
        /// <summary>
        /// The three tab appearances are only stored in this stub. The TabControl draws every tab
        /// the same way.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        /// <summary>Ein verborgener Reiter hat keine Seite im TabControl.</summary>
        public bool Visible { get { return visible; } set { visible = value; if (owner != null) owner.Seiten(); } }
        private bool visible = true;
        /// <summary>
        /// A tab's Enabled is only stored here, so a disabled tab can still be selected by the user
        /// or by code.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public string Text { get { return text; } set { text = value; if (tabPage != null) tabPage.Text = value; } }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set { tabPage = value; if (value != null) { value.Tab = this; value.Text = text ?? Key; } if (owner != null) owner.Seiten(); }
        }

        public bool Selected
        {
            get { return owner != null && owner.SelectedTab == this; }
            set { if (value && owner != null) owner.SelectedTab = this; }
        }

        public bool Active { get { return Selected; } }
    }

    public class UltraTabsCollection : List<UltraTab>
    {
        internal UltraTabControlBase owner;
        public UltraTab this[string key] { get { return this.First(t => t.Key == key); } }
        public new void AddRange(IEnumerable<UltraTab> tabs) { foreach (UltraTab t in tabs) Add(t); }
        public new void Add(UltraTab tab) { tab.owner = owner as UltraTabControl; base.Add(tab); if (tab.owner != null) tab.owner.Seiten(); }
        public UltraTab Add(string key, string text) { UltraTab t = new UltraTab(key) { Text = text }; Add(t); return t; }
        public bool Exists(string key) { return this.Any(t => t.Key == key); }
    }

    /// <summary>Die Seite eines Reiters, eine TabPage.</summary>
    public class UltraTabPageControl : TabPage
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Die Seite für Steuerelemente aller Reiter; sie wird nicht als eigener Reiter gezeigt.</summary>
    public class UltraTabSharedControlsPage : TabPage { }

    public abstract class UltraTabControlBase : TabControl
    {
        public abstract UltraTabsCollection Tabs { get; }
    }

    public class UltraTabControl : UltraTabControlBase, ISupportInitialize
    {
        private readonly UltraTabsCollection tabs;
        private UltraTab zuletzt;
        private bool init;
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabControl() { tabs = new UltraTabsCollection { owner = this }; }

        public override UltraTabsCollection Tabs { get { return tabs; } }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// The control's appearances and Style are only stored in this stub. Drawing stays that of
        /// the WinForms TabControl whatever they hold.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ClientAreaAppearance { get; set; } = new Appearance();
        public Appearance TabHeaderAreaAppearance { get; set; } = new Appearance();
        public Appearance SelectedTabAppearance { get; set; } = new Appearance();
        public UltraTabControlStyle Style { get; set; }
        public UltraWinTabs.TabLayoutStyle TabLayoutStyle { get { return layoutStyle; } set { layoutStyle = value; Multiline = value.ToString().StartsWith("MultiRow"); } }
        private UltraWinTabs.TabLayoutStyle layoutStyle;
        public UltraWinTabs.TabOrientation TabOrientation
        {
            get { return orientation; }
            set { orientation = value; Alignment = value.ToString().StartsWith("Bottom") ? TabAlignment.Bottom : value.ToString().StartsWith("Left") ? TabAlignment.Left : value.ToString().StartsWith("Right") ? TabAlignment.Right : TabAlignment.Top; }
        }
        private UltraWinTabs.TabOrientation orientation;
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>Nach EndInit ist noch kein Reiter gewählt: der erste, den der Code setzt, meldet SelectedTabChanged.</summary>
        public new UltraTab SelectedTab
        {
            get { return base.SelectedTab is UltraTabPageControl ? ((UltraTabPageControl)base.SelectedTab).Tab : null; }
            set
            {
                if (value == null || value.TabPage == null) return;
                base.SelectedTab = value.TabPage;
                Gewechselt();
            }
        }

        /// <summary>Ordnet die TabPages der sichtbaren Reiter nach deren Reihenfolge.</summary>
        internal void Seiten()
        {
            if (init) return;
            List<TabPage> soll = tabs.Where(t => t.TabPage != null && t.Visible).Select(t => (TabPage)t.TabPage).ToList();
            if (soll.SequenceEqual(TabPages.Cast<TabPage>())) return;
            UltraTab gewaehlt = SelectedTab;
            init = true;
            TabPages.Clear();
            TabPages.AddRange(soll.ToArray());
            init = false;
            if (gewaehlt != null && gewaehlt.Visible) base.SelectedTab = gewaehlt.TabPage;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabSharedControlsPage) Controls.Remove(e.Control);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Gewechselt();
        }

        private void Gewechselt()
        {
            if (init) return;
            UltraTab neu = SelectedTab;
            if (neu == zuletzt) return;
            zuletzt = neu;
            if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(neu));
        }

        void ISupportInitialize.BeginInit() { init = true; }
        void ISupportInitialize.EndInit() { init = false; Seiten(); }
    }
}

namespace Infragistics.Win.UltraWinTree
{
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection nodes) { NewSelections = nodes; }
        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public class SelectedNodesCollection : List<UltraTreeNode> { }

    public class UltraTreeNode : TreeNode
    {
        public UltraTreeNode() { }
        public UltraTreeNode(string key, string text) : base(text) { Name = key; }
        public string Key { get { return Name; } set { Name = value; } }
        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
        public bool HasNodes { get { return Nodes.Count > 0; } }
        /// <summary>
        /// A node's Enabled is only stored here, so a disabled node can still be selected.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public bool Selected { get { return IsSelected; } set { if (value && TreeView != null) TreeView.SelectedNode = this; } }
        public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes); } }
    }

    public class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection nodes;
        internal TreeNodesCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)nodes[index]; } }
        public UltraTreeNode this[string key] { get { return (UltraTreeNode)nodes[key]; } }
        public int Count { get { return nodes.Count; } }
        public UltraTreeNode Add(UltraTreeNode node) { nodes.Add(node); return node; }
        public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }
        public UltraTreeNode Add(string text) { return Add(new UltraTreeNode(null, text)); }
        public void AddRange(UltraTreeNode[] neu) { nodes.AddRange(neu); }
        public void Clear() { nodes.Clear(); }
        public IEnumerator GetEnumerator() { return nodes.GetEnumerator(); }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private readonly AppearanceHolder appearance;
        public event AfterNodeSelectEventHandler AfterSelect;
        public UltraTree() { appearance = new AppearanceHolder(this); HideSelection = false; }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes); } }
        public UltraTreeNode ActiveNode { get { return SelectedNode as UltraTreeNode; } set { SelectedNode = value; } }
        public Color NodeConnectorColor { get { return LineColor; } set { LineColor = value; } }
        /// <summary>
        /// ImageTransparentColor is only stored in this stub and is not applied to any image.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
        public TreeUIElement UIElement { get { return new TreeUIElement(this); } }
        public void ResetNodes() { base.Nodes.Clear(); }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterSelect != null) AfterSelect(this, new SelectEventArgs(new SelectedNodesCollection { (UltraTreeNode)e.Node }));
        }
    }

    public class TreeUIElement : UIElement
    {
        private readonly UltraTree tree;
        internal TreeUIElement(UltraTree tree) { this.tree = tree; }
        /// <summary>Das Element unter der Maus; GetContext liefert dort den Knoten.</summary>
        public TreeUIElement LastElementEntered { get { return this; } }
        public override object GetContext(Type type)
        {
            return type == typeof(UltraTreeNode) ? tree.GetNodeAt(tree.PointToClient(Control.MousePosition)) as UltraTreeNode : null;
        }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented, SegmentedPartial, Blocks }

    public class UltraProgressBar : ProgressBar
    {
        private ProgressBarStyle style;
        /// <summary>
        /// Only Continuous maps to a continuous bar in this stub. Default, Segmented,
        /// SegmentedPartial and Blocks all become WinForms Blocks.
        /// </summary>
        public new ProgressBarStyle Style { get { return style; } set { style = value; base.Style = value == ProgressBarStyle.Continuous ? System.Windows.Forms.ProgressBarStyle.Continuous : System.Windows.Forms.ProgressBarStyle.Blocks; } }
        /// <summary>
        /// TextVisible, BorderStyle and Appearance are only stored in this stub. The bar never
        /// shows text or a custom border.
        /// </summary>
        public bool TextVisible { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public new int Value { get { return base.Value; } set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public new void PerformStep() { Value = base.Value + Step; }
    }
}
