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
    }
}
