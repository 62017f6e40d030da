/*
 * Checks four reports of the till against one fixed journal. The constructor fills the
 * Auswertungsumgebung with an export path, two stock rows and five receipts. Each test first
 * changes firm or product-group settings by SQL where it needs to, then opens the report form and
 * matches the captured report text with regular expressions. The operator settlement and the daily
 * closing are driven through form_show and the Kasse helper, the tax evaluation and the inventory
 * list through their output button. The tests also read back what the forms leave behind: the
 * settled flag in lorvoro, the return properties of the closing form and exported files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorraVo;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Bedienerabrechnung, Tagesabschluss, Steuerauswertung und Inventurliste
    /// auf dem Journal der Auswertungsumgebung
    /// </summary>
    public class AuswertungenTagesabschlussTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance, and so a new Auswertungsumgebung, for each test, and calls
        /// Dispose after it.
        /// </summary>
        private readonly Auswertungsumgebung u = new Auswertungsumgebung();

        public AuswertungenTagesabschlussTests()
        {
            // The falwfibu value c:\mfserver is the directory in which the daily closing test
            // later looks for its BMF export files, found under umgebung.Verzeichnis as
            // c:/mfserver.
            u.Sql("INSERT INTO kafalwsql (falwkey, falwfibu, falwwawi, falwfilebdabr) VALUES ('FALW', ?, '', '')", "c:\\mfserver");
            // Article 10 lies in store 1 with the values 100 and 95, article 20 in store 2 with 20
            // and 20. The inventory test expects the difference -5 = 95 - 100 for the first and 0
            // for the second.
            u.Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlaistinkle) VALUES (10, 1, 100, 95)");
            u.Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlaistinkle) VALUES (20, 2, 20, 20)");
            u.help = u.umgebung.Kahelp("1");

            // 16.12.24: Anna (7) Bier 2 x 4,50 + Schnitzel 14 bar, Wein 6 mit Karte; Bernd (8) Bier 4,50 bar und ein Stornobon
            u.Bon(241216, 1200, 7, 1, 5, 1, new[] { new object[] { 10, "Bier", 2, 4.5 }, new object[] { 20, "Schnitzel", 1, 14.0 } }, new[] { new object[] { "BA", 23.0 } });
            u.Bon(241216, 1300, 7, 1, 6, 2, new[] { new object[] { 11, "Wein", 1, 6.0 } }, new[] { new object[] { "KR", 6.0 } });
            u.Bon(241216, 1400, 8, 2, 7, 3, new[] { new object[] { 10, "Bier", 1, 4.5 } }, new[] { new object[] { "BA", 4.5 } });
            // This is the cancellation receipt named in the comment above, the only one with the
            // extra argument 4 and no items. It pays 4.5 in cash, and with fabdabrstornobons set
            // it brings operator 8 from 4.5 down to 0.
            u.Bon(241216, 1500, 8, 2, 7, 4, new object[0][], new[] { new object[] { "BA", 4.5 } }, 4);
            // A receipt of 241210, outside the range 241216 that most tests use; only the tax
            // evaluation, whose start date is moved to 10 December, takes in its 10 beers of
            // 45.00.
            u.Bon(241210, 1200, 7, 1, 5, 5, new[] { new object[] { 10, "Bier", 10, 4.5 } }, new[] { new object[] { "BA", 45.0 } });
        }

        public void Dispose()
        {
            u.Dispose();
        }

        /// <summary>
        /// Runs the call that shows the form through Auswertungsumgebung.Fenster and joins the
        /// lines it returns with newlines. Because \s also matches a newline, the patterns below
        /// can span column and line breaks.
        /// </summary>
        private string Kasse(Form frm, Action aufruf)
        {
            return string.Join("\n", Auswertungsumgebung.Fenster(aufruf, frm));
        }

        [Fact]
        public void Bedienerabrechnung_VonDerKasse_SummiertJeBedienerUndMarkiertAbgerechnet()
        {
            KAPRBASQL.formKAPRBASQL frm = new KAPRBASQL.formKAPRBASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", null);
            // With 0 as the fifth argument of form_show both operators appear; the next test
            // passes 8 there and gets only operator 8.
            string sBericht = Kasse(frm, () => frm.form_show(1, 1, "241216", "241216", 0, false, 1));
            Assert.Contains("Bedienerabrechnung", sBericht);
            // Operator 7 pays 23 in cash (2 × 4.5 + 14) and 6 by card, which gives the total 29 of
            // the third pattern. [,.] in other patterns accepts either decimal separator of the
            // current culture.
            Assert.Matches(@"7\s+Anna\s+BA\s+Bar\s+23\s", sBericht);
            Assert.Matches(@"7\s+Anna\s+KR\s+Kreditkarte\s+6\s", sBericht);
            Assert.Matches(@"7\s+Anna\s+29\s", sBericht);
            // ohne Stornobons (Firmenstamm): Bernd nur mit seinem Bon
            Assert.Matches(@"8\s+Bernd\s+4[,.]5\s", sBericht);
            // Running the settlement sets bdsqlabgerechnet to 1 for each operator the report
            // covered.
            Assert.Equal(1L, Convert.ToInt64(u.Sql("SELECT bdsqlabgerechnet FROM lorvoro WHERE bdsqlkurz = 7")));
            Assert.Equal(1L, Convert.ToInt64(u.Sql("SELECT bdsqlabgerechnet FROM lorvoro WHERE bdsqlkurz = 8")));
        }

        [Fact]
        public void Bedienerabrechnung_EinBedienerMitStornobons()
        {
            // Makes the settlement include the cancellation receipt, so operator 8 ends at 4.5 -
            // 4.5 = 0.
            u.Sql("UPDATE kafasql SET fabdabrstornobons = 1");
            KAPRBASQL.formKAPRBASQL frm = new KAPRBASQL.formKAPRBASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", null);
            string sBericht = Kasse(frm, () => frm.form_show(1, 1, "241216", "241216", 8, false, 1));
            Assert.Matches(@"8\s+Bernd\s+0\s", sBericht);
            Assert.DoesNotContain("Anna", sBericht);
            // Only operator 8 was settled, so operator 7 keeps the flag 0.
            Assert.Equal(0L, Convert.ToInt64(u.Sql("SELECT bdsqlabgerechnet FROM lorvoro WHERE bdsqlkurz = 7")));
        }

        [Fact]
        public void Tagesabschluss_OhneUndMitExport()
        {
            KAPRTASQL.formKAPRTASQL frm = new KAPRTASQL.formKAPRTASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", null);
            // With the fourth flag false no export runs: the return is KeineAktion,
            // DatenexportDatumVon stays null and no BMF file is written.
            string sBericht = Kasse(frm, () => frm.form_show(1, false, false, false, "241216", "241216", false, 1));
            Assert.Contains("Tagesabschluss", sBericht);
            Assert.Matches(@"BA\s+Bar\s+23\s+3\s", sBericht);
            Assert.Matches(@"KR\s+Kreditkarte\s+6\s+1\s", sBericht);
            // 33.5 is the sum of the three sale receipts of 241216, 23 + 6 + 4.5, without the
            // cancellation receipt and the receipt of 241210.
            Assert.Matches(@"\s3\s+33[,.]5\s", sBericht);
            Assert.Equal(TA_Rueck.KeineAktion, frm.TagesabschlussRueckgabe);
            Assert.Null(frm.DatenexportDatumVon);
            Assert.Empty(Directory.GetFiles(Path.Combine(u.umgebung.Verzeichnis, "c:", "mfserver"), "BMF*"));

            // A fresh form is built for the second run. With the fourth flag true the closing
            // returns Datenexport, keeps both export dates and writes one journal file named after
            // the date range.
            frm = new KAPRTASQL.formKAPRTASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", null);
            sBericht = Kasse(frm, () => frm.form_show(1, false, false, true, "241216", "241216", false, 1));
            Assert.Equal(TA_Rueck.Datenexport, frm.TagesabschlussRueckgabe);
            Assert.Equal("241216", frm.DatenexportDatumVon);
            Assert.Equal("241216", frm.DatenexportDatumBis);
            // Single also fails if the export wrote more than one journal file for the range.
            string sJournal = Directory.GetFiles(Path.Combine(u.umgebung.Verzeichnis, "c:", "mfserver"), "BMF-JOURNAL-Gesamt-241216-241216-*").Single();
            Assert.Contains("Schnitzel", File.ReadAllText(sJournal, System.Text.Encoding.GetEncoding(1252)));
        }

        [Fact]
        public void Tagesabschluss_TageslaufSteuerUndHotelLautFirmenstamm()
        {
            // Turns on the firm settings this closing reads. With them and the third and fourth
            // flags true, the return becomes TischeAutomAbrechnen, FidelioBedAbgerechnet lists the
            // settled operators as 7/8, and FidelioDatumVon holds the start date.
            u.Sql("UPDATE kafasql SET fatatibar = 1, fatasteuerauswertung = 1, fahotel = 1, fataverbuchenhotel = 1");
            // Both tests that check tax lines first set wgmwkz of group 2 to 2 and then expect a
            // second line at 7 % besides the one at 19 %.
            u.Sql("UPDATE kawgsql SET wgmwkz = 2 WHERE wgnr = 2");
            KAPRTASQL.formKAPRTASQL frm = new KAPRTASQL.formKAPRTASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", null);
            string sBericht = Kasse(frm, () => frm.form_show(1, false, true, true, "241216", "241216", false, 1));
            Assert.Equal(TA_Rueck.TischeAutomAbrechnen, frm.TagesabschlussRueckgabe);
            // Bier und Wein zu 19 %, Schnitzel (Speisen) zu 7 %
            Assert.Matches(@"1\s+19[,.]5\s+19\s+16[,.]39\s+3[,.]11", sBericht);
            Assert.Matches(@"2\s+14\s+7\s+13[,.]08\s+0[,.]92", sBericht);
            Assert.Equal("7/8", frm.FidelioBedAbgerechnet);
            Assert.Equal("241216", frm.FidelioDatumVon);
        }

        [Fact]
        public void Steuerauswertung_JeMwStEbene_UndDatumVonNachBisWirdGemeldet()
        {
            u.Sql("UPDATE kawgsql SET wgmwkz = 2 WHERE wgnr = 2");
            using (KAPRSTSQL.formKAPRSTSQL frm = new KAPRSTSQL.formKAPRSTSQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent))
            {
                frm.Show();
                // Moving the start to 10 December brings in the 241210 receipt: drinks 19.5 + 45 =
                // 64.5 gross, net 64.5 / 1.19 = 54.20, tax 10.30.
                Auswertungsumgebung.Feld<UltraDateTimeEditor>(frm, "udtDatumVon").DateTime = new DateTime(2024, 12, 10);
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.Contains("Steuerauswertung", sBericht);
                // Getränke 64,50 brutto zu 19 %, Speisen 14,00 zu 7 %
                Assert.Matches(@"1\s+64[,.]5\s+19\s+54[,.]2\s+10[,.]3", sBericht);
                Assert.Matches(@"2\s+14\s+7\s+13[,.]08\s+0[,.]92", sBericht);

                // A start of 17 December lies after the end date the form holds, so the output is
                // the message alone and no report.
                Auswertungsumgebung.Feld<UltraDateTimeEditor>(frm, "udtDatumVon").DateTime = new DateTime(2024, 12, 17);
                sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.Contains("Datum von liegt nach Datum bis", sBericht);
                Assert.DoesNotContain("Steuerauswertung", sBericht);
            }
        }

        [Fact]
        public void Inventurliste_BestandDifferenzUndVerkauftJeLager()
        {
            // Without a store number the list shows both stock rows.
            using (KAWEIVSQL.formKAWEIVSQL frm = new KAWEIVSQL.formKAWEIVSQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent))
            {
                frm.Show();
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.Contains("Inventurliste", sBericht);
                // Columns as matched: article, name, store, 100, 95, the difference -5 = 95 - 100,
                // and 3 sold, the 2 + 1 beers of 241216 rather than the 10 of 241210. Article 20
                // shows 0 and 1 sold.
                Assert.Matches(@"10\s+Bier\s+1\s+100\s+95\s+-5\s+3\s", sBericht);
                Assert.Matches(@"20\s+Schnitzel\s+2\s+20\s+20\s+0\s+1\s", sBericht);

                // Store 2 holds only article 20, so with this filter the beer of store 1 must drop
                // out.
                Auswertungsumgebung.Feld<TextBox>(frm, "xtbLagerNr").Text = "2";
                sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.DoesNotContain("Bier", sBericht);
            }
        }

    }
}
