// Stand-in für Infragistics.Win (Appearance, ValueList, Aufzählungen).
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Stores appearance settings and pushes them onto Windows Forms controls. Setting BackColor,
    /// ForeColor, Image, a text alignment or any FontData value raises Appearance.Changed.
    /// AppearanceHolder answers by calling ApplyTo with the font the control had when it was first
    /// applied, so font changes never build on an earlier derived font. Alignment puts a column 0
    /// to 2 and a row 0 to 2 into ContentAlignment's bit layout 1 &lt;&lt; (h + 4 * v), and takes
    /// any Default half from the control's current alignment. For example, HAlign.Right with
    /// VAlign.Default on MiddleLeft (16, row 1, column 0) gives 1 &lt;&lt; 6 = 64, which is
    /// MiddleRight. The remaining Appearance properties are only stored.
    /// </summary>
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }
    public enum AlphaBlendMode { Default, Disabled, Optimized, Standard }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseHover, OnRowActivate, OnCellActivate, Never }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum DropDownListAlignment { Default, Left, Right, Center }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsVista, Office2010, Borderless, UltraFlat, WindowsXPCommand, Office2007Semiblack, Office2013 }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, GlassTop20, GlassTop37, GlassTop50, Element }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum ShowInkButton { Default, Always, Never, WhenInkAvailable }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath, EllipsisPathWithLineLimit }
    public enum ValueListDisplayStyle { Default, DisplayText, DataValue, DisplayTextAndPicture, Picture }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded1Etched, Rounded3, Rounded4, Rounded4Thick, TwoColor, WindowsVista }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, FlatBorderless, Borderless, PopupBorderless, PopupSoft, PopupSoftBorderless, Button3DOldStyle, WindowsXPCommandButton, WindowsXp, Office2003ToolbarButton, VisualStudio2005Button, VisualStudio2005ButtonAlternate, VisualStudio2005Splitbutton, Office2007RibbonButton, WindowsVista, WindowsVistaButton, WindowsVistaBackButton, VistaToolbarButton, Office2010Button, Chameleon }

    /// <summary>Schriftangaben einer Appearance.</summary>
    public class FontData
    {
        internal Appearance owner;
        private DefaultableBoolean bold, italic;
        private float sizeInPoints;
        private string name;

        public DefaultableBoolean Bold { get { return bold; } set { bold = value; Changed(); } }
        public DefaultableBoolean Italic { get { return italic; } set { italic = value; Changed(); } }
        public string BoldAsString { get { return bold.ToString(); } set { Bold = Parse(value); } }
        public string ItalicAsString { get { return italic.ToString(); } set { Italic = Parse(value); } }
        public float SizeInPoints { get { return sizeInPoints; } set { sizeInPoints = value; Changed(); } }
        public string Name { get { return name; } set { name = value; Changed(); } }

        private static DefaultableBoolean Parse(string s)
        {
            return string.IsNullOrEmpty(s) ? DefaultableBoolean.Default : (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), s, true);
        }

        private void Changed() { if (owner != null) owner.OnChanged(); }

        internal Font Apply(Font basis)
        {
            if (basis == null || (bold == DefaultableBoolean.Default && italic == DefaultableBoolean.Default && sizeInPoints <= 0 && string.IsNullOrEmpty(name)))
                return basis;
            FontStyle stil = basis.Style;
            if (bold != DefaultableBoolean.Default) stil = bold == DefaultableBoolean.True ? stil | FontStyle.Bold : stil & ~FontStyle.Bold;
            if (italic != DefaultableBoolean.Default) stil = italic == DefaultableBoolean.True ? stil | FontStyle.Italic : stil & ~FontStyle.Italic;
            return new Font(string.IsNullOrEmpty(name) ? basis.FontFamily.Name : name, sizeInPoints > 0 ? sizeInPoints : basis.SizeInPoints, stil, GraphicsUnit.Point);
        }
    }

    /// <summary>Farben, Schrift, Ausrichtung und Bild; wirkt auf die Steuerelemente, denen sie zugewiesen ist.</summary>
    public class Appearance
    {
        public event EventHandler Changed;
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private HAlign textHAlign;
        private VAlign textVAlign;
        private object image;
        private readonly FontData fontData;

        public Appearance() { fontData = new FontData { owner = this }; }
        /// <summary>
        /// The key is dropped here; the library's Appearance keeps it as its Key.
        /// </summary>
        public Appearance(string key) : this() { }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public int BorderSize { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public Image ImageBackground { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get { return fontData; } }
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }
        public string TextHAlignAsString { get { return textHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
        public string TextVAlignAsString { get { return textVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }

        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        internal ContentAlignment Alignment(ContentAlignment basis)
        {
            int h = textHAlign == HAlign.Left ? 0 : textHAlign == HAlign.Center ? 1 : textHAlign == HAlign.Right ? 2 : -1;
            int v = textVAlign == VAlign.Top ? 0 : textVAlign == VAlign.Middle ? 1 : textVAlign == VAlign.Bottom ? 2 : -1;
            int bh = 0, bv = 0;
            for (int i = 0; i < 9; i++) if ((int)basis == 1 << (i % 3 + 4 * (i / 3))) { bh = i % 3; bv = i / 3; }
            if (h < 0) h = bh;
            if (v < 0) v = bv;
            return (ContentAlignment)(1 << (h + 4 * v));
        }

        internal DataGridViewContentAlignment ZellenAusrichtung()
        {
            return (DataGridViewContentAlignment)(int)Alignment(ContentAlignment.MiddleLeft);
        }

        /// <summary>Überträgt Farben, Schrift, Ausrichtung und Bild auf ein Steuerelement.</summary>
        internal void ApplyTo(Control c, Font basis)
        {
            if (!backColor.IsEmpty)
            {
                try { c.BackColor = backColor; } catch (ArgumentException) { c.BackColor = Color.FromArgb(255, backColor); }
            }
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            Font f = fontData.Apply(basis);
            if (f != null && f != basis) c.Font = f;
            Label l = c as Label;
            if (l != null) l.TextAlign = Alignment(l.TextAlign);
            ButtonBase b = c as ButtonBase;
            if (b != null)
            {
                b.TextAlign = Alignment(b.TextAlign);
                if (image is Image) b.Image = (Image)image;
            }
            TextBox t = c as TextBox;
            if (t != null && textHAlign != HAlign.Default)
                t.TextAlign = textHAlign == HAlign.Right ? HorizontalAlignment.Right : textHAlign == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }
    }

    /// <summary>Bindet eine Appearance an ein Steuerelement, so dass spätere Änderungen wirken.</summary>
    internal class AppearanceHolder
    {
        private readonly Control control;
        private Appearance appearance;
        private Font basis;

        public AppearanceHolder(Control control) { this.control = control; }

        public Appearance Value
        {
            get
            {
                if (appearance == null) Value = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null) appearance.Changed -= Neu;
                appearance = value ?? new Appearance();
                appearance.Changed += Neu;
                Neu(null, EventArgs.Empty);
            }
        }

        private void Neu(object sender, EventArgs e)
        {
            if (basis == null) basis = control.Font;
            appearance.ApplyTo(control, basis);
        }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }

        private string displayText;
        public object DataValue { get; set; }
        public string DisplayText { get { return displayText ?? (DataValue == null ? "" : DataValue.ToString()); } set { displayText = value; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public object Tag { get; set; }
        public int Index { get; internal set; }
        public override string ToString() { return DisplayText; }
    }

    public class ValueList
    {
        public ValueListDisplayStyle DisplayStyle { get; set; }
    }

    public class GlyphInfoBase { }

    /// <summary>Vorgaben für gezeichnete Glyphen (Kontrollkästchen).</summary>
    public static class UIElementDrawParams
    {
        public static readonly GlyphInfoBase Office2010CheckBoxGlyphInfo = new GlyphInfoBase();
        public static readonly GlyphInfoBase StandardCheckBoxGlyphInfo = new GlyphInfoBase();
    }

    /// <summary>Ein Bildschirmelement; GetContext liefert das Objekt (Zeile, Zelle, Knoten) an seiner Stelle.</summary>
    public class UIElement
    {
        /// <summary>
        /// ElementFromPoint always returns this element and GetContext always returns null, so no
        /// row, cell or node is ever found; the library's elements search their child elements and
        /// their context.
        /// </summary>
        public virtual UIElement ElementFromPoint(Point point) { return this; }
        public virtual object GetContext(Type type) { return null; }
    }
}
