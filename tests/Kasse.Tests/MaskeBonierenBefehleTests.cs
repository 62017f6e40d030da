/*
 * Sends scripted register commands to the open booking window and to the stock and payment
 * overviews, operates the window that opens and checks the answer written back. Each test starts
 * with Init, and with Bonieren where the booking window must be open first. The answer under test
 * is therefore the seventh, or the second without the booking window.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlmeDex;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Befehle der Kasse an das offene Bonierfenster und die Übersichten von Lager und Zahlungsarten.
    /// </summary>
    public partial class MaskeTests
    {
        [Fact]
        public void PreisGehtAnDieKasse()
        {
            Artikeldateien();
            Starte(Init + Bonieren + "SHOW-DBOXPREIS\nSchnitzel\n--\n");
            DboxPreis preis = Maske<DboxPreis>();
            // The price goes back exactly as typed, decimal comma included: "OK|12,50|".
            Eingeben(preis, "txtEingabe", "12,50");
            Klicke(preis, "OK");
            Assert.Equal("OK|12,50|", Antworten(7)[6]);
        }

        /// <summary>
        /// Die Waage zeigt, was die Kasse meldet; Abbrechen schickt C, und WAAGE-GELESEN schließt
        /// eine wieder geöffnete Waage.
        /// </summary>
        [Fact]
        public void WaageBisDasGewichtGelesenIst()
        {
            Artikeldateien();
            // The script shows the scale, sends a status text, shows the scale again and then
            // sends WAAGE-GELESEN.
            Starte(Init + Bonieren + "SHOW-DBOXWAAGE\nBitte auflegen\n--\n?SHOW-DBOXWAAGESTATUS\nGewicht unruhig\n--\nSHOW-DBOXWAAGE\n--\nWAAGE-GELESEN\n--\n");
            DboxWaage waage = Maske<DboxWaage>(f => Bedienung.Texte(f).Contains("Gewicht unruhig"));
            Klicke(waage, "Abbrechen");
            Assert.Equal("C", Antworten(7)[6]);
            // The command counts as handled once the log shows it and code-maske1.txt is gone;
            // only after that is the reopened scale window checked.
            Assert.True(SpinWait.SpinUntil(() => File.ReadAllText(Path.Combine(verzeichnis, "kassa1.log")).Contains("-> WAAGE-GELESEN")
                && !File.Exists(Path.Combine(verzeichnis, "code-maske1.txt")), 10000));
            frmMaskenMain main = Maske<frmMaskenMain>(f => true);
            // Visibility is read through main.Invoke on the UI thread, and the check polls because
            // the scale may close a moment after the command.
            Assert.True(SpinWait.SpinUntil(() => (bool)main.Invoke(new Func<bool>(() => !Application.OpenForms.OfType<DboxWaage>().Any(f => f.Visible))), 10000));
        }

        [Fact]
        public void ZahlungsartenAusDemBonierfenster()
        {
            Artikeldateien();
            File.WriteAllLines(Path.Combine(verzeichnis, "ZA1.txt"), new[] { "01|Bar|0", "02|Karte|0" });
            Starte(Init + Bonieren + "SHOW-DBOXZADISP\n--\n");
            DboxZlDisp box = Maske<DboxZlDisp>();
            // Selecting the second payment type sends its number from ZA1.txt, "02".
            box.Invoke(new Action(() => Bedienung.Feld<ListView>(box, "lstZlDisp").Items[1].Selected = true));
            Klicke(box, "OK");
            Assert.Equal("OK|02|", Antworten(7)[6]);
        }

        /// <summary>
        /// Die Kasse schickt die Menübestellungen (Nummer|Menge|Bezeichnung); OK schickt die Nummer der gewählten.
        /// </summary>
        [Fact]
        public void MenuebestellungAusDerListeDerKasse()
        {
            Artikeldateien();
            Starte(Init + Bonieren + "SHOW-DBOXMBDISP\n0007|2|Menü A\n0008|1|Menü B\n--\n");
            DboxBonieren bon = Maske<DboxBonieren>(f => Bedienung.Feld<Panel>(f, "pnMBDisp").Visible);
            ListView liste = Bedienung.Feld<ListView>(bon, "lstMBDisp");
            // The second row of the list shows "Menü B" in its second column.
            Assert.Equal("Menü B", (string)bon.Invoke(new Func<string>(() => liste.Items[1].SubItems[1].Text)));
            bon.Invoke(new Action(() => liste.Items[1].Selected = true));
            // OK sends the four-digit number of the chosen entry, "0008".
            bon.Invoke(new Action(() => Bedienung.Feld<Button>(bon, "btnMBOk").PerformClick()));
            Assert.Equal("OK|0008|", Antworten(7)[6]);
        }

        /// <summary>
        /// Die Lager des Arbeitsplatzes (LAG1.txt): ohne gewähltes Lager meldet die Übersicht es und
        /// wählt das erste; OK schickt die Nummer zweistellig.
        /// </summary>
        [Fact]
        public void LagerAusDerLageruebersicht()
        {
            File.WriteAllLines(Path.Combine(verzeichnis, "LAG1.txt"), new[] { "1|Hauptlager", "7|Keller" });
            Starte(Init + "SHOW-DBOXLAGDISP\n--\n");
            DboxZlDisp box = Maske<DboxZlDisp>();
            ListView liste = Bedienung.Feld<ListView>(box, "lstZlDisp");
            // Clearing the selection forces the path without a choice. The OK click is posted
            // because it opens a modal message that Invoke would wait on.
            box.Invoke(new Action(() => liste.SelectedItems.Clear()));
            box.BeginInvoke(new Action(() => Bedienung.Alle<Button>(box).First(b => b.Text == "OK").PerformClick()));
            Klicke(Maske<frmShowMessageBox>(), "OK");
            // After the message, the first stock entry is selected automatically.
            Assert.True(SpinWait.SpinUntil(() => (bool)box.Invoke(new Func<bool>(() => liste.Items[0].Selected)), 10000));
            box.Invoke(new Action(() => liste.Items[1].Selected = true));
            Klicke(box, "OK");
            // Stock 7 goes back with two digits: "OK|07|".
            Assert.Equal(new[] { "OK", "OK|07|" }, Antworten(2));
        }
    }
}
