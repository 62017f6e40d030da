// Stand-in für Infragistics.Win.Misc (Label, Buttons, GroupBox, Panel, Popup).
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Imitates the Infragistics Misc controls as plain Windows Forms subclasses. Each control with
    /// an Appearance keeps it in an AppearanceHolder, which reapplies it whenever it changes; most
    /// other properties only store their value. UltraLabel remembers the rectangle it was given in
    /// gesetzt and narrows its real bounds to its text, recomputing this on every text, font,
    /// colour, alignment, border or scale change. UltraDropDownButton shows its container's
    /// PopupControl in a ToolStripDropDown on click, after a cancellable DroppingDown event. It
    /// then raises the container's Opened and, on closing, detaches the control and raises
    /// ClosedUp.
    /// </summary>
    public enum GroupBoxBorderStyle { Default, None, Rectangular, RectangularSolid, RectangularInset, RectangularDouble, RectangularDoubleSolid, Rounded, RoundedSolid, Rounded4, Rounded4Solid, HeaderLine, HeaderDoubleSolid, UltraFlat }
    public enum GroupBoxViewStyle { Default, Standard, XP, Office2003, Office2007, Office2010, Visio2007, Excel, VisualStudio2005 }
    public enum SplitButtonDisplayStyle { Default, DropDown, DropDownButtonOnly, DropDownButtonOnRight, DropDownList, PopupButtonOnly, DropDownButton }

    /// <summary>
    /// Beschriftung mit durchsichtigem Hintergrund: unter Mono deckt ein Label seine ganze Fläche mit dem Hintergrund des
    /// Containers zu, auch Nachbarn unter ihm. Ohne Rahmen reicht es daher nur so weit wie sein Text (nach seiner
    /// Ausrichtung in der gesetzten Breite), höchstens so weit wie gesetzt.
    /// </summary>
    public class UltraLabel : Label
    {
        private readonly AppearanceHolder appearance;
        private Rectangle gesetzt;
        public UltraLabel() { BackColor = Color.Transparent; appearance = new AppearanceHolder(this); }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Das Layout setzt die verengte Fläche nur erneut: die gesetzte bleibt
            if (gesetzt.IsEmpty || new Rectangle(x, y, width, height) != Bounds) gesetzt = new Rectangle(x, y, width, height);
            int breite = BackColor.A == 255 || base.BorderStyle != System.Windows.Forms.BorderStyle.None || AutoSize || Dock != DockStyle.None || Text.Length == 0 ? gesetzt.Width
                : Math.Min(gesetzt.Width, PreferredSize.Width);
            int rechts = TextAlign.ToString().EndsWith("Right") ? gesetzt.Width - breite : TextAlign.ToString().EndsWith("Center") ? (gesetzt.Width - breite) / 2 : 0;
            base.SetBoundsCore(gesetzt.X + rechts, gesetzt.Y, breite, gesetzt.Height, specified | BoundsSpecified.X | BoundsSpecified.Width);
        }

        /// <summary>Skaliert wird die gesetzte Fläche, nicht die auf den Text verengte (sonst bliebe ein späterer, längerer Text so schmal)</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Rectangle vorher = gesetzt;
            base.ScaleControl(factor, specified);
            if (vorher.IsEmpty) return;
            float fx = (specified & BoundsSpecified.X) != 0 ? factor.Width : 1, fb = (specified & BoundsSpecified.Width) != 0 ? factor.Width : 1;
            gesetzt = new Rectangle((int)Math.Round(vorher.X * fx), gesetzt.Y, (int)Math.Round(vorher.Width * fb), gesetzt.Height);
            Zuschneiden();
        }

        private void Zuschneiden() { if (!gesetzt.IsEmpty) SetBoundsCore(gesetzt.X, gesetzt.Y, gesetzt.Width, gesetzt.Height, BoundsSpecified.All); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Zuschneiden(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Zuschneiden(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Zuschneiden(); }
        protected override void OnTextAlignChanged(EventArgs e) { base.OnTextAlignChanged(e); Zuschneiden(); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; Zuschneiden(); }
        }
        private UIElementBorderStyle borderStyle;
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool WrapText { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
    }

    public class UltraButtonBase : Button
    {
        private readonly AppearanceHolder appearance;
        public UltraButtonBase()
        {
            appearance = new AppearanceHolder(this);
            // Monos Knopf zeigt nur ganze Zeilen (TextBoxControl) in einem Feld 4 px innerhalb seines Rands: ohne diese Grenze
            // erscheint die Schrift auch auf einem niedrigen Knopf (22 px, 9,75 pt)
            FieldInfo flags = typeof(ButtonBase).GetField("text_format_flags", BindingFlags.Instance | BindingFlags.NonPublic);
            if (flags != null) flags.SetValue(this, (TextFormatFlags)flags.GetValue(this) & ~TextFormatFlags.TextBoxControl);
        }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool WrapText { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Size ImageSize { get { return ImageList != null ? ImageList.ImageSize : Size.Empty; } set { } }
    }

    public class UltraButton : UltraButtonBase { }

    /// <summary>Knopf, der beim Drücken das Steuerelement seines PopupItemProvider aufklappt.</summary>
    public class UltraDropDownButton : UltraButtonBase
    {
        private ToolStripDropDown popup;
        public event EventHandler ClosedUp;
        public event System.ComponentModel.CancelEventHandler DroppingDown;
        public UltraPopupControlContainer PopupItemProvider { get; set; }
        public SplitButtonDisplayStyle Style { get; set; }
        public DefaultableBoolean RightAlignPopup { get; set; }
        public bool IsDroppedDown { get { return popup != null && popup.Visible; } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DropDown();
        }

        public void DropDown()
        {
            if (PopupItemProvider == null || PopupItemProvider.PopupControl == null || IsDroppedDown) return;
            if (DroppingDown != null) { System.ComponentModel.CancelEventArgs abbruch = new System.ComponentModel.CancelEventArgs(); DroppingDown(this, abbruch); if (abbruch.Cancel) return; }
            Control inhalt = PopupItemProvider.PopupControl;
            popup = new ToolStripDropDown { Padding = Padding.Empty };
            // in der Schrift, die es hat, nicht in der des Aufklappfensters
            ToolStripControlHost host = new ToolStripControlHost(inhalt) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = inhalt.Size, Font = inhalt.Font };
            inhalt.Visible = true;
            popup.Items.Add(host);
            popup.Closed += delegate
            {
                host.Control.Parent = null;
                if (ClosedUp != null) ClosedUp(this, EventArgs.Empty);
            };
            popup.Show(this, new Point(RightAlignPopup == DefaultableBoolean.True ? Width - inhalt.Width : 0, Height));
            PopupItemProvider.OnOpened();
        }

        public void CloseUp()
        {
            if (IsDroppedDown) popup.Close();
        }
    }

    /// <summary>Hält das Steuerelement, das ein UltraDropDownButton aufklappt; es ist nur aufgeklappt zu sehen.</summary>
    public class UltraPopupControlContainer : Component
    {
        private Control popupControl;
        public UltraPopupControlContainer() { }
        public UltraPopupControlContainer(IContainer container) { if (container != null) container.Add(this); }
        public Control PopupControl { get { return popupControl; } set { popupControl = value; if (value != null) value.Visible = false; } }
        public event EventHandler Opened;
        internal void OnOpened() { if (Opened != null) Opened(this, EventArgs.Empty); }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        private readonly AppearanceHolder appearance;
        public UltraGroupBox() { appearance = new AppearanceHolder(this); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance ContentAreaAppearance { get; set; } = new Appearance();
        /// <summary>
        /// ViewStyle and BorderStyle, like HeaderAppearance and ContentAreaAppearance, are only
        /// stored, so the box keeps the plain GroupBox look; the library's group box draws its
        /// frame and header according to them.
        /// </summary>
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>Panel; die Kinder liegen im ClientArea, hier das Panel selbst.</summary>
    public class UltraPanel : Panel
    {
        private readonly AppearanceHolder appearance;
        public UltraPanel() { appearance = new AppearanceHolder(this); }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Control ClientArea { get { return this; } }
        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private UIElementBorderStyle borderStyle;
    }

    /// <summary>
    /// Shows no alert and holds nothing but TextAppearance; the library's component pops up alert
    /// windows on the desktop.
    /// </summary>
    public class UltraDesktopAlert : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public UltraDesktopAlert() { }
        public UltraDesktopAlert(IContainer container) { if (container != null) container.Add(this); }
        public Appearance TextAppearance { get; set; } = new Appearance();
    }
}
