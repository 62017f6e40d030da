/*
 * xUnit tests that open the till's programs through `sqlHandler` or `StartProgVS` and operate
 * their forms the way a user would, then check the captured report text or the rows left in the
 * database. The constructor gives each test a fixed setup: the business date is today, the report
 * templates sit in the test folder, and two payment types exist. `Sql` runs parameterised
 * statements on `sqlHandler.con`, and `Bon` writes one complete receipt into the protocol tables
 * from which the reports read. Most tests pass `Bedienen` an opening call and then step functions,
 * in order. Each step returns false for a form it does not expect and true once it has acted on
 * it. `Monatsauswertungen` works differently: a WinForms timer polls the open forms and gives up
 * after 30 seconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Jobs, die auf den Stand-ins (Pervasive, Infragistics, Stimulsoft, BtLib) ruhen, durch ihr Programm:
    /// wie die Kasse sie über clsSqlHandler und StartProgVS öffnet, auf der Datenbank ihrer Tabellenprüfung
    /// </summary>
    public class StandinTests : ModulTestBasis
    {
        /// <summary>
        /// Today as yyMMdd text. `int.Parse` turns it into the integer form that `fadatum` and
        /// `prdatum` both use.
        /// </summary>
        private readonly string heute = DateTime.Today.ToString("yyMMdd");

        /// <summary>
        /// xUnit creates a new instance for each test, so this setup runs before every test.
        /// </summary>
        public StandinTests()
        {
            // `Bon` writes `prdatum` in the same yyMMdd integer encoding, so bons dated
            // `DateTime.Today` fall on the firm's business date.
            Sql("UPDATE kafasql SET fadatum = ?", int.Parse(heute));
            // Bonformat: die Vorlagen DBO_*.drabelio, die das Repo in Reports mitliefert
            Sql("UPDATE kafapsql SET fapausgabea4 = 0");
            // `File.Copy` without overwrite throws if the target already exists, so the Reports
            // folder must not already contain these files.
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "Reports"));
            foreach (string datei in Directory.GetFiles(Path.Combine(Auswertungsumgebung.Quellordner(), "Reports")))
                File.Copy(datei, Path.Combine(Verzeichnis, "Reports", Path.GetFileName(datei)));
            // `Bon` refers to these payment type codes, and the payment reports group by them.
            Sql("INSERT INTO kazasql (zakurz, zabez, zasortierung) VALUES ('BA', 'Bar', 1), ('KR', 'Karte', 2)");
        }

        private object Sql(string sql, params object[] werte)
        {
            using (Pervasive.Data.SqlClient.PsqlCommand cmd = new Pervasive.Data.SqlClient.PsqlCommand(sql, sqlHandler.con))
            {
                // The name is taken from `Count` before the add, so the first value becomes `@p0`
                // and the second `@p1`.
                foreach (object wert in werte) cmd.Parameters.Add(new Pervasive.Data.SqlClient.PsqlParameter("@p" + cmd.Parameters.Count, wert));
                return sql.StartsWith("SELECT") ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Ein Bon im Protokoll: Artikelzeile (Satzart 1) und Rechnung (Satzart 2) mit einer Zahlung</summary>
        private void Bon(DateTime datum, int nr, string zahlungsart, decimal betrag, int bediener = 1)
        {
            // The receipt date uses the same yyMMdd integer encoding as `fadatum`.
            int d = int.Parse(datum.ToString("yyMMdd"));
            // Article record (record type 1), keyed by guid "a"+nr. Both sort keys are 2·nr, and
            // the invoice uses 2·nr+1, so the records of different bons never collide. For
            // example, nr 1 gives 2 and 3, and nr 2 gives 4 and 5. `prke` carries the operator
            // number.
            Sql("INSERT INTO zenlavio (prguid, prdatum, prsort, prsort2, prsatzart, prke, prwsnr, prrenr) VALUES (?, ?, ?, ?, 1, ?, 1, ?)", "a" + nr, d, 2 * nr, 2 * nr, bediener, nr);
            // One line of article 10, quantity 1, priced at the full amount, so the item total
            // equals the payment below.
            Sql("INSERT INTO kaprbosql (prboguid, prboarnr, prbobez, prbomenge, prbopreis, prbomwebene) VALUES (?, 10, 'Bier', 1, ?, 1)", "a" + nr, betrag);
            // Invoice record (record type 2) of the same bon, keyed by guid "r"+nr and sorted
            // directly after its article record.
            Sql("INSERT INTO zenlavio (prguid, prdatum, prsort, prsort2, prsatzart, prke, prwsnr, prrenr) VALUES (?, ?, ?, ?, 2, ?, 1, ?)", "r" + nr, d, 2 * nr + 1, 2 * nr + 1, bediener, nr);
            // Payment header of the invoice: no invoice type, zero in `przlrebetr` and a payment
            // count of 1.
            Sql("INSERT INTO kaprzlsql (przlguid, przlreart, przlrebetr, przlanzg) VALUES (?, '', 0, 1)", "r" + nr);
            // The single payment line, which carries the payment type code and the whole amount.
            Sql("INSERT INTO kaprzlqusql (przlquguid, przlquzeilennr, przlquart, przlqubetr) VALUES (?, 1, ?, ?)", "r" + nr, zahlungsart, betrag);
        }

        /// <summary>Die Berichtsvorschau des Stimulsoft-Stand-ins: ihr Text wird gelesen, sie wird von innen geschlossen</summary>
        private static Func<Form, bool> Vorschau(string bericht, Action<string> lesen)
        {
            // Returns a step that only accepts a form whose title ends in " - " plus the report
            // name. It hands the preview's only TextBox text to `lesen` and then closes the
            // preview through its only button. `Single` throws if there is not exactly one of
            // each, and that exception fails the test.
            return f =>
            {
                if (!f.Text.EndsWith(" - " + bericht)) return false;
                lesen(Alle(f).OfType<TextBox>().Single().Text);
                // The click is posted with `BeginInvoke`, so it runs after the step has returned,
                // from the preview's own message loop, rather than inside the step.
                f.BeginInvoke(new Action(Alle(f).OfType<Button>().Single().PerformClick));
                return true;
            };
        }

        /// <summary>Schreibt einen Wert in eine Zelle, wie ein Benutzer es tut: nur, wenn sie sich bearbeiten lässt</summary>
        private static void Tippen(DataGridView grid, DataGridViewCell zelle, object wert)
        {
            // A cell that cannot be edited makes `BeginEdit(true)` return false, which fails the
            // assertion. A read-only cell therefore cannot be written by accident.
            grid.CurrentCell = zelle;
            Assert.True(grid.BeginEdit(true), "Zelle " + zelle.OwningColumn.Name + " lässt sich nicht bearbeiten");
            // Cells with a hosted editing control, such as text cells, take the value as text.
            // Cells that edit in place take it through `IDataGridViewEditingCell`.
            if (grid.EditingControl != null) grid.EditingControl.Text = wert.ToString();
            else
            {
                ((IDataGridViewEditingCell)zelle).EditingCellFormattedValue = wert;
                // Without marking the cell dirty, the grid treats it as unchanged, and `EndEdit`
                // would not commit the new value.
                grid.NotifyCurrentCellDirty(true);
            }
            // `EndEdit` commits the value to the cell and its data source, the same as leaving the
            // cell.
            grid.EndEdit();
        }

        /// <summary>
        /// 3200: ist der erste Betrag ganz (19), bleibt der zweite 34.50 und wird nicht zu 34
        /// </summary>
        [Fact]
        public void ZahlungsaufstellungBehaeltDieNachkommastellen()
        {
            // The first payment is a whole amount and the second has a fractional part. Both are
            // dated today, the business date set in the constructor.
            Bon(DateTime.Today, 1, "BA", 19.00m);
            Bon(DateTime.Today, 2, "KR", 34.50m);
            string bericht = null;
            // The steps run in order. First press Output once the button is enabled, then read and
            // close the payment preview, then close the form.
            Bedienen(() => sqlHandler.ShowZahlungsaufstellung(false),
                f => f is KAPRZASQL.formKAPRZASQL && Feld<Button>(f, "btnAusgabe").Enabled && Druecken(f),
                Vorschau("AuswZahlungsaufstellung", t => bericht = t),
                f => f is KAPRZASQL.formKAPRZASQL && Druecken(f, "btnSchliessen"));
            // The trailing `\s` in both patterns stops a shortened "34" or a padded "19.00" from
            // matching. 19 must print bare and 34.50 as 34.5.
            Assert.Matches(@"BA\s+19\s", bericht);
            Assert.Matches(@"KR\s+34\.5\s", bericht);
        }

        /// <summary>
        /// 3200: Bediener und Zahlungsart werden in ihren aufgeklappten Listen angehakt; gezählt wird nur, was dieser
        /// Bediener mit dieser Zahlungsart kassiert hat
        /// </summary>
        [Fact]
        public void ZahlungsaufstellungNachBedienerUndZahlungsartAusIhrenListen()
        {
            // Adds a second operator, number 2, whose list entry reads "2 - " followed by the
            // name.
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname, bdsqlcode) VALUES (2, 'Bert', '222')");
            // Operator 1 takes 10 in cash. Operator 2 takes 20 in cash and 40 by card. Filtering
            // on operator 2 and cash should leave only bon 2.
            Bon(DateTime.Today, 1, "BA", 10m);
            Bon(DateTime.Today, 2, "BA", 20m, 2);
            Bon(DateTime.Today, 3, "KR", 40m, 2);
            string bericht = null;
            // `Anhaken` is chained with `&&` after the enabled check, so the lists are changed
            // only once the form is ready. Each `Anhaken` returns true, so the chain ends in the
            // Output click.
            Bedienen(() => sqlHandler.ShowZahlungsaufstellung(false),
                f => f is KAPRZASQL.formKAPRZASQL && Feld<Button>(f, "btnAusgabe").Enabled && Anhaken(f, "uDropDownBtnBed", "2 - Bert") && Anhaken(f, "uDropDownBtnZA", "BA - Bar (Div)") && Druecken(f),
                Vorschau("AuswZahlungsaufstellung", t => bericht = t),
                f => f is KAPRZASQL.formKAPRZASQL && Druecken(f, "btnSchliessen"));
            // Only bon 2 counts: amount 20 in one payment.
            Assert.Matches(@"BA\s+20\s+1\s", bericht);
            // Operator 2's card payment must not appear anywhere in the report.
            Assert.DoesNotContain("KR", bericht);
        }

        /// <summary>Klappt die Liste des Knopfs auf und hakt dort statt aller nur den Eintrag an, der in ihr zu sehen ist</summary>
        internal static bool Anhaken(Form f, string knopf, string eintrag)
        {
            // Opens the button's dropdown and expects exactly one ListView inside its popup
            // control.
            Infragistics.Win.Misc.UltraDropDownButton b = Feld<Infragistics.Win.Misc.UltraDropDownButton>(f, knopf);
            b.PerformClick();
            ListView liste = Alle(b.PopupItemProvider.PopupControl).OfType<ListView>().Single();
            // The first entry is unchecked before the wanted entry is checked, so only that entry
            // stays selected.
            liste.Items[0].Checked = false;
            ListViewItem l = liste.Items.Cast<ListViewItem>().Single(i => i.Text == eintrag);
            // A zero-width item or one outside the client rectangle is not visible without
            // scrolling. Such an item fails the test even though it can be checked in code.
            Assert.True(l.Bounds.Width > 0 && liste.ClientRectangle.Contains(l.Bounds), eintrag + " ist in der Liste nicht zu sehen");
            l.Checked = true;
            b.CloseUp();
            // After `CloseUp`, the button must still draw its caption. `TextZuSehen` checks this
            // against the rendered pixels.
            Assert.True(TextZuSehen(b), "Der Knopf zeigt seinen Text '" + b.Text + "' nicht");
            return true;
        }

        /// <summary>Ob der Knopf seinen Text zeichnet: innerhalb seines Rands stehen Punkte in anderer Farbe als sein Grund</summary>
        private static bool TextZuSehen(Button b)
        {
            // Renders the button into a bitmap and treats pixel (5,5) as the background. Any pixel
            // of a different colour inside the 5 px margin means something was drawn. For a 100×30
            // button, x runs from 5 to 94 and y from 5 to 24. A button 10 px or smaller in either
            // dimension is never scanned and returns false.
            using (System.Drawing.Bitmap bild = new System.Drawing.Bitmap(b.Width, b.Height))
            {
                b.DrawToBitmap(bild, new System.Drawing.Rectangle(System.Drawing.Point.Empty, b.Size));
                for (int x = 5; x < b.Width - 5; x++)
                    for (int y = 5; y < b.Height - 5; y++)
                        if (bild.GetPixel(x, y) != bild.GetPixel(5, 5)) return true;
            }
            return false;
        }

        /// <summary>Klickt den Knopf und meldet den Schritt als bedient</summary>
        private static bool Druecken(Form f, string knopf = "btnAusgabe")
        {
            // Always returns true, so it can end an `&&` chain and mark the step as done.
            Klick(f, knopf);
            return true;
        }

        /// <summary>
        /// Xlib calls used to give a window keyboard focus directly.
        /// </summary>
        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr display);
        [DllImport("libX11")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revert_to, IntPtr time);
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// 3210, wie TillHost.exe 3210 es öffnet, bedient wie von einem Benutzer unter Xvfb: das Fenster bekommt die Tastatur
        /// (ohne Fenstermanager bleibt sie dort, bis es verschwindet), Dezember 2026 und Bildschirm oder Drucker, Ausgabe;
        /// jede Vorschau schließt mit ihrem Knopf, und ist die Kette durch und steht nur noch dieses Fenster, Schließen.
        /// Gibt je Vorschau ihren Titel und ihren Text
        /// </summary>
        private List<string> Monatsauswertungen(bool bDrucker)
        {
            // Article 10 in product group 1, so the article and product group statistics have a
            // row to show.
            Sql("INSERT INTO obrovik (arnr, arbez) VALUES (10, 'Bier')");
            Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr) VALUES (10, 1, 1)");
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wghauptgruppe, wgmwkz) VALUES (1, 'Getränke', 1, 1)");
            // One bon falls in the month before the one selected in `udtMonat` below, and two fall
            // inside it. The selected month therefore totals 4.50 + 13.50 = 18 from two article
            // lines, and the 100 from the earlier bon must not appear.
            Bon(new DateTime(2026, 11, 30), 1, "BA", 100m);
            Bon(new DateTime(2026, 12, 10), 2, "BA", 4.50m);
            Bon(new DateTime(2026, 12, 20), 3, "KR", 13.50m);
            // `vorschauen` holds each preview's title and text. `fenster` holds every form seen,
            // for disposal. `bAusgabe` stops Output from being pressed twice. `bKette` records
            // whether the `help` flag was ever seen set. `sOffen` holds the timeout snapshot.
            List<string> vorschauen = new List<string>();
            List<Form> fenster = new List<Form>();
            bool bAusgabe = false, bKette = false;
            string sOffen = null;
            Stopwatch uhr = Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread, so it keeps running inside the modal loop
            // of `ShowMonatsAuswertungen` and can operate its forms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count as open. Hidden ones no longer block the decisions
                // below.
                List<Form> offen = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // Keeps every form that ever appeared, so the `finally` block can dispose it even
                // after it has closed.
                fenster.AddRange(offen.Except(fenster));
                // `SingleOrDefault` throws if two monthly report forms are open at once.
                DorraVo.formMonatsAuswertungen monat = offen.OfType<DorraVo.formMonatsAuswertungen>().SingleOrDefault();
                Form vorschau = offen.FirstOrDefault(f => f.Text.StartsWith("Preview - "));
                // Latches: once `help.Monatsauswertungen` has been true, `bKette` stays true. The
                // close step below therefore waits until the flag has risen and then fallen again.
                bKette |= help.Monatsauswertungen;
                // At 30 s, the forms still open are recorded once (the `??` keeps the first list),
                // and every form on this thread is hidden so the modal call can return. Forms that
                // need `Invoke` belong to another thread and are left alone.
                if (uhr.ElapsedMilliseconds > 30000)
                {
                    // Ein Wartefenster auf seinem eigenen Thread bleibt stehen; jedes andere modale Fenster endet, wenn es verschwindet
                    sOffen = sOffen ?? string.Join(", ", offen.Select(f => f.GetType().Name + " '" + f.Text + "'"));
                    offen.Where(f => !f.InvokeRequired).ToList().ForEach(f => f.Hide());
                }
                else if (!bAusgabe && monat != null)
                {
                    // Selects the month, chooses screen or printer, gives the form X keyboard
                    // focus, and presses Output. This branch runs only once, because `bAusgabe`
                    // becomes true.
                    Feld<UltraDateTimeEditor>(monat, "udtMonat").DateTime = new DateTime(2026, 12, 1);
                    Feld<RadioButton>(monat, "rbAusgabeDrucker").Checked = bDrucker;
                    // `IntPtr.Zero` makes Xlib open the display named by the DISPLAY environment
                    // variable. The connection is only needed for this single call and is closed
                    // right after.
                    IntPtr display = XOpenDisplay(IntPtr.Zero);
                    XSetInputFocus(display, monat.Handle, 1, IntPtr.Zero);
                    XCloseDisplay(display);
                    bAusgabe = Druecken(monat);
                }
                else if (vorschau != null)
                {
                    // Der Benutzer liest die älteste Vorschau eine Sekunde lang, dann klickt er ihren Knopf, bis sie zu ist
                    if (vorschau.Tag == null) vorschauen.Add(vorschau.Text + "\n" + Alle(vorschau).OfType<TextBox>().Single().Text);
                    // `Tag` holds a deadline in stopwatch milliseconds. A preview first seen at
                    // 2300 ms gets 3300, and ticks before that return. At 3300 ms or later its
                    // button is clicked and the deadline moves to about 4400. If the preview is
                    // still open then, the button is clicked again.
                    vorschau.Tag = vorschau.Tag ?? uhr.ElapsedMilliseconds + 1000;
                    if (uhr.ElapsedMilliseconds < (long)vorschau.Tag) return;
                    vorschau.Tag = uhr.ElapsedMilliseconds + 1000;
                    vorschau.BeginInvoke(new Action(Alle(vorschau).OfType<Button>().Single().PerformClick));
                }
                else if (bKette && !help.Monatsauswertungen && offen.SequenceEqual(new Form[] { monat }))
                    bKette = !Druecken(monat, "btnSchliessen");
            };
            timer.Start();
            // Blocks until the monthly report form closes. All operation happens in the timer
            // ticks meanwhile.
            try { sqlHandler.ShowMonatsAuswertungen(false); }
            finally
            {
                // The timer is disposed first so no tick runs against forms that are being
                // disposed. Only forms owned by this thread are disposed.
                timer.Dispose();
                fenster.Where(f => !f.InvokeRequired).ToList().ForEach(f => f.Dispose());
            }
            // Fails with the list of forms that were still open at the timeout.
            Assert.True(sOffen == null, "Nach 30 s noch offen: " + sOffen);
            return vorschauen;
        }

        /// <summary>
        /// 3210 auf dem Bildschirm: die Vorschauen von Artikel-, Warengruppenstatistik und Zahlungsaufstellung kommen
        /// nacheinander mit den Zahlen des Dezembers, jede schließt mit ihrem Knopf; Auswertungen und Wartefenster sind zu
        /// </summary>
        [Fact]
        public void MonatsauswertungenZeigenIhreVorschauenNacheinander()
        {
            List<string> vorschauen = Monatsauswertungen(false);
            // Exactly three previews, in a fixed order: article statistics, product group
            // statistics, then payments.
            Assert.Equal(3, vorschauen.Count);
            // Article 10 counted twice, once for each bon in the selected month.
            Assert.Matches(@"^Preview - AuswArtikelstatistik\n(.|\n)*\s10\s+Bier\s+2\s", vorschauen[0]);
            // Product group 1 totals 18, the sum 4.50 + 13.50 of the selected month.
            Assert.Matches(@"^Preview - AuswWarengruppenstatistik\n(.|\n)*\s1\s+18\s(.|\n)*Getränke", vorschauen[1]);
            // Cash and card each show their single amount from the selected month, printed as 4.5
            // and 13.5.
            Assert.Matches(@"^Preview - AuswZahlungsaufstellung\n(.|\n)*BA\s+4\.5\s(.|\n)*KR\s+13\.5\s", vorschauen[2]);
        }

        /// <summary>3210 auf den Drucker: drei Druckaufträge, kein Fenster bleibt offen, Schließen beendet</summary>
        [Fact]
        public void MonatsauswertungenDruckenDreiAuftraege()
        {
            // The highest existing job number, or 0 with no jobs. This is the baseline, so only
            // jobs created by this test are counted.
            int iLetzter = Druckauftraege().DefaultIfEmpty(0).Max();
            // With printer output, no preview appears, so the list must be empty.
            Assert.Empty(Monatsauswertungen(true));
            // Exactly three new jobs, one for each report.
            Assert.Equal(3, Druckauftraege().Count(i => i > iLetzter));
        }

        /// <summary>Die Nummern der Aufträge des Druckers Kassendrucker, wie lpstat sie zeigt</summary>
        private static List<int> Druckauftraege()
        {
            // `-W all` lists completed as well as pending jobs, so jobs that have already printed
            // are still counted.
            Process p = Process.Start(new ProcessStartInfo("lpstat", "-W all -o Kassendrucker") { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to the end before `WaitForExit`, so a full pipe buffer
            // cannot block the child process.
            string sAusgabe = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // Each line that starts with "Kassendrucker-" followed by digits yields that number. A
            // line "Kassendrucker-17 …" gives 17.
            return Regex.Matches(sAusgabe, @"^Kassendrucker-(\d+)", RegexOptions.Multiline).Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToList();
        }

        /// <summary>
        /// 14: ohne einen Lagerbestand meldet die Bestandseingabe das und schließt sich; StartProgVS gibt danach 0.
        /// Mit zwei gezählten Lagern zeigt der Artikel nur den Reiter Korrektur; die Istbestände beider Lager werden gespeichert
        /// </summary>
        [Fact]
        public void BestandseingabeOhneLagerEndetNachDerMeldungMitNull()
        {
            // Runs the COM-style server in-process, so its forms open on this thread.
            CSharpServer.IManagedInterface server = new CSharpServer.InterfaceImplementation();
            Exception fehler = null;
            // Keeps the first exception raised on the UI thread and ignores later ones. The
            // assertion after `finally` then reports it.
            ThreadExceptionEventHandler merken = (o, e) => fehler = fehler ?? e.Exception;
            Application.ThreadException += merken;
            // Starts at -1 so a `StartProgVS` call that never returned cannot pass as 0.
            long rc = -1;
            string reiter = null;
            try
            {
                int x = 0, y = 0;
                // The initialisation calls run in this order, and each must return 0 before a
                // program can be started.
                Assert.Equal(0, server.InitDorraVo("1", 0));
                Assert.Equal(0, server.OpenPsql(1));
                Assert.Equal(0, server.InitForms());
                // With no store defined, the only step expected is the message, answered with OK.
                // The program must then return 0.
                Bedienen(() => rc = server.StartProgVS(14, ref x, ref y, 0, 0, 0, string.Empty, 0, 0),
                    Meldung("Sie müssen mindestens ein Lager abspeichern", DialogResult.OK));
                Assert.Equal(0, rc);
                Sql("INSERT INTO kalasql (lasqlnr, lasqlbez) VALUES (1, 'Keller'), (2, 'Bar')");
                Sql("INSERT INTO obvarofarben (id) VALUES (1)");
                Sql("INSERT INTO obrovik (arnr, arbez, arme, areinheit, areinheitoffen, areinheitschwund, arinhalt, areinkauf) VALUES (20, 'Fass Bier', 'Glas', 'ST', 'ST', 'ST', 1, 1)");
                Sql("INSERT INTO kawgsql (wgnr, wgbez, wgmwkz) VALUES (1, 'Getränke', 1)");
                Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr) VALUES (20, 1, 1)");
                // Stock rows for article 20 in both stores, with book and counted stock of 10 and
                // 4.
                Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlaistdatum, arlabestinkle, arlaistinkle) VALUES (20, 1, 50301, 10, 10), (20, 2, 50301, 4, 4)");
                Form details = null;
                Bedienen(() => server.StartProgVS(14, ref x, ref y, 0, 0, 0, string.Empty, 0, 0),
                    f => f is OBROVIK.formOBROVIKinventurLager && f.BeginInvoke(new Action(((Button)f.Controls["btnOK"]).PerformClick)) != null,
                    f => f is OBROVIK.formOBROVIK && Feld<UltraGrid>(f, "ultraGrid1").Rows.Count == 1 && Druecken(f, "btnBearbeiten"),
                    f =>
                    {
                        if (!(f is OBROVIK.formOBROVIKdetails)) return false;
                        details = f;
                        // The tab captions joined with "|". Only "Korrektur" is expected.
                        reiter = string.Join("|", Feld<TabControl>(f, "ultraTabControl1").TabPages.Cast<TabPage>().Select(t => t.Text));
                        // The suffixes _1 and _2 are the store numbers. Store 1 gets 7 and store 2
                        // gets 5.
                        Feld<TextBox>(f, "xtbKorrIstBestEinh_1").Text = "7";
                        Feld<TextBox>(f, "xtbKorrIstBestEinh_2").Text = "5";
                        return Druecken(f, "btnSpeichern");
                    },
                    f => f == details && OBROVIK.formOBROVIK.bRefresh && Druecken(f, "btnSchliessen"),
                    f => f is OBROVIK.formOBROVIK && Druecken(f, "btnSchliessen"));
            }
            finally
            {
                // Both clean-up calls run in `finally`, so they happen even when a step or
                // assertion fails.
                Application.ThreadException -= merken;
                server.OpenPsql(9);
            }
            Assert.Null(fehler);
            Assert.Equal("Korrektur", reiter);
            // Compared as doubles to 3 decimal places, because `ExecuteScalar` returns the
            // column's own numeric type.
            Assert.Equal(7d, Convert.ToDouble(Sql("SELECT arlaistinkle FROM kaarlasql WHERE arlanr = 20 AND arlalagernr = 1")), 3);
            Assert.Equal(5d, Convert.ToDouble(Sql("SELECT arlaistinkle FROM kaarlasql WHERE arlanr = 20 AND arlalagernr = 2")), 3);
        }

        /// <summary>
        /// 3250: in einer neuen Bestellung klappt die Artikelwahl so hoch auf, wie die Bestellung sie für die Artikel des
        /// Lieferanten setzt, und zeigt jeden ganz
        /// </summary>
        [Fact]
        public void BestellungZeigtJedenArtikelInDerAufgeklapptenWahl()
        {
            // Supplier 1, with cash as its default payment.
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname, lisqlzastandard) VALUES (1, 'Brauerei', 'BA')");
            Sql("INSERT INTO obrovik (arnr, arbez, areinheit, arme, arinhalt, areinkauf, arinaktiv, arwearnr, arean_a) VALUES (10, 'Bier', 'ST', 'Kiste', 1, 1, 0, 0, '0'), (11, 'Wein', 'ST', 'Kiste', 1, 1, 0, 0, '0'), (12, 'Saft', 'ST', 'Kiste', 1, 1, 0, 0, '0')");
            // All three articles are linked to supplier 1 through `arxlinr`, so the order's
            // article selection should offer all three.
            Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr, arxlinr, arxliarnr, arxliekp) VALUES (10, 1, 1, 1, 'B-10', 2.5), (11, 1, 1, 1, 'B-11', 2.5), (12, 1, 1, 1, 'B-12', 2.5)");
            int gezeigt = 0;
            Bedienen(() => sqlHandler.ShowWareneingang(true, false),
                f => f is TELDANIA.formTELDANIA && (Feld<TextBox>(f, "xtbLiefNr").Text = "1") != null && Druecken(f, "btnLiefOK"),
                f => f is TELDANIA.formTELDANIA && Feld<Button>(f, "btnWE_Neu").Enabled && Druecken(f, "btnWE_Neu"),
                f =>
                {
                    // Waits until the goods-in group box shows, which means the new order is open.
                    if (!(f is TELDANIA.formTELDANIA) || !Feld<GroupBox>(f, "groupBoxWE").Visible) return false;
                    Infragistics.Win.Misc.UltraDropDownButton artikel = Feld<Infragistics.Win.Misc.UltraDropDownButton>(f, "uDropDownBtnArtikel");
                    artikel.PerformClick();
                    // `DisplayedRowCount(false)` counts only fully visible rows. A third row that
                    // was cut off would give 2 and fail the test.
                    gezeigt = Feld<DataGridView>(f, "ultraGridArtikel").DisplayedRowCount(false);
                    artikel.CloseUp();
                    // Cancels the order, so nothing is saved.
                    return Druecken(f, "btnWE_Abbrechen");
                },
                f => f is TELDANIA.formTELDANIA && Feld<Button>(f, "btnWE_Neu").Text == "Neue Bestellung" && f.BeginInvoke(new Action(f.Close)) != null);
            Assert.Equal(3, gezeigt);
        }

        /// <summary>
        /// 2500: die aufklappbaren Felder (Chip-Selektion, kompr. pro Artikel/WG) stehen nicht über der Berichtsart;
        /// die Chip-Selektion zeigt sich aufgeklappt, eine Benutzer-Nr darin wählt aus
        /// </summary>
        [Fact]
        public void ProtokollZeigtDieChipSelektionErstAufgeklappt()
        {
            string offen = null, knopf = null;
            bool aufgeklappt = false;
            Bedienen(() => sqlHandler.ShowProtokoll(false), f =>
            {
                if (!(f is ZENLAVIO.formZENLAVIO)) return false;
                // Names of the dropdown group boxes that are visible before any dropdown opens.
                // The empty string is expected, meaning none of them.
                offen = string.Join("|", new[] { "uGroupBoxChip", "uGroupBoxKompArt", "uGroupBoxKompWG" }.Where(n => Feld<Control>(f, n).Visible));
                Feld<RadioButton>(f, "rb2Chipdetails").Checked = true;
                Infragistics.Win.Misc.UltraDropDownButton chip = Feld<Infragistics.Win.Misc.UltraDropDownButton>(f, "uDropDownBtnChip");
                chip.PerformClick();
                // The chip group box must be visible while the dropdown is open.
                aufgeklappt = Feld<Control>(f, "uGroupBoxChip").Visible;
                Feld<TextBox>(f, "tbChipBenutzerNr").Text = "42";
                chip.CloseUp();
                // The caption after `CloseUp` reflects the entered user number as a selection.
                knopf = chip.Text;
                f.BeginInvoke(new Action(f.Close));
                return true;
            });
            Assert.Equal("", offen);
            Assert.True(aufgeklappt);
            Assert.Equal("Chip-Selektion: Auswahl", knopf);
        }

        /// <summary>
        /// 9: ein Mausklick auf die Ecke links oben öffnet die Spaltenauswahl der Lieferanten; die Spalte Fax
        /// wird dort ausgeblendet, die Auswahl mit ihrem Knopf Schließen geschlossen
        /// </summary>
        [Fact]
        public void LieferantenSpaltenauswahlMitDerMaus()
        {
            // A supplier with a fax number, so the Fax column has content.
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname, lisqlfax) VALUES (1, 'Brauerei', '0711 4711')");
            UltraGrid grid = null;
            Bedienen(() => sqlHandler.ShowLieferanten(false),
                f =>
                {
                    // The assignment inside the condition keeps the grid for the third step. The
                    // step waits until the grid shows the one supplier.
                    if (!(f is DALNENOR.formDALNENOR) || (grid = Feld<UltraGrid>(f, "ultraGrid1")).Rows.Count != 1) return false;
                    // `OnMouseClick` is protected, so it is called through reflection. The click
                    // lands at (3,3) near the top left corner and is posted with `BeginInvoke`, so
                    // the column chooser's modal loop does not run inside this step.
                    MethodInfo klick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                    f.BeginInvoke(new Action(() => klick.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0) })));
                    return true;
                },
                f =>
                {
                    if (!(f is DALNENOR.formColumnChooser)) return false;
                    Feld<Infragistics.Win.UltraWinListView.UltraListView>(f, "ulvColumns").Items["Fax"].CheckState = CheckState.Unchecked;
                    return Druecken(f, "btnSchliessen");
                },
                f =>
                {
                    if (!(f is DALNENOR.formDALNENOR)) return false;
                    // Both views of the grid must agree: the band column is hidden, and the same
                    // grid seen as a DataGridView shows Fax as invisible.
                    Assert.True(grid.DisplayLayout.Bands[0].Columns["Fax"].Hidden);
                    Assert.False(((DataGridView)grid).Columns["Fax"].Visible);
                    return Druecken(f, "btnSchliessen");
                });
        }

        /// <summary>
        /// 4: ein Tastendruck im Staatsfeld (Enter speichert dort) lässt den gewählten Staat stehen: der neue Gast wird mit ihm
        /// gespeichert
        /// </summary>
        [Fact]
        public void GastNachTasteImStaatsfeldSpeichern()
        {
            Bedienen(() => sqlHandler.ShowGaestekartei(false, false, 0),
                f => f is KAGASQL.formKAGASQL && Druecken(f, "btnNeu"),
                f =>
                {
                    if (!(f is KAGASQL.formKAGASQLdetails)) return false;
                    Feld<TextBox>(f, "xtbKurzbez").Text = "MUE";
                    Feld<TextBox>(f, "tbNachname").Text = "Müller";
                    Infragistics.Win.UltraWinEditors.UltraComboEditor staat = Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uComboEditorStaat");
                    staat.Value = "D";
                    // Enter im Textfeld der Auswahl (unter Mono ihr Feld textbox_ctrl)
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Feld<TextBox>(staat, "textbox_ctrl"), new object[] { new KeyPressEventArgs('\r') });
                    return Druecken(f, "btnSpeichern");
                },
                f => f is KAGASQL.formKAGASQLdetails && Convert.ToInt64(Sql("SELECT COUNT(*) FROM kagasql")) == 1 && Druecken(f, "btnSchliessen"),
                f => f is KAGASQL.formKAGASQL && Druecken(f, "btnSchliessen"));
            // `RTRIM` strips the padding of the stored country code.
            Assert.Equal("D", Sql("SELECT RTRIM(gasqlstaat) FROM kagasql WHERE gasqlkurz = 'MUE'"));
        }

        /// <summary>Die Karten (6), zur Bearbeitung der ersten Karte geöffnet</summary>
        private Func<Form, bool> KarteBearbeiten(Action<OBVARO.formOBVARO, UltraGrid, UltraGrid> bearbeiten)
        {
            // The step only accepts the card form while it is not in edit mode (Save disabled) and
            // a card row is active. It then presses Edit and hands over the card grid and the
            // section grid.
            return f =>
            {
                if (!(f is OBVARO.formOBVARO) || Feld<Button>(f, "btnKarteSpeichern").Enabled || Feld<UltraGrid>(f, "ultraGrid1").ActiveRow == null) return false;
                Feld<Button>(f, "btnKarteBearbeiten").PerformClick();
                bearbeiten((OBVARO.formOBVARO)f, Feld<UltraGrid>(f, "ultraGrid1"), Feld<UltraGrid>(f, "ultraGrid2"));
                return true;
            };
        }

        /// <summary>
        /// 6: zwei Sparten, jede mit einer Untergruppe, in die Zeilen unter ihrer Sparte getippt; gespeichert und
        /// beim nächsten Bearbeiten wieder unter ihrer Sparte
        /// </summary>
        [Fact]
        public void KarteMitSpartenUndUntergruppenSpeichernUndLaden()
        {
            Sql("INSERT INTO obvaro (kakurz, kabez) VALUES ('SP1', 'Speisekarte')");
            string geladen = null;
            Bedienen(() => sqlHandler.ShowKarten(false),
                KarteBearbeiten((f, karten, gruppen) =>
                {
                    // Each array holds the section code, section name, subgroup code and subgroup
                    // name.
                    foreach (string[] sparte in new[] { new[] { "VOR", "Vorspeisen", "SUP", "Suppen" }, new[] { "HAU", "Hauptgerichte", "GRI", "Grill" } })
                    {
                        Feld<Button>(f, "btnSparteNeu").PerformClick();
                        // The new section is appended, so it is the last row of the section grid.
                        DataGridViewRow zeile = ((DataGridView)gruppen).Rows[gruppen.Rows.Count - 1];
                        Tippen(gruppen, zeile.Cells["Kurzbez"], sparte[0]);
                        Tippen(gruppen, zeile.Cells["Bezeichnung"], sparte[1]);
                        Feld<Button>(f, "btnUntergruppeNeu").PerformClick();
                        // The new subgroup's grid is the nested one with exactly one row whose
                        // current code is still empty. The first section's subgroup grid already
                        // holds "SUP", so the second pass cannot pick it.
                        DataGridView unter = Alle(gruppen).OfType<DataGridView>().Single(g => g.Rows.Count == 1 && g.CurrentRow != null && g.CurrentRow.Cells["Kurzbez"].Value == DBNull.Value);
                        Tippen(unter, unter.CurrentRow.Cells["Kurzbez"], sparte[2]);
                        Tippen(unter, unter.CurrentRow.Cells["Bezeichnung"], sparte[3]);
                    }
                    Feld<Button>(f, "btnKarteSpeichern").PerformClick();
                }),
                KarteBearbeiten((f, karten, gruppen) =>
                {
                    // Expands all rows so the nested subgroup grids exist. The first code of each
                    // must then read "SUP GRI", in section order.
                    gruppen.Rows.ExpandAll(true);
                    geladen = string.Join(" ", Alle(gruppen).OfType<DataGridView>().Select(g => g.Rows[0].Cells["Kurzbez"].Value));
                    Feld<Button>(f, "btnKarteBearbeiten").PerformClick();
                    Klick(f, "btnSchliessen");
                }));
            Assert.Equal("SUP GRI", geladen);
            // Sorting by section index and then subgroup index puts each section directly before
            // its subgroup, giving "VOR SUP HAU GRI".
            Assert.Equal("VOR SUP HAU GRI", string.Join(" ", Sql("SELECT GROUP_CONCAT(RTRIM(kakukurzbez), ' ') FROM (SELECT kakukurzbez FROM kakakusql WHERE kakukurz = 'SP1' ORDER BY kakuindex, kakuindexug)")));
        }

        /// <summary>
        /// 6: Name und Sperre der Karte sind nur in ihrer Zeile zu bearbeiten, solange sie bearbeitet wird; beides wird
        /// gespeichert
        /// </summary>
        [Fact]
        public void KarteUmbenennenUndSperren()
        {
            Sql("INSERT INTO obvaro (kakurz, kabez) VALUES ('SP1', 'Speisekarte')");
            Bedienen(() => sqlHandler.ShowKarten(false),
                f =>
                {
                    // Outside edit mode, the name cell must refuse `BeginEdit`.
                    if (!(f is OBVARO.formOBVARO) || Feld<UltraGrid>(f, "ultraGrid1").ActiveRow == null) return false;
                    DataGridView karten = Feld<UltraGrid>(f, "ultraGrid1");
                    karten.CurrentCell = karten.Rows[0].Cells["Bezeichnung"];
                    // This step does not press Edit. The card form stays in view mode for the next
                    // step.
                    Assert.False(karten.BeginEdit(true));
                    return true;
                },
                KarteBearbeiten((f, karten, gruppen) =>
                {
                    DataGridViewRow zeile = ((DataGridView)karten).Rows[0];
                    Tippen(karten, zeile.Cells["Bezeichnung"], "Mittagskarte");
                    Tippen(karten, zeile.Cells["Gesperrt"], true);
                    Feld<Button>(f, "btnKarteSpeichern").PerformClick();
                    Klick(f, "btnSchliessen");
                }));
            Assert.Equal("Mittagskarte", Sql("SELECT RTRIM(kabez) FROM obvaro WHERE kakurz = 'SP1'"));
            // The lock is stored as 1.
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT kagesperrt FROM obvaro WHERE kakurz = 'SP1'")));
        }

        /// <summary>
        /// Reservierung, Datei → Einstellungen: ohne Wechsel auf den ersten Reiter sind dessen Einstellungen geladen;
        /// Schließen speichert die E-Mail-Einstellungen
        /// </summary>
        [Fact]
        public void ReservierungEinstellungenMitEmailSchliessen()
        {
            Reservierungsplan(false, main =>
            {
                // Searches the whole menu tree, submenus included. `First` throws if no item reads
                // "Einstellungen".
                ToolStripItem einstellungen = Alle(main).OfType<ToolStrip>().SelectMany(t => Eintraege(t.Items)).First(i => i.Text == "Einstellungen");
                Bedienen(() => einstellungen.PerformClick(),
                    f =>
                    {
                        if (!(f is Reservierung.frmSettings)) return false;
                        Infragistics.Win.UltraWinTabControl.UltraTabControl reiter = Feld<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "ultraTabControl1");
                        // Switches to the fourth tab (index 3) only. The first tab is never
                        // visited, yet its settings must already be loaded.
                        reiter.SelectedTab = reiter.Tabs[3];
                        Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ulchkMailSettings").Checked = true;
                        Feld<Infragistics.Win.UltraWinEditors.UltraTextEditor>(f, "ulTxtMailFrom").Text = "restaurant@example.org";
                        Feld<Infragistics.Win.UltraWinEditors.UltraTextEditor>(f, "ulTxtSmtp").Text = "localhost";
                        // Closes the settings dialog with its OK button, which must save the mail
                        // settings.
                        return Druecken(f, "btnStatusOK");
                    });
            });
            // Reads the settings back from the database through a new object, so the check covers
            // what was stored rather than the open dialog. `Trim` removes the column padding.
            Reservierung.clsReservationSettings gespeichert = new Reservierung.clsReservationSettings(sqlHandler.con, 1);
            Assert.Equal("restaurant@example.org", gespeichert.MailFrom.Trim());
            Assert.Equal("localhost", gespeichert.Mailsmtp.Trim());
        }

        /// <summary>
        /// 042: das Datum des Tages über dem Plan steht ganz in der Fläche seiner Beschriftung, auch nach Monos Skalierung
        /// </summary>
        [Fact]
        public void ReservierungZeigtDasGanzeTagesdatum()
        {
            Reservierungsplan(true, main =>
            {
                Label tag = Feld<Label>(main, "ulLblDatum");
                // The label must show today's long date format in full.
                Assert.Equal(DateTime.Now.ToLongDateString(), tag.Text);
                using (System.Drawing.Graphics g = tag.CreateGraphics())
                    Assert.True(g.MeasureString(tag.Text, tag.Font, tag.Width).Height <= tag.Height, tag.Text + " passt nicht in " + tag.Size);
            });
        }

        /// <summary>Das Hauptfenster der Reservierung, gezeigt wie beim Start des Programms</summary>
        private static void Reservierungsplan(bool zimmer, Action<Reservierung.frmMain> bedienen)
        {
            Reservierung.frmMain main = new Reservierung.frmMain(zimmer);
            try
            {
                // `DoEvents` processes the pending load and layout messages before `bedienen`
                // inspects the form.
                main.Show();
                Application.DoEvents();
                bedienen(main);
            }
            finally { main.Dispose(); }
        }

        /// <summary>
        /// Depth-first traversal: each item is yielded before the items of its dropdown, at any
        /// nesting level.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ToolStripItem> Eintraege(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripDropDownItem)
                    foreach (ToolStripItem k in Eintraege(((ToolStripDropDownItem)i).DropDownItems)) yield return k;
            }
        }

        /// <summary>
        /// Eine Reservierung, die die Reservierung (042) für heute als angekommen speichert (DateFrom als DATE), steht
        /// im Küchendisplay, das ab Mitternacht mit einem Zeitstempel sucht, neben dem Bon ihres Tisches
        /// </summary>
        [Fact]
        public void AngekommeneReservierungStehtImKuechendisplayNebenDemBon()
        {
            Reservierung.ReservationHandler reservierungen = new Reservierung.ReservationHandler(sqlHandler.con, sqlHandler);
            // A reservation for today, saved with the status "arrived".
            Assert.True(reservierungen.InsertReservation(new Reservierung.ReservationData(DateTime.Today, DateTime.Today, DateTime.Now, DateTime.Now.AddHours(2), 12, 1, "",
                Reservierung.ResArt.Reservierung, Reservierung.ResStatus.Angekommen, "", "Frau", "MUELLER", "ANNA", "", "", 4, 0, 0, "Fensterplatz", "", false, false, ""), false));
            Directory.CreateDirectory("KDISP");
            // One bon line in the display's pipe-separated file format, dated now, written in code
            // page 1252.
            File.WriteAllLines(Path.Combine("KDISP", "KASSE001-KDISP001.txt"), new[] { DateTime.Now.ToString("yyMMdd|HHmm") + "|+|00000001|0520|SCHNITZEL|0350|12|BEDIENUNG|1200|4711|N||0| | |0|1|0|0|" },
                System.Text.Encoding.GetEncoding(1252));
            // The display reads its configuration from these static fields, so they are set before
            // the form is created. The connection is reset to null and is created again by the
            // display code.
            Pelrivex.Kasse.Display.Utils.Variablen.Kennzeichen = "001";
            Pelrivex.Kasse.Display.Utils.Variablen.PfadKdisp = "KDISP";
            Pelrivex.Kasse.Display.Utils.Variablen.sqlHandler = sqlHandler;
            Pelrivex.Kasse.Display.DisplayConnectionPvsw.sDatabase = "KASSE";
            Pelrivex.Kasse.Display.DisplayConnectionPvsw.conn = null;
            Pelrivex.Kasse.Display.Utils.Variablen.IsVersion1601 = new Pelrivex.Kasse.Display.GetDisplayBonsPvsw().IsVersion1502();
            // Das Display liest die Bons hier selbst ein: sein Zeitgeber (Intervall aus KDISP.INI) lebt über das Fenster
            // hinaus und fiele sonst in spätere Tests dieses Prozesses
            Pelrivex.Kasse.Display.frmKasseDisplay display = new Pelrivex.Kasse.Display.frmKasseDisplay(new[] { "001" }, int.MaxValue);
            try
            {
                display.Show();
                display.ImportBons();
                display.RefreshBons();
                // Exactly one bon control is expected. It must sit at index 1, directly after the
                // control at index 0, and its reservation button must be visible.
                Control reservierung = display.flowBons.Controls.OfType<Pelrivex.Kasse.Display.BonCtrl>().Single();
                Assert.Equal(1, display.flowBons.Controls.GetChildIndex(reservierung));
                Assert.True(reservierung.Controls.Find("btnResData", true)[0].Visible);
            }
            finally
            {
                display.Dispose();
                // The static connection stays open beyond the form, so it is closed here.
                Pelrivex.Kasse.Display.DisplayConnectionPvsw.conn.Close();
            }
        }

        /// <summary>
        /// Küchendisplay: seine Einstellungen (BonDisplayEinst) überstehen den nächsten Start, dessen Tabellenprüfung die Tabelle
        /// als bondisplayeinst sucht
        /// </summary>
        [Fact]
        public void KuechendisplayBehaeltSeineEinstellungenBeimNaechstenStart()
        {
            // Resets the static connection, so the settings are read and written on a fresh
            // connection.
            Pelrivex.Kasse.Display.DisplayConnectionPvsw.sDatabase = "KASSE";
            Pelrivex.Kasse.Display.DisplayConnectionPvsw.conn = null;
            Pelrivex.Kasse.Display.GetEinstellungenPVSW einstellungen = new Pelrivex.Kasse.Display.GetEinstellungenPVSW();
            einstellungen.BonDisplayEinstellungen.MessagePath = "KUECHE";
            // Stores the settings with a changed message path.
            einstellungen.InsertEinst(einstellungen.BonDisplayEinstellungen);
            // der nächste Start des Displays: eigener clsSqlHandler mit Tabellenprüfung
            DorraVo.clsSqlHandler start = new DorraVo.clsSqlHandler("001", 1);
            start.OpenDatabase(1);
            start.CloseDB_Connection();
            // A fresh settings object must read back the stored path. `Trim` removes padding.
            Assert.Equal("KUECHE", new Pelrivex.Kasse.Display.GetEinstellungenPVSW().BonDisplayEinstellungen.MessagePath.Trim());
            Pelrivex.Kasse.Display.DisplayConnectionPvsw.conn.Close();
        }

        /// <summary>
        /// Tischplan: fehlt die Datei einer Grafik, löscht "Verweis löschen?" ihren Satz über Btrieve, gesucht nach ihrer
        /// id, dem Primärschlüssel von katpsqlbitm
        /// </summary>
        [Fact]
        public void TischplanLoeschtDenVerweisAufEineFehlendeGrafik()
        {
            // The room colours are stored as ARGB integers.
            Sql("INSERT INTO katpsqlraum (raumindex, raumnummer, raumbezeichnung, raumfarbe, schriftfarbe, raumschriftart, schriftgroesse) VALUES (1, 1, 'Saal', ?, ?, 'Microsoft Sans Serif', 14)",
                System.Drawing.Color.LightGray.ToArgb(), System.Drawing.Color.Black.ToArgb());
            // The graphic record with id 1 names an image file that this test never creates, so
            // the plan finds the file missing.
            Sql("INSERT INTO katpsqlbitm (id, bezeichnung, buttonx, buttony, buttonw, buttonh, raum, sizemode) VALUES (1, 'palme.png', 600, 400, 80, 60, '1', '2')");
            Bedienen(() => sqlHandler.ShowTischplan(true, false, true, true, true, false, true, true, false, false, true, false, true, true, false, true, true, true, true, true,
                    1, 0, 5, 5, "Anna", "", 120, false, 1, 7, 9600),
                Meldung("Verweis löschen?", DialogResult.Yes),
                f => f is Tischplan.formTischplan && Druecken(f, "btnBeenden"));
            // The graphic record must be gone.
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM katpsqlbitm")));
        }
    }
}
