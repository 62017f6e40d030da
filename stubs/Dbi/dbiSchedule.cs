// Stand-in für Dbi.WinControl.Schedule.dbiSchedule.
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
// Links die Liste der Zeilen (Text am BreakChar auf die Spalten verteilt), rechts je Zeile die
// Zeitbalken über dem Lineal der ersten Zeitachse. Mit der Maus zieht ein Benutzer auf einer
// freien Zeile einen neuen Balken auf, verschiebt einen Balken (auch auf eine andere Zeile) oder
// zieht an seinem Rand, um ihn zu dehnen; Entf löscht den gewählten Balken.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dbi.WinControl.Schedule
{
    public class dbiSchedule : UserControl
    {
        public delegate void EventAfterTimeBarInsertedHandler(object sender, AfterTimeBarInsertedEventArgs e);
        public delegate void EventAfterTimeBarMovedHandler(object sender, AfterTimeBarMovedEventArgs e);
        public delegate void EventAfterTimeBarSizedHandler(object sender, AfterTimeBarSizedEventArgs e);
        public delegate void EventBeforeTimeBarMoveHandler(object sender, BeforeTimeBarMoveEventArgs e);
        public delegate void EventBeforeTimeBarRemoveHandler(object sender, BeforeTimeBarRemoveEventArgs e);
        public delegate void EventBeforeToolTipsHandler(object sender, BeforeToolTipsEventArgs e);
        public delegate void EventListClickHandler(object sender, ListClickEventArgs e);
        public delegate void EventScrollTrackHandler(object sender, ScrollTrackEventArgs e);
        public delegate void EventTimeBarClickHandler(object sender, TimeBarClickEventArgs e);
        public delegate void EventTimeBarDoubleClickHandler(object sender, TimeBarDoubleClickEventArgs e);

        public event EventAfterTimeBarInsertedHandler AfterTimeBarInserted;
        public event EventAfterTimeBarMovedHandler AfterTimeBarMoved;
        public event EventAfterTimeBarSizedHandler AfterTimeBarSized;
        public event EventBeforeTimeBarMoveHandler BeforeTimeBarMove;
        public event EventBeforeTimeBarRemoveHandler BeforeTimeBarRemove;
        public event EventBeforeToolTipsHandler BeforeToolTips;
        public event EventListClickHandler ListClick;
        public event EventScrollTrackHandler ScrollTrack;
        public event EventTimeBarClickHandler TimeBarClick;
        public event EventTimeBarDoubleClickHandler TimeBarDoubleClick;

        /// <summary>Breite einer Stunde auf der Zeitachse in Pixeln.</summary>
        private const int StundenBreite = 60;
        private const int Randzone = 5;

        private enum Zug { Keiner, Anlegen, Verschieben, DehnenLinks, DehnenRechts }

        private class Zeile
        {
            public dbiScheduleItem Item;
            public int Ebene;
            public int Top;
            public int Hoehe;
        }

        private readonly List<dbiScheduleObject> schedules = new List<dbiScheduleObject>();
        private readonly List<dbiColumnItem> columns = new List<dbiColumnItem>();
        private readonly List<dbiScheduleItem> items = new List<dbiScheduleItem>();
        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly ToolTip tip = new ToolTip();

        private dbiTimeBarItem gewaehlt;
        private dbiScheduleItem gewaehlteZeile;
        private dbiTimeBarItem tipBalken;
        private string tipText;
        private Zug zug = Zug.Keiner;
        private Point zugPunkt;
        private bool gezogen;
        private DateTime zugStart, zugEnde;
        private dbiScheduleItem zugZeile, zugZiel;

        public dbiSchedule()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            ListWidth = 200;
            BreakChar = '|';
            HeaderHeight = 20;
            TimeBarMargin = 8;
            SnapToGrid = true;
            TipsOnOverBar = true;
            DisplayTitle = true;
            DisplayHeader = true;
            HorzGridColor = Color.LightGray;
            ScheduleLineColor = Color.Silver;
            SelectedBackColor = SystemColors.Highlight;
            hScroll.Dock = DockStyle.Bottom;
            vScroll.Dock = DockStyle.Right;
            hScroll.Scroll += Scrollbalken_Scroll;
            vScroll.Scroll += Scrollbalken_Scroll;
            Controls.Add(hScroll);
            Controls.Add(vScroll);
            tip.OwnerDraw = true;
            tip.Popup += Tip_Popup;
            tip.Draw += Tip_Draw;
        }

        #region Eigenschaften
        public List<dbiScheduleObject> Schedules { get { return schedules; } }
        public List<dbiColumnItem> Columns { get { return columns; } }
        public List<dbiScheduleItem> Items { get { return items; } }

        public bool AllowVertMoves { get; set; }
        public bool SnapToGrid { get; set; }
        public bool CurrentTimeLine { get; set; }
        public bool DisplayHeader { get; set; }
        public bool DisplayTitle { get; set; }
        public bool TipsOnOverBar { get; set; }
        public bool TimeBarShadows { get; set; }
        public bool TimeBarWordWrap { get; set; }
        public bool LockLineHeight { get; set; }
        public char BreakChar { get; set; }
        public int ListWidth { get; set; }
        public int BodyColumnStart { get; set; }

        /// <summary>Einrückung der Unterzeilen in der Liste.</summary>
        public int BodyIndent { get; set; }
        public int HeaderHeight { get; set; }

        /// <summary>Zusätzliche Höhe einer Zeile über der Schrift; die Balken stehen darin mittig.</summary>
        public int TimeBarMargin { get; set; }
        public string DateFormat { get; set; }
        public Font HeaderFont { get; set; }
        public Font ListFont { get; set; }
        public Font SelectedFont { get; set; }
        public Font TimeBarFont { get; set; }
        public Font TipsFont { get; set; }
        public Color BarSelectBackColor { get; set; }
        public Color BarSelectBackColorTo { get; set; }
        public Color BarSelectBorderColor { get; set; }
        public Color BarSelectForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Color GuideSelectColor { get; set; }
        public Color HeaderColor { get; set; }
        public Color HeaderOverColor { get; set; }
        public Color HeaderDownColor { get; set; }
        public Color HorzGridColor { get; set; }
        public Color ItemHeaderBackColor { get; set; }
        public Color ListBackColor { get; set; }
        public Color ListForeColor { get; set; }
        public Color MaskColor { get; set; }
        public Color PercentColor { get; set; }
        public Color RulerBackColor { get; set; }
        public Color RulerBackColorTo { get; set; }
        public Color RulerForeColor { get; set; }
        public Color RulerLineColor { get; set; }
        public Color RulerSelectColor { get; set; }
        public Color RulerTitleBackColor { get; set; }
        public Color RulerTitleForeColor { get; set; }
        public Color ScheduleLineColor { get; set; }
        public Color SelectedBackColor { get; set; }
        public Color TimeBarBackColor { get; set; }
        public Color TimeBarBackColorTo { get; set; }
        public Color TimeBarForeColor { get; set; }
        public Color TitleBackColor { get; set; }
        public Color TitleBackColorTo { get; set; }
        public enumFillType BarSelectFillType { get; set; }
        public enumFillType RulerFillType { get; set; }
        public enumFillType TimeBarFillType { get; set; }
        public enumFillType TitleFillType { get; set; }
        public enumBorderType ItemBorder { get; set; }
        public enumBorderType PreColumnBorder { get; set; }
        public enumBorderType TitleBorder { get; set; }
        public enumItemHeightType ItemHeightType { get; set; }
        public enumListType ListType { get; set; }
        public enumControlStyle ControlStyle { get; set; }
        public enumStyle HeaderStyle { get; set; }
        public enumEditMode EditMode { get; set; }
        public enumPrintReportType PrintReportType { get; set; }
        #endregion

        /// <summary>Zeigt die sichtbare Ansicht in der Druckvorschau, auf eine Seite eingepasst.</summary>
        public void PrintPreview()
        {
            using (PrintDocument dokument = new PrintDocument())
            using (PrintPreviewDialog vorschau = new PrintPreviewDialog())
            {
                dokument.DefaultPageSettings.Landscape = true;
                dokument.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    float faktor = Math.Min((float)e.MarginBounds.Width / ClientSize.Width, (float)e.MarginBounds.Height / ClientSize.Height);
                    e.Graphics.TranslateTransform(e.MarginBounds.Left, e.MarginBounds.Top);
                    e.Graphics.ScaleTransform(faktor, faktor);
                    Zeichnen(e.Graphics);
                };
                vorschau.Document = dokument;
                vorschau.ShowDialog(FindForm());
            }
        }

        #region Maße
        private dbiScheduleObject Achse { get { return schedules.Count > 0 ? schedules[0] : null; } }
        private int TitelHoehe { get { return DisplayTitle ? Math.Max(HeaderHeight, (HeaderFont ?? Font).Height + 4) : 0; } }
        private int LinealHoehe { get { return Math.Max(HeaderHeight, ((Achse != null ? Achse.RulerFont : null) ?? HeaderFont ?? Font).Height + 4); } }
        private int Oben { get { return TitelHoehe + LinealHoehe; } }
        private int KoerperBreite { get { return ClientSize.Width - vScroll.Width - ListWidth; } }
        private int KoerperHoehe { get { return ClientSize.Height - hScroll.Height - Oben; } }

        private List<Zeile> Zeilen()
        {
            List<Zeile> zeilen = new List<Zeile>();
            int top = 0;
            Sammeln(items, 0, zeilen, ref top);
            return zeilen;
        }

        private void Sammeln(List<dbiScheduleItem> ebene, int tiefe, List<Zeile> zeilen, ref int top)
        {
            foreach (dbiScheduleItem item in ebene)
            {
                Font schrift = item.Font ?? ListFont ?? Font;
                Zeile z = new Zeile { Item = item, Ebene = tiefe, Top = top };
                z.Hoehe = Math.Max(schrift.Height, (TimeBarFont ?? Font).Height) + TimeBarMargin + item.HeightOffset;
                zeilen.Add(z);
                top += z.Hoehe;
                if (item.Expanded) Sammeln(item.Items, tiefe + 1, zeilen, ref top);
            }
        }

        private int ZeitZuX(DateTime zeit)
        {
            return ListWidth + (int)Math.Round((zeit - Achse.Start).TotalHours * StundenBreite) - hScroll.Value;
        }

        private DateTime XZuZeit(int x)
        {
            return Achse.Start.AddHours((double)(x - ListWidth + hScroll.Value) / StundenBreite);
        }

        private Rectangle BalkenRechteck(Zeile z, dbiTimeBarItem balken)
        {
            int rand = Math.Max(2, TimeBarMargin / 3);
            int x1 = ZeitZuX(balken.Start), x2 = ZeitZuX(balken.End);
            return new Rectangle(x1, Oben + z.Top - vScroll.Value + rand, Math.Max(2, x2 - x1), z.Hoehe - 2 * rand);
        }

        private Zeile ZeileBei(List<Zeile> zeilen, int y)
        {
            foreach (Zeile z in zeilen)
            {
                int top = Oben + z.Top - vScroll.Value;
                if (y >= top && y < top + z.Hoehe) return z;
            }
            return null;
        }

        private dbiTimeBarItem BalkenBei(Zeile z, Point p)
        {
            if (z == null || Achse == null || p.X < ListWidth) return null;
            for (int i = z.Item.TimeBars.Count - 1; i >= 0; i--)
                if (BalkenRechteck(z, z.Item.TimeBars[i]).Contains(p)) return z.Item.TimeBars[i];
            return null;
        }

        private DateTime Einrasten(DateTime zeit)
        {
            if (!SnapToGrid || Achse.RulerDivisions <= 0) return zeit;
            double einheit = 60.0 / Achse.RulerDivisions;
            double minuten = Math.Round((zeit - Achse.Start).TotalMinutes / einheit) * einheit;
            return Achse.Start.AddMinutes(minuten);
        }

        private void Scrollbalken_Einstellen(List<Zeile> zeilen)
        {
            int breite = Achse == null ? 0 : (int)((Achse.End - Achse.Start).TotalHours * StundenBreite);
            int hoehe = zeilen.Count == 0 ? 0 : zeilen[zeilen.Count - 1].Top + zeilen[zeilen.Count - 1].Hoehe;
            Einstellen(hScroll, breite, KoerperBreite);
            Einstellen(vScroll, hoehe, KoerperHoehe);
        }

        private static void Einstellen(ScrollBar balken, int gesamt, int sichtbar)
        {
            int max = Math.Max(0, gesamt - Math.Max(1, sichtbar));
            balken.LargeChange = Math.Max(1, sichtbar);
            balken.SmallChange = 20;
            if (balken.Maximum != max + balken.LargeChange - 1) balken.Maximum = max + balken.LargeChange - 1;
            if (balken.Value > max) balken.Value = max;
            balken.Enabled = max > 0;
        }
        #endregion

        #region Zeichnen
        protected override void OnPaint(PaintEventArgs e)
        {
            Scrollbalken_Einstellen(Zeilen());
            Zeichnen(e.Graphics);
        }

        private void Zeichnen(Graphics g)
        {
            List<Zeile> zeilen = Zeilen();
            int breite = ClientSize.Width - vScroll.Width, hoehe = ClientSize.Height - hScroll.Height;
            g.Clear(BackColor);
            Font kopfSchrift = HeaderFont ?? Font;
            dbiScheduleObject achse = Achse;

            // Zeilen: Hintergrund und Balken rechts, Spaltentexte links
            Region alt = g.Clip;
            g.SetClip(new Rectangle(0, Oben, breite, hoehe - Oben));
            for (int i = 0; i < zeilen.Count; i++)
                ZeileZeichnen(g, zeilen[i], i, breite);
            g.Clip = alt;

            if (achse != null && CurrentTimeLine)
            {
                int x = ZeitZuX(DateTime.Now);
                if (x >= ListWidth && x < breite)
                    using (Pen rot = new Pen(Color.Red, 2)) g.DrawLine(rot, x, Oben, x, hoehe);
            }
            if (zug != Zug.Keiner && gezogen && achse != null)
                ZugZeichnen(g, zeilen);

            // Titel und Lineal
            if (DisplayTitle && achse != null)
            {
                Rectangle titel = new Rectangle(0, 0, breite, TitelHoehe);
                Fuellen(g, titel, TitleBackColor, TitleBackColorTo, SystemColors.Control);
                string format = string.IsNullOrEmpty(achse.DateFormat) ? DateFormat : achse.DateFormat;
                TextRenderer.DrawText(g, achse.Start.ToString(format), kopfSchrift, titel, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            Rectangle lineal = new Rectangle(ListWidth, TitelHoehe, breite - ListWidth, LinealHoehe);
            Fuellen(g, lineal, RulerBackColor, RulerBackColorTo, SystemColors.Control);
            if (achse != null) LinealZeichnen(g, lineal, achse);

            Rectangle kopf = new Rectangle(0, TitelHoehe, ListWidth, LinealHoehe);
            Color kopfFarbe = achse != null && !achse.HeaderColor.IsEmpty ? achse.HeaderColor : HeaderColor;
            Fuellen(g, kopf, kopfFarbe, kopfFarbe, SystemColors.Control);
            if (DisplayHeader)
            {
                int x = 0;
                foreach (dbiColumnItem spalte in columns)
                {
                    TextRenderer.DrawText(g, spalte.Text, kopfSchrift, new Rectangle(x, kopf.Top, spalte.Width, kopf.Height), ListForeColor.IsEmpty ? ForeColor : ListForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    x += spalte.Width;
                }
            }
            using (Pen rahmen = new Pen(BorderColor.IsEmpty ? SystemColors.ControlDark : BorderColor))
            {
                g.DrawLine(rahmen, ListWidth, 0 + TitelHoehe, ListWidth, hoehe);
                g.DrawLine(rahmen, 0, Oben - 1, breite, Oben - 1);
                g.DrawRectangle(rahmen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }

        private void ZeileZeichnen(Graphics g, Zeile z, int nummer, int breite)
        {
            dbiScheduleItem item = z.Item;
            dbiScheduleObject achse = Achse;
            Rectangle r = new Rectangle(0, Oben + z.Top - vScroll.Value, breite, z.Hoehe);
            Rectangle liste = new Rectangle(0, r.Top, ListWidth, r.Height);
            Rectangle koerper = new Rectangle(ListWidth, r.Top, breite - ListWidth, r.Height);

            Color grund = BackColor;
            if (achse != null && achse.AlternateColor) grund = nummer % 2 == 0 ? achse.AltColorEven : achse.AltColorOdd;
            if (item.Header) grund = !item.BackColor.IsEmpty ? item.BackColor : (!ItemHeaderBackColor.IsEmpty ? ItemHeaderBackColor : grund);
            else if (!item.BackColor.IsEmpty) grund = item.BackColor;
            using (SolidBrush pinsel = new SolidBrush(grund)) g.FillRectangle(pinsel, koerper);
            Color listGrund = item == gewaehlteZeile ? SelectedBackColor : (item.Header ? grund : (ListBackColor.IsEmpty ? BackColor : ListBackColor));
            using (SolidBrush pinsel = new SolidBrush(listGrund)) g.FillRectangle(pinsel, liste);

            if (achse != null && achse.DisplayTimeLines)
            {
                int teile = Math.Max(1, achse.RulerDivisions);
                using (Pen stunde = new Pen(ScheduleLineColor.IsEmpty ? Color.Silver : ScheduleLineColor))
                using (Pen teil = new Pen(Color.FromArgb(90, ScheduleLineColor.IsEmpty ? Color.Silver : ScheduleLineColor)))
                    for (DateTime t = achse.Start; t <= achse.End; t = t.AddMinutes(60.0 / teile))
                    {
                        int x = ZeitZuX(t);
                        if (x < ListWidth) continue;
                        if (x > breite) break;
                        g.DrawLine(t.Minute == 0 ? stunde : teil, x, r.Top, x, r.Bottom);
                    }
            }

            // Listenspalten
            Font schrift = item == gewaehlteZeile && SelectedFont != null ? SelectedFont : (item.Font ?? ListFont ?? Font);
            Color textFarbe = ListForeColor.IsEmpty ? ForeColor : ListForeColor;
            string text = item.Text ?? string.Empty;
            if (item.Header)
                TextRenderer.DrawText(g, text, schrift, new Rectangle(4, r.Top, breite, r.Height), textFarbe, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            else
            {
                string[] teile = text.Split(BreakChar);
                int x = z.Ebene > 1 ? BodyIndent * (z.Ebene - 1) : 0;
                if (item.Items.Count > 0)
                    TextRenderer.DrawText(g, item.Expanded ? "−" : "+", schrift, new Rectangle(x, r.Top, 14, r.Height), textFarbe, TextFormatFlags.VerticalCenter);
                for (int i = 0; i < teile.Length; i++)
                {
                    int spaltenBreite = i < columns.Count ? columns[i].Width : ListWidth - x;
                    TextRenderer.DrawText(g, teile[i], schrift, new Rectangle(x, r.Top, Math.Min(spaltenBreite, ListWidth - x), r.Height), textFarbe,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    x += spaltenBreite;
                    if (x >= ListWidth) break;
                }
            }

            Color gitter = !item.HorzGridColor.IsEmpty ? item.HorzGridColor : HorzGridColor;
            using (Pen linie = new Pen(gitter, Math.Max(1, item.HorzGridWidth)))
                g.DrawLine(linie, 0, r.Bottom - 1, breite, r.Bottom - 1);

            if (achse == null) return;
            Region alt = g.Clip;
            g.SetClip(koerper, CombineMode.Intersect);
            foreach (dbiTimeBarItem balken in item.TimeBars)
                BalkenZeichnen(g, BalkenRechteck(z, balken), balken, balken == gewaehlt);
            g.Clip = alt;
        }

        private void BalkenZeichnen(Graphics g, Rectangle r, dbiTimeBarItem balken, bool gewaehlt)
        {
            Color von = gewaehlt && !BarSelectBackColor.IsEmpty ? BarSelectBackColor : (!balken.BackColor.IsEmpty ? balken.BackColor : TimeBarBackColor);
            Color bis = gewaehlt && !BarSelectBackColorTo.IsEmpty ? BarSelectBackColorTo : (!balken.BackColorTo.IsEmpty ? balken.BackColorTo : TimeBarBackColorTo);
            if (TimeBarShadows)
                using (SolidBrush schatten = new SolidBrush(Color.FromArgb(70, Color.Black)))
                    g.FillRectangle(schatten, r.X + 3, r.Y + 3, r.Width, r.Height);
            Fuellen(g, r, von, bis, Color.LightSteelBlue);
            Color rahmen = gewaehlt && !BarSelectBorderColor.IsEmpty ? BarSelectBorderColor : ControlPaint.Dark(von.IsEmpty ? Color.LightSteelBlue : von);
            using (Pen stift = new Pen(rahmen, gewaehlt ? 2 : 1)) g.DrawRectangle(stift, r);
            Color textFarbe = gewaehlt && !BarSelectForeColor.IsEmpty ? BarSelectForeColor : (TimeBarForeColor.IsEmpty ? ForeColor : TimeBarForeColor);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (TimeBarWordWrap) flags |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(g, balken.Text ?? string.Empty, balken.Font ?? TimeBarFont ?? Font, Rectangle.Inflate(r, -3, 0), textFarbe, flags);
        }

        private void LinealZeichnen(Graphics g, Rectangle lineal, dbiScheduleObject achse)
        {
            Font schrift = achse.RulerFont ?? HeaderFont ?? Font;
            Color textFarbe = RulerForeColor.IsEmpty ? ForeColor : RulerForeColor;
            int teile = Math.Max(1, achse.RulerDivisions);
            Region alt = g.Clip;
            g.SetClip(lineal, CombineMode.Intersect);
            using (Pen linie = new Pen(RulerLineColor.IsEmpty ? SystemColors.ControlDark : RulerLineColor))
                for (DateTime t = achse.Start; t <= achse.End; t = t.AddMinutes(60.0 / teile))
                {
                    int x = ZeitZuX(t);
                    if (x < ListWidth - StundenBreite) continue;
                    if (x > lineal.Right) break;
                    bool volleStunde = t.Minute == 0;
                    g.DrawLine(linie, x, volleStunde ? lineal.Top + 2 : lineal.Bottom - 5, x, lineal.Bottom);
                    if (volleStunde)
                        TextRenderer.DrawText(g, t.ToString(string.IsNullOrEmpty(achse.TimeFormat) ? "HH:mm" : achse.TimeFormat), schrift, new Point(x + 2, lineal.Top + 2), textFarbe);
                }
            g.Clip = alt;
        }

        private void ZugZeichnen(Graphics g, List<Zeile> zeilen)
        {
            Zeile ziel = zeilen.Find(z => z.Item == zugZiel);
            if (ziel == null) return;
            int rand = Math.Max(2, TimeBarMargin / 3);
            int x1 = ZeitZuX(zugStart), x2 = ZeitZuX(zugEnde);
            Rectangle r = new Rectangle(Math.Min(x1, x2), Oben + ziel.Top - vScroll.Value + rand, Math.Abs(x2 - x1), ziel.Hoehe - 2 * rand);
            using (Pen stift = new Pen(GuideSelectColor.IsEmpty ? Color.Black : GuideSelectColor) { DashStyle = DashStyle.Dash })
                g.DrawRectangle(stift, r);
        }

        private static void Fuellen(Graphics g, Rectangle r, Color von, Color bis, Color ersatz)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (von.IsEmpty) von = ersatz;
            if (bis.IsEmpty) bis = von;
            using (LinearGradientBrush pinsel = new LinearGradientBrush(r, von, bis, LinearGradientMode.Vertical))
                g.FillRectangle(pinsel, r);
        }
        #endregion

        #region Maus und Tastatur
        private void Scrollbalken_Scroll(object sender, ScrollEventArgs e)
        {
            Invalidate();
            if (ScrollTrack != null) ScrollTrack(this, new ScrollTrackEventArgs());
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!vScroll.Enabled) return;
            int max = vScroll.Maximum - vScroll.LargeChange + 1;
            vScroll.Value = Math.Max(0, Math.Min(max, vScroll.Value - e.Delta / 120 * vScroll.SmallChange * 3));
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            List<Zeile> zeilen = Zeilen();
            Zeile z = e.Y >= Oben ? ZeileBei(zeilen, e.Y) : null;
            gezogen = false;
            zug = Zug.Keiner;
            if (z == null) return;

            if (e.X < ListWidth)
            {
                gewaehlteZeile = z.Item;
                if (z.Item.Items.Count > 0) z.Item.Expanded = !z.Item.Expanded;
                Invalidate();
                if (ListClick != null) ListClick(this, new ListClickEventArgs());
                return;
            }
            if (Achse == null) return;

            dbiTimeBarItem balken = BalkenBei(z, e.Location);
            gewaehlt = balken;
            gewaehlteZeile = z.Item;
            Invalidate();
            if (e.Button != MouseButtons.Left) return;

            zugPunkt = e.Location;
            zugZeile = zugZiel = z.Item;
            if (balken != null)
            {
                Rectangle r = BalkenRechteck(z, balken);
                zugStart = balken.Start;
                zugEnde = balken.End;
                if (e.X <= r.Left + Randzone) zug = Zug.DehnenLinks;
                else if (e.X >= r.Right - Randzone) zug = Zug.DehnenRechts;
                else if (!z.Item.ReadOnly) zug = Zug.Verschieben;
            }
            else if (!z.Item.Header && !z.Item.ReadOnly)
            {
                zug = Zug.Anlegen;
                zugStart = zugEnde = Einrasten(XZuZeit(e.X));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (zug == Zug.Keiner)
            {
                Zeile z = e.Y >= Oben ? ZeileBei(Zeilen(), e.Y) : null;
                dbiTimeBarItem balken = BalkenBei(z, e.Location);
                Rectangle r = balken != null ? BalkenRechteck(z, balken) : Rectangle.Empty;
                Cursor = balken != null && (e.X <= r.Left + Randzone || e.X >= r.Right - Randzone) ? Cursors.SizeWE : Cursors.Default;
                Tooltip(z, balken, e.Location);
                return;
            }
            if (!gezogen && Math.Abs(e.X - zugPunkt.X) < 3 && Math.Abs(e.Y - zugPunkt.Y) < 3) return;
            gezogen = true;
            tip.Hide(this);

            TimeSpan verschiebung = XZuZeit(e.X) - XZuZeit(zugPunkt.X);
            dbiTimeBarItem aktiverBalken = gewaehlt;
            switch (zug)
            {
                case Zug.Anlegen:
                    zugEnde = Einrasten(XZuZeit(e.X));
                    break;
                case Zug.DehnenLinks:
                    zugStart = Einrasten(aktiverBalken.Start + verschiebung);
                    break;
                case Zug.DehnenRechts:
                    zugEnde = Einrasten(aktiverBalken.End + verschiebung);
                    break;
                case Zug.Verschieben:
                    zugStart = Einrasten(aktiverBalken.Start + verschiebung);
                    zugEnde = zugStart + (aktiverBalken.End - aktiverBalken.Start);
                    Zeile ziel = AllowVertMoves ? ZeileBei(Zeilen(), e.Y) : null;
                    zugZiel = ziel != null && !ziel.Item.Header && !ziel.Item.ReadOnly ? ziel.Item : zugZeile;
                    break;
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Zug fertig = zug;
            zug = Zug.Keiner;
            Invalidate();
            if (fertig == Zug.Keiner || !gezogen)
            {
                Zeile z = e.Y >= Oben ? ZeileBei(Zeilen(), e.Y) : null;
                dbiTimeBarItem balken = BalkenBei(z, e.Location);
                if (balken != null && TimeBarClick != null) TimeBarClick(this, new TimeBarClickEventArgs(balken, e));
                return;
            }

            dbiTimeBarItem gezogenerBalken = gewaehlt;
            switch (fertig)
            {
                case Zug.Anlegen:
                    DateTime von = zugStart < zugEnde ? zugStart : zugEnde;
                    DateTime bis = zugStart < zugEnde ? zugEnde : zugStart;
                    if (bis <= von) return;
                    dbiTimeBarItem neu = new dbiTimeBarItem { Start = von, End = bis };
                    zugZeile.TimeBars.Add(neu);
                    gewaehlt = neu;
                    if (AfterTimeBarInserted != null) AfterTimeBarInserted(this, new AfterTimeBarInsertedEventArgs(zugZeile, neu));
                    break;
                case Zug.DehnenLinks:
                case Zug.DehnenRechts:
                    if (zugEnde <= zugStart || (zugStart == gezogenerBalken.Start && zugEnde == gezogenerBalken.End)) return;
                    gezogenerBalken.Start = zugStart;
                    gezogenerBalken.End = zugEnde;
                    if (AfterTimeBarSized != null) AfterTimeBarSized(this, new AfterTimeBarSizedEventArgs(gezogenerBalken));
                    break;
                case Zug.Verschieben:
                    if (zugStart == gezogenerBalken.Start && zugZiel == zugZeile) return;
                    DateTime alterStart = gezogenerBalken.Start, altesEnde = gezogenerBalken.End;
                    BeforeTimeBarMoveEventArgs vorher = new BeforeTimeBarMoveEventArgs(gezogenerBalken, zugStart, zugEnde, zugZeile, zugZiel);
                    if (BeforeTimeBarMove != null) BeforeTimeBarMove(this, vorher);
                    if (!vorher.AllowMove) return;
                    // Hat der Empfänger die Zeiten schon selbst gesetzt (z.B. gerundet), bleiben sie.
                    if (gezogenerBalken.Start == alterStart && gezogenerBalken.End == altesEnde)
                    {
                        gezogenerBalken.Start = vorher.Start;
                        gezogenerBalken.End = vorher.End;
                    }
                    if (vorher.Vertical && zugZeile.TimeBars.Remove(gezogenerBalken))
                        zugZiel.TimeBars.Add(gezogenerBalken);
                    if (AfterTimeBarMoved != null) AfterTimeBarMoved(this, new AfterTimeBarMovedEventArgs(gezogenerBalken));
                    break;
            }
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Zeile z = e.Y >= Oben ? ZeileBei(Zeilen(), e.Y) : null;
            dbiTimeBarItem balken = BalkenBei(z, e.Location);
            if (balken != null && TimeBarDoubleClick != null) TimeBarDoubleClick(this, new TimeBarDoubleClickEventArgs(balken));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Delete || gewaehlt == null) return;
            dbiTimeBarItem balken = gewaehlt;
            if (BeforeTimeBarRemove != null) BeforeTimeBarRemove(this, new BeforeTimeBarRemoveEventArgs(balken));
            foreach (Zeile z in Zeilen())
                z.Item.TimeBars.Remove(balken);
            gewaehlt = null;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            tipBalken = null;
            tip.Hide(this);
        }

        private void Tooltip(Zeile z, dbiTimeBarItem balken, Point p)
        {
            if (balken == tipBalken) return;
            tipBalken = balken;
            if (balken == null || !TipsOnOverBar)
            {
                tip.Hide(this);
                return;
            }
            BeforeToolTipsEventArgs e = new BeforeToolTipsEventArgs(enumTipsType.TimeBar, z.Item, z.Item.TimeBars.IndexOf(balken), balken.Text);
            if (BeforeToolTips != null) BeforeToolTips(this, e);
            tipText = e.Text;
            if (!string.IsNullOrEmpty(tipText)) tip.Show(tipText, this, p.X + 12, p.Y + 18);
        }

        private void Tip_Popup(object sender, PopupEventArgs e)
        {
            Size groesse = TextRenderer.MeasureText(tipText ?? string.Empty, TipsFont ?? Font);
            e.ToolTipSize = new Size(groesse.Width + 8, groesse.Height + 6);
        }

        private void Tip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, TipsFont ?? Font, Rectangle.Inflate(e.Bounds, -4, -3), SystemColors.InfoText, TextFormatFlags.Left | TextFormatFlags.Top);
        }
        #endregion
    }
}
