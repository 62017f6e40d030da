using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlmeDex;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die Kartenterminals der Maske: das Pepper-Terminal (INIT-Kennzeichen 9 = 1) über den Stand-in,
    /// der antwortet, was der Test setzt, und ElPay (Kennzeichen 9 = 2), dessen Gegenstelle der Test
    /// über die Dateien im Arbeitsverzeichnis spielt.
    /// </summary>
    public partial class MaskeTests
    {
        private static readonly string PepperInit = Init.Replace("000|", "0000000001|") + "?INIT-FORMS\n--\n";

        /// <summary>Client 0 in Feld 20 der INIT-Zeile (26 Felder).</summary>
        private static readonly string ElPayInit = Init.Replace("000|", "0000000002|").Replace("Kasse\n", "Kasse||COM1|0|0|||||0|0|0|||||\n") + "?INIT-FORMS\n--\n";

        /// <summary>
        /// Der Tagesabschluss der Kasse (Daten 1) druckt das Terminaljournal ohne Bestätigung und meldet OK.
        /// </summary>
        [Fact]
        public void PepperTagesabschlussOhneBestaetigung()
        {
            PepperAssembly.Pepper.getInstance().SetzeAntwort(0, "Journal gedruckt");
            Starte(PepperInit + "?SHOW-DBOXCCTERMINALJOURNAL\n1\n--\n");
            Assert.Equal(new[] { "OK", "OK", "OK" }, Antworten(3));
        }

        /// <summary>
        /// Das Terminaljournal von Hand: OK startet es; lehnt das Terminal ab, meldet das zweite OK
        /// F mit dem Fehler des Terminals.
        /// </summary>
        [Fact]
        public void PepperTerminaljournalAbgelehnt()
        {
            PepperAssembly.Pepper.getInstance().SetzeAntwort(3, "Terminal belegt");
            Starte(PepperInit + "?SHOW-DBOXCCTERMINALJOURNAL\n0\n--\n");
            frmShowDboxPepper pepper = Maske<frmShowDboxPepper>();
            Klicke(pepper, "OK");
            Klicke(pepper, "OK");
            Assert.Equal("F|3 Terminal belegt|", Antworten(3)[2]);
        }

        /// <summary>
        /// Nach der Transaktion zeigt SHOW-DBOXCCTRXOK die Karte der letzten Zahlung; OK bestätigt.
        /// </summary>
        [Fact]
        public void PepperBelegZeigtDieKarte()
        {
            PepperAssembly.Pepper.getInstance().SetzeAntwort(0, "Transaktion OK", "VISA", "Visa", "4111xxxx1111");
            Starte(PepperInit + "?SHOW-DBOXCCTRX\n10|+|0001250|EUR|1234\n--\n?SHOW-DBOXCCTRXOK\n--\n");
            Klicke(Maske<frmShowDboxPepper>(f => Bedienung.Feld<Button>(f, "btnOK").Visible), "OK");
            frmShowDboxPepper beleg = Maske<frmShowDboxPepper>(f => Bedienung.Feld<Label>(f, "lblInfo3").Text == "4111xxxx1111");
            Klicke(beleg, "OK");
            Assert.Equal("OK", Antworten(4)[3]);
        }

        /// <summary>
        /// Spielt das ElPay-Programm: hält aktiv.$$$ bereit, bis der Auftrag infile.0 da ist, legt dann
        /// das Ergebnis outfile.0 hin und gibt den Auftrag zurück.
        /// </summary>
        private string ElPayTerminal(params string[] ergebnis)
        {
            string aktiv = Path.Combine(verzeichnis, "aktiv.$$$");
            string auftrag = Path.Combine(verzeichnis, "infile.0");
            Assert.True(SpinWait.SpinUntil(() =>
            {
                if (!File.Exists(aktiv)) File.WriteAllText(aktiv, string.Empty);
                return File.Exists(auftrag);
            }, 30000));
            Thread.Sleep(200);
            File.WriteAllLines(Path.Combine(verzeichnis, "outfile.0"), ergebnis, System.Text.Encoding.GetEncoding(1252));
            return File.ReadAllText(auftrag);
        }

        /// <summary>
        /// ElPay: SHOW-DBOXCCTRX schreibt den Auftrag, liest das Ergebnis, legt den Beleg ab und
        /// schickt die Kartendaten an die Kasse.
        /// </summary>
        [Fact]
        public void ElPayZahlungUeberDieDateien()
        {
            clsVariablen.elPayInterface = null;
            Starte(ElPayInit + "?SHOW-DBOXCCTRX\n10|+|0001250|EUR|1234\n--\n");
            string auftrag = ElPayTerminal("Fehlercode:0", "Beleg-Nr:42", "PAN:4111xxxx1111", "Verfalldatum:1228", "Datum:15.12.26",
                "Uhrzeit:12:05:00", "Kartenart:5", "Karte:VISA", "Druckzeile1:ZF;Kundenbeleg", "Druckzeile2:Betrag EUR 12,50");
            Assert.StartsWith("Funktion:00\r\nBeleg:1234\r\nBetrag:1250\r\nValuta:EUR\r\nDruckbreite:40\r\n", auftrag.Replace(Environment.NewLine, "\r\n"));
            Klicke(Maske<frmShowDboxElPay>(f => Bedienung.Feld<Button>(f, "btnOK").Visible), "OK");
            Assert.Equal("OK|0005|" + "VISA".PadRight(90) + "|" + "4111xxxx1111".PadRight(30) + "|1228|000000000042|151226|120500||0||||", Antworten(3)[2]);
            Assert.Equal(new[] { "Kundenbeleg".PadLeft(25).PadRight(40), "Betrag EUR 12,50" }, File.ReadAllLines(Path.Combine(verzeichnis, "CC", "beleg1_1.txt")));
            Assert.False(File.Exists(Path.Combine(verzeichnis, "outfile.0")));
        }

        /// <summary>
        /// Belegzeilen mit Datum und Uhrzeit bleiben ganz im Beleg und ändern Datum und Uhrzeit der Zahlung nicht.
        /// </summary>
        [Fact]
        public void ElPayBelegzeilenMitUhrzeit()
        {
            clsVariablen.elPayInterface = null;
            Starte(ElPayInit + "?SHOW-DBOXCCTRX\n10|+|0001250|EUR|1234\n--\n");
            ElPayTerminal("Fehlercode:0", "Beleg-Nr:42", "PAN:4111xxxx1111", "Verfalldatum:1228", "Datum:15.12.26",
                "Uhrzeit:12:05:00", "Kartenart:5", "Karte:VISA", "Druckzeile1:Kundenbeleg", "Druckzeile2:Datum: 15.12.26 Uhrzeit: 12:05");
            Klicke(Maske<frmShowDboxElPay>(f => Bedienung.Feld<Button>(f, "btnOK").Visible), "OK");
            Assert.Equal("OK|0005|" + "VISA".PadRight(90) + "|" + "4111xxxx1111".PadRight(30) + "|1228|000000000042|151226|120500||0||||", Antworten(3)[2]);
            Assert.Equal(new[] { "Kundenbeleg", "Datum: 15.12.26 Uhrzeit: 12:05" }, File.ReadAllLines(Path.Combine(verzeichnis, "CC", "beleg1_1.txt")));
        }

        /// <summary>
        /// Ein Fehlercode ohne Fehlertext: der Text kommt aus der Fehlertabelle des Terminals.
        /// </summary>
        [Fact]
        public void ElPayFehlercodeAusDerTabelle()
        {
            clsVariablen.elPayInterface = null;
            Starte(ElPayInit + "?SHOW-DBOXCCTRX\n10|+|0001250|EUR|1234\n--\n");
            ElPayTerminal("Fehlercode:1");
            Klicke(Maske<frmShowDboxElPay>(f => Bedienung.Feld<Button>(f, "btnOK").Visible), "OK");
            Assert.Equal("F|1|F1:Karte abgelehnt|", Antworten(3)[2]);
        }
    }
}
