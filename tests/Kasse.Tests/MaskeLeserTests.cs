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
        /// Das Bonierfenster mit dem Chipkonto der Kasse (kacdsql über Btrieve): die Kasse legt die
        /// Datenbank an, und während die Anmeldung offen ist, legt der Test das Konto an.
        /// </summary>
        private static string MitChipkonto
        {
            get { return Bonieren.Replace("?OPEN-PSQL\n0\n--\n", "?OPEN-PSQL\n1\n--\n?SHOW-DBOXCODE\n" + Anmeldung + "\n--\n"); }
        }

        private void Chipkonto(params string[] chips)
        {
            DBoxCode code = Maske<DBoxCode>();
            using (Pervasive.Data.SqlClient.PsqlConnection con = new Pervasive.Data.SqlClient.PsqlConnection("Server Name=localhost;Database Name=KASSE;"))
            {
                con.Open();
                foreach (string chip in chips)
                    new Pervasive.Data.SqlClient.PsqlCommand("INSERT INTO kacdsql (cdnr, cdname, cdgesperrt, cdabbuchen, cdsaldo) VALUES (" + chip + ")", con).ExecuteNonQuery();
            }
            Eingeben(code, "txtPassword", "5");
            Klicke(code, "OK");
        }

        /// <summary>
        /// Eine serielle Leitung als Pseudo-Terminal-Paar von socat: die eine Seite liegt als COM7 im
        /// Arbeitsverzeichnis, auf die andere schreibt der Test als Leser. Mono meldet DataReceived nie:
        /// Empfangen löst es für die Schnittstelle des Lesers aus.
        /// </summary>
        private System.Diagnostics.Process Leitung()
        {
            System.Diagnostics.Process socat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Path.Combine(verzeichnis, "COM7") + " pty,raw,echo=0,link=" + Path.Combine(verzeichnis, "leser")) { UseShellExecute = false });
            System.Threading.SpinWait.SpinUntil(() => File.Exists(Path.Combine(verzeichnis, "leser")), 5000);
            return socat;
        }

        /// <summary>Schreibt als Leser auf die Leitung; sie bleibt offen, sonst beendet socat die Verbindung.</summary>
        private static void Senden(FileStream leser, string text)
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text);
            leser.Write(bytes, 0, bytes.Length);
            leser.Flush();
            System.Threading.Thread.Sleep(300);
        }

        private static void Empfangen(System.IO.Ports.SerialPort port)
        {
            typeof(System.IO.Ports.SerialPort).GetMethod("OnDataReceived", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                new[] { typeof(System.IO.Ports.SerialDataReceivedEventArgs) }, null).Invoke(port, new object[] { null });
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

        /// <summary>
        /// Ordercard-Leser (C) an COM7: die gelesene Karte (Nummer hexadezimal mit Prüfsumme) geht mit
        /// dem Saldo aus dem Chipkonto als CHIPSTATUS an die Kasse.
        /// </summary>
        [Fact]
        public void KarteAmOrdercardLeser()
        {
            System.Diagnostics.Process socat = Leitung();
            try
            {
                Artikeldateien();
                Starte(LeserInit("C|7") + MitChipkonto + "?REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
                Chipkonto();
                BonierenBereit();
                using (FileStream leser = new FileStream(Path.Combine(verzeichnis, "leser"), FileMode.Open, FileAccess.Write))
                    Senden(leser, "ACK_CMD_OC_ON\nEVT_OC_READ_0000001267_97\n");
                Empfangen(Bedienung.Feld<System.IO.Ports.SerialPort>(Bedienung.Feld<object>(clsVariablen._ordercard, "_driver"), "_serial"));
                Assert.Equal("CHIPSTATUS|1|4711              |000|000|000|000000000000004711|000000000|000000000||0|", Antworten(8)[7]);
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
            }
        }

        /// <summary>
        /// Sipass-Leser (S) an COM7 (1200 Baud, 7E1): auf die Abfrage des Lesers kommt ein Ausweis
        /// (STX, '`', Ziffern als '`'+Ziffer, XOR-Prüfsumme, ETX); seine Nummer geht als CHIPSTATUS an die Kasse.
        /// </summary>
        [Fact]
        public void AusweisAmSipassLeser()
        {
            System.Diagnostics.Process socat = Leitung();
            try
            {
                Artikeldateien();
                Starte(LeserInit("S|7") + Bonieren + "?REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
                BonierenBereit();
                string rahmen = "\u0002`a```" + "````dgaa";
                char pruefsumme = (char)0;
                foreach (char c in rahmen) pruefsumme ^= c;
                using (FileStream leser = new FileStream(Path.Combine(verzeichnis, "leser"), FileMode.Open, FileAccess.Write))
                {
                    Senden(leser, rahmen.Substring(0, 3));
                    System.IO.Ports.SerialPort port = Bedienung.Feld<System.IO.Ports.SerialPort>(clsVariablen.m_ChipSipass, "serialPort");
                    System.Threading.Thread empfang = new System.Threading.Thread(() => Empfangen(port));
                    empfang.Start();
                    System.Threading.Thread.Sleep(50);
                    Senden(leser, rahmen.Substring(3) + pruefsumme + "\u0003");
                    empfang.Join();
                }
                Assert.Equal("CHIPSTATUS|1|0|000|000|000|0000004711|000000000|000000000||0|", Antworten(7)[6]);
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
            }
        }

        /// <summary>
        /// Inform-Leser (F, über den COM-Server cACRDLL): die aufgelegte Karte geht als CHIPSTATUS an die
        /// Kasse; CHIPWERTAENDERN (Karte|-|Betrag in Cent) bucht den Betrag über den Leser ab, der Hinweis
        /// steht, bis der Leser das Ergebnis meldet, dann OK.
        /// </summary>
        [Fact]
        public void ChipAbbuchenMitDemInformLeser()
        {
            Artikeldateien();
            Starte(LeserInit("F|1") + Bonieren + "?REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n?CHIPWERTAENDERN\n4711|-|1200\n--\n");
            BonierenBereit();
            BriroRio.cACRDLLServer leser = Bedienung.Feld<BriroRio.cACRDLLServer>(clsVariablen.informACR89QOT, "_informACR");
            leser.KarteAuflegen("4711", 25.00m);
            Assert.Equal(new[] { "CHIPSTATUS|1|4711|000|000|000|000000000000004711|000002500|000000000||0|", "OK" }, Antworten(8).Skip(6));
            Assert.Equal(13.00m, leser.Saldo);
        }

        /// <summary>
        /// Ein im Chipkonto gesperrter Chip am abgefragten Evis-Leser (E): das Bonierfenster hört auf
        /// abzufragen, zeigt es an und meldet den Chip der Kasse.
        /// </summary>
        [Fact]
        public void GesperrterChipAmEvisLeser()
        {
            Artikeldateien();
            clsEvisDll.ChipAuflegen(4711, 1, 2, 3, 5000, 10000);
            Starte(LeserInit("E|1") + MitChipkonto + "?REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
            Chipkonto("4711, 'Anna', '1', '3', 50");
            DboxBonieren bon = BonierenBereit();
            Assert.StartsWith("CHIPSTATUS|", Antworten(8)[7]);
            Assert.Equal("Chip nicht vorhanden oder gesperrt", (string)bon.Invoke(new Func<string>(() => Bedienung.Feld<Label>(bon, "lblChip").Text)));
        }

        /// <summary>
        /// Ein Chip, der über das Chipkonto abbucht (3), mit negativem Saldo am Evis-Leser: die Kasse
        /// bekommt den Saldo des Kontos (kein Guthaben), nicht den Wert auf dem Chip.
        /// </summary>
        [Fact]
        public void ChipkontoMitNegativemSaldoAmEvisLeser()
        {
            Artikeldateien();
            clsEvisDll.ChipAuflegen(4711, 1, 2, 3, 5000, 10000);
            Starte(LeserInit("E|1") + MitChipkonto + "?REFRESH-ARBUTTONS-PREISE\n1250|980\n--\n");
            Chipkonto("4711, 'Anna', '0', '3', -20");
            BonierenBereit();
            Assert.Equal("CHIPSTATUS|1|4711              |001|002|003|000000000000004711|000000000|999999999||0|", Antworten(8)[7]);
        }
    }
}
