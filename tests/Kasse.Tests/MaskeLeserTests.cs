using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeDex;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die Chip- und Kartenleser des Bonierfensters, gewählt mit dem Buchstaben des Chiplesers im
    /// INIT der Kasse (Feld 10, Schnittstelle, Baud, Datenbits); Kennzeichen 6 schaltet das Abfragen ein.
    /// </summary>
    public partial class MaskeTests
    {
        private static string LeserInit(string leser)
        {
            return Init.Replace("000|", "0000001|").Replace("Kasse\n", "Kasse|" + leser + "|9600|8\n");
        }

        private DboxBonieren BonierenBereit()
        {
            DboxBonieren bon = Maske<DboxBonieren>(f => Artikel(f, "Schnitzel") != null);
            System.Threading.SpinWait.SpinUntil(() => !(bool)bon.Invoke(new Func<bool>(() => Bedienung.Feld<bool>(bon, "isPreiseRefreshAktiv") || Bedienung.Feld<bool>(bon, "isLoading"))), 10000);
            return bon;
        }

        /// <summary>
        /// Microtronic-Leser (M): der Zugangsschlüssel kommt aus maske.ini; das Bonierfenster fragt den
        /// Leser ab, schickt für den aufgelegten Chip CHIPSTATUS, und CHIPWERTAENDERN (Seriennummer|-|neuer
        /// Wert) schreibt den Wert auf den Chip.
        /// </summary>
        [Fact]
        public void ChipAbbuchenMitDemMicrotronicLeser()
        {
            File.WriteAllText(Path.Combine(verzeichnis, "maske.ini"), "[MASKE]\nFONTSIZE=10\n[ENDE]\n[MICROTRONIC]\nACCKEY=1,2,3,4\nACCCODE=5,6,7,8\n");
            MProtocol.Mpr.ChipAuflegen(0, 0, 0, 0);
            Artikeldateien();
            Starte(LeserInit("M|1") + Bonieren + "?REFRESH-ARBUTTONS-PREISE\n1250|980\n--\nCHIPWERTAENDERN\n8154711|-|3800\n--\n");
            BonierenBereit();
            MProtocol.Mpr.ChipAuflegen(8154711, 4711, 5000, 2);
            Assert.Equal(new[] { "CHIPSTATUS|1|8154711           |000|000|002|000000000000004711|000005000|000000000||0|", "OK" }, Antworten(8).Skip(6));
            Assert.Equal(3800u, MProtocol.Mpr.ChipWert);
        }

        /// <summary>
        /// GAT-Schreiber (B): die eingesteckte Karte geht als CHIPSTATUS an die Kasse.
        /// </summary>
        [Fact]
        public void KarteImGatSchreiber()
        {
            Artikeldateien();
            Starte(LeserInit("B|1") + Bonieren + "?REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
            BonierenBereit();
            clsVariablen.m_gatadvanced.KarteEinlegen(4711, 2500);
            Assert.Equal("CHIPSTATUS|1|4711|000|000|000|000000000000004711|000002500|000000000||0|", Antworten(7)[6]);
        }
    }
}
