/*
 * Runs clsReportDRABELIO.Ausgabe against a minimal report definition and a ';'-separated data
 * file, then checks the exported text and the result for a missing report. The constructor creates
 * the folders the report code uses below a temporary directory and makes that directory current.
 * It then writes the report into REPORTS and the data rows into C:\mfserver. Dispose restores the
 * old directory and removes the folder.
 */
using System;
using System.IO;
using System.Text;
using ReportDRABELIO;
using Xunit;

namespace Kasse.Tests
{
    // Ausgabe checks for a printer even when it only exports: the machine needs one installed
    // (CUPS, e.g. `lpadmin -p Kassendrucker -E -v file:///dev/null -d Kassendrucker`).
    public class ReportDRABELIOTests : IDisposable
    {
        readonly string sAlt = Environment.CurrentDirectory;
        readonly string sDir = Path.Combine(Path.GetTempPath(), "drabelio-" + Guid.NewGuid().ToString("N"));

        public ReportDRABELIOTests()
        {
            Directory.CreateDirectory(Path.Combine(sDir, "psql"));
            // The code writes to both "C:\mfserver" and "c:\mfserver", and upper-cases report names.
            Directory.CreateDirectory(Path.Combine(sDir, "C:", "mfserver"));
            Directory.CreateDirectory(Path.Combine(sDir, "c:", "mfserver"));
            Directory.CreateDirectory(Path.Combine(sDir, "REPORTS"));
            // The files below use relative paths, so they are written only after the switch.
            Environment.CurrentDirectory = sDir;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sDir, "psql"));
            // The three columns are declared in the same order as the fields of each data row, and
            // the separator matches the ';' in the data file.
            File.WriteAllText(Path.Combine("REPORTS", "BON.DRABELIO"),
                "<Report Name=\"Bon\"><Page Name=\"Page1\" MarginLeft=\"1\" />" +
                "<CsvSource Name=\"BonRg\" Separator=\";\"><Column Name=\"Bonnummer\" /><Column Name=\"ArtikelBezeichnung\" /><Column Name=\"MengeString\" /></CsvSource></Report>");
            // The 1 in the data file name matches the first constructor argument, "1". Code page
            // 1252 stores ß as a single byte, and the test reads the output back in the same
            // encoding.
            File.WriteAllText(Path.Combine("C:", "mfserver", "DRABELIO1.BEW"), "000815;Weißbier;2\r\n000815;Brezel;1\r\n", Encoding.GetEncoding(1252));
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = sAlt;
            try { Directory.Delete(sDir, true); } catch { }
        }

        [Fact]
        public void Ausgabe_a_schreibt_die_Bondaten_als_Text()
        {
            clsReportDRABELIO report = new clsReportDRABELIO("1", sDir);

            // Format "a" exports to bon.txt, and 0 means success. The last argument is the offset
            // in tenths of a millimetre, here none.
            Assert.Equal(0, report.Ausgabe(@"Reports\Bon.drabelio", 1, "a", "bon.txt", "", 1, "261215", 0));
            string[] sZeilen = File.ReadAllLines("bon.txt", Encoding.GetEncoding(1252));
            Assert.Contains(sZeilen, z => z.Contains("000815") && z.Contains("Weißbier") && z.TrimEnd().EndsWith("2"));
            Assert.Contains(sZeilen, z => z.Contains("Brezel"));
            // The leading whitespace of the first line is the left margin at offset 0, kept as the
            // baseline for the comparison below.
            string sEinzug = sZeilen[0].Substring(0, sZeilen[0].Length - sZeilen[0].TrimStart().Length);

            // The offset in tenths of a millimetre moves the left margin; below 0 it stops at 0.
            File.AppendAllText(Path.Combine("C:", "mfserver", "DRABELIO1.BEW"), "000815;Kaffee;1\r\n", Encoding.GetEncoding(1252));
            // An upper-case "A" is accepted like "a". The extra row proves that bon2.txt was built
            // from the re-read data. An offset of -20 tenths shifts the margin 2 mm to the left,
            // so the indent must shrink.
            Assert.Equal(0, report.Ausgabe(@"Reports\Bon.drabelio", 1, "A", "bon2.txt", "", 1, "261215", -20));
            sZeilen = File.ReadAllLines("bon2.txt", Encoding.GetEncoding(1252));
            Assert.Contains(sZeilen, z => z.Contains("Kaffee"));
            Assert.True(sZeilen[0].Length - sZeilen[0].TrimStart().Length < sEinzug.Length);
        }

        [Fact]
        public void Ausgabe_ohne_Berichtsdatei_meldet_1()
        {
            clsReportDRABELIO report = new clsReportDRABELIO("1", sDir);

            // A missing report file gives 1 and writes no output file.
            Assert.Equal(1, report.Ausgabe(@"Reports\Fehlt.drabelio", 1, "a", "bon.txt", "", 1, "261215", 0));
            Assert.False(File.Exists("bon.txt"));
            // Even after the failure, the report still counts as finished.
            Assert.True(report.PrintJobsDone);
        }
    }
}
