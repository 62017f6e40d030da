using System;
using System.Threading;
using System.Windows.Forms;
using AlmeDex;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die Kartenterminals der Maske: das Pepper-Terminal (INIT-Kennzeichen 9 = 1) über den Stand-in,
    /// der antwortet, was der Test setzt.
    /// </summary>
    public partial class MaskeTests
    {
        private static readonly string PepperInit = Init.Replace("000|", "0000000001|") + "?INIT-FORMS\n--\n";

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
    }
}
