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
    /// Rechnungsdruck und die Aufgaben der Funktionen, jede vom Befehl der Kasse geöffnet; die
    /// Antwort landet in der Datei der Kasse.
    /// </summary>
    public partial class MaskeTests
    {
        private const string Funktionen = "SHOW-DBOXTISCHFUNKTIONEN\n11111111111111111|\n--\n";

        /// <summary>
        /// Die Kasse fragt, ob die Rechnung gedruckt wird; mit Adresse legt sie danach die Adresse neben
        /// der Gästekartei an und zeigt sie mit SETFOCUS.
        /// </summary>
        [Fact]
        public void RechnungsdruckMitAdresse()
        {
            Starte(Init + "?SHOW-DBOXREDRUCK\n12,50\n--\nSHOW-DBOXADRESSEREDRUCK-GADISP\nFirma Beispiel|Hans Müller\n--\n" +
                "SETFOCUS-DBOXADRESSEREDRUCK\n--\n");
            DboxRechnung rechnung = Maske<DboxRechnung>();
            Assert.Contains("12,50", (string)rechnung.Invoke(new Func<string>(() => Bedienung.Texte(rechnung))));
            Klicke(rechnung, "Mit Adresse");
            AlmeDex.Forms.frmShowAdresse2 adresse = Maske<AlmeDex.Forms.frmShowAdresse2>();
            Klicke(adresse, "OK");
            Assert.Equal(new[] { "OK", "ADRESSE", "OK|Firma Beispiel|Hans Müller||||" }, Antworten(3));
        }

        /// <summary>
        /// Sammelrechnung, Bedienerabrechnung und Terminaljournal gehen als Befehl an die Kasse, die
        /// die Funktionen danach neu zeigt.
        /// </summary>
        [Fact]
        public void FunktionenSchickenIhreBefehle()
        {
            Starte(Init + "?" + Funktionen + "?" + Funktionen + "?" + Funktionen);
            DboxFunktionen funktionen = null;
            foreach (string knopf in new[] { "Sammelrechnung", "Bedienerabrechnung", "Terminaljournal" })
            {
                DboxFunktionen vorher = funktionen;
                funktionen = Maske<DboxFunktionen>(f => f != vorher);
                Klicke(funktionen, knopf);
            }
            Assert.Equal(new[] { "OK", "T-SATI", "T-BEDABR", "T-CCJOUR" }, Antworten(4));
        }

        /// <summary>
        /// Die Bonsteuerung zeigt den Status, den die Kasse schickt; fehlt er in den Daten der
        /// Funktionen, kehrt die Maske ohne Tisch zurück.
        /// </summary>
        [Fact]
        public void BonsteuerungZeigtDenStatusDerKasse()
        {
            Starte(Init + "?" + Funktionen + "?REFRESH-BONSTATUS\n: EIN\n--\nSHOW-DBOXTISCHFUNKTIONEN\n11111111111111111\n--\n");
            DboxFunktionen funktionen = Maske<DboxFunktionen>();
            Klicke(funktionen, "Bonsteuerung");
            Label bonst = Bedienung.Feld<Label>(funktionen, "lblBonst");
            Assert.True(SpinWait.SpinUntil(() => (string)funktionen.Invoke(new Func<string>(() => bonst.Text)) == "Bonsteuerung: EIN", 30000));
            Klicke(funktionen, "Bonsteuerung");
            Assert.Equal(new[] { "OK", "T-BONST", "T-BONST", "T-TI|0000000000000000|" }, Antworten(4));
            Assert.True(SpinWait.SpinUntil(() => funktionen.IsClosed, 30000));
        }

        /// <summary>
        /// Nachricht senden: die Kasse schickt die Bediener; die Nachricht, auf der Bildschirmtastatur getippt, landet in
        /// message&lt;Bediener&gt;.txt und messages.log, ohne Text gibt es einen Hinweis.
        /// </summary>
        [Fact]
        public void NachrichtAnEinenBediener()
        {
            Starte(Init + "?" + Funktionen + "?SHOW-DBOXMESSAGESENDEN\n0007|Anna\n0012|Bernd\n--\n");
            Klicke(Maske<DboxFunktionen>(), "Nachricht senden");
            DboxMessageSenden senden = Maske<DboxMessageSenden>();
            senden.Invoke(new Action(() => Bedienung.Feld<ListView>(senden, "lstBediener").Items[0].Selected = true));
            senden.BeginInvoke(new Action(() => Bedienung.Feld<Button>(senden, "btnSend").PerformClick()));
            Meldung("keine Nachricht", DialogResult.OK);
            Klicke(senden, "Tastatur anzeigen");
            foreach (string taste in new[] { "t", "i", "s", "c", "h", "Leer", "1", "2", "←", "3" })
                Klicke(senden, taste);
            Klicke(senden, "Senden");
            Klicke(senden, "Zurück");
            Assert.Equal(new[] { "OK", "T-MESS", "OK" }, Antworten(3));
            Assert.EndsWith(">> tisch 13", File.ReadAllLines(Path.Combine(verzeichnis, "message0007.txt")).Single());
            Assert.EndsWith(">> tisch 13", File.ReadAllLines(Path.Combine(verzeichnis, "messages.log")).Single());
        }

        /// <summary>
        /// Die Nachrichten des Bedieners vor dem Bonieren: „Gelesen“ auf einer Zeile mitten in einer langen Nachricht nimmt
        /// genau diese Nachricht aus message&lt;Bediener&gt;.txt.
        /// </summary>
        [Fact]
        public void NachrichtGelesen()
        {
            Artikeldateien();
            string lang = new string('A', 80) + new string('B', 80) + new string('C', 10), zweite = new string('D', 80) + new string('E', 20);
            File.WriteAllLines(Path.Combine(verzeichnis, "Message0012.txt"), new[] { lang, zweite, "kurz" }, System.Text.Encoding.GetEncoding(1252));
            Starte(Init + Bonieren);
            DboxShowMessage nachrichten = Maske<DboxShowMessage>();
            ListView liste = Bedienung.Feld<ListView>(nachrichten, "lstMessage");
            nachrichten.Invoke(new Action(() =>
            {
                liste.SelectedItems.Clear();
                liste.Items[1].Selected = true;
            }));
            Klicke(nachrichten, "Gelesen");
            Klicke(nachrichten, "Beenden");
            Maske<DboxBonieren>();
            Assert.Equal(new[] { zweite, "kurz" }, File.ReadAllLines(Path.Combine(verzeichnis, "Message0012.txt")));
        }

        /// <summary>
        /// Eine Meldung ohne CR nimmt OK nur mit der Maus an: ein Klick ohne Maus (Enter) schickt nichts.
        /// </summary>
        [Fact]
        public void MeldungOhneCrNurMitDerMaus()
        {
            Starte(Init + "?MBOX-O-W-OHNECR\nBon wird gedruckt\n--\n");
            frmShowMessageBox meldung = Maske<frmShowMessageBox>();
            Button ok = Bedienung.Feld<Button>(meldung, "btnOK");
            Klicke(meldung, "OK");
            Assert.True((bool)meldung.Invoke(new Func<bool>(() => meldung.Visible)));
            Assert.Equal(new[] { "OK" }, kassa.Antworten);
            System.Reflection.MethodInfo mausklick = typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            meldung.Invoke(new Action(() => mausklick.Invoke(ok, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) })));
            Assert.Equal(new[] { "OK", "OK" }, Antworten(2));
        }

        /// <summary>
        /// Ohne Daten zeigt die Druck-Engine den Bericht aus vbdru1.bew auch, wenn eine Formel Left aufruft:
        /// das ist Text der Formel, keine Lage des Fensters.
        /// </summary>
        [Fact]
        public void BerichtMitFormelLeftUeberDieDruckEngine()
        {
            Directory.CreateDirectory(Path.Combine(verzeichnis, "Reports"));
            File.WriteAllText(Path.Combine(verzeichnis, "Reports", "RECHNUNG.RPT"), "Rechnung");
            File.WriteAllLines(Path.Combine(verzeichnis, "vbdru1.bew"), new[] { "ReportFileName=Reports\\RECHNUNG.RPT", "Left=0", "Top=0", "Width=800",
                "Height=600", "Style=0", "Formulas=Kurz=Left({kaar.arbez}, 3)" });
            System.Reflection.FieldInfo jobnum = typeof(frmMaskenMain).Assembly.GetType("AlmeDex.clsCrwOutPutToWindows").GetField("jobnum",
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            jobnum.SetValue(null, 0);
            Starte(Init + "SHOW-REPORT\n--\n" + Init);
            Antworten(2);
            Assert.NotEqual(0, (int)jobnum.GetValue(null));
        }
    }
}
