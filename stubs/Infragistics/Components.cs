// Stand-in für Infragistics.Win.UltraWinToolbars, UltraWinForm, UltraWinToolTip, UltraWinSchedule,
// SupportDialogs.FilterUIProvider und die Namensräume, die der Code nur mit using nennt.
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum FormDisplayStyle { Default, Standard, RoundedFixed, RoundedSizable }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyInMenus, TextOnlyAlways, ImageAndText, DefaultForToolType }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
        public string CustomizerCaption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ToolBase
    {
        protected ToolBase(string key) { Key = key; SharedPropsInternal = new SharedProps(); InstanceProps = new InstanceProps(); }
        public string Key { get; private set; }
        public SharedProps SharedPropsInternal { get; private set; }
        public InstanceProps InstanceProps { get; private set; }
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }
    /// <summary>
    /// optionSetKey is discarded, so these buttons are not grouped into an option set as they are
    /// in Infragistics, and Checked is only a stored value that nothing displays.
    /// </summary>
    public class StateButtonTool : ToolBase { public StateButtonTool(string key, string optionSetKey) : base(key) { } public bool Checked { get; set; } }
    public class TextBoxTool : ToolBase { public TextBoxTool(string key) : base(key) { } public string Text { get; set; } }
    public class ListTool : ToolBase { public ListTool(string key) : base(key) { } }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(); }
        public ToolsCollection Tools { get; private set; }
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] { get { return this.FirstOrDefault(t => t.Key == key); } }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; NonInheritedTools = new ToolsCollection(); Visible = true; }
        public string Key { get; private set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public bool IsMainMenuBar { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; private set; }
    }

    /// <summary>Baut aus den sichtbaren Symbolleisten je einen ToolStrip oben im Container; Klicks kommen als ToolClick.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public event ToolClickEventHandler ToolClick;
        public UltraToolbarsManager() { Tools = new ToolsCollection(); Toolbars = new List<UltraToolbar>(); }
        public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public ToolsCollection Tools { get; private set; }
        public List<UltraToolbar> Toolbars { get; private set; }
        public Control DockWithinContainer { get; set; }
        public string SettingsKey { get; set; }
        public int DesignerFlags { get; set; }
        public DefaultableBoolean ShowMenuShadows { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        void ISupportInitialize.BeginInit() { }

        /// <summary>
        /// Unlike the Infragistics manager, which draws its own toolbars in the dock areas, this
        /// stub adds one WinForms ToolStrip per visible toolbar, always docked at the top in list
        /// order. DockedPosition, DockedRow, DockedColumn, the floating values, SettingsKey and
        /// DesignerFlags have no effect, and nothing appears unless DockWithinContainer is set.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            if (DockWithinContainer == null) return;
            foreach (UltraToolbar leiste in Toolbars.Where(t => t.Visible))
            {
                ToolStrip strip = leiste.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Dock = DockStyle.Top;
                Fuellen(strip.Items, leiste.NonInheritedTools);
                DockWithinContainer.Controls.Add(strip);
            }
        }

        private void Fuellen(ToolStripItemCollection items, IEnumerable<ToolBase> werkzeuge)
        {
            foreach (ToolBase instanz in werkzeuge)
            {
                ToolBase t = Tools[instanz.Key] ?? instanz;
                if (instanz.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                // Every tool becomes a plain menu item, whatever its type, unlike Infragistics. A
                // StateButtonTool shows no checked state and a TextBoxTool offers no text entry.
                // DisplayStyle and Visible are ignored; only Caption and Enabled are used.
                ToolStripMenuItem m = new ToolStripMenuItem(t.SharedPropsInternal.Caption ?? t.Key) { Enabled = t.SharedPropsInternal.Enabled };
                PopupMenuTool popup = t as PopupMenuTool;
                if (popup != null) Fuellen(m.DropDownItems, popup.Tools);
                else m.Click += delegate { if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(t)); };
                items.Add(m);
            }
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        // Die Leisten stehen als ToolStrip im Container (EndInit oben); der leere Dockbereich verdeckt sie nicht
        public UltraToolbarsDockArea() { Visible = false; }
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
    }
}

namespace Infragistics.Win.UltraWinForm
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum UltraFormStyle { Default, Office2007, Office2010, Office2013 }

    public class FormStyleSettings
    {
        public UltraFormStyle Style { get; set; }
        public bool IsGlassSupported { get; set; }
        public UltraWinToolbars.FormDisplayStyle FormDisplayStyle { get; set; }
    }

    public class UltraFormManager : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        /// <summary>
        /// The body is empty, so FormStyleSettings are never applied to the Form, unlike the
        /// Infragistics form manager, which restyles the form it manages.
        /// </summary>
        void ISupportInitialize.EndInit() { }
        public UltraFormManager() { FormStyleSettings = new FormStyleSettings(); }
        public UltraFormManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public Form Form { get; set; }
        public FormStyleSettings FormStyleSettings { get; private set; }
    }

    public class UltraFormDockArea : Control
    {
        public int InitialResizeAreaExtent { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public UltraFormManager FormManager { get; set; }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo { }

    /// <summary>
    /// This manager shows no tooltips at all, unlike the Infragistics component.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) : this() { if (container != null) container.Add(this); }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public enum ActivityDisplayStyleEnum { None, Appointments, Holidays, Notes, All }
    public enum DayDisplayStyleEnum { Full, Abbreviation, ShortestAbbreviation }
    public enum TimeDisplayStyleEnum { None, Start, StartEnd }
    public enum WeekendDisplayStyleEnum { Full, Compressed }
    public enum YearDisplayStyleEnum { TwoDigit, FourDigit }

    public class Day
    {
        internal Day(DateTime date) { Date = date.Date; }
        public DateTime Date { get; private set; }
    }

    public class CalendarInfo
    {
        private readonly MonthCalendar kalender;
        internal CalendarInfo(MonthCalendar kalender) { this.kalender = kalender; }
        public Day ActiveDay { get { return new Day(kalender.SelectionStart); } }
        public Day ActivateDay(DateTime date) { kalender.SetDate(date); return ActiveDay; }
    }

    public class UltraCalendarLook : Component
    {
        public UltraCalendarLook() { }
        public UltraCalendarLook(IContainer container) { if (container != null) container.Add(this); }
        public Appearance ActiveDayAppearance { get; set; } = new Appearance();
        public Appearance DayAppearance { get; set; } = new Appearance();
        public Appearance DayHeaderHotTrackingAppearance { get; set; } = new Appearance();
        public string SettingsKey { get; set; }
    }

    /// <summary>Monatsansicht auf einem MonthCalendar; der aktive Tag ist das gewählte Datum.</summary>
    public class UltraMonthViewSingle : MonthCalendar, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public UltraMonthViewSingle() { MaxSelectionCount = 1; CalendarInfo = new CalendarInfo(this); UltraWinEditors.UltraDateTimeEditor.TageszahlenZeigen(this); }
        public CalendarInfo CalendarInfo { get; private set; }
        public UltraCalendarLook CalendarLook { get; set; }
        public ActivityDisplayStyleEnum ActivityDisplayStyle { get; set; }
        public bool AutoAppointmentDialog { get; set; }
        public UIElementBorderStyle BorderStyleDayOfWeekHeader { get; set; }
        public UIElementBorderStyle BorderStyleWeekNumber { get; set; }
        public DayDisplayStyleEnum DayDisplayStyle { get; set; }
        public DayDisplayStyleEnum DayOfWeekHeaderDisplayStyle { get; set; }
        public TimeDisplayStyleEnum TimeDisplayStyle { get; set; }
        public bool UseAlternateSelectedDateRanges { get; set; }
        public WeekendDisplayStyleEnum WeekendDisplayStyle { get; set; }
        public YearDisplayStyleEnum YearDisplayStyle { get; set; }
    }
}

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public delegate void AfterMenuPopulateEventHandler(object sender, AfterMenuPopulateEventArgs e);

    public class FilterTool
    {
        public FilterTool(string id, string text) { Id = id; Text = text; }
        public string Id { get; private set; }
        public string Text { get; private set; }
        internal Action Ausfuehren;
    }

    public class FilterMenuTool : FilterTool
    {
        public FilterMenuTool(string id, string text) : base(id, text) { Tools = new List<FilterTool>(); }
        public List<FilterTool> Tools { get; private set; }
    }

    public class AfterMenuPopulateEventArgs : EventArgs
    {
        public AfterMenuPopulateEventArgs(List<FilterTool> menuItems) { MenuItems = menuItems; }
        public List<FilterTool> MenuItems { get; private set; }
    }

    /// <summary>Filtermenü einer Spalte, aufgeklappt über das Filtersymbol im Spaltenkopf.</summary>
    public class UltraGridFilterUIProvider : Component
    {
        public event AfterMenuPopulateEventHandler AfterMenuPopulate;
        public UltraGridFilterUIProvider() { }
        public UltraGridFilterUIProvider(IContainer container) { if (container != null) container.Add(this); }

        internal void OnAfterMenuPopulate(List<FilterTool> menu)
        {
            if (AfterMenuPopulate != null) AfterMenuPopulate(this, new AfterMenuPopulateEventArgs(menu));
        }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    internal static class Namensraum { }
}

namespace Infragistics.Win.UltraWinDataSource.UltraDataColumnBands
{
    internal static class Namensraum { }
}

namespace Infragistics.Win.UltraWinDock
{
    internal static class Namensraum { }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    internal static class Namensraum { }
}

namespace Infragistics.Win.Printing
{
    internal static class Namensraum { }
}

namespace Infragistics.Win.Layout
{
    internal static class Namensraum { }
}

namespace Infragistics.Win.UltraMessageBox
{
    public enum MessageBoxStyle { Default, Standard, Vista }

    public class UltraMessageBoxInfo
    {
        /// <summary>
        /// style and showHelpButton are ignored and not stored, unlike Infragistics, which keeps
        /// both on the info object.
        /// </summary>
        public UltraMessageBoxInfo(MessageBoxStyle style, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultableBoolean showHelpButton)
        {
            Owner = owner; Text = text; Caption = caption; Buttons = buttons; Icon = icon; DefaultButton = defaultButton;
        }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public MessageBoxButtons Buttons { get; set; }
        public MessageBoxIcon Icon { get; set; }
        public MessageBoxDefaultButton DefaultButton { get; set; }
    }

    /// <summary>Zeigt die Meldung als WinForms-MessageBox.</summary>
    public static class UltraMessageBoxManager
    {
        public static DialogResult Show(UltraMessageBoxInfo info)
        {
            // The message always appears as the standard WinForms MessageBox without a help
            // button, whatever style was requested, unlike the styled Infragistics dialog.
            return MessageBox.Show(info.Owner, info.Text, info.Caption, info.Buttons, info.Icon, info.DefaultButton);
        }
    }
}
