using System.Windows.Forms;
using MaskeEFTPepper;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Das Testprogramm des Pepper-Terminals (039) mit dem Stand-in, der antwortet, was der Test setzt.
    /// </summary>
    public class PepperTestprogrammTests
    {
        /// <summary>
        /// Transaktion zeigt die Antwort des Terminals auf ihrem Knopf; beim Schließen meldet das
        /// Programm das Ergebnis von EftFinalizeLibrary.
        /// </summary>
        [Fact]
        public void TransaktionUeberDasTestprogramm()
        {
            PepperAssembly.Pepper.getInstance().SetzeAntwort(0, "Transaktion OK");
            string antwort = null;
            Bedienung.Bedienen(() => { using (frmPepperTest f = new frmPepperTest()) f.ShowDialog(); },
                f => { Bedienung.Klick(f, "btnTrx"); return true; },
                f =>
                {
                    antwort = Bedienung.Feld<Button>(f, "btnTrx").Text;
                    if (antwort == "Transaktion") return false;
                    f.BeginInvoke(new System.Action(f.Close));
                    return true;
                },
                Bedienung.Meldung("EftClosingForm: 0", DialogResult.OK));
            Assert.Equal("0 Transaktion OK", antwort);
        }

        /// <summary>
        /// End Pepper zeigt die Antwort von EftFinalizeLibrary, Terminal Version die der nativen
        /// Bibliothek (Stand-in: kein Terminal, -1 und leere Texte) auf ihrem Knopf.
        /// </summary>
        [Fact]
        public void EndeUndTerminalversionZeigenDieAntwort()
        {
            PepperAssembly.Pepper.getInstance().SetzeAntwort(0, "Bibliothek beendet");
            string[] antwort = null;
            Bedienung.Bedienen(() => { using (frmPepperTest f = new frmPepperTest()) f.ShowDialog(); },
                f => { Bedienung.Klick(f, "button2"); Bedienung.Klick(f, "btnGetTerminal"); return true; },
                f =>
                {
                    antwort = new[] { Bedienung.Feld<Button>(f, "button2").Text, Bedienung.Feld<Button>(f, "btnGetTerminal").Text };
                    if (antwort[1] == "Termainl Version") return false;
                    f.BeginInvoke(new System.Action(f.Close));
                    return true;
                },
                Bedienung.Meldung("EftClosingForm: 0", DialogResult.OK));
            Assert.Equal(new[] { "0 Bibliothek beendet", "-1  " }, antwort);
        }
    }
}
