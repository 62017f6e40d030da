// Stand-in for the export part of the Stimulsoft report engine. This is not the maker's code: it
// holds the export formats and text settings this project uses, and a plain PDF writer that puts
// the rendered text lines on A4 pages in a monospaced font.
namespace Stimulsoft.Report
{
    public enum StiExportFormat { Text, Pdf, Excel2007 }
}

namespace Stimulsoft.Report.Export
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class StiTxtExportSettings
    {
        /// <summary>Drops the lines that hold only spaces.</summary>
        public bool KillSpaceLines { get; set; }
        public bool DrawBorder { get; set; }
        /// <summary>Ends the page with a form feed.</summary>
        public bool PutFeedPageCode { get; set; }
    }

    internal static class StiPdfWriter
    {
        internal static void Write(string file, List<string> zeilen, bool quer)
        {
            int breite = quer ? 842 : 595, hoehe = quer ? 595 : 842, proSeite = (hoehe - 80) / 11;
            List<string> objekte = new List<string>();
            objekte.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objekte.Add(null);
            objekte.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            List<string> seiten = new List<string>();
            for (int start = 0; start == 0 || start < zeilen.Count; start += proSeite)
            {
                StringBuilder inhalt = new StringBuilder("BT /F1 9 Tf 11 TL 40 " + (hoehe - 40) + " Td");
                for (int i = start; i < zeilen.Count && i < start + proSeite; i++)
                    inhalt.Append(" (" + zeilen[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*");
                inhalt.Append(" ET");
                objekte.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(inhalt.ToString()) + " >>\nstream\n" + inhalt + "\nendstream");
                objekte.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + breite + " " + hoehe + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objekte.Count + " 0 R >>");
                seiten.Add(objekte.Count + " 0 R");
            }
            objekte[1] = "<< /Type /Pages /Kids [" + string.Join(" ", seiten) + "] /Count " + seiten.Count + " >>";

            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> positionen = new List<int>();
            Encoding ansi = Encoding.GetEncoding(1252);
            for (int i = 0; i < objekte.Count; i++)
            {
                positionen.Add(ansi.GetByteCount(pdf.ToString()));
                pdf.Append((i + 1) + " 0 obj\n" + objekte[i] + "\nendobj\n");
            }
            int xref = ansi.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 " + (objekte.Count + 1) + "\n0000000000 65535 f \n");
            foreach (int position in positionen)
                pdf.Append(position.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objekte.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            File.WriteAllText(file, pdf.ToString(), ansi);
        }
    }
}
