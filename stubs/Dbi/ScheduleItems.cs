// Stand-in für die Datenobjekte des DBI-Schedule (Dbi.WinControl.Schedule): Zeitachse, Zeilen,
// Zeitbalken, Listenspalten und die Ereignisargumente.
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dbi.PIM;

namespace Dbi.WinControl.Schedule
{
    public enum enumTimeType { Datetime }
    public enum enumEditMode { None }
    public enum enumTipsType { TimeBar }
    public enum enumPrintReportType { Crystal }

    /// <summary>Die Zeitachse: von Start bis End, im Lineal mit TimeFormat beschriftet.</summary>
    public class dbiScheduleObject
    {
        public enum enumRulerAlign { Horizontal }
        public enum enumTimeLineWidth { Wide }

        public dbiScheduleObject()
        {
            Start = DateTime.Today;
            End = Start.AddDays(1);
            RulerDivisions = 4;
            TimeFormat = "HH:mm";
            DateFormat = "D";
            AltColorEven = Color.White;
            AltColorOdd = Color.WhiteSmoke;
        }

        public enumTimeType TimeType { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool RulerThreeD { get; set; }

        /// <summary>Unterteilungen einer Stunde im Lineal; beim Einrasten die kleinste Zeiteinheit.</summary>
        public int RulerDivisions { get; set; }
        public enumRulerAlign RulerAlign { get; set; }
        public string TimeFormat { get; set; }
        public string DateFormat { get; set; }
        public enumFillType RulerFillType { get; set; }
        public Font RulerFont { get; set; }
        public enumBorderType RulerBorder { get; set; }
        public Color HeaderColor { get; set; }
        public Color AltColorEven { get; set; }
        public Color AltColorOdd { get; set; }
        public bool AlternateColor { get; set; }
        public bool DisplayTimeLines { get; set; }
        public enumTimeLineWidth TimeLineWidth { get; set; }
    }

    /// <summary>Eine Listenspalte links neben den Zeitbalken.</summary>
    public class dbiColumnItem
    {
        public dbiColumnItem(string text)
        {
            Text = text;
            Width = 100;
        }

        public string Text { get; set; }
        public int Width { get; set; }
        public bool LockWidth { get; set; }
        public enumDataType DataType { get; set; }
        public enumAlignment TextAlign { get; set; }
    }

    /// <summary>Eine Zeile. Text wird am BreakChar des Schedule auf die Listenspalten verteilt.</summary>
    public class dbiScheduleItem
    {
        private readonly List<dbiScheduleItem> items = new List<dbiScheduleItem>();
        private readonly List<dbiTimeBarItem> timeBars = new List<dbiTimeBarItem>();

        public dbiScheduleItem() { HorzGridWidth = 1; }

        public string Text { get; set; }
        public object Tag { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }

        /// <summary>Kopfzeile einer Gruppe: über die ganze Breite beschriftet, ohne Balken.</summary>
        public bool Header { get; set; }

        /// <summary>Auf dieser Zeile wird kein Balken angelegt und keiner verschoben.</summary>
        public bool ReadOnly { get; set; }
        public Color HorzGridColor { get; set; }
        public int HorzGridWidth { get; set; }

        /// <summary>Pixel, um die die Zeile höher ist als die übrigen.</summary>
        public int HeightOffset { get; set; }

        /// <summary>Die Unterzeilen werden angezeigt.</summary>
        public bool Expanded { get; set; }

        public List<dbiScheduleItem> Items { get { return items; } }
        public List<dbiTimeBarItem> TimeBars { get { return timeBars; } }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (dbiScheduleItem item in items) item.ExpandAll();
        }
    }

    /// <summary>Ein Zeitbalken von Start bis End.</summary>
    public class dbiTimeBarItem
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color BackColorTo { get; set; }
    }

    public class ScrollTrackEventArgs : EventArgs
    {
    }

    public class ListClickEventArgs : EventArgs
    {
    }

    public class BeforeToolTipsEventArgs : EventArgs
    {
        public BeforeToolTipsEventArgs(enumTipsType tipsType, dbiScheduleItem scheduleItem, int barIndex, string text)
        {
            TipsType = tipsType;
            ScheduleItem = scheduleItem;
            BarIndex = barIndex;
            Text = text;
        }

        public enumTipsType TipsType { get; private set; }
        public dbiScheduleItem ScheduleItem { get; private set; }
        public int BarIndex { get; private set; }

        /// <summary>Der Text des Tooltips; der Empfänger darf ihn ersetzen.</summary>
        public string Text { get; set; }
    }

    public class TimeBarEventArgs : EventArgs
    {
        public TimeBarEventArgs(dbiTimeBarItem timeBarItem) { TimeBarItem = timeBarItem; }

        public dbiTimeBarItem TimeBarItem { get; private set; }
    }

    public class TimeBarClickEventArgs : TimeBarEventArgs
    {
        public TimeBarClickEventArgs(dbiTimeBarItem timeBarItem, MouseEventArgs maus) : base(timeBarItem)
        {
            Button = maus.Button;
            X = maus.X;
            Y = maus.Y;
        }

        public MouseButtons Button { get; private set; }
        public int X { get; private set; }
        public int Y { get; private set; }
    }

    public class TimeBarDoubleClickEventArgs : TimeBarEventArgs
    {
        public TimeBarDoubleClickEventArgs(dbiTimeBarItem timeBarItem) : base(timeBarItem) { }
    }

    public class AfterTimeBarSizedEventArgs : TimeBarEventArgs
    {
        public AfterTimeBarSizedEventArgs(dbiTimeBarItem timeBarItem) : base(timeBarItem) { }
    }

    public class BeforeTimeBarRemoveEventArgs : TimeBarEventArgs
    {
        public BeforeTimeBarRemoveEventArgs(dbiTimeBarItem timeBarItem) : base(timeBarItem) { }
    }

    public class AfterTimeBarMovedEventArgs : TimeBarEventArgs
    {
        public AfterTimeBarMovedEventArgs(dbiTimeBarItem timeBarItem) : base(timeBarItem) { }
    }

    public class AfterTimeBarInsertedEventArgs : TimeBarEventArgs
    {
        public AfterTimeBarInsertedEventArgs(dbiScheduleItem scheduleItem, dbiTimeBarItem timeBarItem) : base(timeBarItem)
        {
            ScheduleItem = scheduleItem;
        }

        public dbiScheduleItem ScheduleItem { get; private set; }
    }

    /// <summary>
    /// Vor dem Verschieben: Start und End sind die neuen Zeiten, ScheduleItemTo die neue Zeile
    /// (Vertical, wenn sie eine andere ist). AllowMove = false lässt den Balken, wo er war.
    /// </summary>
    public class BeforeTimeBarMoveEventArgs : TimeBarEventArgs
    {
        public BeforeTimeBarMoveEventArgs(dbiTimeBarItem timeBarItem, DateTime start, DateTime end, dbiScheduleItem from, dbiScheduleItem to)
            : base(timeBarItem)
        {
            Start = start;
            End = end;
            ScheduleItemFrom = from;
            ScheduleItemTo = to;
            Vertical = from != to;
            AllowMove = true;
        }

        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
        public dbiScheduleItem ScheduleItemFrom { get; private set; }
        public dbiScheduleItem ScheduleItemTo { get; private set; }
        public bool Vertical { get; private set; }
        public bool AllowMove { get; set; }
    }
}
