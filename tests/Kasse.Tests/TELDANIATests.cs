/*
 * Drives the goods form of the till through its own user interface. Each test seeds a fresh
 * database through Kassenumgebung, builds a list of steps and hands it to Bedienen, which opens
 * formTELDANIA modally with or without the goods-receipt flag. While the form runs, a Windows
 * Forms timer offers each step the topmost visible window until the step acts on it and returns
 * true. Erfassen, AusUebersicht, Meldung, Vorschau and Schliessen build reusable steps that reach
 * private controls by reflection and click buttons via BeginInvoke. Once the form has closed, the
 * test checks the rows and files it left behind.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using kahelp;
using TELDANIA;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Bestellung, Wareneingang und Umbuchung (TELDANIA), so bedient, wie clsSqlHandler das
    /// Formular öffnet: modal, in beiden Modi, auf Daten einer frischen Datenbank
    /// </summary>
    public class TELDANIATests : IDisposable
    {
        /// <summary>
        /// Owns the database, the working directory and the connection for one test. xUnit creates
        /// a new instance of the class for every test, so no data carries over between tests.
        /// </summary>
        private readonly Kassenumgebung umgebung = new Kassenumgebung();
        /// <summary>
        /// Passed to the form as its owner and disposed together with the environment.
        /// </summary>
        private readonly Form parent = new Form();
        /// <summary>
        /// Set anew in every Bedienen call, because each run of the form asks the environment for
        /// its own helper for workstation "001".
        /// </summary>
        private clsKahelp help;

        /// <summary>
        /// Seeds the master data that every test shares: one supplier, one article and its tax and
        /// price rows. The figures are chosen so that results can be checked by hand: 4 crates at
        /// the supplier price of 2.5 give a net of 10.
        /// </summary>
        public TELDANIATests()
        {
            // Die Tabellen legt die Kasse an (Tabellenprüfung wie TillHost.exe 0), Firmensatz FA und Arbeitsplatz 1 stehen schon
            Sql("UPDATE kafasql SET fawelagerauswahl = 0, fabetriebsart = 0, famoduletiketten = 0, fawebestandaendern = 0, faname = 'Gasthof'");
            // Supplier 1 carries the standard payment type 'BA', which the kazasql row further
            // down defines. The supplier number "1" that Erfassen enters refers to this row.
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname, lisqlziel, lisqldrnetto, lisqlimportpfeiffer, lisqlzastandard, lisqlrgtext) VALUES (1, 'Brauerei', '14', 0, 0, 'BA', '')");
            // Der Importpfad, wie die Einstellungen (18) ihn speichern
            Sql("INSERT INTO kafalwsql (falwkey, falwimportls) VALUES ('FALW', '.\\LS\\')");
            // Gives the payment type named in the supplier row and in the seeded document heads a
            // matching entry.
            Sql("INSERT INTO kazasql (zakurz, zabez) VALUES ('BA', 'Bar')");
            // Article 10 is the only article in most tests. Its flag for label printing is 0 here;
            // the label test sets it to 1.
            Sql("INSERT INTO obrovik (arnr, arbez, arbezlang, areinheit, areinheitoffen, arinhalt, arme, areinkauf, arinaktiv, arwearnr, aretikettedrucken, areanprintcode, arean_a) VALUES (10, 'Bier', '', 'ST', 'ST', 1, 'Kiste', 1, 0, 0, 0, '', '4000000000010')");
            Sql("INSERT INTO kaarprsql (arprnr, arprpreisebene, arprfilnr, arprpreis) VALUES (10, 1, 0, 4.5)");
            // Product group 1 uses tax code 1, and the next insert sets the first rate to 20. A
            // net of 10 therefore becomes 10 + 2 = 12 gross, which the goods-receipt test expects
            // in wzbrutto.
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wgmwkz) VALUES (1, 'Getränke', 1)");
            Sql("INSERT INTO kafastsql (fastkey, fastmwpr1, fastmwpr2) VALUES ('FAST', 20, 10)");
            // Links article 10 to supplier 1 under the supplier number 'B-10' with a purchase
            // price of 2.5. Every expected net value comes from this price: 4 × 2.5 = 10, 6 × 2.5
            // = 15, 10 × 2.5 = 25.
            Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr, arxlinr, arxliarnr, arxliekp) VALUES (10, 1, 1, 1, 'B-10', 2.5)");
            // Statistik copies its template into this folder, so the folder has to exist first.
            // CreateDirectory does nothing when the folder is already there.
            Directory.CreateDirectory(Path.Combine(umgebung.Verzeichnis, "Reports"));
        }

        /// <summary>
        /// Disposes the owner form first and the environment after it, so no window is still open
        /// when the environment is torn down.
        /// </summary>
        public void Dispose()
        {
            parent.Dispose();
            umgebung.Dispose();
        }

        /// <summary>
        /// Legt eine Berichtsvorlage aus Reports/ in den Ordner, aus dem das Programm sie lädt
        /// </summary>
        private void Vorlage(string sDatei, string sOrdner)
        {
            // The subfolder is created first because File.Copy does not create the target
            // directory.
            Directory.CreateDirectory(Path.Combine(umgebung.Verzeichnis, sOrdner));
            File.Copy(Path.Combine(KAGASQLTests.Quelle(), "Reports", sDatei), Path.Combine(umgebung.Verzeichnis, sOrdner, sDatei));
        }

        /// <summary>
        /// Die Formulare des Arbeitsplatzes, wie die Arbeitsplatzeinstellungen (019) sie eintragen, und ihre Vorlagen in WS001
        /// </summary>
        private void Formulare()
        {
            Sql("INSERT INTO kafapbssql (fapbswsnr, fapbsnr, fapbszeilennr, fapbsbe, fapbswe, fapbset, fapbsetdrucker) VALUES (1, 1, 1, 'A4-BEST1.DRABELIO', 'A4-WE1.DRABELIO', 'ETIKETT1.DRABELIO', 'Kassendrucker')");
            foreach (string sDatei in new[] { "A4-BEST1.DRABELIO", "A4-WE1.DRABELIO", "ETIKETT1.DRABELIO", "A4-UMBU1.DRABELIO" }) Vorlage(sDatei, "WS001");
        }

        /// <summary>
        /// Hat die Tabelle die Zeilen, wird mit "Beleg ausgeben" gespeichert (Formular 1 auf den Bildschirm)
        /// </summary>
        private static Func<Form, bool> SpeichernMitAusgabe(int iZeilen)
        {
            return f =>
            {
                // Both conditions are checked on every tick. A dialog on top or a grid that is
                // still short makes the step return false so it is offered again on the next tick.
                if (!(f is formTELDANIA) || Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != iZeilen) return false;
                Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbSpeichernAusgabe").Checked = true;
                Klick(f, "btnWE_Neu");
                return true;
            };
        }

        /// <summary>
        /// Die Vorschau des Formulars zeigt den Text und wird geschlossen
        /// </summary>
        private static Func<Form, bool> Vorschau(string sFormular, string sText)
        {
            return f =>
            {
                if (!f.Text.EndsWith("- " + sFormular)) return false;
                Assert.Contains(sText, Texte(f));
                // Closing through BeginInvoke lets the timer tick return before the window goes
                // away.
                f.BeginInvoke(new Action(f.Close));
                return true;
            };
        }

        /// <summary>
        /// Schließt das Formular, sobald es wieder bedienbar ist und die Bedingung gilt
        /// </summary>
        private static Func<Form, bool> Schliessen(Func<Form, bool> Bedingung)
        {
            return f =>
            {
                if (!(f is formTELDANIA) || !f.Enabled || !Bedingung(f)) return false;
                f.BeginInvoke(new Action(f.Close));
                return true;
            };
        }

        /// <summary>
        /// Öffnet die Übersicht und lädt ihren ersten Beleg
        /// </summary>
        private static Func<Form, bool>[] AusUebersicht()
        {
            return new Func<Form, bool>[]
            {
                f =>
                {
                    if (!(f is formTELDANIA)) return false;
                    Klick(f, "btnRgUebersicht");
                    return true;
                },
                f =>
                {
                    if (!(f is formTELDANIArg_uebersicht)) return false;
                    // Row 0 is used without a check, so the overview must list at least one
                    // document. An empty list throws, and the run then stops with that error.
                    Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows[0].Activate();
                    Klick(f, "btnOK");
                    return true;
                },
            };
        }

        /// <summary>
        /// Runs SQL on the environment's connection and returns its result; the tests compare that
        /// result as a single value. The values fill the '?' placeholders in order.
        /// </summary>
        private object Sql(string sSQL, params object[] werte)
        {
            return umgebung.Sql(umgebung.con, sSQL, werte);
        }

        /// <summary>
        /// Reads a field by name at any visibility, which is how the tests reach the designer's
        /// private controls. If the name is missing, GetField returns null and the call throws
        /// NullReferenceException, which Bedienen records as the run's error.
        /// </summary>
        private static T Feld<T>(object o, string sName)
        {
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Queues the click instead of running it inside the timer tick. The tick handler returns
        /// first, and a dialog that the click opens runs its own message loop outside the handler.
        /// </summary>
        private static void Klick(Form f, string sButton)
        {
            Button b = Feld<Button>(f, sButton);
            f.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>
        /// Collects the text of a control and of all its child controls, recursively, joined with
        /// "|". A control whose type has a private msgbox_text field adds that field's value as
        /// well. Steps search this one string for expected words.
        /// </summary>
        private static string Texte(Control c)
        {
            FieldInfo fi = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string s = c.Text + (fi == null ? string.Empty : (string)fi.GetValue(c));
            foreach (Control cc in c.Controls) s += "|" + Texte(cc);
            return s;
        }

        /// <summary>
        /// Eine Meldung von kalog mit dem Text: sie wird mit der Antwort geschlossen
        /// </summary>
        private static Func<Form, bool> Meldung(string sText, DialogResult Antwort)
        {
            return f =>
            {
                // The namespace check keeps the main form, whose controls may show the same words,
                // from being answered like a dialog.
                if (f.GetType().Namespace == "TELDANIA" || !Texte(f).Contains(sText)) return false;
                foreach (Control c in f.Controls)
                    if (c is Button && (((Button)c).DialogResult == Antwort || c.Text == Antwort.ToString()))
                    {
                        // The click is queued like in Klick, so the dialog closes after the tick.
                        f.BeginInvoke(new Action(((Button)c).PerformClick));
                        return true;
                    }
                // If no button matches, the step waits for the next tick instead of failing at
                // once. A message box that never offers the answer ends in the timeout.
                return false;
            };
        }

        /// <summary>
        /// Öffnet den Wareneingang wie clsSqlHandler und gibt jedem Schritt das jeweils oberste
        /// Fenster, bis der Schritt es bedient hat (true). Bleibt ein Schritt offen, schlägt der Test fehl
        /// </summary>
        private void Bedienen(bool Wareneingang, params Func<Form, bool>[] Schritte)
        {
            // A new helper for workstation "001" is created before the form, which receives it in
            // its constructor.
            help = umgebung.Kahelp("001");
            // The paths are built under the environment's directory with backslashes, the same
            // form in which the form receives them elsewhere in the program.
            formTELDANIA frm = new formTELDANIA(umgebung.con, umgebung.Verzeichnis + "\\psql\\", umgebung.PRSTART, umgebung.Verzeichnis + "\\filverw\\", help, "001", parent, null);
            // Index of the next step. It moves forward only when a step returns true.
            int i = 0;
            // Keeps only the first exception. Later ones would describe the forced shutdown rather
            // than the cause.
            Exception fehler = null;
            // Restarted after each step that acts, so the 20 seconds apply to each step on its own
            // and not to the whole run.
            Stopwatch uhr = Stopwatch.StartNew();
            // A Windows Forms timer raises Tick on the UI thread, so it keeps firing inside the
            // modal loop of form_show and may touch controls directly. It polls every 50 ms.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form oben = null;
                // OpenForms lists windows in the order they were opened, so the last visible one
                // found is treated as the topmost. Splash screens are skipped because no step is
                // meant to handle them.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && !f.GetType().Name.StartsWith("formSplashScreen")) oben = f;
                // Between windows, for example while a dialog is closing, nothing is visible and
                // the tick does nothing.
                if (oben == null) return;
                // Nach einem Fehler wird jede Rückfrage bejaht, bis das Formular zu ist
                if (fehler != null) { if (!(oben is formTELDANIA)) oben.DialogResult = DialogResult.Yes; else if (oben.Enabled) oben.Close(); return; }
                // Once an error is recorded, the branch above answers every other dialog with Yes
                // and closes the main form as soon as it is enabled. This makes form_show return
                // even when the form asks further questions, such as whether to discard unsaved
                // lines.
                try
                {
                    // The message names the step index, the window type and all its texts, which
                    // shows where the run got stuck.
                    if (uhr.ElapsedMilliseconds > 20000)
                        throw new TimeoutException("Schritt " + i + ": " + oben.GetType().Name + " " + Texte(oben));
                    // The guard on i stops steps from running after the last one or after an
                    // error. Any further windows are then left alone until the form closes.
                    if (i < Schritte.Length && Schritte[i](oben)) { i++; uhr.Restart(); }
                }
                catch (Exception ex)
                {
                    fehler = fehler ?? ex;
                    // Moving i past the end means no step runs again. If the error is lost for
                    // some reason, the final Assert.Equal still fails.
                    i = Schritte.Length + 1;
                    // Closing is queued on the form itself so that the modal loop can unwind.
                    // Dialogs that remain open are answered by the error branch on later ticks.
                    frm.BeginInvoke(new Action(frm.Close));
                }
            };
            timer.Start();
            // form_show blocks until the form closes, and the timer does all the work in the
            // meantime. The finally block stops the timer even if form_show throws.
            try { frm.form_show(Wareneingang, 1); }
            finally { timer.Dispose(); frm.Dispose(); }
            // The first error is raised again on the test thread, with the original exception kept
            // as the inner one.
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            // Fails the test when the form closed before every step had acted on it.
            Assert.Equal(Schritte.Length, i);
        }

        /// <summary>
        /// Lieferant per Nummer wählen, Beleg beginnen, einen Artikel mit Menge eintragen
        /// </summary>
        private static Func<Form, bool>[] Erfassen(string sMenge, int iArtikel = 10)
        {
            return new Func<Form, bool>[]
            {
                f =>
                {
                    // The check is needed because the main form's constructor may still be showing
                    // other windows.
                    if (!(f is formTELDANIA)) return false;
                    Feld<TextBox>(f, "xtbLiefNr").Text = "1";
                    Klick(f, "btnLiefOK");
                    return true;
                },
                f =>
                {
                    // The supplier step's click is queued, so this step waits until the form has
                    // enabled the button for the new document.
                    if (!Feld<Button>(f, "btnWE_Neu").Enabled) return false;
                    Klick(f, "btnWE_Neu");
                    return true;
                },
                f =>
                {
                    // The entry group becomes visible only once a document has begun. Entering the
                    // article number before that would be lost.
                    if (!Feld<GroupBox>(f, "groupBoxWE").Visible) return false;
                    Feld<TextBox>(f, "tbArtikelNr").Text = iArtikel.ToString();
                    Klick(f, "btnArtikelOK");
                    return true;
                },
                f =>
                {
                    // Any other window at this point is an unexpected dialog, for example an
                    // unknown article. Throwing with its texts turns a silent timeout into a
                    // readable failure.
                    if (!(f is formTELDANIA)) throw new Exception(f.GetType().Name + Texte(f));
                    // Waits until the form has loaded the article into its private field, because
                    // the quantity would otherwise be computed for the previous article.
                    if (Feld<int>(f, "iArtikelNr") != iArtikel) return false;
                    TextBox xtbEinheiten = Feld<TextBox>(f, "xtbEinheiten");
                    xtbEinheiten.Text = sMenge;
                    // Verlassen des Mengenfelds rechnet Netto, Steuer und Brutto
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(xtbEinheiten, new object[] { EventArgs.Empty });
                    Klick(f, "btnEintragen");
                    return true;
                },
            };
        }

        [Fact]
        public void BestellungErfassenSpeichernUndDrucken()
        {
            Formulare();
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("4"));
            // Ohne Rechnungsnummer: das Zahlenfeld steht auf 0
            Schritte.Add(SpeichernMitAusgabe(1));
            Schritte.Add(Vorschau("Bestellung", "80001"));
            // After saving, the button text switches back to "Neue Bestellung", which means the
            // form has left the edit state.
            Schritte.Add(Schliessen(f => Feld<Button>(f, "btnWE_Neu").Text == "Neue Bestellung"));
            Bedienen(false, Schritte.ToArray());

            Assert.Equal("B", Sql("SELECT wzart FROM kawzsql WHERE wzbelegnr = 80001 AND wzlinr = 1"));
            Assert.Equal(10.0, Convert.ToDouble(Sql("SELECT wpnetto FROM kawpsql WHERE wpart = 'B' AND wpbelegnr = 80001 AND wparnr = 10")), 3);
        }

        [Fact]
        public void BestellungMitSchreibfehlerWirdVerworfenUndDanachGespeichert()
        {
            // Die Datenbank nimmt keine Bestellposition an
            Sql("CREATE TRIGGER voll BEFORE INSERT ON kawpsql BEGIN SELECT RAISE(ABORT, 'Platte voll'); END");
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("4"));
            Schritte.Add(f =>
            {
                if (Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(Meldung("Platte voll", DialogResult.OK));
            // Der Kopf ist mit verworfen; ein zweites Speichern geht durch
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA) || !f.Enabled) return false;
                // Runs inside the step and so while the form is open. This checks that the head
                // written before the failing positions was discarded and not merely hidden.
                Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawzsql")));
                // Dropping the trigger on the same connection lets the next save succeed without
                // leaving the form.
                Sql("DROP TRIGGER voll");
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(Schliessen(f => Feld<Button>(f, "btnWE_Neu").Text == "Neue Bestellung"));
            Bedienen(false, Schritte.ToArray());

            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawzsql WHERE wzart = 'B' AND wzbelegnr = 80001")));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawpsql WHERE wpart = 'B' AND wpbelegnr = 80001")));
        }

        [Fact]
        public void WareneingangBuchtBelegHistorieUndBestand()
        {
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlamindinkle, arlasollinkle, arlaeinheitengebinde) VALUES (10, 0, 6, 0, 0, 0)");
            // Ein Wareneingang von heute hat schon die erste Nummer
            Sql("INSERT INTO kawzsql (wzbenr, wzdatum, wzart, wzbelegnr, wzlinr) VALUES (0, ?, 'R', 90001, 1)", DateTime.Today.ToString("yyMMdd"));
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("4"));
            Schritte.Add(f =>
            {
                if (Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(f =>
            {
                // Waits until the history row exists, because the save and its posting finish
                // after the click.
                if (!f.Enabled || Convert.ToInt32(Sql("SELECT COUNT(*) FROM kalksql")) == 0) return false;
                f.BeginInvoke(new Action(f.Close));
                return true;
            });
            Bedienen(true, Schritte.ToArray());

            Assert.Equal(12.0, Convert.ToDouble(Sql("SELECT wzbrutto FROM kawzsql WHERE wzart = 'R' AND wzbelegnr = 90002 AND wzlinr = 1")), 3);
            Assert.Equal(4.0, Convert.ToDouble(Sql("SELECT wpmengeinant FROM kawpsql WHERE wpart = 'R' AND wpbelegnr = 90002 AND wparnr = 10")), 3);
            Assert.Equal(4.0, Convert.ToDouble(Sql("SELECT lkbestveraendinkle FROM kalksql WHERE lkekarnr3 = 10 AND lklagernrnum3 = 0")), 3);
            Assert.Equal(10.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
        }

        [Fact]
        public void WareneingangAendertNurDenBestandUnkorrigierterArtikel()
        {
            string sHeute = DateTime.Today.ToString("yyMMdd");
            Sql("INSERT INTO obrovik (arnr, arbez, areinheit, areinheitoffen, arinhalt, arme, areinkauf, arinaktiv, arwearnr, arean_a) VALUES (11, 'Wein', 'ST', 'ST', 1, 'Kiste', 1, 0, 0, '0')");
            Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr, arxlinr, arxliarnr, arxliekp) VALUES (11, 1, 1, 1, 'W-11', 2.5)");
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle) VALUES (10, 0, 6), (11, 0, 6)");
            // Der Bestand von Artikel 11 wurde heute manuell korrigiert, der von Artikel 10 nicht
            Sql("INSERT INTO kalksql (lkdatum, lksortierung, lkekarnr, lksort, lkart1, lkekarnr1, lkdatum1, lksort1, lklagernrnum2, lkekarnr2, lkdatum2, lksort2, lkekarnr3, lklagernrnum3, lkdatum3, lksortierung3, lksort3, lkgrund, lkdatensatznichtverw, lkbestandaltinkle, lkbestandneuinkle) " +
                "VALUES (?, 1, 11, 1, 4, 11, ?, 1, 0, 11, ?, 1, 11, 0, ?, 1, 1, 'M', 0, 6, 6)", sHeute, sHeute, sHeute, sHeute);
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("4"));
            // Skip(2) appends a second line for article 11 to the document begun for article 10.
            Schritte.AddRange(Erfassen("4", 11).Skip(2));
            Schritte.Add(f =>
            {
                if (Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 2) return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(Meldung("manuell korrigiert", DialogResult.Yes));
            Schritte.Add(Schliessen(f => Feld<Button>(f, "btnWE_Neu").Text == "Neuer Wareneingang"));
            Bedienen(true, Schritte.ToArray());

            Assert.Equal(10.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
            Assert.Equal(6.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 11 AND arlalagernr = 0")), 3);
        }

        [Fact]
        public void UnbekannterLieferantWirdGemeldet()
        {
            Bedienen(true,
                f =>
                {
                    if (!(f is formTELDANIA)) return false;
                    Feld<TextBox>(f, "xtbLiefNr").Text = "99";
                    Klick(f, "btnLiefOK");
                    return true;
                },
                Meldung("Lieferant existiert nicht", DialogResult.OK),
                f =>
                {
                    if (!(f is formTELDANIA)) return false;
                    Assert.Equal("Lieferant", Feld<Control>(f, "uDropDownBtnLief").Text);
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                });
        }

        [Fact]
        public void BestellungAusUebersichtOeffnenUndLoeschen()
        {
            string sHeute = DateTime.Today.ToString("yyMMdd");
            Sql("INSERT INTO kawzsql (wzbenr, wzdatum, wzart, wzbelegnr, wzlinr, wzliname, wzrenr, wztext, wzzart, wzfaelligkeitsdatum, wzzahlungsdatum, wzbrutto, wzlanrx, wzwsnr, wzlaumbuaufbetr, wzumbuinternvonlager, wzumbuinternauflager) " +
                "VALUES (0, ?, 'B', 80001, 1, 'Brauerei', 7, 'Fest', 'BA', '0', '0', 12, '00', 1, 0, '', '')", sHeute);
            Sql("INSERT INTO kawpsql (wpbenr, wpdatum, wpart, wpbelegnr, wparnr, wparbez, wpmengeinant, wpnetto, wpsteuer, wpmwpr, wpetikettegedruckt, wpsort) VALUES (0, ?, 'B', 80001, 10, 'Bier', 4, 10, 2, 20, 0, 1)", sHeute);
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(AusUebersicht());
            // Der erste Klick auf "Zeile löschen" löscht die gewählte Zeile
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA) || Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                // Shows that loading from the overview fills the document fields and not only the
                // grid.
                Assert.Equal("7", Feld<TextBox>(f, "xtbRgNr").Text);
                Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows[0].Activate();
                Klick(f, "btnZeileLoeschen");
                return true;
            });
            Schritte.Add(Meldung("\"10 - Bier\" löschen?", DialogResult.Yes));
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA) || Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 0) return false;
                Klick(f, "btnRgLoeschen");
                return true;
            });
            Schritte.Add(Meldung("Beleg 80001 wirklich löschen?", DialogResult.Yes));
            // Closes only once the head row is gone from the database, which proves the delete has
            // been written.
            Schritte.Add(Schliessen(f => Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawzsql")) == 0));
            Bedienen(false, Schritte.ToArray());
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawpsql")));
        }

        [Fact]
        public void BestellungAlsWareneingangUebernehmenBuchtNurIhreZeilen()
        {
            string sHeute = DateTime.Today.ToString("yyMMdd");
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle) VALUES (10, 0, 0)");
            // Bestellung und interne Umbuchung des Tages tragen beide die Nummer 80001
            foreach (string sArt in new[] { "B", "U" })
                Sql("INSERT INTO kawzsql (wzbenr, wzdatum, wzart, wzbelegnr, wzlinr, wzliname, wzzart, wzlanrx, wzumbuinternvonlager, wzumbuinternauflager) VALUES (0, ?, ?, 80001, 1, 'Brauerei', 'BA', '00', '', '')", sHeute, sArt);
            Sql("INSERT INTO kawpsql (wpbenr, wpdatum, wpart, wpbelegnr, wparnr, wparbez, wpmengeinant, wpnetto, wpsteuer, wpmwpr, wpsort) VALUES (0, ?, 'B', 80001, 10, 'Bier', 24, 60, 12, 20, 1)", sHeute);
            Sql("INSERT INTO kawpsql (wpbenr, wpdatum, wpart, wpbelegnr, wparnr, wparbez, wpmengeinant, wpnetto, wpsteuer, wpmwpr, wpsort) VALUES (0, ?, 'U', 80001, 10, 'Bier', 12, 30, 6, 20, 1)", sHeute);
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(AusUebersicht());
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA) || !Feld<Button>(f, "btnBestellungUbernehmen").Enabled) return false;
                // A second row would mean that the transfer's line was loaded along with the
                // order.
                Assert.Equal(1, Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count);
                Klick(f, "btnBestellungUbernehmen");
                return true;
            });
            Schritte.Add(Meldung("Vorgang beginnen?", DialogResult.Yes));
            Schritte.Add(f =>
            {
                // After the takeover the button offers to save, so the click stores the goods
                // receipt.
                if (!(f is formTELDANIA) || Feld<Button>(f, "btnWE_Neu").Text != "Wareneingang speichern") return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(Schliessen(f => Feld<Button>(f, "btnWE_Neu").Text == "Neuer Wareneingang"));
            Bedienen(false, Schritte.ToArray());

            Assert.Equal(24.0, Convert.ToDouble(Sql("SELECT SUM(wpmengeinant) FROM kawpsql WHERE wpart = 'R' AND wpbelegnr = 90001")), 3);
            Assert.Equal(24.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawpsql WHERE wpart = 'B'")));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawpsql WHERE wpart = 'U'")));
        }

        [Fact]
        public void UmbuchungZwischenLagernBuchtBeideBestaendeUndWirdGedruckt()
        {
            Formulare();
            Sql("INSERT INTO kalasql (lasqlnr, lasqlbez) VALUES (1, 'Keller')");
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlamindinkle, arlasollinkle, arlaeinheitengebinde) VALUES (10, 0, 6, 0, 0, 0)");
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>();
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA)) return false;
                Feld<RadioButton>(f, "rbUmbuIntern").Checked = true;
                Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceLagerUmbuVon").Value = 0;
                Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceLagerUmbuAuf").Value = 1;
                Klick(f, "btnWE_Neu");
                return true;
            });
            // A transfer needs no supplier, so only the article and quantity steps of Erfassen are
            // used.
            Schritte.AddRange(Erfassen("4").Skip(2));
            Schritte.Add(SpeichernMitAusgabe(1));
            Schritte.Add(Vorschau("Umbuchung", "80001"));
            // Nach dem Speichern steht die Wahl der Umbuchung wieder bereit
            Schritte.Add(Schliessen(f => Convert.ToInt32(Sql("SELECT COUNT(*) FROM kalksql")) == 2 && Feld<RadioButton>(f, "rbUmbuIntern").Visible && Feld<RadioButton>(f, "rbUmbuIntern").Enabled));
            Bedienen(true, Schritte.ToArray());

            Assert.Equal("01", Sql("SELECT wzumbuinternauflager FROM kawzsql WHERE wzart = 'U' AND wzbelegnr = 80001"));
            Assert.Equal(2.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
            Assert.Equal(4.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 1")), 3);
        }

        [Fact]
        public void WareneingangGibtBelegUndEtikettenAus()
        {
            Sql("UPDATE kafasql SET famoduletiketten = 1");
            Sql("UPDATE obrovik SET aretikettedrucken = 1");
            Formulare();
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("4"));
            Schritte.Add(f =>
            {
                if (Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                // Checks the preset coming from the firm and article flags before anything is
                // changed.
                Assert.True(Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbSpeichernEtiketten").Checked);
                Feld<TextBox>(f, "xtbRgNr").Text = "7";
                Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbSpeichernAusgabe").Checked = true;
                Feld<RadioButton>(f, "rbAusgabeF1").Checked = true;
                Klick(f, "btnWE_Neu");
                return true;
            });
            // Die Etiketten gehen ohne Rückfrage an den Drucker, der Beleg in die Vorschau
            Schritte.Add(f =>
            {
                if (!f.Text.EndsWith("- Wareneingang")) return false;
                Assert.Contains("B-10", Texte(f));
                f.BeginInvoke(new Action(f.Close));
                return true;
            });
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA) || !f.Enabled) return false;
                f.BeginInvoke(new Action(f.Close));
                return true;
            });
            Bedienen(true, Schritte.ToArray());

            Assert.Equal(1, Convert.ToInt32(Sql("SELECT wpetikettegedruckt FROM kawpsql WHERE wpart = 'R' AND wparnr = 10")));
        }

        [Fact]
        public void BestellvorschlagFuelltBisZumSollbestand()
        {
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlamindinkle, arlasollinkle, arlaeinheitengebinde) VALUES (10, 0, 2, 3, 12, 0)");
            Bedienen(false,
                f =>
                {
                    if (!(f is formTELDANIA)) return false;
                    Feld<TextBox>(f, "xtbLiefNr").Text = "1";
                    Klick(f, "btnLiefOK");
                    return true;
                },
                f =>
                {
                    if (!Feld<Button>(f, "btnWE_Neu").Enabled) return false;
                    Klick(f, "btnWE_Neu");
                    return true;
                },
                f =>
                {
                    if (!Feld<Button>(f, "btnBestellvorschlag").Enabled) return false;
                    Klick(f, "btnBestellvorschlag");
                    return true;
                },
                f =>
                {
                    // The proposal adds exactly one line, for the only article in the store table,
                    // and the next click saves it.
                    if (!(f is formTELDANIA) || Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                    Klick(f, "btnWE_Neu");
                    return true;
                },
                f =>
                {
                    if (!(f is formTELDANIA) || !f.Enabled || Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawpsql")) == 0) return false;
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                });

            Assert.Equal(10.0, Convert.ToDouble(Sql("SELECT wpmengeinant FROM kawpsql WHERE wpart = 'B' AND wparnr = 10")), 3);
            Assert.Equal(25.0, Convert.ToDouble(Sql("SELECT wpnetto FROM kawpsql WHERE wpart = 'B' AND wparnr = 10")), 3);
        }

        [Fact]
        public void StatistikZeigtWareneingangProArtikel()
        {
            Sql("UPDATE kafasql SET fadatum = 241231");
            Sql("INSERT INTO kawzsql (wzbenr, wzdatum, wzart, wzbelegnr, wzlinr, wzliname, wzrenr, wzzart, wzbrutto, wzbezahlt, wzlanrx) VALUES (0, '241231', 'R', 90001, 1, 'Brauerei', '7', 'BA', 12, 0, '00')");
            Sql("INSERT INTO kawpsql (wpbenr, wpdatum, wpart, wpbelegnr, wparnr, wparbez, wplinr, wpmengeinant, wpnetto, wpsteuer, wpmwpr, wpsort) VALUES (0, '241231', 'R', 90001, 10, 'Bier', 1, 4, 10, 2, 20, 1)");
            Vorlage("DA4_WareneingangLieferantArtikel.drabelio", "Reports");
            Bedienen(true,
                f =>
                {
                    if (!(f is formTELDANIA)) return false;
                    Klick(f, "btnStatistik");
                    return true;
                },
                f =>
                {
                    if (!(f is formTELDANIAstatistik)) return false;
                    Klick(f, "btnAusgabe");
                    return true;
                },
                f =>
                {
                    if (!f.Text.EndsWith("- WareneingangLieferantArtikel")) return false;
                    Assert.Contains("Bier", Texte(f));
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                },
                f =>
                {
                    if (!(f is formTELDANIAstatistik)) return false;
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                },
                // Nach der Statistik steht der Wareneingang wieder da
                f =>
                {
                    if (!(f is formTELDANIA)) return false;
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                });
        }

        /// <summary>
        /// Filialbetrieb 1 mit Betrieb 2 (Lieferant 902): beginnt eine Umbuchung auf Betrieb 2 und trägt 4 Kisten ein
        /// </summary>
        private List<Func<Form, bool>> UmbuchungAufBetrieb2()
        {
            Sql("UPDATE kafasql SET fabetriebsart = 2");
            Sql("UPDATE kafapsql SET fapbenr = 1");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (1, 'Stadt')");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (2, 'Land')");
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname, lisqlziel, lisqldrnetto, lisqlimportpfeiffer, lisqlzastandard, lisqlrgtext) VALUES (902, 'Filiale Land', '0', 0, 0, 'BA', '')");
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlamindinkle, arlasollinkle, arlaeinheitengebinde) VALUES (10, 0, 6, 0, 0, 0)");
            // The transfer files are written into this folder, which the form receives as its
            // branch path in Bedienen.
            Directory.CreateDirectory(Path.Combine(umgebung.Verzeichnis, "filverw"));
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>();
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA)) return false;
                Feld<RadioButton>(f, "rbUmbuExtern").Checked = true;
                Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceUmbuBetrieb").Value = 2;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.AddRange(Erfassen("4").Skip(2));
            return Schritte;
        }

        [Fact]
        public void UmbuchungAufAndereFilialeSchreibtDateienInDenFilialordnerUndWirdGedruckt()
        {
            Formulare();
            List<Func<Form, bool>> Schritte = UmbuchungAufBetrieb2();
            string sFiliale = Path.Combine(umgebung.Verzeichnis, "filverw");
            // Umbuchungen auf einen anderen Betrieb druckt das Formular des Wareneingangs
            Schritte.Add(SpeichernMitAusgabe(1));
            Schritte.Add(Vorschau("Wareneingang", "100001"));
            // The check file is the last sign the test waits for before closing the form.
            Schritte.Add(Schliessen(f => File.Exists(Path.Combine(sFiliale, "CHKU02.CHK"))));
            Bedienen(true, Schritte.ToArray());

            // The files are plain text with fields split by '|'.
            string[] Kopf = File.ReadAllLines(Path.Combine(sFiliale, "KAWZSQL-U.F01-02"))[0].Split('|');
            Assert.Equal(new[] { "001", "R", "901", "002" }, new[] { Kopf[0], Kopf[2], Kopf[5], Kopf[22] });
            string[] Position = File.ReadAllLines(Path.Combine(sFiliale, "KAWPSQL-U.F01-02"))[0].Split('|');
            Assert.Equal(new[] { "00010", "+", "00004000" }, new[] { Position[4], Position[10], Position[11] });
            Assert.Equal(2.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
        }

        [Fact]
        public void UmbuchungAufAndereFilialeBeiVollenTemporaerenVerzeichnissenAbbrechen()
        {
            List<Func<Form, bool>> Schritte = UmbuchungAufBetrieb2();
            // Die Dateien der letzten Umbuchung sind noch nicht verarbeitet, TMPKASSE001 bis 999 sind belegt
            string sFiliale = Path.Combine(umgebung.Verzeichnis, "filverw");
            File.WriteAllText(Path.Combine(sFiliale, "KAWZSQL-U.F01-02"), "Kopf\n");
            File.WriteAllText(Path.Combine(sFiliale, "KAWPSQL-U.F01-02"), "Position\n");
            // The names are padded to three digits so that they match the pattern the message
            // counts to 999.
            for (int i = 1; i <= 999; i++) Directory.CreateDirectory(Path.Combine(sFiliale, "TMPKASSE" + i.ToString("000")));
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA) || Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(Meldung("999 temporäre Verzeichnisse", DialogResult.Cancel));
            // Der Beleg bleibt ungespeichert im Formular
            Schritte.Add(Schliessen(f => Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count == 1));
            Schritte.Add(Meldung("Wollen Sie abbrechen?", DialogResult.Yes));
            Bedienen(true, Schritte.ToArray());

            Assert.Equal("Kopf\n", File.ReadAllText(Path.Combine(sFiliale, "KAWZSQL-U.F01-02")));
            Assert.Equal("Position\n", File.ReadAllText(Path.Combine(sFiliale, "KAWPSQL-U.F01-02")));
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawzsql")));
            Assert.Equal(6.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
        }

        [Fact]
        public void LieferscheinImportierenUndAlsWareneingangBuchen()
        {
            Sql("UPDATE dalnenor SET lisqlimportpfeiffer = 1");
            string[] Spalten = Enumerable.Repeat(string.Empty, 31).ToArray();
            Spalten[4] = "RG"; Spalten[8] = "4711"; Spalten[10] = "240101"; Spalten[12] = "B-10"; Spalten[17] = "1"; Spalten[19] = "6"; Spalten[20] = "2.50"; Spalten[22] = "Bier hell"; Spalten[30] = "K";
            string sDatei = Path.Combine(umgebung.Verzeichnis, "LS", "L0001.TXT");
            Directory.CreateDirectory(Path.GetDirectoryName(sDatei));
            File.WriteAllText(sDatei, string.Join(";", Spalten) + "\r\n");
            // Take(2) only picks the supplier and begins the document; the lines come from the
            // import.
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("0").Take(2));
            Schritte.Add(f =>
            {
                if (!Feld<Button>(f, "btnImportLS").Enabled) return false;
                Klick(f, "btnImportLS");
                return true;
            });
            // Der Dateidialog von Mono steht im Importpfad: Dateiname eintragen, Öffnen
            Schritte.Add(f =>
            {
                // The dialog has no formTELDANIA type, so any other topmost window is treated as
                // the file dialog.
                if (f is formTELDANIA) return false;
                // The dialog object is the main form's openFileDialog1 field. Its private name box
                // and open button are reached through FileDialog's internal fields, and these
                // field names are specific to Mono.
                FileDialog dialog = Feld<OpenFileDialog>(Application.OpenForms.OfType<formTELDANIA>().First(), "openFileDialog1");
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = "L0001.TXT";
                f.BeginInvoke(new Action(((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick));
                return true;
            });
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA) || !f.Enabled || Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(f =>
            {
                // Waits until the imported file has left the import folder, which happens during
                // saving.
                if (!(f is formTELDANIA) || !f.Enabled || File.Exists(sDatei)) return false;
                f.BeginInvoke(new Action(f.Close));
                return true;
            });
            Bedienen(true, Schritte.ToArray());

            Assert.Equal(6.0, Convert.ToDouble(Sql("SELECT wpmengeinant FROM kawpsql WHERE wpart = 'R' AND wparnr = 10")), 3);
            Assert.Equal(15.0, Convert.ToDouble(Sql("SELECT wpnetto FROM kawpsql WHERE wpart = 'R' AND wparnr = 10")), 3);
            Assert.True(File.Exists(Path.Combine(umgebung.Verzeichnis, "LS", "A0001.TXT.LOG")));
        }

        [Fact]
        public void WareneingangLoeschenNimmtDenBestandZurueck()
        {
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle) VALUES (10, 0, 6)");
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("4"));
            Schritte.Add(f =>
            {
                if (Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            // A step that acts on nothing: it only waits until saving has finished before the
            // overview is opened.
            Schritte.Add(f => f is formTELDANIA && f.Enabled && Feld<Button>(f, "btnWE_Neu").Text == "Neuer Wareneingang");
            Schritte.AddRange(AusUebersicht());
            Schritte.Add(f =>
            {
                if (!(f is formTELDANIA) || !Feld<Button>(f, "btnRgLoeschen").Enabled) return false;
                // Checked inside the run, so the stock is known to be 10 just before the delete.
                Assert.Equal(10.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
                Klick(f, "btnRgLoeschen");
                return true;
            });
            Schritte.Add(Meldung("Beleg 90001 wirklich löschen?", DialogResult.Yes));
            Schritte.Add(Schliessen(f => Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawzsql")) == 0));
            Bedienen(true, Schritte.ToArray());

            Assert.Equal(6.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawpsql")));
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kalksql")));
        }

        [Fact]
        public void KumulierenFasstGleicheZeilenZusammen()
        {
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("4"));
            Schritte.AddRange(Erfassen("2").Skip(2));
            Schritte.Add(f =>
            {
                if (Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 2) return false;
                Klick(f, "btnKumulieren");
                return true;
            });
            Schritte.Add(f =>
            {
                if (Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(Schliessen(f => Feld<Button>(f, "btnWE_Neu").Text == "Neuer Wareneingang"));
            Bedienen(true, Schritte.ToArray());

            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawpsql")));
            Assert.Equal(6.0, Convert.ToDouble(Sql("SELECT wpmengeinant FROM kawpsql WHERE wpart = 'R' AND wparnr = 10")), 3);
            Assert.Equal(15.0, Convert.ToDouble(Sql("SELECT wpnetto FROM kawpsql WHERE wpart = 'R' AND wparnr = 10")), 3);
        }

        [Fact]
        public void LieferantenArtikelnummernWerdenZeilenweiseUmgeschrieben()
        {
            Sql("UPDATE kaarxsql SET arxliarnr = '0012 0345' WHERE arxnr = 10");
            Bedienen(true,
                f =>
                {
                    if (!(f is formTELDANIA)) return false;
                    Klick(f, "btnKaarxUmschreiben");
                    return true;
                },
                Meldung("Fertig!", DialogResult.OK),
                Schliessen(f => true));

            Assert.Equal("12" + Environment.NewLine + "345", Sql("SELECT RTRIM(arxliarnr) FROM kaarxsql WHERE arxnr = 10"));
        }

        [Fact]
        public void WareneingangAufBuchungsartikelBuchtDessenBestand()
        {
            // Artikel 12 bucht auf Artikel 10 (Wareneingang-Artikelnr. im Artikelstamm)
            Sql("INSERT INTO obrovik (arnr, arbez, areinheit, areinheitoffen, arinhalt, arme, areinkauf, arinaktiv, arwearnr, arean_a) VALUES (12, 'Bier klein', 'ST', 'ST', 1, 'Kiste', 1, 0, 10, '0')");
            Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr, arxlinr, arxliarnr, arxliekp) VALUES (12, 1, 1, 1, 'B-12', 2.5)");
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle) VALUES (10, 0, 6)");
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(Erfassen("4", 12));
            Schritte.Add(f =>
            {
                if (Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != 1) return false;
                Klick(f, "btnWE_Neu");
                return true;
            });
            Schritte.Add(Schliessen(f => Feld<Button>(f, "btnWE_Neu").Text == "Neuer Wareneingang"));
            Bedienen(true, Schritte.ToArray());

            Assert.Equal(12, Convert.ToInt32(Sql("SELECT wparnr FROM kawpsql WHERE wpart = 'R'")));
            Assert.Equal(10, Convert.ToInt32(Sql("SELECT lkekarnr FROM kalksql")));
            Assert.Equal(10.0, Convert.ToDouble(Sql("SELECT arlabestinkle FROM kaarlasql WHERE arlanr = 10 AND arlalagernr = 0")), 3);
        }

        /// <summary>
        /// Eine Zeile, in eine aus der Übersicht geöffnete Bestellung (nach ihrer Reihenfolge sortiert) eingetragen, steht mit
        /// Bezeichnung und Menge als aktive Zeile in der Liste
        /// </summary>
        [Fact]
        public void ZeileInBestellungAusDerUebersichtEintragen()
        {
            string sHeute = DateTime.Today.ToString("yyMMdd");
            Sql("INSERT INTO kawzsql (wzbenr, wzdatum, wzart, wzbelegnr, wzlinr, wzliname, wzzart, wzlanrx, wzumbuinternvonlager, wzumbuinternauflager) VALUES (0, ?, 'B', 80001, 1, 'Brauerei', 'BA', '00', '', '')", sHeute);
            Sql("INSERT INTO kawpsql (wpbenr, wpdatum, wpart, wpbelegnr, wparnr, wparbez, wpmengeinant, wpnetto, wpsteuer, wpmwpr, wpsort) VALUES (0, ?, 'B', 80001, 10, 'Bier', 4, 10, 2, 20, 1)", sHeute);
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>(AusUebersicht());
            Schritte.AddRange(Erfassen("3").Skip(2));
            Schritte.Add(Schliessen(f =>
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow zeile = Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").ActiveRow;
                return zeile != null && zeile.Index == 1 && zeile.Cells["ArtikelBez"].Value.ToString() == "Bier" && Convert.ToDouble(zeile.Cells["Einheiten"].Value) == 3;
            }));
            Schritte.Add(Meldung("Wollen Sie abbrechen?", DialogResult.Yes));
            Bedienen(false, Schritte.ToArray());
        }

        /// <summary>
        /// Eine aus der Übersicht geöffnete Bestellung mit zwei Zeilen bekommt eine dritte und wird gespeichert, danach
        /// ein zweites Mal geöffnet, ergänzt und gespeichert: alle Zeilen bleiben
        /// </summary>
        [Fact]
        public void BestellungAusDerUebersichtZweimalErgaenzenUndSpeichern()
        {
            string sHeute = DateTime.Today.ToString("yyMMdd");
            Sql("INSERT INTO kawzsql (wzbenr, wzdatum, wzart, wzbelegnr, wzlinr, wzliname, wzzart, wzlanrx, wzumbuinternvonlager, wzumbuinternauflager) VALUES (0, ?, 'B', 80001, 1, 'Brauerei', 'BA', '00', '', '')", sHeute);
            foreach (int iSort in new[] { 1, 2 })
                Sql("INSERT INTO kawpsql (wpbenr, wpdatum, wpart, wpbelegnr, wparnr, wparbez, wpmengeinant, wpnetto, wpsteuer, wpmwpr, wpsort) VALUES (0, ?, 'B', 80001, 10, 'Bier', 4, 10, 2, 20, ?)", sHeute, iSort);
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>();
            // Each pass gets its own iZeilen because a C# foreach variable is fresh for each
            // iteration, so the lambdas see 3 and 4 respectively.
            foreach (int iZeilen in new[] { 3, 4 })
            {
                Schritte.AddRange(AusUebersicht());
                Schritte.AddRange(Erfassen("6").Skip(2));
                Schritte.Add(f =>
                {
                    if (!(f is formTELDANIA) || Feld<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ultraGrid1").Rows.Count != iZeilen) return false;
                    Klick(f, "btnWE_Neu");
                    return true;
                });
                // Waits after each save until the button shows "Neue Bestellung" again, before the
                // overview is opened for the next pass.
                Schritte.Add(f => f is formTELDANIA && f.Enabled && Feld<Button>(f, "btnWE_Neu").Text == "Neue Bestellung");
            }
            Schritte.Add(Schliessen(f => true));
            Bedienen(false, Schritte.ToArray());

            Assert.Equal(4, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kawpsql WHERE wpart = 'B' AND wpbelegnr = 80001")));
            Assert.Equal(20.0, Convert.ToDouble(Sql("SELECT SUM(wpmengeinant) FROM kawpsql WHERE wpart = 'B' AND wpbelegnr = 80001")), 3);
        }
    }
}
