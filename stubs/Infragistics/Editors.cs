// Stand-in für Infragistics.Win.UltraWinEditors (Kontrollkästchen, Auswahllisten, Datum, Text, Zahl, Farbe).
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>Die Einträge einer Auswahlliste; hält sie in der Liste des Steuerelements.</summary>
    public class ValueListItemsCollection : IEnumerable
    {
        private readonly IList liste;
        internal ValueListItemsCollection(IList liste) { this.liste = liste; }

        public ValueListItem Add(object dataValue) { return Add(dataValue as ValueListItem ?? new ValueListItem(dataValue)); }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        private ValueListItem Add(ValueListItem item) { item.Index = liste.Add(item); return item; }
        public void AddRange(ValueListItem[] items) { foreach (ValueListItem item in items) Add(item); }
        public void Clear() { liste.Clear(); }
        public void Remove(ValueListItem item) { liste.Remove(item); Nummern(); }
        public void RemoveAt(int index) { liste.RemoveAt(index); Nummern(); }
        public int Count { get { return liste.Count; } }
        public ValueListItem this[int index] { get { return (ValueListItem)liste[index]; } }
        public IEnumerator GetEnumerator() { return liste.GetEnumerator(); }
        public bool Exists(object dataValue) { return IndexOf(dataValue) >= 0; }

        internal int IndexOf(object dataValue)
        {
            for (int i = 0; i < liste.Count; i++)
                if (object.Equals(((ValueListItem)liste[i]).DataValue, dataValue) || (dataValue != null && ((ValueListItem)liste[i]).DataValue != null && ((ValueListItem)liste[i]).DataValue.ToString() == dataValue.ToString()))
                    return i;
            return -1;
        }

        private void Nummern() { for (int i = 0; i < liste.Count; i++) ((ValueListItem)liste[i]).Index = i; }
    }
}

namespace Infragistics.Win
{
    public class CheckEditor
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
    public enum MaskedEditTabNavigation { NextControl, NextSection }
}

namespace Infragistics.Win.UltraWinEditors
{

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private readonly AppearanceHolder appearance;
        public UltraCheckEditor() { appearance = new AppearanceHolder(this); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance CheckedAppearance { get; set; } = new Appearance();
        public GlyphInfoBase GlyphInfo { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public EmbeddableElementDisplayStyle Style { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public event CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;

        protected override void OnClick(EventArgs e)
        {
            CancelEventArgs c = new CancelEventArgs();
            if (BeforeCheckStateChanged != null) BeforeCheckStateChanged(this, c);
            if (!c.Cancel) base.OnClick(e);
        }
    }

    /// <summary>Auswahlliste mit ValueListItems: Value ist der DataValue des gewählten Eintrags.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        public new void DropDown() { Focus(); DroppedDown = true; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private readonly AppearanceHolder appearance;
        private readonly ValueListItemsCollection items;
        private DropDownStyle dropDownStyle;
        public event EventHandler ValueChanged;
        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterCloseUp;

        public UltraComboEditor()
        {
            appearance = new AppearanceHolder(this);
            items = new ValueListItemsCollection(base.Items);
            ValueList = new ValueList();
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        public new ValueListItemsCollection Items { get { return items; } }
        public ValueList ValueList { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public int DropDownListWidth { get { return DropDownWidth; } set { if (value > 0) DropDownWidth = value; } }
        public DropDownListAlignment DropDownListAlignment { get; set; }
        public string NullText { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public ShowInkButton ShowInkButton { get; set; }

        public new DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>
        /// Monos ComboBox verwirft die Auswahl bei jedem Tastendruck im Textfeld (auch Enter), Text zeigt den Eintrag
        /// weiter: dann ist der Eintrag mit diesem Text gewählt
        /// </summary>
        public new ValueListItem SelectedItem
        {
            get
            {
                ValueListItem item = base.SelectedItem as ValueListItem;
                if (item != null || Text.Length == 0) return item;
                int i = FindStringExact(Text);
                return i >= 0 ? (ValueListItem)base.Items[i] : null;
            }
            set { base.SelectedItem = value; }
        }

        public object Value
        {
            get { return SelectedItem != null ? SelectedItem.DataValue : (base.DropDownStyle == ComboBoxStyle.DropDownList || Text.Length == 0 ? null : Text); }
            set
            {
                int i = items.IndexOf(value);
                if (i >= 0) SelectedIndex = i;
                else if (base.DropDownStyle == ComboBoxStyle.DropDownList || value == null) SelectedIndex = -1;
                else Text = value.ToString();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        /// <summary>
        /// A handler's Cancel is never read, so the list opens anyway, whereas in Infragistics a
        /// cancelled BeforeDropDown keeps the list closed.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            if (BeforeDropDown != null) BeforeDropDown(this, new CancelEventArgs());
            base.OnDropDown(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (AfterCloseUp != null) AfterCloseUp(this, e);
        }
    }

    /// <summary>Datumsfeld; Value ist null, wenn Nullable und kein Datum gesetzt ist.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        /// <summary>
        /// Only focuses the field and no calendar opens, whereas Infragistics DropDown opens the
        /// dropdown calendar.
        /// </summary>
        public new void DropDown() { Focus(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private readonly AppearanceHolder appearance;
        private bool leer;
        private string maskInput;
        private readonly MonthCalendar kalender;

        public UltraDateTimeEditor()
        {
            appearance = new AppearanceHolder(this);
            // Ein Tag, im Kalender gewählt, füllt ein leeres Feld, auch wenn er der alte Wert ist
            kalender = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this) as MonthCalendar;
            if (kalender == null) return;
            TageszahlenZeigen(kalender);
            kalender.DateSelected += delegate { if (leer) { leer = false; Anzeigen(); base.OnValueChanged(EventArgs.Empty); } };
        }

        /// <summary>
        /// Monos Kalender zeichnet Tageszahlen und Wochentage mit einem Format, das nur ganze Zeilen zeigt, in Zellen, die
        /// niedriger als die Schrift sind: ohne diese Grenze erscheinen sie
        /// </summary>
        internal static void TageszahlenZeigen(MonthCalendar kalender)
        {
            StringFormat format = typeof(MonthCalendar).GetField("centered_format", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(kalender) as StringFormat;
            if (format != null) format.FormatFlags &= ~StringFormatFlags.LineLimit;
        }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool Nullable { get; set; }
        public string NullText { get; set; }
        /// <summary>Never: ohne Kalenderknopf; ein DateTimePicker zeigt dann Drehknöpfe.</summary>
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get { return ShowUpDown ? ButtonDisplayStyle.Never : ButtonDisplayStyle.Always; } set { ShowUpDown = value == ButtonDisplayStyle.Never; } }
        public DropDownListAlignment DropDownCalendarAlignment { get; set; }
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public int SelectionLength { get; set; }
        public char PromptChar { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public new DateTime MinDate { get { return base.MinDate; } set { base.MinDate = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value; } }

        /// <summary>Eingabemaske wie "dd.mm.yyyy hh:mm"; bestimmt das Anzeigeformat.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                if (string.IsNullOrEmpty(value)) return;
                // Whatever the culture, {date} always becomes dd.MM.yyyy and {time} HH:mm here,
                // and {LOC} is dropped, while Infragistics takes these patterns from the current
                // culture. For example, "dd.mm.yyyy hh:mm" becomes "dd.MM.yyyy HH:mm", so "mm." is
                // read as the month and "hh" as 24-hour time.
                format = value.Replace("{date}", "dd.MM.yyyy").Replace("{time}", "HH:mm").Replace("{LOC}", "").Replace("mm.", "MM.").Replace("hh", "HH");
                Anzeigen();
            }
        }

        private string format;

        /// <summary>Ohne Datum bleibt das Feld leer, sonst gilt das Format der Eingabemaske.</summary>
        private void Anzeigen()
        {
            Format = leer || format != null ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            CustomFormat = leer ? " " : format;
        }

        public DateTime DateTime { get { return base.Value; } set { leer = false; base.Value = value; Anzeigen(); } }

        public new object Value
        {
            get { return leer ? null : (object)base.Value; }
            set
            {
                leer = (value == null || value == DBNull.Value) && Nullable;
                if (value != null && value != DBNull.Value) base.Value = Convert.ToDateTime(value);
                Anzeigen();
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (leer && (Focused || kalender != null && kalender.Visible)) { leer = false; Anzeigen(); }
            base.OnValueChanged(e);
        }

        /// <summary>
        /// The body is empty and nothing gets selected, while Infragistics SelectAll selects the
        /// whole text of the editor.
        /// </summary>
        public void SelectAll() { }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private readonly AppearanceHolder appearance;
        public UltraTextEditor() { appearance = new AppearanceHolder(this); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public object Value { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        public bool Nullable { get; set; }
        public string NullText { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public event EventHandler ValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }
    }

    /// <summary>Zahlenfeld auf einem NumericUpDown.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        private readonly AppearanceHolder appearance;
        public UltraNumericEditor() { appearance = new AppearanceHolder(this); Minimum = decimal.MinValue; Maximum = decimal.MaxValue; }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public char PromptChar { get; set; }
        public bool Nullable { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public string NullText { get; set; }
        public ShowInkButton ShowInkButton { get; set; }
        public UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public object SpinIncrement { get { return Increment; } set { Increment = Convert.ToDecimal(value); } }

        public string MaskInput
        {
            get { return maskInput; }
            // Only the number of characters after the first point becomes DecimalPlaces, so
            // "nnnnn.nn" gives 2 and "nnn" gives 0. The count of digits before the point is not
            // limited, as Infragistics limits it by the mask.
            set { maskInput = value; int p = value == null ? -1 : value.IndexOf('.'); DecimalPlaces = p < 0 ? 0 : value.Length - p - 1; }
        }
        private string maskInput;

        // Ein im Code gesetzter Wert außerhalb von MinValue/MaxValue ist kein Fehler: der Bereich wird so weit, dass er ihn hält
        public object MinValue { get { return minValue; } set { Minimum = minValue = Convert.ToDecimal(value); } }
        public object MaxValue { get { return maxValue; } set { Maximum = maxValue = Convert.ToDecimal(value); } }
        private decimal minValue = decimal.MinValue, maxValue = decimal.MaxValue;
        /// <summary>
        /// Null and DBNull become 0 even when Nullable is set, while a nullable Infragistics
        /// numeric editor keeps null as its value.
        /// </summary>
        public new object Value { get { return base.Value; } set { decimal d = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value); Minimum = Math.Min(Minimum, d); Maximum = Math.Max(Maximum, d); base.Value = d; } }
    }

    /// <summary>Optionsgruppe: je Eintrag ein RadioButton.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private readonly AppearanceHolder appearance;
        private readonly ArrayList liste = new ArrayList();
        private readonly ValueListItemsCollection items;
        private int checkedIndex = -1;
        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            appearance = new AppearanceHolder(this);
            items = new ValueListItemsCollection(new Beobachtet(this, liste));
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public ValueListItemsCollection Items { get { return items; } }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int ItemSpacingVertical { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public GlyphInfoBase GlyphInfo { get; set; }
        public Point ItemOrigin { get; set; }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (checkedIndex == value) return;
                checkedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem { get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex] : null; } set { CheckedIndex = value == null ? -1 : liste.IndexOf(value); } }
        public object Value { get { return CheckedItem == null ? null : CheckedItem.DataValue; } set { CheckedIndex = items.IndexOf(value); } }

        private void Aufbauen()
        {
            Controls.Clear();
            for (int i = 0; i < liste.Count; i++)
            {
                int n = i;
                RadioButton r = new RadioButton { Text = ((ValueListItem)liste[i]).DisplayText, AutoSize = true, Checked = i == checkedIndex };
                r.CheckedChanged += delegate { if (r.Checked) CheckedIndex = n; };
                Controls.Add(r);
            }
            Anordnen();
        }

        /// <summary>
        /// Die Einträge in ihrer Größe untereinander ab ItemOrigin; wo unten kein Platz mehr ist, beginnt rechts daneben die
        /// nächste Spalte (Monos RadioButton wird mit AutoSize nicht kleiner)
        /// </summary>
        private void Anordnen()
        {
            int x = ItemOrigin.X, y = ItemOrigin.Y, breite = 0;
            foreach (Control r in Controls)
            {
                Size s = r.PreferredSize;
                if (y > ItemOrigin.Y && y + s.Height > ClientSize.Height) { x += breite + ItemSpacingHorizontal; y = ItemOrigin.Y; breite = 0; }
                r.Bounds = new Rectangle(new Point(x, y), s);
                y += s.Height + ItemSpacingVertical;
                breite = Math.Max(breite, s.Width);
            }
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Anordnen(); }

        private class Beobachtet : CollectionBase
        {
            private readonly UltraOptionSet set;
            public Beobachtet(UltraOptionSet set, ArrayList ziel) { this.set = set; this.ziel = ziel; }
            private readonly ArrayList ziel;
            protected override void OnInsertComplete(int index, object value) { ziel.Insert(index, value); set.Aufbauen(); }
            protected override void OnRemoveComplete(int index, object value) { ziel.RemoveAt(index); set.Aufbauen(); }
            protected override void OnClearComplete() { ziel.Clear(); set.checkedIndex = -1; set.Aufbauen(); }
        }
    }

    /// <summary>Farbwahl: zeigt die Farbe und öffnet beim Klick den Farbdialog.</summary>
    public class UltraColorPicker : Button, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private Color color = Color.Empty;
        public event EventHandler ColorChanged;
        public Appearance Appearance { get; set; } = new Appearance();
        public DefaultableBoolean UseOsThemes { get; set; }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                BackColor = value.IsEmpty ? SystemColors.Control : Color.FromArgb(255, value);
                Text = value.IsEmpty ? "" : value.IsNamedColor ? value.Name : string.Format("{0}; {1}; {2}", value.R, value.G, value.B);
                if (ColorChanged != null) ColorChanged(this, EventArgs.Empty);
            }
        }

        public object Value { get { return color; } set { Color = value is Color ? (Color)value : Color.Empty; } }

        /// <summary>
        /// A click opens the system ColorDialog directly, whereas the Infragistics picker drops
        /// down its own palettes of colours.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog d = new ColorDialog { Color = color })
                if (d.ShowDialog(this) == DialogResult.OK) Color = d.Color;
        }
    }

    public class UltraPictureBox : PictureBox
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BorderShadowColor { get; set; }
    }
}

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
    public class UltraCalculatorDropDown : ComboBox
    {
        public event System.ComponentModel.CancelEventHandler BeforeDropDown;
        public event EventHandler AfterCloseUp;
        public new void DropDown() { Focus(); DroppedDown = true; }
        /// <summary>
        /// No calculator drops down here, and a handler's Cancel is ignored; in Infragistics a
        /// calculator opens, and a cancelled BeforeDropDown keeps it closed.
        /// </summary>
        protected override void OnDropDown(EventArgs e) { if (BeforeDropDown != null) BeforeDropDown(this, new System.ComponentModel.CancelEventArgs()); base.OnDropDown(e); }
        protected override void OnDropDownClosed(EventArgs e) { base.OnDropDownClosed(e); if (AfterCloseUp != null) AfterCloseUp(this, EventArgs.Empty); }
        public object Value { get { return Text; } set { Text = Convert.ToString(value); } }
        public string DecimalSymbol { get; set; }
        public string GroupSymbol { get; set; }
    }
}
