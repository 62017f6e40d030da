/*
 * Integration tests for the cash register's reports: payment breakdown, product-group, article,
 * table-group and working-time reports, plus the time-entry editor. Auswertungsumgebung seeds a
 * fresh register database and copies the report templates from the repo. Bon() writes receipts
 * into the journal tables. Each test opens a report form, drives it through private fields found
 * by reflection and clicks its output button. Fenster() runs that click while a UI timer reads and
 * closes every window it opens, so a test asserts on the collected report and message texts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using kahelp;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Kassenumgebung mit Zeilen in den Tabellen, die die Auswertungen lesen (Firmenstamm,
    /// Arbeitsplätze, Bediener, Zahlungsarten, Warengruppen, Artikel), und den Berichtsvorlagen
    /// im Ordner Reports neben PSQL; Bon() bucht das Journal
    /// </summary>
    internal class Auswertungsumgebung : IDisposable
    {
        /// <summary>
        /// Owns the test directory and the database connection; Dispose releases it last, after the
        /// owner form.
        /// </summary>
        public readonly Kassenumgebung umgebung = new Kassenumgebung();
        public readonly string DataPath;
        /// <summary>
        /// Owner handed to every report form; it is never shown, so Fenster's visibility check
        /// always skips it.
        /// </summary>
        public readonly Form parent = new Form();
        public clsKahelp help;

        public Auswertungsumgebung()
        {
            // Keeps the trailing backslash, so callers can append file names directly.
            DataPath = umgebung.Verzeichnis + "\\PSQL\\";
            // Every file in the repo's Reports folder is copied next to PSQL. File.Copy without
            // overwrite throws if a template of that name is already there.
            Directory.CreateDirectory(Path.Combine(umgebung.Verzeichnis, "Reports"));
            foreach (string sDatei in Directory.GetFiles(Path.Combine(Quellordner(), "Reports")))
                File.Copy(sDatei, Path.Combine(umgebung.Verzeichnis, "Reports", Path.GetFileName(sDatei)));

            // UPDATE only changes a firm row with key FA that the environment already holds;
            // without that row the statement changes nothing.
            Sql("UPDATE kafasql SET faname = ?, fadatum = ? WHERE fakey = ?", "Testhaus", 241216, "FA");
            Sql("INSERT INTO kafastsql (fastkey, fastmwpr1, fastmwpr2, fastmwpr3, fastmwpr4) VALUES (?, ?, ?, ?, ?)", "FAST", 19, 7, 0, 0);
            // Workstation 1 is assigned to business 1, and workstation 2 is added under business
            // 2. The receipts rung up on register 2 therefore belong to the second business.
            Sql("UPDATE kafapsql SET fapbez = ?, fapbenr = ? WHERE fapwsnr = ?", "Theke", 1, 1);
            Sql("INSERT INTO kafapsql (fapwsnr, fapbez, fapbenr) VALUES (?, ?, ?)", 2, "Terrasse", 2);
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (?, ?)", 1, "Restaurant");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (?, ?)", 2, "Garten");
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname) VALUES (?, ?)", 7, "Anna");
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname) VALUES (?, ?)", 8, "Bernd");
            Sql("INSERT INTO kazasql (zakurz, zabez, zaart, zasortierung) VALUES (?, ?, ?, ?)", "BA", "Bar", 0, 1);
            Sql("INSERT INTO kazasql (zakurz, zabez, zaart, zasortierung) VALUES (?, ?, ?, ?)", "KR", "Kreditkarte", 1, 2);
            // Groups 1 and 2 share main group 1 and group 3 stands alone. No article is linked to
            // group 3, so it can only ever show zero turnover.
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wghauptgruppe, wgmwkz) VALUES (?, ?, ?, ?)", 1, "Getränke", 1, 1);
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wghauptgruppe, wgmwkz) VALUES (?, ?, ?, ?)", 2, "Speisen", 1, 1);
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wghauptgruppe, wgmwkz) VALUES (?, ?, ?, ?)", 3, "Tabak", 2, 1);
            Sql("INSERT INTO kawhsql (whnr, whbez) VALUES (?, ?)", 1, "Küche und Keller");
            Sql("INSERT INTO kawhsql (whnr, whbez) VALUES (?, ?)", 2, "Sonstiges");
            foreach (object[] a in new[] { new object[] { 10, "Bier", 1 }, new object[] { 11, "Wein", 1 }, new object[] { 20, "Schnitzel", 2 } })
            {
                Sql("INSERT INTO obrovik (arnr, arbez) VALUES (?, ?)", a[0], a[1]);
                Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr) VALUES (?, ?, ?)", a[0], 1, a[2]);
            }

            help = umgebung.Kahelp("1");
        }

        /// <summary>
        /// Ordner des Repos, in dem die mitgelieferten Berichtsvorlagen liegen
        /// </summary>
        public static string Quellordner([CallerFilePath] string sDatei = "")
        {
            // CallerFilePath supplies this source file's path at compile time. Going two folders
            // up from tests/Kasse.Tests reaches the folder that holds Reports, regardless of the
            // working directory.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(sDatei), "..", ".."));
        }

        public object Sql(string sSQL, params object[] werte)
        {
            // Runs the statement on the environment's connection, binding the values to the ?
            // placeholders in order.
            return umgebung.Sql(umgebung.con, sSQL, werte);
        }

        /// <summary>
        /// Bucht einen Bon: Satzart 1 je Artikel, Satzart 2 (4 = Storno) mit den Zahlungen
        /// </summary>
        public void Bon(int iDatum, int iUhrzeit, int iBediener, int iKasse, int iTisch, int iBonNr, object[][] artikel, object[][] zahlungen, int iSatzartRg = 2)
        {
            // Sort numbers continue from the current journal row count. After the five constructor
            // receipts (8 rows), a new receipt's first row gets prsort 9.
            int iSort = Convert.ToInt32(Sql("SELECT COUNT(*) FROM zenlavio"));
            // One journal row of record type 1 per article, with columns in this order: operator
            // into prke, register into prwsnr, then time, table and receipt number. Its detail row
            // is linked through the shared GUID. Each article is number, name, quantity, price;
            // the tax level is always 1.
            foreach (object[] a in artikel)
            {
                string sGuid = Guid.NewGuid().ToString();
                Sql("INSERT INTO zenlavio (prguid, prdatum, prsort, prdatum2, prsort2, prsatzart, prloe, pruebung, prke, prwsnr, pruhrz, prtinr, prrenr) VALUES (?, ?, ?, ?, ?, 1, 0, 0, ?, ?, ?, ?, ?)",
                    sGuid, iDatum, ++iSort, iDatum, iSort, iBediener, iKasse, iUhrzeit, iTisch, iBonNr);
                Sql("INSERT INTO kaprbosql (prboguid, prboarnr, prbobez, prbomenge, prbopreis, prbomwebene) VALUES (?, ?, ?, ?, ?, 1)", sGuid, a[0], a[1], a[2], a[3]);
            }
            // The closing record carries the payments. With an empty article list, as for the
            // cancellation receipt, it is the only journal row written.
            string sGuidRg = Guid.NewGuid().ToString();
            Sql("INSERT INTO zenlavio (prguid, prdatum, prsort, prdatum2, prsort2, prsatzart, prloe, pruebung, prke, prwsnr, pruhrz, prtinr, prrenr) VALUES (?, ?, ?, ?, ?, ?, 0, 0, ?, ?, ?, ?, ?)",
                sGuidRg, iDatum, ++iSort, iDatum, iSort, iSatzartRg, iBediener, iKasse, iUhrzeit, iTisch, iBonNr);
            Sql("INSERT INTO kaprzlsql (przlguid, przlreart, przlrebetr, przlanzg) VALUES (?, '', 0, 1)", sGuidRg);
            // One payment line per entry, numbered from 1; each entry is payment type code and
            // amount.
            for (int i = 0; i < zahlungen.Length; i++)
                Sql("INSERT INTO kaprzlqusql (przlquguid, przlquzeilennr, przlquart, przlqubetr) VALUES (?, ?, ?, ?)", sGuidRg, i + 1, zahlungen[i][0], zahlungen[i][1]);
        }

        /// <summary>
        /// Führt die Aktion aus und bedient dabei jedes Fenster, das sie öffnet: die Textanzeige
        /// des Berichts wird gelesen und geschlossen, Meldungen werden gelesen und mit der ersten
        /// Schaltfläche geschlossen. Gibt die Texte in der Reihenfolge ihres Erscheinens zurück
        /// </summary>
        public static List<string> Fenster(Action aktion, params Form[] bleiben)
        {
            return Fenster(aktion, null, bleiben);
        }

        /// <summary>
        /// Wie oben; ein Fenster, das bedienen übernimmt (true), bleibt dabei diesem überlassen
        /// </summary>
        public static List<string> Fenster(Action aktion, Func<Form, bool> bedienen, params Form[] bleiben)
        {
            // Every text block is appended here in the order the tick handler meets the windows.
            List<string> texte = new List<string>();
            Stopwatch uhr = Stopwatch.StartNew();
            // A Windows Forms timer only ticks while the UI thread pumps messages. This happens
            // inside the modal dialogs and report windows that the action opens, which is why the
            // action can block until they are closed.
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes a snapshot of OpenForms, since closing a form during the loop changes that
                // collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden windows, the forms the caller wants kept open and the splash screen
                    // are left alone on every tick.
                    if (!f.Visible || bleiben.Contains(f) || f.GetType().Name.StartsWith("formSplashScreen")) continue;
                    // A window that bedienen claims is skipped on each later tick as well. The
                    // callback itself has to avoid acting on it twice.
                    if (bedienen != null && bedienen(f)) continue;
                    // The text block is the title, the message box text, then every TextBox and
                    // Label found depth-first, joined by newlines.
                    texte.Add(string.Join(Environment.NewLine, new[] { f.Text, Meldungstext(f) }.Concat(Alle(f).Where(c => c is TextBox || c is Label).Select(c => c.Text))));
                    Button b = Alle(f).OfType<Button>().FirstOrDefault();
                    // Message boxes are closed through their first button, for example the
                    // confirming answer to a delete prompt. Windows of the plain Form type are
                    // never clicked, only closed.
                    if (b != null && !(f.GetType().Name == "Form")) b.PerformClick();
                    if (f.Visible) f.Close();
                }
                // After 60 seconds the timer stops, and any window still open stays open.
                if (uhr.ElapsedMilliseconds > 60000) timer.Stop();
            };
            timer.Start();
            // The timer is disposed even when the action throws, so it cannot keep closing windows
            // in later tests.
            try { aktion(); }
            finally { timer.Dispose(); }
            return texte;
        }

        /// <summary>
        /// Text einer MessageBox (Mono zeichnet ihn selbst, ohne Label)
        /// </summary>
        private static string Meldungstext(Form f)
        {
            // Returns an empty string when the form type has no such private field, so ordinary
            // forms add only an empty line.
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi == null ? string.Empty : (string)fi.GetValue(f);
        }

        private static IEnumerable<Control> Alle(Control c)
        {
            // Depth-first: each control comes before its children, and nested containers are fully
            // walked.
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control kk in Alle(k)) yield return kk;
            }
        }

        /// <summary>
        /// Privates Feld eines Formulars (Steuerelement oder Wert)
        /// </summary>
        public static T Feld<T>(object o, string sName)
        {
            // Only fields declared on the object's runtime type are found. A wrong name gives a
            // null FieldInfo and a NullReferenceException; a wrong T gives an
            // InvalidCastException.
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Setzen(object o, string sName, object oWert)
        {
            // Writes a field directly, without running any property setter or event the form would
            // normally use.
            o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, oWert);
        }

        /// <summary>
        /// Klickt eine Schaltfläche des Formulars und gibt die Texte der Fenster zurück, die der
        /// Klick öffnet (Berichtsanzeige, Meldungen)
        /// </summary>
        public static List<string> Klick(Form frm, string sButton)
        {
            // The clicked form is passed as a kept window, so only the windows opened by the click
            // are read and closed.
            return Fenster(() => Feld<Button>(frm, sButton).PerformClick(), frm);
        }

        public void Dispose()
        {
            // The owner form is disposed before the environment that holds the database.
            parent.Dispose();
            umgebung.Dispose();
        }
    }

    /// <summary>
    /// xUnit creates a new instance for every test, so each test starts with its own database and
    /// the same five receipts.
    /// </summary>
    public class AuswertungenTests : IDisposable
    {
        private readonly Auswertungsumgebung u = new Auswertungsumgebung();

        /// <summary>
        /// Receipt 1: Bier 2×4.5 plus Schnitzel 14, paid 23 cash. Receipt 2: Wein 6 by card.
        /// Receipt 3: register 2, Bier 4.5 cash. Receipt 4: cancellation of 4.5 cash (record type
        /// 4). Receipt 5: 10 Bier for 45 cash, six days earlier.
        /// </summary>
        public AuswertungenTests()
        {
            // 16.12.24: zwei Bons von Anna an Kasse 1, einer von Bernd an Kasse 2 (Betrieb 2), ein Storno
            u.Bon(241216, 1200, 7, 1, 5, 1, new[] { new object[] { 10, "Bier", 2, 4.5 }, new object[] { 20, "Schnitzel", 1, 14.0 } }, new[] { new object[] { "BA", 23.0 } });
            u.Bon(241216, 1300, 7, 1, 6, 2, new[] { new object[] { 11, "Wein", 1, 6.0 } }, new[] { new object[] { "KR", 6.0 } });
            u.Bon(241216, 1400, 8, 2, 7, 3, new[] { new object[] { 10, "Bier", 1, 4.5 } }, new[] { new object[] { "BA", 4.5 } });
            u.Bon(241216, 1500, 8, 2, 7, 4, new object[0][], new[] { new object[] { "BA", 4.5 } }, 4);
            u.Bon(241210, 1200, 7, 1, 5, 5, new[] { new object[] { 10, "Bier", 10, 4.5 } }, new[] { new object[] { "BA", 45.0 } });
        }

        public void Dispose()
        {
            u.Dispose();
        }

        [Fact]
        public void Zahlungsaufstellung_GetDataset_SummiertJeZahlungsart()
        {
            KAPRZASQL.formKAPRZASQL frm = new KAPRZASQL.formKAPRZASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent, false);
            DataSet ds = null;
            // Any message box raised while the dataset is built is collected, so the following
            // assert fails with its text.
            List<string> texte = Auswertungsumgebung.Fenster(() => ds = frm.GetDataset(0, false, 0, new DateTime(2024, 12, 16), false, 0, 0));
            Assert.True(texte.Count == 0, string.Join(" | ", texte));
            DataTable dt = ds.Tables["zenlavio"];
            // Cash on the main day is 23 + 4.5 − 4.5 = 23, because the cancellation counts
            // negatively; card totals 6.
            Assert.Equal(new[] { "BA", "KR" }, dt.Rows.Cast<DataRow>().Select(r => r["Zahlungsart"].ToString()));
            Assert.Equal(23.0, Convert.ToDouble(dt.Rows[0]["Betrag"]));
            Assert.Equal("Bar", dt.Rows[0]["Bezeichnung"]);
            Assert.Equal(6.0, Convert.ToDouble(dt.Rows[1]["Betrag"]));

            // Bediener 8 allein: Bon 4,50 und Storno -4,50
            ds = frm.GetDataset(8, false, 0, new DateTime(2024, 12, 16), false, 0, 0);
            // For operator 8 alone only receipts 3 and 4 remain: 4.5 − 4.5 = 0.
            Assert.Equal(0.0, Convert.ToDouble(ds.Tables["zenlavio"].Rows[0]["Betrag"]));
        }
    
        [Fact]
        public void Zahlungsaufstellung_Bildschirm_UndZeitraumSperreFuerBediener()
        {
            using (KAPRZASQL.formKAPRZASQL frm = new KAPRZASQL.formKAPRZASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent, true))
            {
                frm.Show();
                // Starting the range six days earlier brings receipt 5 in, so cash becomes 23 + 45
                // = 68.
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumVon").DateTime = new DateTime(2024, 12, 10);
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.Contains("Zahlungsaufstellung", sBericht);
                Assert.Matches(@"BA\s+68\s", sBericht);

                // Ab Passwortebene 2 darf nur 2 Tage zurück ausgewertet werden: der 10.12. entfällt
                u.Sql("UPDATE kafasql SET faauswfrueherdatum = ?", 2);
                frm.Close();
            }
            using (KAPRZASQL.formKAPRZASQL frm = new KAPRZASQL.formKAPRZASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent, true))
            {
                // Set before Show, so the form applies access level 2 while it loads.
                Auswertungsumgebung.Setzen(frm, "iPasswortEbeneAktiv", 2);
                frm.Show();
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumVon").DateTime = new DateTime(2024, 12, 10);
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                // The form pulls the start date forward to two days before the main day, which
                // drops receipt 5. Cash falls back to 23.
                Assert.Equal(new DateTime(2024, 12, 14), Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumVon").DateTime.Date);
                Assert.Matches(@"BA\s+23\s", sBericht);
            }
        }
    
        [Fact]
        public void Zahlungsaufstellung_BedienerUndZahlungsartAusIhrenListen()
        {
            using (KAPRZASQL.formKAPRZASQL frm = new KAPRZASQL.formKAPRZASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent, true))
            {
                frm.Show();
                // "Alle / keine" abwählen, dann Anna (7) anhaken
                Infragistics.Win.UltraWinListView.UltraListView ulvBed = Auswertungsumgebung.Feld<Infragistics.Win.UltraWinListView.UltraListView>(frm, "ulvBed");
                // Item 0 is the all-or-none entry and has to be cleared first. Otherwise the
                // single checked operator does not narrow the selection.
                ulvBed.Items[0].CheckState = CheckState.Unchecked;
                ulvBed.Items.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().Single(i => i.Text == "7 - Anna").CheckState = CheckState.Checked;
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                // Only operator 7's receipts on the main day remain: 23 cash and 6 card.
                Assert.Matches(@"BA\s+23\s", sBericht);
                Assert.Matches(@"KR\s+6\s", sBericht);

                Infragistics.Win.UltraWinListView.UltraListView ulvZA = Auswertungsumgebung.Feld<Infragistics.Win.UltraWinListView.UltraListView>(frm, "ulvZA");
                // The payment type list repeats the same pattern: clear all-or-none, then check
                // card only.
                ulvZA.Items[0].CheckState = CheckState.Unchecked;
                ulvZA.Items.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().Single(i => i.Text == "KR - Kreditkarte (KK)").CheckState = CheckState.Checked;
                sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.Matches(@"KR\s+6\s", sBericht);
                Assert.DoesNotMatch(@"BA\s", sBericht);
            }
        }

        [Fact]
        public void Zahlungsaufstellung_BetragMitCentNachGanzemBetrag()
        {
            // Both extra receipts fall on a day with no other sales, so the report shows exactly
            // 19 cash and 34.5 card.
            u.Bon(241211, 1200, 7, 1, 5, 6, new[] { new object[] { 10, "Bier", 1, 19.0 } }, new[] { new object[] { "BA", 19.0 } });
            u.Bon(241211, 1300, 7, 1, 5, 7, new[] { new object[] { 20, "Schnitzel", 1, 34.5 } }, new[] { new object[] { "KR", 34.5 } });
            using (KAPRZASQL.formKAPRZASQL frm = new KAPRZASQL.formKAPRZASQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent, true))
            {
                frm.Show();
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumVon").DateTime = new DateTime(2024, 12, 11);
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumBis").DateTime = new DateTime(2024, 12, 11);
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.Matches(@"BA\s+19\s", sBericht);
                // The regex dot accepts any character, so "34,5" matches as well as "34.5"; the
                // plain 19 must appear without decimals.
                Assert.Matches(@"KR\s+34.5\s", sBericht);
            }
        }

        [Fact]
        public void Warengruppenstatistik_MitGruppenOhneUmsatz()
        {
            // The journal form is passed to the product-group form, which uses it while building
            // its report.
            ZENLAVIO.formZENLAVIO frmKapr = new ZENLAVIO.formZENLAVIO(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent);
            using (KAPRWGSQL.formKAPRWGSQL frm = new KAPRWGSQL.formKAPRWGSQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent, frmKapr))
            {
                // Show runs inside Fenster so that a message box raised while the form loads would
                // fail the test instead of blocking it.
                List<string> texte = Auswertungsumgebung.Fenster(() => frm.Show(), frm);
                Assert.True(texte.Count == 0, string.Join(" | ", texte));
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                // Group 1 is Bier 9 + Wein 6 + Bier 4.5 = 19.5 and group 2 is Schnitzel 14. Group
                // 3 appears with 0 because it has no sales.
                Assert.Matches(@"\n\s*1\s+19.5\s.*Getränke", sBericht);
                Assert.Matches(@"\n\s*2\s+14\s.*Speisen", sBericht);
                Assert.Matches(@"\n\s*3\s+0\s.*Tabak", sBericht);
            }
        }

        /// <summary>
        /// Pro Bediener auf einer Seite mit Vergleichszeitraum: jeder Zeitraum bleibt eine eigene Zeile des Bedieners
        /// </summary>
        [Fact]
        public void Warengruppenstatistik_ProBedienerMitVergleichszeitraum()
        {
            ZENLAVIO.formZENLAVIO frmKapr = new ZENLAVIO.formZENLAVIO(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent);
            using (KAPRWGSQL.formKAPRWGSQL frm = new KAPRWGSQL.formKAPRWGSQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent, frmKapr))
            {
                List<string> texte = Auswertungsumgebung.Fenster(() => frm.Show(), frm);
                Assert.True(texte.Count == 0, string.Join(" | ", texte));
                Auswertungsumgebung.Feld<RadioButton>(frm, "rbProBedienerEineSeite").Checked = true;
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(frm, "ucbVglPeriode").Checked = true;
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumVon2").DateTime = new DateTime(2024, 12, 10);
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumBis2").DateTime = new DateTime(2024, 12, 10);
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                // Operator 7 totals 9 + 14 + 6 = 29 on the main day and 45 in the comparison
                // period, each on its own line.
                Assert.Matches(@"\n\s*7\s+Anna\s+1\s+29\s", sBericht);
                Assert.Matches(@"\n\s*7\s+Anna\s+1\s+45\s", sBericht);
            }
        }
    
        [Fact]
        public void Artikelstatistik_MitVergleichszeitraum()
        {
            using (KAPRARSQL.formKAPRARSQL frm = new KAPRARSQL.formKAPRARSQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent))
            {
                List<string> texte = Auswertungsumgebung.Fenster(() => frm.Show(), frm);
                Assert.True(texte.Count == 0, string.Join(" | ", texte));
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                // Bier sums quantity 2 + 1 = 3 and 9 + 4.5 = 13.5 over the default range.
                Assert.Matches(@"1\s+10\s+Bier\s+3\s.*13.5", sBericht);
                Assert.Matches(@"2\s+20\s+Schnitzel\s+1\s.*14", sBericht);

                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(frm, "ucbVglPeriode").Checked = true;
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumVon2").DateTime = new DateTime(2024, 12, 10);
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumBis2").DateTime = new DateTime(2024, 12, 10);
                sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                // With the comparison period set, Bier also shows the earlier day's 10 pieces for
                // 45.
                Assert.Matches(@"1\s+10\s+Bier\s+10\s.*45", sBericht);
            }
        }

        [Fact]
        public void Tischgruppenstatistik_ZweiZeitraeume()
        {
            // Group 1 covers tables 1 through 6, so receipts 3 and 4 at table 7 fall outside it.
            u.Sql("INSERT INTO katgsql (tgnr, tgbez) VALUES (?, ?)", 1, "Saal");
            u.Sql("INSERT INTO katgtisql (tgtinr, tgtitinrv, tgtitinrb) VALUES (?, ?, ?)", 1, 1, 6);
            using (KAPRTGSQL.formKAPRTGSQL frm = new KAPRTGSQL.formKAPRTGSQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent))
            {
                List<string> texte = Auswertungsumgebung.Fenster(() => frm.Show(), frm);
                Assert.True(texte.Count == 0, string.Join(" | ", texte));
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumVon1").DateTime = new DateTime(2024, 12, 10);
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumBis1").DateTime = new DateTime(2024, 12, 10);
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                // Period 1 is the earlier day: receipt 5 at table 5 gives 45.
                Assert.Matches(@"1\s+45\s+1\s+Saal\s+1\s", sBericht);
                // Period 2 is the main day: tables 5 and 6 give 23 + 6 = 29. The difference to
                // period 1 is 29 − 45 = −16.
                Assert.Matches(@"2\s+29\s+1\s+Saal\s+2\s+1\s+100\s+-16\s", sBericht);
            }
        }

        /// <summary>
        /// Eine Tischgruppe ohne Tischbereich (eben angelegt) stört die Statistik der anderen nicht
        /// </summary>
        [Fact]
        public void Tischgruppenstatistik_GruppeOhneTischbereich()
        {
            // Group 2 has no table range row, so the report has to cope with a group that no table
            // maps to.
            u.Sql("INSERT INTO katgsql (tgnr, tgbez) VALUES (?, ?)", 1, "Saal");
            u.Sql("INSERT INTO katgsql (tgnr, tgbez) VALUES (?, ?)", 2, "Bar");
            u.Sql("INSERT INTO katgtisql (tgtinr, tgtitinrv, tgtitinrb) VALUES (?, ?, ?)", 1, 1, 6);
            using (KAPRTGSQL.formKAPRTGSQL frm = new KAPRTGSQL.formKAPRTGSQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent))
            {
                List<string> texte = Auswertungsumgebung.Fenster(() => frm.Show(), frm);
                Assert.True(texte.Count == 0, string.Join(" | ", texte));
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumVon1").DateTime = new DateTime(2024, 12, 10);
                Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(frm, "udtDatumBis1").DateTime = new DateTime(2024, 12, 10);
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.Matches(@"1\s+45\s+1\s+Saal\s+1\s", sBericht);
            }
        }
    
        [Fact]
        public void Arbeitszeitauswertung_StundenJeBediener()
        {
            // Anna kommt und geht zweimal, Bernd einmal und kommt noch einmal ohne zu gehen; der 17.12. liegt außerhalb
            foreach (object[] z in new[] { new object[] { 241216, 800, "7", "Anna", 0, 1 }, new object[] { 241216, 1200, "7", "Anna", 1, 2 },
                new object[] { 241216, 1300, "7", "Anna", 0, 3 }, new object[] { 241216, 1730, "7", "Anna", 1, 4 }, new object[] { 241216, 900, "8", "Bernd", 0, 1 },
                new object[] { 241216, 1015, "8", "Bernd", 1, 2 }, new object[] { 241216, 1100, "8", "Bernd", 0, 3 }, new object[] { 241217, 1600, "8", "Bernd", 1, 1 } })
                u.Sql("INSERT INTO kazesql (zecomputerdatum, zeuhrz, zebdcommiskurz, zebdcommisname, zestatus, zesort) VALUES (?, ?, ?, ?, ?, ?)", z);
            using (KAPRZESQL.formKAPRZESQL frm = new KAPRZESQL.formKAPRZESQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent))
            {
                frm.Show();
                string sBericht = string.Join("\n", Auswertungsumgebung.Klick(frm, "btnAusgabe"));
                Assert.Contains("Arbeitszeitauswertung", sBericht);
                // Operator 7 works 8:00 to 12:00 and 13:00 to 17:30, 4 + 4.5 = 8.5 hours. Operator
                // 8 works 9:00 to 10:15, 1.25 hours. The open 11:00 clock-in is not paired with
                // the next day's clock-out.
                Assert.Matches(@"7\s+Anna\s+8.5\s", sBericht);
                Assert.Matches(@"8\s+Bernd\s+1.25\s", sBericht);
            }
        }

        [Fact]
        public void Zeiterfassung_NeuBearbeitenLoeschenUnterSperre()
        {
            // The single starting entry is operator 7 clocking in at 8:00 with sort number 1.
            u.Sql("INSERT INTO kazesql (zecomputerdatum, zeuhrz, zebdcommiskurz, zebdcommisname, zestatus, zesort) VALUES (?, ?, ?, ?, ?, ?)", 241216, 800, "7", "Anna", 0, 1);
            KAPRZESQL.formKAPRZESQL frm = new KAPRZESQL.formKAPRZESQL(u.umgebung.con, u.DataPath, u.umgebung.PRSTART, u.help, "1", u.parent);
            List<string> zustand = new List<string>();
            int iDialog = 0;
            // Each form opened by the chain is scripted here instead of being closed by Fenster.
            // Only the delete prompt is left to Fenster, which confirms it through its first
            // button.
            List<string> texte = Auswertungsumgebung.Fenster(() => frm.form_show(0), f =>
            {
                // Tag holds the pending BeginInvoke result, marking a form as already scripted so
                // later ticks ignore it.
                if (f.Tag != null) return true;
                // Die Auswertung öffnet die Liste der Einträge und schließt, wenn die Liste zu ist
                if (f is KAPRZESQL.formKAPRZESQL)
                {
                    // BeginInvoke lets the tick handler return before the click opens a modal
                    // window, so the timer can keep serving the windows opened inside it.
                    f.Tag = f.BeginInvoke((Action)(() =>
                    {
                        Auswertungsumgebung.Feld<Button>(f, "btnEintraege").PerformClick();
                        f.Close();
                    }));
                    return true;
                }
                if (f is KAPRZESQL.formKAPRZESQLeintr_bearb)
                {
                    KAPRZESQL.formKAPRZESQLeintr_bearb liste = (KAPRZESQL.formKAPRZESQLeintr_bearb)f;
                    f.Tag = f.BeginInvoke((Action)(() =>
                    {
                        // While the entry list is open, exactly one lock row is expected.
                        zustand.Add("Sperre " + u.Sql("SELECT COUNT(*) FROM kalocksql"));
                        Auswertungsumgebung.Feld<Button>(f, "btnNeu").PerformClick();
                        // The grid is rendered as a row string: date columns as day and month,
                        // time columns as hours and minutes, every other cell trimmed.
                        zustand.Add(string.Join(";", liste.ultraGrid1.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => string.Join(" ", Enumerable.Range(0, 6).Select(c => r.Cells[c].Value is DateTime ? ((DateTime)r.Cells[c].Value).ToString(c == 1 ? "dd.MM." : "HH:mm") : r.Cells[c].Value.ToString().Trim())))));
                        // Row 1 is the new 17:30 entry; the second dialog moves it to 18:15,
                        // stored as 1815.
                        liste.ultraGrid1.Rows[1].Activate();
                        Auswertungsumgebung.Feld<Button>(f, "btnBearbeiten").PerformClick();
                        zustand.Add(u.Sql("SELECT zeuhrz FROM kazesql WHERE zesort = 2").ToString());
                        liste.ultraGrid1.Rows[0].Activate();
                        // Deleting row 0 raises the confirmation prompt, whose text is the only
                        // one Fenster collects.
                        Auswertungsumgebung.Feld<Button>(f, "btnLoeschen").PerformClick();
                        zustand.Add(liste.ultraGrid1.Rows.Count.ToString());
                        f.Close();
                    }));
                    return true;
                }
                if (f is KAPRZESQL.formKAPRZESQLneubearbeiten)
                {
                    // The counter tells the first dialog (new entry) apart from the second (edit),
                    // because both use the same dialog type.
                    int i = iDialog++;
                    f.Tag = f.BeginInvoke((Action)(() =>
                    {
                        if (i == 0)
                        {
                            Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "udtDatum").DateTime = new DateTime(2024, 12, 16);
                            // Die Uhrzeit wird getippt: Stunde, nach rechts, Minute
                            Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uhr = Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "udtUhrzeit");
                            uhr.Focus();
                            // The time field is filled through simulated mouse and key events,
                            // called via reflection on Control's protected handlers. The values
                            // pass through the editor's own input handling.
                            typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(uhr, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 8, uhr.Height / 2, 0) });
                            // "17", a right arrow, then "30" enters 17:30.
                            foreach (char c in "17>30")
                                if (c == '>') typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(uhr, new object[] { new KeyEventArgs(Keys.Right) });
                                else typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(uhr, new object[] { new KeyPressEventArgs(c) });
                            Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceBediener").SelectedIndex = 0;
                            Auswertungsumgebung.Feld<RadioButton>(f, "rbEnde").Checked = true;
                        }
                        else Auswertungsumgebung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "udtUhrzeit").DateTime = new DateTime(2024, 12, 16, 18, 15, 0);
                        // In both dialogs OK saves, the dialog closes, and the list continues its
                        // script.
                        Auswertungsumgebung.Feld<Button>(f, "btnOK").PerformClick();
                    }));
                    return true;
                }
                return false;
            });
            Assert.Equal(new[] { "Eintrag löschen?" }, texte.Select(t => t.Trim()));
            // The expected sequence is: one lock held, two rows after adding, 1815 after editing,
            // one row after deleting.
            Assert.Equal(new[] { "Sperre 1", "1 16.12. 08:00 7 Anna Beginn;2 16.12. 17:30 7 Anna Ende", "1815", "1" }, zustand);
            // Once the list is closed, no lock rows remain.
            Assert.Equal(0L, Convert.ToInt64(u.Sql("SELECT COUNT(*) FROM kalocksql")));
        }
    }
}
