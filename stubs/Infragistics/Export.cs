// Stand-in für Infragistics.Win.UltraWinGrid.ExcelExport, .DocumentExport, Infragistics.Documents.Excel,
// Infragistics.Excel und Infragistics.Shared: schreibt die sichtbaren Zeilen und Spalten eines Grids
// als CSV-Text (.xls) oder als textbasiertes PDF (.pdf).
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Shared
{
    /// <summary>Hält die angepassten Texte einer Komponente.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> texte = new Dictionary<string, string>();
        public void SetCustomizedString(string name, string text) { texte[name] = text; }
        public string GetCustomizedString(string name) { string t; return texte.TryGetValue(name, out t) ? t : null; }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public static class Resources
    {
        public static readonly Shared.ResourceCustomizer Customizer = new Shared.ResourceCustomizer();
    }
}

namespace Infragistics.Win.SupportDialogs
{
    public static class Resources
    {
        public static readonly Shared.ResourceCustomizer Customizer = new Shared.ResourceCustomizer();
    }
}

namespace Infragistics.Documents.Excel
{
    /// <summary>Eine Tabelle aus Zeilen von Zellwerten; Save schreibt sie als CSV-Text (Semikolon, wie Excel in Deutschland).</summary>
    public class Workbook
    {
        internal readonly List<string[]> Zeilen = new List<string[]>();

        public void Save(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            // Writes semicolon-separated text, not an Excel workbook as Infragistics does. A file
            // named .xls therefore holds plain text without cell formats or types.
            foreach (string[] z in Zeilen) sb.AppendLine(string.Join(";", z.Select(Feld)));
            File.WriteAllText(fileName, sb.ToString(), Encoding.Default);
        }

        private static string Feld(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ';', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        /// <summary>Kopfzeile und sichtbare Zeilen des ersten Bands, nur sichtbare Spalten in Anzeigereihenfolge.</summary>
        internal static Workbook AusGrid(UltraGrid grid)
        {
            Workbook w = new Workbook();
            if (grid.DisplayLayout.Bands.Count == 0) return w;
            // Only the first band is written, while Infragistics also exports the rows of child
            // bands under their parent rows.
            List<UltraGridColumn> spalten = grid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden && c.Spalte != null).OrderBy(c => c.Spalte.DisplayIndex).ToList();
            w.Zeilen.Add(spalten.Select(c => c.Header.Caption).ToArray());
            foreach (UltraGridRow r in grid.Rows)
                if (!r.HiddenResolved) w.Zeilen.Add(spalten.Select(c => r.Cells[c].Text).ToArray());
            return w;
        }
    }
}

namespace Infragistics.Excel
{
    public class Workbook : Documents.Excel.Workbook { }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { if (container != null) container.Add(this); }

        public Documents.Excel.Workbook Export(UltraGrid grid, string fileName)
        {
            Documents.Excel.Workbook w = Documents.Excel.Workbook.AusGrid(grid);
            w.Save(fileName);
            return w;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    public enum GridExportFileFormat { PDF, XPS }

    public class UltraGridDocumentExporter : Component
    {
        public UltraGridDocumentExporter() { }
        public UltraGridDocumentExporter(IContainer container) { if (container != null) container.Add(this); }

        /// <summary>Schreibt die Tabelle als einfaches PDF mit einer Textzeile je Gridzeile (A4 quer, Courier).</summary>
        public void Export(UltraGrid grid, string fileName, GridExportFileFormat format)
        {
            // The format argument is ignored, so asking for XPS also gives a PDF file, unlike
            // Infragistics, which writes an XPS document then.
            Documents.Excel.Workbook w = Documents.Excel.Workbook.AusGrid(grid);
            int[] breite = new int[w.Zeilen.Count == 0 ? 0 : w.Zeilen[0].Length];
            foreach (string[] z in w.Zeilen) for (int i = 0; i < z.Length; i++) breite[i] = Math.Max(breite[i], Math.Min(40, z[i].Length));
            List<string> zeilen = w.Zeilen.Select(z => string.Join("  ", z.Select((s, i) => (s.Length > 40 ? s.Substring(0, 40) : s).PadRight(breite[i])))).ToList();
            const int proSeite = 50;
            List<string> seiten = new List<string>();
            for (int i = 0; i == 0 || i < zeilen.Count; i += proSeite)
            {
                StringBuilder s = new StringBuilder("BT /F1 7 Tf 20 570 Td 9 TL\n");
                foreach (string z in zeilen.Skip(i).Take(proSeite))
                    s.Append("(").Append(z.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                seiten.Add(s.Append("ET").ToString());
            }
            Pdf(fileName, seiten);
        }

        private static void Pdf(string fileName, List<string> seiten)
        {
            Encoding latin = Encoding.GetEncoding(1252);
            List<string> objekte = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", seiten.Select((s, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + seiten.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"
            };
            for (int i = 0; i < seiten.Count; i++)
            {
                objekte.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objekte.Add("<< /Length " + latin.GetByteCount(seiten[i]) + " >>\nstream\n" + seiten[i] + "\nendstream");
            }
            using (MemoryStream m = new MemoryStream())
            {
                List<long> stellen = new List<long>();
                Action<string> schreiben = t => { byte[] b = latin.GetBytes(t); m.Write(b, 0, b.Length); };
                schreiben("%PDF-1.4\n");
                for (int i = 0; i < objekte.Count; i++) { stellen.Add(m.Position); schreiben((i + 1) + " 0 obj\n" + objekte[i] + "\nendobj\n"); }
                long xref = m.Position;
                schreiben("xref\n0 " + (objekte.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long s in stellen) schreiben(s.ToString("0000000000", CultureInfo.InvariantCulture) + " 00000 n \n");
                schreiben("trailer\n<< /Size " + (objekte.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                File.WriteAllBytes(fileName, m.ToArray());
            }
        }
    }
}
