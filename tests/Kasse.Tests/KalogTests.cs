/*
 * Tests the clsKalog logger inside a throwaway working directory. Each test instance creates a
 * unique temp folder with a c:/mfserver subfolder, makes it the current directory, and restores
 * and deletes it in Dispose, so every relative path the logger writes lands inside it. The tests
 * read KALOG<code>.LOG back as Windows-1252 to check line layout, that a disabled mode writes no
 * file, and that a timed message box answers by itself and logs both sides.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using kalog;
using Xunit;

namespace Kasse.Tests
{
    public class KalogTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes it, because CurrentDirectory is process-wide and
        /// later tests would otherwise run in a deleted folder.
        /// </summary>
        private readonly string sAltesVerzeichnis = Environment.CurrentDirectory;
        private readonly string sVerzeichnis;

        public KalogTests()
        {
            sVerzeichnis = Path.Combine(Path.GetTempPath(), "kalog-" + Guid.NewGuid().ToString("N"));
            // The first test expects a second copy of the log under c:/mfserver below this folder,
            // so that folder has to exist before the logger writes.
            Directory.CreateDirectory(Path.Combine(sVerzeichnis, "c:", "mfserver"));
            Environment.CurrentDirectory = sVerzeichnis;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = sAltesVerzeichnis;
            Directory.Delete(sVerzeichnis, true);
        }

        private string[] Logzeilen(string sDatei)
        {
            // Decoded as Windows-1252 so that umlauts such as "geändert" compare equal with the
            // expected text.
            return File.ReadAllLines(sDatei, Encoding.GetEncoding(1252));
        }

        [Fact]
        public void LogzeileMitKassendatumInBeideDateien()
        {
            clsKalog log = new clsKalog("001", sVerzeichnis);
            // The last argument supplies the Kassendatum that both lines later show after "KD:".
            log.Logfiles_write(clsKalog.enumTabellen.Artikel, "Preis geändert", clsKalog.enumLogModus.Standard, "50312");
            // Ohne Datum bleibt das zuletzt bekannte Kassendatum stehen
            log.Logfiles_write(clsKalog.enumTabellen.Bediener, "Bediener 7 angelegt");

            foreach (string sDatei in new string[] { Path.Combine(sVerzeichnis, "KALOG001.LOG"), Path.Combine(sVerzeichnis, "c:", "mfserver", "KALOG001.LOG") })
            {
                string[] zeilen = Logzeilen(sDatei);
                Assert.Equal(2, zeilen.Length);
                // Each line starts with today's date after "CD:", then the Kassendatum in the same
                // dd.MM.yy form.
                Assert.StartsWith("CD:" + DateTime.Now.ToString("dd.MM.yy") + " KD:12.03.05 ", zeilen[0]);
                Assert.EndsWith("      ARTIKELSTAMM Preis geändert", zeilen[0]);
                Assert.Contains(" KD:12.03.05 ", zeilen[1]);
                Assert.EndsWith("BEDIENERSTAMM Bediener 7 angelegt", zeilen[1]);
            }
        }

        [Fact]
        public void NichtEingeschalteteProtokollierungSchreibtNichts()
        {
            clsKalog log = new clsKalog("002", sVerzeichnis);
            // In NotEnabled mode not even an empty log file may be created.
            log.Logfiles_write(clsKalog.enumTabellen.kalock, "PingError", clsKalog.enumLogModus.NotEnabled);
            Assert.False(File.Exists(Path.Combine(sVerzeichnis, "KALOG002.LOG")));
        }

        [Fact]
        public void MessageboxMitTimeoutSchliesstSichMitStandardbutton()
        {
            clsKalog log = new clsKalog("003", sVerzeichnis);
            DateTime dtStart = DateTime.Now;
            // Nobody answers the box. The test expects it to close by itself with Cancel in well
            // under 20 seconds, and the question and the answer each get their own log line.
            DialogResult result = log.Show_MessageBox(clsKalog.enumTabellen.Tischplan, "Tisch gesperrt", MessageBoxButtons.RetryCancel, 2u, 300u);

            Assert.Equal(DialogResult.Cancel, result);
            Assert.True(DateTime.Now - dtStart < TimeSpan.FromSeconds(20));
            string[] zeilen = Logzeilen(Path.Combine(sVerzeichnis, "KALOG003.LOG"));
            Assert.EndsWith("Messagebox: TISCHPLAN Tisch gesperrt", zeilen[0]);
            Assert.EndsWith("Messagebox: TISCHPLAN Antwort: Cancel", zeilen[1]);
        }
    }
}
