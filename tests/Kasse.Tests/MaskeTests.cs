using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlmeDex;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die Maske (038) wie im Betrieb: maske 1 läuft auf einem eigenen Thread, der Stand-in der
    /// Kasse schreibt die Befehle eines Skripts und zeichnet die Antworten auf; der Test bedient
    /// die Masken, die sich öffnen.
    /// </summary>
    public partial class MaskeTests : IDisposable
    {
        private const string Init = "?INIT\n000|.|.|+|0|+|0|Gasthof Beispiel|Hersteller|Kasse\n--\n";
        private const string Datenbank = "?INIT-DORRAVO\n1\n--\n?OPEN-PSQL\n0\n--\n?OPEN-BTRIEVE\n--\n";
        private const string Anmeldung = "100||||||||||0|0600|0|0";
        private const string Hauptmaske = "SHOW-DBOXHAUPTMASKE\n0000{0}0000|.|.|Kasse 1|+|0|+|0|{1:yyMMdd}|2359\n--\n";

        private readonly string verzeichnis;
        private readonly ManualResetEvent stop = new ManualResetEvent(false);
        private Kassa.Kassa kassa;
        private Thread kassaThread;
        private Thread maske;
        private Control post;

        public MaskeTests()
        {
            verzeichnis = Path.Combine(Path.GetTempPath(), "maske-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(verzeichnis, "PSQL"));
            Environment.CurrentDirectory = verzeichnis;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(verzeichnis, "PSQL"));
            File.WriteAllText(Path.Combine(verzeichnis, "PARAM.INI"), "[SQL]\nSQLSERVER=localhost\nSQLDATENBANK=KASSE;./PSQL;./PSQL\n");
            File.WriteAllText(Path.Combine(verzeichnis, "maske.ini"), "[MASKE]\nFONTSIZE=10\n");
            clsVariablen.Hintergrundmaske = null;
            clsVariablen.EnabledProgList = null;
            clsVariablen.btrvAccess = null;
        }

        public void Dispose()
        {
            // Ein Fensterthread, der weiterläuft (der Startbildschirm, die Maske eines früheren Tests), nähme einer
            // späteren Maske unter Mono X-Ereignisse weg, auf die sie wartet (ein Bericht mit Textfeld hinge dann)
            AlmeDex.SplashScreen.SplashScreen.CloseSplashScreen();
            // The mask of this test stops reading commands before the next test lays out its folder.
            foreach (frmMaskenMain main in Application.OpenForms.OfType<frmMaskenMain>().ToList())
                main.Invoke(new Action(() => Bedienung.Feld<System.Windows.Forms.Timer>(main, "tmKasse").Enabled = false));
            // ExitThread beendet nur die innerste Schleife: erst die eines offenen modalen Dialogs, dann die der Maske
            for (int i = 0; i < 5 && maske != null && !maske.Join(i == 0 ? 0 : 2000); i++)
                try { post.BeginInvoke(new Action(Application.ExitThread)); } catch (InvalidOperationException) { }
            stop.Set();
            if (kassaThread != null) kassaThread.Join(5000);
        }

        private void Starte(string skript)
        {
            string datei = Path.Combine(verzeichnis, "skript.txt");
            File.WriteAllText(datei, skript.Replace("\n", Environment.NewLine), System.Text.Encoding.GetEncoding(1252));
            kassa = new Kassa.Kassa("1", verzeichnis);
            kassaThread = new Thread(() => kassa.Ausfuehren(Kassa.Kassa.LeseSkript(datei), stop));
            kassaThread.IsBackground = true;
            kassaThread.Start();
            maske = new Thread(() =>
            {
                // Monos WindowsFormsSynchronizationContext schickt Post (BackgroundWorker) an ein Steuerelement des ersten UI-Threads
                post = new Control();
                post.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, post);
                typeof(frmMaskenMain).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "1" } });
                post.Dispose();
            });
            maske.SetApartmentState(ApartmentState.STA);
            maske.IsBackground = true;
            maske.Start();
        }

        private List<string> Antworten(int anzahl)
        {
            SpinWait.SpinUntil(() => kassa.Antworten.Count >= anzahl, 30000);
            return kassa.Antworten;
        }

        private static T Maske<T>(Func<T, bool> bedingung = null) where T : Form
        {
            T form = null;
            SpinWait.SpinUntil(() =>
            {
                try
                {
                    form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && Angezeigt(f) && (bedingung == null || bedingung(f)));
                }
                catch (InvalidOperationException)
                {
                }
                return form != null;
            }, 30000);
            Assert.NotNull(form);
            return form;
        }

        /// <summary>
        /// Ob das Fenster Load und Shown hinter sich hat: Mono macht es schon vorher sichtbar, und Load
        /// leert dann noch die Felder (Monos Feld shown_raised)
        /// </summary>
        private static bool Angezeigt(Form f)
        {
            return (bool)typeof(Form).GetField("shown_raised", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
        }

        private static void Eingeben(Form f, string feld, string text)
        {
            f.Invoke(new Action(() => Bedienung.Feld<TextBox>(f, feld).Text = text));
        }

        private static void Klicke(Form f, string text)
        {
            f.Invoke(new Action(() => Bedienung.Alle<Button>(f).First(b => b.Text == text).PerformClick()));
        }

        private static void Meldung(string text, DialogResult antwort)
        {
            Func<Form, bool> meldung = Bedienung.Meldung(text, antwort);
            Maske<Form>(f => meldung(f));
        }

        private static PelrivexKasseDaten KasseDaten()
        {
            return Bedienung.Feld<PelrivexKasseDevice>(Maske<frmMaskenMain>(f => true), "_MKD").KasseDaten;
        }

        [Fact]
        public void StartMitSplashUndInit()
        {
            Starte("SHOW-DBOXSPLASHSCREEN\n--\nSHOWTEXT-DBOXSPLASHSCREEN\nInitialisierung\n--\n" + Init);
            Assert.Equal(new[] { "OK" }, Antworten(1));
            Assert.Equal("Gasthof Beispiel", KasseDaten().Faname);
            Assert.NotNull(clsVariablen.Hintergrundmaske);
        }

        /// <summary>
        /// Vier Kennzeichen im INIT (die vierte: feste Farben): die Felder danach werden auch gelesen.
        /// </summary>
        [Fact]
        public void InitMitVierKennzeichen()
        {
            Starte(Init.Replace("\n000|", "\n0001|"));
            Assert.Equal(new[] { "OK" }, Antworten(1));
            Assert.Equal("Gasthof Beispiel", KasseDaten().Faname);
        }

        /// <summary>
        /// Eine alte Antwortdatei, die die Kasse nie abholt (leer), hält die Maske nicht an: nach
        /// etwa zehn Sekunden überschreibt sie sie mit ihrer Antwort.
        /// </summary>
        [Fact]
        public void AlteAntwortdateiHaeltDieMaskeNichtAn()
        {
            string alt = Path.Combine(verzeichnis, "maske-code1.txt");
            File.WriteAllText(alt, "");
            Starte(Init);
            List<string> antworten = Antworten(1);
            // hinge die Maske noch, ließe sie sonst das Aufräumen des Tests nicht zu
            File.Delete(alt);
            Assert.Equal(new[] { "OK" }, antworten);
        }

        /// <summary>
        /// Bleibt or1.txt gesperrt, bricht die Liste der belegten Tische nach etwa zehn Sekunden mit C ab.
        /// </summary>
        [Fact]
        public void BelegteTischeMitGesperrterDatei()
        {
            File.WriteAllText(Path.Combine(verzeichnis, "or1.txt"), "0012|1250|+|1999|Müller||0012");
            using (new FileStream(Path.Combine(verzeichnis, "or1.txt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Starte(Init + "?SHOW-DBOXORDISP\n100000|0012|0\n--\n");
                Assert.Equal(new[] { "OK", "C" }, Antworten(2));
            }
        }

        [Fact]
        public void DatenbankUndBtrieveOeffnen()
        {
            Starte(Datenbank);
            Assert.Equal(new[] { "OK", "OK", "OK" }, Antworten(3));
            Assert.Equal(System.Data.ConnectionState.Open, clsVariablen.sqlHandler.con.State);
            Assert.NotNull(clsVariablen.btrvAccess);
        }

        /// <summary>
        /// Aus dem Datenordner geöffnet (OPEN-BTRIEVE) zeigt das Protokoll mit Rechnungen die Rechnung mit ihrem Betrag aus kaprzlsql.
        /// </summary>
        [Fact]
        public void ProtokollMitRechnungNachOeffnenAusDemDatenordner()
        {
            Starte(Init + Datenbank.Replace("?OPEN-PSQL\n0\n--\n", "?OPEN-PSQL\n1\n--\n"));
            Assert.Equal(new[] { "OK", "OK", "OK", "OK" }, Antworten(4));
            Sql("INSERT INTO zenlavio (prguid, prdatum, prsort, prart, prsatzart, prke2, prwsnr, pruhrz, prtinr) VALUES (?, ?, 1, 2, 2, 5, 1, 1030, 12)", "r1", "261215");
            Sql("INSERT INTO kaprzlsql (przlguid, przlreart, przlrebetr, przlanzg) VALUES (?, '', ?, 1)", "r1", "12.5");
            int sort = 0;
            System.Data.DataTable protokoll = clsVariablen.btrvAccess.GetBTAlleBons(false, "261215", "261216", 0, false, false, "", 0, false, -1, -1, true, ref sort);
            Assert.Equal(new[] { "Rechnung 12,5" }, protokoll.Rows.Cast<System.Data.DataRow>().Select(r => r["prbobez"] + " " + r["prbopreis"]));
        }

        [Fact]
        public void CodeAnmeldungMitFalschemCode()
        {
            Starte(Init + "?SHOW-DBOXCODE\n" + Anmeldung + "\n--\n?MBOX-O-W\nCode falsch\n--\n?SHOW-DBOXCODE\n" + Anmeldung + "\n--\n");
            Antworten(1);
            DBoxCode code = Maske<DBoxCode>();
            Eingeben(code, "txtPassword", "999");
            Klicke(code, "OK");
            Meldung("Code falsch", DialogResult.OK);
            code = Maske<DBoxCode>();
            Eingeben(code, "txtPassword", "1234");
            Klicke(code, "OK");
            Assert.Equal(new[] { "OK", "OK|999|", "OK", "OK|1234|" }, Antworten(4));
        }

        /// <summary>
        /// Das Kellnerschloss an einer seriellen Leitung: ein Pseudo-Terminal-Paar von socat, dessen
        /// eine Seite als COM7 im Arbeitsverzeichnis liegt; der Test schickt als Schloss eine
        /// Schlüssel-ID (8 Ziffern, XOR-Prüfsumme, CR). Mono öffnet es nur mit ptyshim.so (tests/run).
        /// </summary>
        [Fact]
        public void SchlossAnmeldungVonDerSeriellenLeitung()
        {
            string schloss = Path.Combine(verzeichnis, "schloss");
            System.Diagnostics.Process socat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Path.Combine(verzeichnis, "COM7") + " pty,raw,echo=0,link=" + schloss) { UseShellExecute = false });
            try
            {
                SpinWait.SpinUntil(() => File.Exists(schloss), 5000);
                Starte(Init + "?SHOW-DBOXCODE\n100|1|COM7|9600|8|1|N|||260101|0|0600|0|0\n--\n");
                DboxSchluessel maske = Maske<DboxSchluessel>();
                byte[] id = System.Text.Encoding.ASCII.GetBytes("00004711");
                byte pruefsumme = 0;
                foreach (byte b in id) pruefsumme ^= b;
                using (FileStream leitung = new FileStream(schloss, FileMode.Open, FileAccess.Write))
                {
                    leitung.Write(id, 0, id.Length);
                    leitung.Write(new byte[] { pruefsumme, 13 }, 0, 2);
                }
                Assert.Equal(new[] { "OK", "OK|00004711|" }, Antworten(2));
                Assert.True(SpinWait.SpinUntil(() => !maske.Visible, 5000));
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
            }
        }

        [Fact]
        public void ChefAnmeldung()
        {
            Starte(Init + "?SHOW-DBOXCHEF\n" + Anmeldung + "\n--\n");
            DBoxCodeChef chef = Maske<DBoxCodeChef>();
            Klicke(chef, "OK");
            Klicke(chef, "1");
            Klicke(chef, "2");
            Klicke(chef, "OK");
            Assert.Equal(new[] { "OK", "OK|0012|" }, Antworten(2));
        }

        [Fact]
        public void HauptmaskeMitRechtenUndMenue()
        {
            Starte(Init + Datenbank + "ENABLE-PROG\n0200\n--\n" + string.Format(Hauptmaske, 0, DateTime.Today));
            AlmeDex.Forms.frmHauptmaske haupt = Maske<AlmeDex.Forms.frmHauptmaske>();
            ToolStripMenuItem belegnummern = Bedienung.Feld<ToolStripMenuItem>(haupt, "belegtnummernToolStripMenuItem");
            Assert.True(belegnummern.Enabled);
            Assert.False(Bedienung.Feld<ToolStripMenuItem>(haupt, "passwörterToolStripMenuItem").Enabled);
            haupt.Invoke(new Action(belegnummern.PerformClick));
            Assert.StartsWith("STARTPRG|0200|", Antworten(5)[4]);
        }

        /// <summary>
        /// Die eingerichtete Datenbank (OPEN-PSQL 1) hat ihr Wörterbuch, an dem OPEN-BTRIEVE sie öffnet; die Hauptmaske
        /// zeigt den Lizenznehmer aus dem Firmensatz FA, den der Test schreibt, während die Anmeldung offen ist.
        /// </summary>
        [Fact]
        public void HauptmaskeZeigtDenLizenznehmer()
        {
            Starte(Init + Datenbank.Replace("?OPEN-PSQL\n0\n--\n", "?OPEN-PSQL\n1\n--\n?SHOW-DBOXCODE\n" + Anmeldung + "\n--\n") + string.Format(Hauptmaske, 0, DateTime.Today));
            DBoxCode code = Maske<DBoxCode>();
            Sql("INSERT INTO kafasql (fakey, faname) VALUES ('FA', 'Gasthof Beispiel')");
            Eingeben(code, "txtPassword", "5");
            Klicke(code, "OK");
            AlmeDex.Forms.frmHauptmaske haupt = Maske<AlmeDex.Forms.frmHauptmaske>();
            Assert.Equal("Lizenziert für Gasthof Beispiel", Bedienung.Feld<Label>(haupt, "lblfaname").Text);
        }

        [Fact]
        public void LizenzEingabeGehtAnDieKasse()
        {
            Starte(Init + Datenbank + "?" + string.Format(Hauptmaske, 1, DateTime.Today) + "?SHOW-DBOXLIZENZ\n--\n");
            Form lizenz = Maske<AlmeDex.frmLizenzEingabe>();
            Assert.StartsWith("LIZENZ|", Antworten(5)[4]);
            Eingeben(lizenz, "txtEingabe", "4711-0815");
            Klicke(lizenz, "OK");
            Assert.Equal("OK|4711-0815|", Antworten(6)[5]);
        }

        [Fact]
        public void PasswortUndInfo()
        {
            Starte(Init + Datenbank + string.Format(Hauptmaske, 0, DateTime.Today) + "?SHOW-DBOXPASSWORT\n--\n?SHOW-DBOXINFO\n--\n");
            Form passwort = Maske<AlmeDex.frmPassword>();
            Eingeben(passwort, "txtEingabe", "geheim");
            Klicke(passwort, "Abbrechen");
            Form info = Maske<AlmeDex.frmInfoHauptmaske>();
            Assert.Contains("Gasthof Beispiel", (string)info.Invoke(new Func<string>(() => Bedienung.Texte(info))));
            Klicke(info, "OK");
            Assert.Equal(new[] { "OK", "OK", "OK", "OK", "C", "OK" }, Antworten(6));
        }

        [Fact]
        public void MeldungDerKasse()
        {
            Starte(Init + "?MBOX-YN-Q\nTisch schließen?\n--\n");
            frmShowMessageBox meldung = Maske<frmShowMessageBox>();
            Assert.Equal("Tisch schließen?", (string)meldung.Invoke(new Func<string>(() => Bedienung.Feld<TextBox>(meldung, "lblMessage").Text)));
            Klicke(meldung, "Ja");
            Assert.Equal(new[] { "OK", "Y" }, Antworten(2));
        }

        [Fact]
        public void ZahlungsboxSchicktDieZahlungsart()
        {
            File.WriteAllLines(Path.Combine(verzeichnis, "ZA1.txt"), new[] { "01|Bar|0", "02|Karte|0" });
            Starte(Init + "?SHOW-DBOXZLG\n--\n");
            DboxZlDisp box = Maske<DboxZlDisp>();
            ListView liste = Bedienung.Feld<ListView>(box, "lstZlDisp");
            box.Invoke(new Action(() => liste.Items[1].Selected = true));
            Klicke(box, "OK");
            Assert.Equal(new[] { "OK", "OK|" + liste.Items[1].Text + "|" }, Antworten(2));
        }

        /// <summary>
        /// Nach der Anmeldung öffnet die Kasse den Tischplan; den Firmensatz FA, den der Tischplan liest,
        /// schreibt die Kasse bei ihrer Einrichtung, hier der Test, während die Anmeldung offen ist.
        /// </summary>
        [Fact]
        public void TischplanSchicktDenGewaehltenTisch()
        {
            Starte(Init + "?INIT-DORRAVO\n1\n--\n?OPEN-PSQL\n1\n--\n?OPEN-BTRIEVE\n--\n?SHOW-DBOXCODE\n" + Anmeldung + "\n--\n"
                + "?SHOW-DBOXTISCHPLAN\n0000000000000000000000|1||5|0|Anna|||120|261215\n--\n");
            DBoxCode code = Maske<DBoxCode>();
            using (Pervasive.Data.SqlClient.PsqlConnection con = new Pervasive.Data.SqlClient.PsqlConnection("Server Name=localhost;Database Name=KASSE;"))
            using (Pervasive.Data.SqlClient.PsqlCommand cmd = new Pervasive.Data.SqlClient.PsqlCommand("INSERT INTO kafasql (fakey) VALUES (?)", con))
            {
                con.Open();
                cmd.Parameters.Add(new Pervasive.Data.SqlClient.PsqlParameter("@fakey", "FA"));
                cmd.ExecuteNonQuery();
            }
            Eingeben(code, "txtPassword", "5");
            Klicke(code, "OK");
            Tischplan.formTischplan plan = Maske<Tischplan.formTischplan>();
            Eingeben(plan, "xtbTischNr", "14");
            plan.Invoke(new Action(Bedienung.Feld<Button>(plan, "btnOK").PerformClick));
            Assert.Equal(new[] { "OK|5|", "OK|0000000000001400|" }, Antworten(6).Skip(4));
        }

        /// <summary>
        /// Liegt das Kassendatum zurück, bietet die Anmeldung den Tageswechsel an (K-ENDE) und danach
        /// die Hauptmaske den automatischen Tagesabschluss (STARTTW mit ihrer Lage).
        /// </summary>
        [Fact]
        public void TageswechselInAnmeldungUndHauptmaske()
        {
            string gestern = DateTime.Today.AddDays(-1).ToString("yyMMdd");
            Starte(Init + Datenbank + "?SHOW-DBOXCODE\n100|||||||||" + gestern + "|1|0000|0|0\n--\n"
                + "?SHOW-DBOXHAUPTMASKE\n010000000|.|.|Kasse 1|+|0|+|0|" + gestern + "|0000\n--\n");
            Klicke(Maske<frmInfo>(), "OK");
            Assert.Equal("K-ENDE", Antworten(5)[4]);
            Klicke(Maske<frmInfo>(), "OK");
            Assert.StartsWith("STARTTW|", Antworten(6)[5]);
        }

        /// <summary>
        /// Die Hauptmaske zweimal mit den Kennzeichen aus kassa-beispiel.txt; danach öffnet die Maske
        /// den nächsten Dialog der Kasse, ohne Fehlermeldung.
        /// </summary>
        [Fact]
        public void HauptmaskeZweimalMitDemBeispielskript()
        {
            List<string> beispiel = File.ReadAllLines(Path.Combine(KAGASQLTests.Quelle(), "AlmeDex", "kassa-beispiel.txt")).ToList();
            string hauptmaske = "SHOW-DBOXHAUPTMASKE\n" + beispiel[beispiel.IndexOf("SHOW-DBOXHAUPTMASKE") + 1] + "\n--\n";
            Starte(Init + Datenbank + "?" + hauptmaske + hauptmaske + "?SHOW-DBOXPASSWORT\n--\n");
            Klicke(Maske<AlmeDex.Forms.frmHauptmaske>(), "Passwort");
            Form passwort = Maske<AlmeDex.frmPassword>();
            Func<Form, bool> fehler = Bedienung.Meldung("Fehler beim Aufruf der Hauptmaske", DialogResult.OK);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToList(), f => fehler(f));
            Klicke(passwort, "Abbrechen");
            Assert.Equal(new[] { "PASSWORT", "C" }, Antworten(6).Skip(4));
        }

        /// <summary>
        /// Herunterfahren und Neustart zeigt die Hauptmaske, wenn die Kasse sie beim erneuten Anzeigen
        /// einschaltet (Parameter 9 und 10); beide Wünsche gehen an die Kasse.
        /// </summary>
        [Fact]
        public void HerunterfahrenUndNeustartGehenAnDieKasse()
        {
            string daten = "|.|.|Kasse 1|+|0|+|0|" + DateTime.Today.ToString("yyMMdd") + "|2359\n--\n";
            Starte(Init + Datenbank + "?SHOW-DBOXHAUPTMASKE\n00000000000" + daten + "SHOW-DBOXHAUPTMASKE\n00000000011" + daten);
            AlmeDex.Forms.frmHauptmaske haupt = Maske<AlmeDex.Forms.frmHauptmaske>();
            Klicke(haupt, "Passwort");
            Maske<AlmeDex.Forms.frmHauptmaske>(f => Bedienung.Feld<Button>(f, "btnShutdown").Visible && Bedienung.Feld<Button>(f, "btnRestart").Visible);
            haupt.Invoke(new Action(Bedienung.Feld<Button>(haupt, "btnRestart").PerformClick));
            haupt.Invoke(new Action(Bedienung.Feld<Button>(haupt, "btnShutdown").PerformClick));
            Assert.Equal(new[] { "PASSWORT", "RESTART", "SHUTDOWN" }, Antworten(7).Skip(4));
        }
    }
}
