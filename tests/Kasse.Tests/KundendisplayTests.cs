/*
 * Checks how clsAnzeige reads the register's customer-display file. The number before the first
 * "|" picks which fields a line fills. A temp file with one line of each kind is written in
 * Windows-1252 and read back line by line, the way MainWindow reads it. The properties of each
 * parsed line are then compared.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Kundendisplay;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die Datei der Kasse für das Kundendisplay, gelesen wie MainWindow sie liest (Windows-1252, Zeile für Zeile)
    /// </summary>
    public class KundendisplayTests
    {
        [Fact]
        public void JedeSatzartFuelltWasMainWindowLiest()
        {
            string sDatei = Path.GetTempFileName();
            // "2|" has no fields after the number, and the second type 8 line lacks the fourth
            // field. Both cases are included deliberately.
            File.WriteAllLines(sDatei, new[] {
                "1|GUTEN TAG",
                "2|2|Käsespätzle|23,80|31,30",
                "2|",
                "3|31,30",
                "4|50,00|18,70|",
                "5|Chipguthaben|12,00",
                "6|Abgebucht|31,30|Restwert|8,70",
                "7|Gutschein|10,00",
                "8|Kartenzahlung|31,30|VISA ****1234",
                "8|Kartenzahlung|31,30" }, Encoding.GetEncoding(1252));
            List<clsAnzeige> zeilen = new List<clsAnzeige>();
            using (StreamReader sr = new StreamReader(sDatei, Encoding.GetEncoding(1252)))
            {
                string line;
                while ((line = sr.ReadLine()) != null) zeilen.Add(new clsAnzeige(line));
            }
            File.Delete(sDatei);

            Assert.Equal("GUTEN TAG", zeilen[0].Standardtext);
            Assert.Equal("Käsespätzle", zeilen[1].Produkt);
            Assert.Equal("31,30", zeilen[1].Tischsumme);
            // ToString right-aligns the quantity to four places and follows it with the product
            // and the price. The table sum 31,30 is not part of it.
            Assert.Equal("   2  Käsespätzle                        23,80", zeilen[1].ToString());
            // A type 2 line without fields still yields a blank product instead of failing.
            Assert.Equal("", zeilen[2].Produkt.Trim());
            Assert.Equal("31,30", zeilen[3].Rechnungsbetrag);
            // The trailing "|" gives an empty Retourgeld2.
            Assert.Equal(new[] { "50,00", "18,70", "" }, new[] { zeilen[4].Gegeben, zeilen[4].Retourgeld, zeilen[4].Retourgeld2 });
            Assert.Equal(new[] { "Chipguthaben", "12,00" }, new[] { zeilen[5].Standardtext, zeilen[5].Chipguthaben });
            Assert.Equal(new[] { "Abgebucht", "31,30", "Restwert", "8,70" }, new[] { zeilen[6].Wertabgebuchttext, zeilen[6].Wertabgebucht, zeilen[6].Restwerttext, zeilen[6].Restwert });
            // Type 7 uses the same two properties as type 5.
            Assert.Equal(new[] { "Gutschein", "10,00" }, new[] { zeilen[7].Standardtext, zeilen[7].Chipguthaben });
            Assert.False(zeilen[8].Quittierungen.IsUnValid);
            Assert.Equal("VISA ****1234", zeilen[8].Quittierungen.ToString());
            // Without the fourth field the acknowledgement counts as invalid.
            Assert.True(zeilen[9].Quittierungen.IsUnValid);
        }
    }
}
