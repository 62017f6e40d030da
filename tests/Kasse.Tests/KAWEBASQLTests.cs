/*
 * Drives the stock-correction and order-proposal dialogs end to end against a fresh Pervasive
 * database in a temporary folder. Each test seeds rows through the Sql helper. It then hands
 * Bediener.Bedienen a call that opens a modal dialog, together with a list of steps. A WinForms
 * timer feeds the topmost window to the current step until that step has clicked, ticked or
 * answered it. After the dialog returns, the test reads back table rows, written files or captured
 * report text. The constructor and Dispose give every test its own working directory, database and
 * company record.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorraVo;
using Infragistics.Win.UltraWinEditors;
using KAWEBASQL;
using KAWEBVSQL;
using Pervasive.Data.SqlClient;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Bedient modale Fenster: jeder Schritt bekommt das oberste sichtbare Fenster, bis er es
    /// bedient hat (true). Bleibt ein Schritt offen, schlägt der Test fehl
    /// </summary>
    internal static class Bediener
    {
        /// <summary>
        /// Oeffnen must show a modal window. Its message loop keeps the timer ticking, so the steps
        /// run on the UI thread while Oeffnen blocks. Steps are used strictly in order. A step
        /// refuses a window by returning false and then waits for the next tick.
        /// </summary>
        public static void Bedienen(Action Oeffnen, params Func<Form, bool>[] Schritte)
        {
            // i is the index of the step still waiting. fehler holds the first exception from a
            // step or from the timeout, and is shared between the tick handler and the code after
            // Oeffnen returns.
            int i = 0;
            Exception fehler = null;
            Stopwatch uhr = Stopwatch.StartNew();
            // Polls every 50 ms. This is the WinForms Timer, so Tick fires on the UI thread inside
            // the modal loop.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last open visible form is taken as the topmost one. Splash screens are
                // skipped so they are never handed to a step.
                Form oben = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.GetType().Name.StartsWith("formSplashScreen"));
                if (oben == null) return;
                // nach einem Fehler wird jedes Fenster geschlossen, bis der Dialog zurückkehrt
                if (fehler != null) { oben.BeginInvoke(new Action(oben.Close)); return; }
                try
                {
                    // The stopwatch restarts after each handled step, so the 20-second limit
                    // applies per step, not to the whole run. The message names the step and the
                    // window text to show where it got stuck.
                    if (uhr.ElapsedMilliseconds > 20000) throw new TimeoutException("Schritt " + i + ": " + Text(oben));
                    // Once every step is used up, further windows are ignored and left to the code
                    // under test.
                    if (i < Schritte.Length && Schritte[i](oben)) { i++; uhr.Restart(); }
                }
                catch (Exception ex)
                {
                    fehler = ex;
                }
            };
            timer.Start();
            // The timer is disposed even when Oeffnen throws, so it cannot tick into a later test.
            try { Oeffnen(); }
            finally { timer.Dispose(); }
            // The step error is rethrown on the test thread with the original as inner exception.
            // The assertion then catches a dialog that closed early: 3 of 5 steps handled gives
            // expected 5, actual 3.
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            Assert.Equal(Schritte.Length, i);
        }

        /// <summary>
        /// Alle Texte des Fensters; bei einer MessageBox von Mono ihr selbst gezeichneter Text
        /// </summary>
        public static string Text(Control c)
        {
            // Reads the non-public msgbox_text field by reflection. When the control has no such
            // field, GetField returns null and the ordinary Text is used.
            FieldInfo fi = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string s = fi != null ? (string)fi.GetValue(c) : c.Text;
            // Child texts are appended depth-first, separated by |, so a substring search covers
            // labels and buttons anywhere in the window.
            foreach (Control cc in c.Controls) s += "|" + Text(cc);
            return s;
        }

        public static Func<Form, bool> Meldung(string sText, DialogResult Antwort)
        {
            return f =>
            {
                // Windows whose type name starts with form are the program's own forms and never
                // count as a message, even if their text matches.
                if (f.GetType().Name.StartsWith("form") || !Text(f).Contains(sText)) return false;
                // Setting DialogResult on a modal form closes it. Posting the change lets the tick
                // handler return first.
                f.BeginInvoke(new Action(() => f.DialogResult = Antwort));
                return true;
            };
        }

        public static T Feld<T>(object o, string sName)
        {
            // Looks the field up by name at any visibility. A wrong name makes GetField return
            // null, and the resulting NullReferenceException fails the current step.
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Klick(Form f, string sButton)
        {
            Button b = Feld<Button>(f, sButton);
            // The click is posted rather than run inline. A dialog it opens then runs its modal
            // loop after the tick handler has returned, and later ticks serve that dialog.
            f.BeginInvoke(new Action(b.PerformClick));
        }
    }

    /// <summary>
    /// Lagerkorrektur (Bestand abspeichern, mobile Inventur, Differenz korrigieren) und
    /// Bestellvorschlag, geöffnet wie clsSqlHandler sie öffnet
    /// </summary>
    public class KAWEBASQLTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the working directory that the constructor changes.
        /// </summary>
        private readonly string sAltesVerzeichnis = Environment.CurrentDirectory;
        /// <summary>
        /// A fresh folder per instance. xUnit builds a new class instance for every test, so tests
        /// never share a database.
        /// </summary>
        private readonly string sVerzeichnis = Path.Combine(Path.GetTempPath(), "kaweba-" + Guid.NewGuid().ToString("N"));
        private readonly clsSqlHandler sql;

        /// <summary>
        /// A statement starting with upper-case SELECT returns its single scalar value; any other
        /// statement returns the affected row count.
        /// </summary>
        private object Sql(string sSQL)
        {
            using (PsqlCommand cmd = new PsqlCommand(sSQL, sql.con))
                return sSQL.StartsWith("SELECT") ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
        }

        public KAWEBASQLTests()
        {
            // die Datenbank, wie das Programm sie anlegt; Berichte liegen neben PSQL im Ordner Reports
            foreach (string s in new[] { "PSQL", "Reports", "C:/mfserver", "c:/mfserver" })
                Directory.CreateDirectory(Path.Combine(sVerzeichnis, s));
            // The working directory must change before PARAM.INI is written, because the file is
            // written with a relative path.
            Environment.CurrentDirectory = sVerzeichnis;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sVerzeichnis, "PSQL"));
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
            // The handler is created and the database opened only after PARAM.INI and PSQL_DATA
            // are in place.
            sql = new clsSqlHandler("1", 0, sVerzeichnis);
            sql.OpenDatabase(1);
            // One company row. Its fadatum comes back later as the count date in the first test.
            Sql("INSERT INTO kafasql (fakey, faname, fadatum) VALUES ('FA', 'Testhaus', 241216)");
            Sql("INSERT INTO kalasql (lasqlnr, lasqlbez) VALUES (1, 'Keller')");
            // Four articles. 10 Bier has an EAN and the code GETR, which reappear in the mobile
            // article file. 20 Schnitzel has areinkauf 0 and is expected to get no stock row. 12
            // Zitronen gets no supplier link in the order-proposal test.
            Sql("INSERT INTO obrovik (arnr, arbez, arme, arinhalt, areinheit, areinheitoffen, areinkauf, arean_a, arku_a) VALUES (10, 'Bier', 'Fl', 0.5, 'L', 'CL', 1, '9001234567890', 'GETR'), " +
                "(11, 'Wein', 'Fl', 0.5, 'L', 'CL', 1, '', ''), (20, 'Schnitzel', 'Stk', 1, 'ST', 'ST', 0, '', ''), (12, 'Zitronen', 'Stk', 1, 'ST', 'ST', 1, '', '')");
        }

        public void Dispose()
        {
            // The connection is closed and the old working directory restored before the folder is
            // deleted, so nothing inside it is still in use.
            sql.CloseDB_Connection();
            Environment.CurrentDirectory = sAltesVerzeichnis;
            Directory.Delete(sVerzeichnis, true);
        }

        /// <summary>
        /// Step for formKAWEBASQL: ticks the check editor named ucbLager_ plus the location number
        /// inside ultraGroupBox1, then presses save. First throws if that location has no check
        /// editor, which ends the run through Bediener's error path.
        /// </summary>
        private static Func<Form, bool> LagerWaehlenUndSpeichern(int Lager)
        {
            return f =>
            {
                if (!(f is formKAWEBASQL)) return false;
                Bediener.Feld<Control>(f, "ultraGroupBox1").Controls.Cast<Control>().OfType<UltraCheckEditor>().First(c => c.Name == "ucbLager_" + Lager).Checked = true;
                Bediener.Klick(f, "btnSpeichern");
                return true;
            };
        }

        /// <summary>
        /// Step that presses btnSchliessen on the first window of type T, which ends the modal
        /// call.
        /// </summary>
        private static Func<Form, bool> Schliessen<T>()
        {
            return f =>
            {
                if (!(f is T)) return false;
                Bediener.Klick(f, "btnSchliessen");
                return true;
            };
        }

        [Fact]
        public void BestandAbspeichern_SchreibtMobileInventurUndKopiertAufsGeraet()
        {
            // Turns on mobile inventory for the company, so that saving stock also writes the
            // device files.
            Sql("UPDATE kafasql SET famobileinv = 1");
            // Bier gets a stock row of 12.5 with 6 units per pack; the 6 shows up as 00006 in its
            // device line. Wein and Zitronen start without a stock row.
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlaeinheitengebinde) VALUES (10, 1, 12.5, 6)");
            string sGeraet = Path.Combine(sVerzeichnis, "device");
            Directory.CreateDirectory(sGeraet);
            Directory.CreateDirectory(Path.Combine(sVerzeichnis, "C:", "mfserver"));
            // A leftover article file for location 07 in the mfserver folder, which the run is
            // expected to remove.
            File.WriteAllText(Path.Combine(sVerzeichnis, "C:", "mfserver", "MobileInventurArtikel07.txt"), "alt");

            // Answers the dialogs in the order they appear: choose location 1 and save, confirm
            // the start, confirm the transfer, acknowledge the 1 of 1 report, then close the form.
            Bediener.Bedienen(() => sql.ShowLagerkorrektur(true),
                LagerWaehlenUndSpeichern(1),
                Bediener.Meldung("Vorgang beginnen?", DialogResult.Yes),
                Bediener.Meldung("Dateien auf mobiles Gerät übertragen?", DialogResult.Yes),
                Bediener.Meldung("1 von 1 Artikeldateien übertragen", DialogResult.OK),
                Schliessen<formKAWEBASQL>());

            // Bestand 12,5 bleibt, Ist 0 und Differenz -12,5 (Null eintragen); Wein bekommt seinen Lagersatz
            Assert.Equal(241216L, Convert.ToInt64(Sql("SELECT arlaistdatum FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 1")));
            Assert.Equal(-12.5, Convert.ToDouble(Sql("SELECT arladiffinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 1")));
            Assert.Equal(12.5, Convert.ToDouble(Sql("SELECT arlabestaltinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 1")));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarlasql WHERE arlanr = 11 AND arlalagernr = 1")));
            // Schnitzel, the article with areinkauf 0, gets no stock row at any location.
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarlasql WHERE arlanr = 20")));

            string sMobil = Path.Combine(sGeraet, "Application", "MobileInventur");
            // The location file holds one line: the number padded to two digits, a bar, then the
            // name.
            Assert.Equal("01|Keller", File.ReadAllText(Path.Combine(sMobil, "MobileInventurLager.txt")).Trim());
            // Read as code page 1252. The file name carries location number 01, and the first two
            // lines belong to articles 10 and 11.
            string[] zeilen = File.ReadAllLines(Path.Combine(sMobil, "MobileInventurArtikel01.txt"), System.Text.Encoding.GetEncoding(1252));
            Assert.Equal(3, zeilen.Length);
            // Fixed-width fields: the article number padded to five digits, the name to 20
            // characters and the unit to 10. Content 0.5 becomes 000000500 and pack size 6 becomes
            // 00006, followed by the EAN and code from the article row.
            Assert.Equal("00010|Bier                |Fl        |000000500|L |CL|00006|9001234567890|0000000000000|0000000000000|0000000000000|0000000000000|0|000000000|000000000|GETR", zeilen[0]);
            Assert.StartsWith("00011|Wein", zeilen[1]);
            // The old file for location 07 is gone after the transfer.
            Assert.False(File.Exists(Path.Combine(sVerzeichnis, "C:", "mfserver", "MobileInventurArtikel07.txt")));
        }

        [Fact]
        public void DifferenzKorrigieren_BuchtBestandUndSchreibtKorrekturarchiv()
        {
            // Article 10 at location 1: stock 12, counted 9, difference -3, dated on the company
            // day.
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlaistinkle, arladiffinkle, arlaistdatum) VALUES (10, 1, 12, 9, -3, 241216)");
            // A stock row for article 99, which has no obrovik row.
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlaistdatum) VALUES (99, 1, 4, 241216)");
            // Ein Wareneingang desselben Tages hat seine Zeile im Archiv schon (Lager, Artikel, Datum, Sort 1)
            Sql("INSERT INTO kalksql (lkdatum, lksortierung, lkekarnr, lksort, lkart1, lkekarnr1, lkdatum1, lksort1, lklagernrnum2, lkekarnr2, lkdatum2, lksort2, lkekarnr3, lklagernrnum3, lkdatum3, lksortierung3, lksort3) " +
                "VALUES (241216, 0, 10, 1, 1, 10, 241216, 1, 1, 10, 241216, 1, 10, 1, 241216, 0, 1)");

            // The first save is pressed with no location ticked, so the warning must come before
            // location 1 is chosen.
            Bediener.Bedienen(() => sql.ShowLagerkorrektur(false),
                f => { if (!(f is formKAWEBASQL)) return false; Bediener.Klick(f, "btnSpeichern"); return true; },
                Bediener.Meldung("Es muss mind. ein Lager ausgewählt werden", DialogResult.OK),
                LagerWaehlenUndSpeichern(1),
                Bediener.Meldung("Vorgang beginnen?", DialogResult.Yes),
                Bediener.Meldung("Vorgang beendet", DialogResult.OK),
                Schliessen<formKAWEBASQL>());

            // New stock 9 = 12 + (-3). The difference and the count date are then reset to 0.
            Assert.Equal(9d, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 1")));
            Assert.Equal(0d, Convert.ToDouble(Sql("SELECT arladiffinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 1")));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT arlaistdatum FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 1")));
            // Lagersatz ohne Artikel wird gelöscht, ohne Archivzeile
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarlasql WHERE arlanr = 99")));
            // Exactly one archive row with lkart1 4 is written for article 10. This holds even
            // though a row with lkart1 1 for the same location, article and day already exists.
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalksql WHERE lkart1 = 4")));
            Assert.Equal("10", Sql("SELECT RTRIM(lkekarnr) FROM kalksql WHERE lkart1 = 4").ToString());
            // The archive row stores the change -3, the resulting stock 9 and the reason code K.
            Assert.Equal(-3d, Convert.ToDouble(Sql("SELECT lkbestveraendinkle FROM kalksql WHERE lkart1 = 4")));
            Assert.Equal(9d, Convert.ToDouble(Sql("SELECT lkbestandneuinkle FROM kalksql WHERE lkart1 = 4")));
            Assert.Equal("K", Sql("SELECT RTRIM(lkgrund) FROM kalksql WHERE lkart1 = 4").ToString());
        }

        [Fact]
        public void Bestellvorschlag_JeLieferantUndLager()
        {
            // The report layout is written only when the Reports folder lacks it, with one title
            // text and one data band.
            string sVorlage = Path.Combine(sVerzeichnis, "Reports", "DBO_Bestellvorschlag.drabelio");
            if (!File.Exists(sVorlage))
                File.WriteAllText(sVorlage, "<Report Name=\"Bestellvorschlag\"><Page Name=\"Page1\"><ReportTitleBand Name=\"ReportTitleBand1\"><Text Name=\"Text1\" Text=\"Bestellvorschlag\" /></ReportTitleBand><DataBand Name=\"DataBand1\" /></Page></Report>");
            // Two suppliers. Articles 10 and 11 are tied to them through kaarxsql; Zitronen is
            // tied to none.
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname) VALUES (1, 'Brauerei'), (2, 'Winzer')");
            Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxlinr) VALUES (10, 1, 1), (11, 1, 2)");
            // Bier: Lager 0 unter Mindestbestand (1 l statt 2 l, Soll 5 l), Lager 1 auch (0 statt 0,5 l, Soll 1 l), 6 Flaschen je Gebinde
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlamindinkle, arlasollinkle, arlaeinheitengebinde) VALUES (10, 0, 1000, 2000, 5000, 6), (10, 1, 0, 500, 1000, 0)");
            // Wein at 3000 stays above its minimum of 2000. Zitronen at location 0 has 0 against
            // minimum 1 and target 3.
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlamindinkle, arlasollinkle) VALUES (11, 0, 3000, 2000, 5000), (12, 0, 0, 1, 3)");

            List<string> berichte = new List<string>();
            // Step for the report window, matching only a plain Form whose title contains
            // Bestellvorschlag. Its full text is kept for the asserts, and the window is closed so
            // the dialog continues.
            Func<Form, bool> bericht = f =>
            {
                if (f.GetType() != typeof(Form) || !f.Text.Contains("Bestellvorschlag")) return false;
                berichte.Add(Bediener.Text(f));
                f.Close();
                return true;
            };
            Bediener.Bedienen(() => sql.ShowBestellvorschlag(false),
                f =>
                {
                    if (!(f is formKAWEBVSQL)) return false;
                    // Unchecks list item 1 and presses output. The test expects the warning that
                    // no location is selected.
                    Bediener.Feld<Infragistics.Win.UltraWinListView.UltraListView>(f, "ulvLager").Items[1].CheckState = CheckState.Unchecked;
                    Bediener.Klick(f, "btnAusgabe");
                    return true;
                },
                Bediener.Meldung("Es muss mind. ein Lager ausgewählt sein", DialogResult.OK),
                f =>
                {
                    if (!(f is formKAWEBVSQL)) return false;
                    // Ticks item 0 and turns on rounding to whole packs, grouping over all
                    // suppliers and the minimum/target option before the second output.
                    Bediener.Feld<Infragistics.Win.UltraWinListView.UltraListView>(f, "ulvLager").Items[0].CheckState = CheckState.Checked;
                    Bediener.Feld<CheckBox>(f, "cbGebindeAufrunden").Checked = true;
                    Bediener.Feld<CheckBox>(f, "cbLiefAlleGrupp").Checked = true;
                    Bediener.Feld<CheckBox>(f, "cbBestMindSoll").Checked = true;
                    Bediener.Klick(f, "btnAusgabe");
                    return true;
                },
                bericht,
                f =>
                {
                    if (!(f is formKAWEBVSQL)) return false;
                    // The second report is for a single supplier, chosen by setting the drop-down
                    // text to the 999 entry.
                    Bediener.Feld<RadioButton>(f, "rbLiefEinzeln").Checked = true;
                    Bediener.Feld<Infragistics.Win.Misc.UltraDropDownButton>(f, "uDropDownBtnLief").Text = "999 - Diverse Lieferanten";
                    Bediener.Klick(f, "btnAusgabe");
                    return true;
                },
                bericht,
                Schliessen<formKAWEBVSQL>());

            // alle Lieferanten, gruppiert: Bier 5 l (4 l + 1 l) = 10 Flaschen, auf 2 Gebinde = 12; Wein über Mindestbestand
            string[] alle = berichte[0].Split('\n').Where(z => z.Contains("Bier") || z.Contains("Wein") || z.Contains("Zitronen")).ToArray();
            Assert.Equal(2, alle.Length);
            Assert.Matches(@"1\s+Brauerei\s+10\s+Bier\s+Fl\s+12\s+2\s+2\s+5\s+12$", alle[0]);
            // Zitronen appears under supplier 999 with quantity 3, its target minus a stock of 0.
            Assert.Matches(@"999\s+Diverse Lieferanten\s+12\s+Zitronen\s+Stk\s+3\s+0\s", alle[1]);
            // ein Lieferant: nur seine Artikel
            Assert.DoesNotContain("Bier", berichte[1]);
            Assert.Contains("Zitronen", berichte[1]);
        }
    }
}
