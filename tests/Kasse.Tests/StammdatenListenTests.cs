/*
 * Drives the master-data list dialogs through their real modal windows and checks what they leave
 * in the database. The dialogs cover table groups, chip groups, chip details, payment types and
 * suppliers. Each test seeds tables through the shared Kassenumgebung and may first take a lock as
 * workstation 002. It then hands Bedienen an opening call and an ordered list of steps. A
 * UI-thread timer offers each step the topmost visible form until the step reports that it acted,
 * and steps reach private controls and handlers by reflection. After the dialog returns, SQL
 * queries check the saved rows and the kalocksql entries that remain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using kalock;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die Listen Tischgruppen, Chipgruppen, Chipdetails, Zahlungsarten und Lieferanten, so
    /// bedient, wie clsSqlHandler sie öffnet: modal, mit ihren Detaildialogen und Meldungen
    /// </summary>
    public class StammdatenListenTests : IDisposable
    {
        /// <summary>
        /// Supplies the connection, the data path, the PRSTART value and the per-workstation
        /// helpers for every test; it is disposed last in Dispose.
        /// </summary>
        private readonly Kassenumgebung umgebung = new Kassenumgebung();
        /// <summary>
        /// Owner form passed to every list dialog's constructor; the tests never show it, and
        /// Dispose releases it.
        /// </summary>
        private readonly Form parent = new Form();
        /// <summary>
        /// Kept in a field so that Dispose can clear the immutable flag on the same file again.
        /// </summary>
        private readonly string sLebtDatei;
        /// <summary>
        /// help (workstation 001) opens every dialog under test, while buero (workstation 002) is
        /// used only to take locks that those dialogs must then run into.
        /// </summary>
        private readonly clsKahelp help, buero;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own
        /// environment, marker file and helpers.
        /// </summary>
        public StammdatenListenTests()
        {
            // Arbeitsplatz 2 läuft: seine Sperren bleiben bestehen
            sLebtDatei = Path.Combine(umgebung.Verzeichnis, "prstart", "PRSTART002.BEW");
            File.WriteAllText(sLebtDatei, "1");
            // chattr +i makes the file immutable, so nothing can delete or rewrite it while the
            // test runs.
            Unloeschbar(true);
            help = umgebung.Kahelp("001");
            buero = umgebung.Kahelp("002");
        }

        /// <summary>
        /// The immutable flag must come off before the environment is disposed, because while it is
        /// set the marker file cannot be deleted or changed.
        /// </summary>
        public void Dispose()
        {
            Unloeschbar(false);
            parent.Dispose();
            umgebung.Dispose();
        }

        private void Unloeschbar(bool bAn)
        {
            // The path is quoted so that a directory containing spaces still reaches chattr as one
            // argument; UseShellExecute = false starts chattr directly.
            Process p = Process.Start(new ProcessStartInfo("chattr", (bAn ? "+i \"" : "-i \"") + sLebtDatei + "\"") { UseShellExecute = false });
            // Waiting ensures the flag is actually set or cleared before the caller goes on.
            p.WaitForExit();
        }

        private object Sql(string sSQL, params object[] werte)
        {
            // Placeholders written as ? are filled positionally from werte. The tests treat the
            // result as a scalar, converting it or comparing it directly.
            return umgebung.Sql(umgebung.con, sSQL, werte);
        }

        /// <summary>
        /// Reads a field by name from a form or control, including private fields declared in base
        /// classes.
        /// </summary>
        private static T Feld<T>(object o, string sName)
        {
            // Type.GetField with NonPublic does not return private fields of base types, so the
            // loop climbs the hierarchy and stops at the first type that declares the name.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(sName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // The cast throws if the field holds a different control type than the caller
                // asked for.
                if (fi != null) return (T)fi.GetValue(o);
            }
            // Reached only when no type in the chain declares the field; the exception message is
            // just the field name.
            throw new ArgumentException(sName);
        }

        /// <summary>
        /// Holds the first exception thrown by a posted click. It is static, so every test instance
        /// shares it. Bedienen rethrows it after the dialog has closed.
        /// </summary>
        private static Exception fehlerKlick;

        private static void Klick(Form f, string sButton)
        {
            // The button is looked up immediately, so a wrong name fails inside the calling step
            // rather than later in the posted action.
            Button b = Feld<Button>(f, sButton);
            // The click is posted instead of run directly. A click that opens a modal dialog would
            // otherwise block the timer tick inside the step, and the step could never return true
            // and advance.
            f.BeginInvoke(new Action(() =>
            {
                try { b.PerformClick(); }
                catch (Exception ex) { fehlerKlick = fehlerKlick ?? ex; }
            }));
        }

        /// <summary>
        /// Takes alternating field names and texts, for example Setze(f, "xtbNr", "5",
        /// "tbBezeichnung", "Saal") fills two fields. An odd count fails on the missing last value.
        /// </summary>
        private static void Setze(Form f, params string[] Werte)
        {
            for (int i = 0; i < Werte.Length; i += 2)
            {
                TextBox tb = Feld<TextBox>(f, Werte[i]);
                tb.Text = Werte[i + 1];
                // FormateXTextBox is called only for XTextBox fields, after the new text is in
                // place, so it works on the value just set.
                if (tb is XTextBox.XTextBox) ((XTextBox.XTextBox)tb).FormateXTextBox();
            }
        }

        /// <summary>
        /// Eine Meldung von kalog mit dem Text: sie wird mit der Antwort geschlossen
        /// </summary>
        private static Func<Form, bool> Meldung(string sText, DialogResult Antwort)
        {
            // The returned step reports false for any other window, so Bedienen keeps waiting
            // until the expected message is topmost.
            return f =>
            {
                // MessageBox.Show von Mono zeichnet den Text selbst, clsMessageBoxEx nimmt ein Label
                FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // When there is no msgbox_text field, the text is gathered from the window and all
                // its child controls through Texte.
                string sMeldung = fi != null ? (string)fi.GetValue(f) : Texte(f);
                // && binds tighter than ||. So the step declines a window that has no msgbox_text
                // field and is not a plain Form, and it declines any window whose text lacks
                // sText. Matching is by substring, so a fragment such as "durch folgenden
                // Arbeitsplatz: 002" is enough.
                if (fi == null && f.GetType() != typeof(Form) || !sMeldung.Contains(sText)) return false;
                // Setting DialogResult on a modal form ends its ShowDialog. Posting it lets the
                // tick return first, so Bedienen counts the step before the message closes.
                f.BeginInvoke(new Action(() => f.DialogResult = Antwort));
                return true;
            };
        }

        /// <summary>
        /// Depth-first concatenation of the control's Text and every descendant's Text, joined by
        /// "|". A form titled "A" holding one label "B" yields "A|B".
        /// </summary>
        private static string Texte(Control c)
        {
            string s = c.Text;
            foreach (Control cc in c.Controls) s += "|" + Texte(cc);
            return s;
        }

        /// <summary>
        /// Collects every descendant of type T at any depth, in depth-first order; a match is added
        /// before any matches nested inside it. The control c itself is never included.
        /// </summary>
        private static List<T> Alle<T>(Control c) where T : Control
        {
            List<T> liste = new List<T>();
            foreach (Control cc in c.Controls)
            {
                if (cc is T) liste.Add((T)cc);
                liste.AddRange(Alle<T>(cc));
            }
            return liste;
        }

        /// <summary>
        /// Öffnet den Dialog und gibt jedem Schritt das jeweils oberste Fenster, bis der Schritt
        /// es bedient hat (true). Bleibt ein Schritt offen, schlägt der Test fehl
        /// </summary>
        private void Bedienen(Action Oeffnen, params Func<Form, bool>[] Schritte)
        {
            // Index of the step currently waiting. It reaches Schritte.Length either when all
            // steps have run or when an error has stopped the sequence.
            int i = 0;
            Exception fehler = null;
            // Unter Mono stürzt der Finalizer eines nicht freigegebenen Dialogs ab
            List<Form> gesehen = new List<Form>();
            // Measures the time since the last step succeeded, or since the start; each step
            // therefore gets its own 20-second limit.
            Stopwatch uhr = Stopwatch.StartNew();
            // A Windows Forms timer ticks on the UI thread's message loop. It keeps firing during
            // the modal loop of ShowDialog, and its handler may touch controls directly.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form oben = null;
                // The last visible entry in Application.OpenForms counts as topmost, and
                // splash-screen forms are skipped.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && !f.GetType().Name.StartsWith("formSplashScreen")) oben = f;
                // With no visible form yet, for example before the dialog appears, the tick does
                // nothing.
                if (oben == null) return;
                if (!gesehen.Contains(oben)) gesehen.Add(oben);
                try
                {
                    if (uhr.ElapsedMilliseconds > 20000) {
                        string sFenster = string.Empty;
                        foreach (Form f in Application.OpenForms) sFenster += f.GetType().Name + "(" + f.Visible + ") ";
                        FieldInfo fi = oben.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (fi != null) sFenster += fi.GetValue(oben);
                        // The timeout message lists every open form with its visibility, then any
                        // msgbox_text, then all texts of the topmost window, to show which step
                        // was stuck and on what.
                        throw new TimeoutException("Schritt " + i + ": " + sFenster + Texte(oben));
                    }
                    // A step that returns false is offered the next topmost form on a later tick,
                    // 50 ms on. Only success advances the index and restarts the clock.
                    if (i < Schritte.Length && Schritte[i](oben)) { i++; uhr.Restart(); }
                }
                catch (Exception ex)
                {
                    // Only the first error is kept. Setting i to the end stops further steps, and
                    // closing the topmost form starts unwinding the dialogs.
                    fehler = fehler ?? ex;
                    i = Schritte.Length;
                    // After a timeout the clock is not restarted, so each later tick times out
                    // again and closes the next topmost form until Oeffnen returns. After an
                    // assertion error, the remaining forms are closed once the 20 seconds since
                    // the last step have passed.
                    oben.Close();
                }
            };
            timer.Start();
            // Oeffnen blocks in the dialog's modal loop until the dialog closes; the finally stops
            // the timer even if opening throws.
            try { Oeffnen(); }
            finally { timer.Dispose(); }
            // Every form a tick ever saw is disposed here, after the dialogs have closed.
            foreach (Form f in gesehen) f.Dispose();
            // Click errors are reported before step errors. The final count check comes last,
            // because after an error i equals Schritte.Length and would pass.
            if (fehlerKlick != null) throw new Exception(fehlerKlick.Message, fehlerKlick);
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            Assert.Equal(Schritte.Length, i);
        }

        /// <summary>
        /// Verlässt das Feld, wie es der Benutzer mit Tab tut: der Leave-Handler des Dialogs läuft
        /// </summary>
        private static void Verlassen(Form f, string sFeld)
        {
            // The private textBox_Leave handler is invoked with the named field as sender. The
            // call is posted, so any message it raises appears after the step has returned.
            MethodInfo mi = f.GetType().GetMethod("textBox_Leave", BindingFlags.Instance | BindingFlags.NonPublic);
            f.BeginInvoke(new Action(() => mi.Invoke(f, new object[] { Feld<TextBox>(f, sFeld), EventArgs.Empty })));
        }

        private static void Zeile(UltraGrid grid, int Zeile)
        {
            // Activating the row makes it the grid's ActiveRow, which the Bearbeiten and Kopieren
            // buttons act on.
            grid.Rows[Zeile].Activate();
        }

        private static object Zelle(UltraGrid grid, int Zeile, string Spalte)
        {
            // Reads the cell value by row index and column key as the grid holds it, without
            // formatting.
            return grid.Rows[Zeile].Cells[Spalte].Value;
        }

        private long Sperren(string sKey)
        {
            // Counts lock rows whose key ends in sKey. The match is by suffix, so "3" would also
            // count a key ending in "13".
            return Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalocksql WHERE locksqlkey LIKE ?", "%" + sKey));
        }

        [Fact]
        public void TischgruppenAnlegenBearbeitenBlaettern()
        {
            // Two groups, numbered 1 and 3, give the dialog a record to page back to and a locked
            // record beyond it.
            Sql("INSERT INTO katgsql (tgnr, tgbez) VALUES (?, ?)", 1, "Terrasse");
            Sql("INSERT INTO katgsql (tgnr, tgbez) VALUES (?, ?)", 3, "Bar");
            Sql("UPDATE kafapsql SET fapsb = 1 WHERE fapwsnr = 1");
            // Workstation 002 holds group 1, so workstation 001 runs into that lock when it pages
            // back from group 3.
            Assert.True(buero.kalock.Try_insert_lock("1", clsKalock.enumTabellen.katgsql, false));

            KATGSQL.formKATGSQL frm = null;
            Form details = null;
            Bedienen(() => (frm = new KATGSQL.formKATGSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    Assert.Equal("Kontogruppen", frm.Text);
                    // Two seeded rows in number order put Bar (3) at index 1.
                    Assert.Equal(2, frm.ultraGrid1.Rows.Count);
                    Assert.Equal("Bar", Zelle(frm.ultraGrid1, 1, "Bezeichnung"));
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (!(f is KATGSQL.formKATGSQLdetails)) return false;
                    details = f;
                    Assert.Equal("Kontogruppen - Neu", f.Text);
                    // Saving number 99 is answered by the "cannot be created" message; the details
                    // dialog stays open for a second attempt.
                    Setze(f, "xtbNr", "99", "tbBezeichnung", "Saal");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Meldung("Tischgruppe 99 kann nicht angelegt werden", DialogResult.OK),
                f =>
                {
                    if (f != details) return false;
                    // The second attempt uses number 5 with table ranges 1–20 and 30–35, each
                    // written as its own line in katgtisql.
                    Setze(f, "xtbNr", "5", "xtbVon1", "1", "xtbBis1", "20", "xtbVon2", "30", "xtbBis2", "35");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // This step waits until the title switches to Bearbeiten, which shows that the
                    // new group was saved.
                    if (f != details || f.Text != "Kontogruppen - Bearbeiten") return false;
                    // While record 5 is being edited, exactly one lock for it exists.
                    Assert.Equal(1, Sperren("5"));
                    Klick(f, "btnZurueck");
                    return true;
                },
                f =>
                {
                    // Paging back from 5 lands on 3 (Bar). Leaving 5 releases its lock, and
                    // entering 3 takes one.
                    if (f != details || Feld<TextBox>(f, "tbBezeichnung").Text != "Bar") return false;
                    Assert.Equal(0, Sperren("5"));
                    Assert.Equal(1, Sperren("3"));
                    // Gruppe 1 hält Arbeitsplatz 2: der Dialog bleibt auf 3
                    Klick(f, "btnZurueck");
                    return true;
                },
                Meldung("Sperre Tischgruppe 1 durch folgenden Arbeitsplatz: 002", DialogResult.Cancel),
                f =>
                {
                    if (f != details) return false;
                    Assert.Equal("Bar", Feld<TextBox>(f, "tbBezeichnung").Text);
                    Setze(f, "tbBezeichnung", "Bar und Lounge", "xtbVon1", "40", "xtbBis1", "49");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // This step waits until a table range for group 3 exists in katgtisql, which
                    // shows that the save reached the database.
                    if (f != details || Convert.ToInt32(Sql("SELECT COUNT(*) FROM katgtisql WHERE tgtinr = 3")) == 0) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    // The list now holds groups 1, 3 and 5, so Bar und Lounge stays at index 1.
                    Assert.Equal(3, frm.ultraGrid1.Rows.Count);
                    Assert.Equal("Bar und Lounge", Zelle(frm.ultraGrid1, 1, "Bezeichnung"));
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // Group 5 kept the name Saal from the failed first attempt; only its number was
            // changed before saving.
            Assert.Equal("Saal", Sql("SELECT RTRIM(tgbez) FROM katgsql WHERE tgnr = 5"));
            Assert.Equal(35L, Convert.ToInt64(Sql("SELECT tgtitinrb FROM katgtisql WHERE tgtinr = 5 AND tgtizeilennr = 2")));
            Assert.Equal(40L, Convert.ToInt64(Sql("SELECT tgtitinrv FROM katgtisql WHERE tgtinr = 3 AND tgtizeilennr = 1")));
            // Closing the dialogs released the lock on group 3.
            Assert.Equal(0, Sperren("3"));
        }

        [Fact]
        public void TischgruppeMitVergebenerNummerLaesstFremdeSperreStehen()
        {
            Sql("INSERT INTO katgsql (tgnr, tgbez) VALUES (?, ?)", 1, "Terrasse");
            // The foreign lock on group 1 is what this test checks survives the duplicate-number
            // attempt.
            Assert.True(buero.kalock.Try_insert_lock("1", clsKalock.enumTabellen.katgsql, false));

            KATGSQL.formKATGSQL frm = null;
            Form details = null;
            Bedienen(() => (frm = new KATGSQL.formKATGSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (!(f is KATGSQL.formKATGSQLdetails)) return false;
                    details = f;
                    // Number 1 already exists, so saving is refused with the duplicate message.
                    Setze(f, "xtbNr", "1", "tbBezeichnung", "Saal");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Meldung("Nummer bereits vergeben!", DialogResult.OK),
                f =>
                {
                    if (f != details) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // Exactly one lock for group 1 remains, the one workstation 002 took; the refused save
            // did not remove it.
            Assert.Equal(1, Sperren("1"));
        }
    
        [Fact]
        public void ChipgruppenAnlegenBearbeitenBlaettern()
        {
            Sql("INSERT INTO kacgsql (cgnr, cgname, cgpreiskat, cgbenutzerkat, cgkostenstellennr) VALUES (?, ?, 1, 0, 0)", 10, "Personal");
            Sql("INSERT INTO kacgsql (cgnr, cgname, cgpreiskat, cgbenutzerkat, cgkostenstellennr) VALUES (?, ?, 2, 0, 0)", 20, "Gäste");
            // Workstation 002 holds chip group 10, so paging back from 20 is refused.
            Assert.True(buero.kalock.Try_insert_lock("10", clsKalock.enumTabellen.kacgsql, false));

            KACGSQL.formKACGSQL frm = null;
            Form details = null;
            Bedienen(() => (frm = new KACGSQL.formKACGSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    Assert.Equal(2, frm.ultraGrid1.Rows.Count);
                    // Index 1 is group 20 (Gäste), the second seeded row.
                    Zeile(frm.ultraGrid1, 1);
                    Klick(f, "btnBearbeiten");
                    return true;
                },
                f =>
                {
                    if (!(f is KACGSQL.formKACGSQLdetails)) return false;
                    details = f;
                    Assert.Equal("Gäste", Feld<TextBox>(f, "tbBezeichnung").Text);
                    // Opening the details for editing took the lock on group 20.
                    Assert.Equal(1, Sperren("20"));
                    Setze(f, "tbBezeichnung", "Gäste VIP");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // This step waits until the renamed group is in kacgsql.
                    if (f != details || !"Gäste VIP".Equals(Sql("SELECT RTRIM(cgname) FROM kacgsql WHERE cgnr = 20"))) return false;
                    Klick(f, "btnZurueck");
                    return true;
                },
                Meldung("Sperre Chipgruppe 10 durch folgenden Arbeitsplatz: 002", DialogResult.Cancel),
                f =>
                {
                    if (f != details) return false;
                    // Cancelling the lock message leaves the dialog on group 20 with the edited
                    // name.
                    Assert.Equal("Gäste VIP", Feld<TextBox>(f, "tbBezeichnung").Text);
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (f != details || f.Text != "Chipgruppen - Neu") return false;
                    // Switching to a new record released the lock on group 20.
                    Assert.Equal(0, Sperren("20"));
                    // Ohne Bezeichnung wird nichts gespeichert
                    Setze(f, "xtbChipGrNr", "30");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // No message box is expected after the save without a name. A message would be
                    // topmost, this step would keep returning false, and the test would time out.
                    if (f != details) return false;
                    Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kacgsql WHERE cgnr = 30")));
                    // With a name and price category 3 the same number 30 is saved, and the title
                    // changes to Bearbeiten.
                    Setze(f, "tbBezeichnung", "Kinder", "xtbPreiskat", "3");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    if (f != details || f.Text != "Chipgruppen - Bearbeiten") return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Assert.Equal(3, frm.ultraGrid1.Rows.Count);
                    // After reloading, the edited group stays at index 1 between groups 10 and 30.
                    Assert.Equal("Gäste VIP", Zelle(frm.ultraGrid1, 1, "Bezeichnung"));
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal(3L, Convert.ToInt64(Sql("SELECT cgpreiskat FROM kacgsql WHERE cgnr = 30")));
            // Closing the dialogs released the lock on new group 30.
            Assert.Equal(0, Sperren("30"));
        }

        [Fact]
        public void ChipdetailsKopierenUndBereichLoeschen()
        {
            // Chip 100 carries a balance of 25.5 and two kacdarsql lines, which the copy is
            // checked against.
            Sql("INSERT INTO kacdsql (cdnr, cdchipgrnr, cdnachname, cdvorname, cdsaldo, cdletztekonsumguth) VALUES (100, 10, 'Huber', 'Anna', 25.5, 5)");
            Sql("INSERT INTO kacdarsql (cdarnr, cdarzeilennr) VALUES (100, 1), (100, 2)");
            // Chip 201 is locked by workstation 002 before it exists, so deleting it later meets
            // that lock.
            Assert.True(buero.kalock.Try_insert_lock("201", clsKalock.enumTabellen.CANTEENCD_CDET_X, false));

            KACDSQL.formKACDSQL frm = null;
            Bedienen(() => (frm = new KACDSQL.formKACDSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    Assert.Equal(1, frm.ultraGrid1.Rows.Count);
                    Zeile(frm.ultraGrid1, 0);
                    Klick(f, "btnKopieren");
                    return true;
                },
                f =>
                {
                    if (!(f is KACDSQL.formKACDSQLkopieren)) return false;
                    // Copying chip 100 to the range 200–202 creates three chips; the confirmation
                    // message reports that count.
                    Setze(f, "xtbChipVon", "200", "xtbChipBis", "202");
                    Klick(f, "btnOK");
                    return true;
                },
                Meldung("3 Datensätze eingefügt", DialogResult.OK),
                f =>
                {
                    if (!(f is KACDSQL.formKACDSQLkopieren)) return false;
                    // The copy dialog stays open after its confirmation, so it is closed by a
                    // posted Close.
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                },
                f =>
                {
                    // This step waits until the list reloads with four chips: 100 plus the three
                    // copies.
                    if (f != frm || frm.ultraGrid1.Rows.Count != 4) return false;
                    Klick(f, "btnLoeschen");
                    return true;
                },
                f =>
                {
                    if (!(f is KACDSQL.formKACDSQLcdloeschen)) return false;
                    Setze(f, "xtbChipVon", "200", "xtbChipBis", "201");
                    Klick(f, "btnLoeschen");
                    return true;
                },
                Meldung("Chipdetails wirklich löschen?", DialogResult.Yes),
                Meldung("Chip 201 ist gesperrt!", DialogResult.Ignore),
                f =>
                {
                    // This step waits until the delete button's text has changed to OK, then
                    // clicks it to close the dialog.
                    if (!(f is KACDSQL.formKACDSQLcdloeschen) || Feld<Button>(f, "btnLoeschen").Text != "OK") return false;
                    Klick(f, "btnLoeschen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    // Only chip 200 was deleted, so three chips remain.
                    Assert.Equal(3, frm.ultraGrid1.Rows.Count);
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal("100,201,202", string.Join(",", Spalte("SELECT cdnr FROM kacdsql ORDER BY cdnr")));
            // The copy of chip 202 has balance 0, not the 25.5 of chip 100.
            Assert.Equal(0m, Convert.ToDecimal(Sql("SELECT cdsaldo FROM kacdsql WHERE cdnr = 202")));
            // Each copy received chip 100's two kacdarsql lines; chip 200's lines went with it.
            Assert.Equal("100,100,201,201,202,202", string.Join(",", Spalte("SELECT cdarnr FROM kacdarsql ORDER BY cdarnr")));

            // Die Gästekartei wählt einen Chip aus derselben Liste
            KACDSQL.formKACDSQL kartei = null;
            Bedienen(() =>
                {
                    kartei = new KACDSQL.formKACDSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent);
                    // form_show opens the dialog here in place of ShowDialog, given the caller
                    // kind and the chip number to preselect.
                    kartei.form_show(KACDSQL.formKACDSQL.AufrufAus.FormKAGASQLDetails, 201);
                },
                f =>
                {
                    if (f != kartei) return false;
                    // Chips 100, 201 and 202 remain, so preselecting 201 makes row index 1 active.
                    Assert.Equal(1, kartei.ultraGrid1.ActiveRow.Index);
                    Klick(f, "btnUebernehmen");
                    return true;
                });
            // Uebernehmen hands the active row's chip number back through ChipNr.
            Assert.Equal(201L, kartei.ChipNr);
        }

        /// <summary>
        /// Tippt in das Feld, wie der Benutzer tippt: je Taste KeyDown, KeyPress (eingefügt an der
        /// Einfügemarke, wo KeyPress sie nicht behandelt) und KeyUp
        /// </summary>
        private static void Tasten(TextBox tb, string sTasten)
        {
            // Focus first, so the caret and selection belong to this field before any key arrives.
            tb.Focus();
            foreach (char ch in sTasten)
            {
                // Casting the character to Keys fits digits: '2' is 50, which is Keys.D2.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { new KeyEventArgs((Keys)ch) });
                KeyPressEventArgs e = new KeyPressEventArgs(ch);
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { e });
                // If the KeyPress handler does not mark the key handled, the character replaces
                // the current selection at the caret, as typed input would.
                if (!e.Handled) tb.SelectedText = ch.ToString();
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { new KeyEventArgs((Keys)ch) });
            }
        }

        [Fact]
        public void ChipbereichGetipptLoeschen()
        {
            // Seven chips, 2000 to 2006, are seeded so that the typed range 2001–2005 leaves one
            // on each side.
            for (int i = 2000; i <= 2006; i++)
                Sql("INSERT INTO kacdsql (cdnr, cdchipgrnr, cdnachname) VALUES (?, 10, 'Gast')", i);

            KACDSQL.formKACDSQL frm = null;
            Bedienen(() => (frm = new KACDSQL.formKACDSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnLoeschen");
                    return true;
                },
                f =>
                {
                    if (!(f is KACDSQL.formKACDSQLcdloeschen)) return false;
                    // Typing key by key runs the field's key handlers, unlike setting Text
                    // directly as Setze does.
                    Tasten(Feld<TextBox>(f, "xtbChipVon"), "2001");
                    Tasten(Feld<TextBox>(f, "xtbChipBis"), "2005");
                    Klick(f, "btnLoeschen");
                    return true;
                },
                Meldung("Chipdetails wirklich löschen?", DialogResult.Yes),
                f =>
                {
                    if (!(f is KACDSQL.formKACDSQLcdloeschen) || Feld<Button>(f, "btnLoeschen").Text != "OK") return false;
                    Klick(f, "btnLoeschen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // Only the chips outside the typed range remain.
            Assert.Equal("2000,2006", string.Join(",", Spalte("SELECT cdnr FROM kacdsql ORDER BY cdnr")));
        }

        private List<string> Spalte(string sSQL)
        {
            List<string> liste = new List<string>();
            // Reads through its own command and reader on the environment's connection, because
            // Sql is read as a single value.
            using (Pervasive.Data.SqlClient.PsqlCommand cmd = new Pervasive.Data.SqlClient.PsqlCommand(sSQL, umgebung.con))
            using (Pervasive.Data.SqlClient.PsqlDataReader dr = cmd.ExecuteReader())
                while (dr.Read()) liste.Add(dr.GetValue(0).ToString());
            return liste;
        }

        [Fact]
        public void ZahlungsartenMitTischbereichenUndEindeutigenGutscheintypen()
        {
            Sql("INSERT INTO kazasql (zakurz, zabez) VALUES ('BA', 'Bar')");
            // GS is seeded with a zaart value, and the payment type KR then competes with it for a
            // voucher type.
            Sql("INSERT INTO kazasql (zakurz, zabez, zaart) VALUES ('GS', 'Gutschein', 5)");

            KAZASQL.formKAZASQL frm = null;
            Form details = null;
            Bedienen(() => (frm = new KAZASQL.formKAZASQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    Assert.Equal(2, frm.ultraGrid1.Rows.Count);
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (!(f is KAZASQL.formKAZASQLdetails)) return false;
                    details = f;
                    Setze(f, "xtbKurzbez", "BA");
                    // The duplicate check runs in the field's Leave handler, so leaving the field
                    // triggers it without saving.
                    Verlassen(f, "xtbKurzbez");
                    return true;
                },
                Meldung("Kurzbezeichnung BA ist bereits vergeben!", DialogResult.OK),
                f =>
                {
                    if (f != details) return false;
                    // After the duplicate message, the Leave handler has emptied the short code.
                    Assert.Equal(string.Empty, Feld<TextBox>(f, "xtbKurzbez").Text);
                    Setze(f, "xtbKurzbez", "KR", "tbBezeichnung", "Kundenkarte", "xtbTischVon1", "1", "xtbTischBis1", "50");
                    Feld<RadioButton>(f, "rbGutscheinIntern").Checked = true;
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Meldung("Es wurde bereits eine Zahlungsart für Gutschein Intern ausgewählt", DialogResult.OK),
                f =>
                {
                    if (f != details) return false;
                    // The refused save wrote nothing for KR.
                    Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM kazasql WHERE zakurz = 'KR'")));
                    Feld<RadioButton>(f, "rbGutscheinIncert").Checked = true;
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // Once Incert is chosen, the save succeeds and the title switches to
                    // Bearbeiten.
                    if (f != details || f.Text != "Zahlungsarten - Bearbeiten") return false;
                    Setze(f, "tbBezeichnung", "Kundenkarte Incert", "xtbTischVon2", "60", "xtbTischBis2", "70");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // This step waits until both table ranges of KR are stored.
                    if (f != details || Convert.ToInt32(Sql("SELECT COUNT(*) FROM kazatisql")) != 2) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Assert.Equal(3, frm.ultraGrid1.Rows.Count);
                    // KR sorts after BA and GS, so it appears at index 2.
                    Assert.Equal("Kundenkarte Incert", Zelle(frm.ultraGrid1, 2, "Bezeichnung"));
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal(4, Convert.ToInt32(Sql("SELECT zaart FROM kazasql WHERE zakurz = 'KR'")));
            Assert.Equal(50, Convert.ToInt32(Sql("SELECT zatitinrb FROM kazatisql WHERE zatikurz = 'KR' AND zatizeilennr = 1")));
            Assert.Equal(60, Convert.ToInt32(Sql("SELECT zatitinrv FROM kazatisql WHERE zatikurz = 'KR' AND zatizeilennr = 2")));
        }

        [Fact]
        public void LieferantenUeberFilterzeileFiltern()
        {
            // Of three names, two start with "Br", so the filter should keep two rows.
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname) VALUES (1, 'Brauerei'), (2, 'Metzger'), (3, 'Brennerei')");

            DALNENOR.formDALNENOR frm = null;
            Bedienen(() => (frm = new DALNENOR.formDALNENOR(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    // In die Filterzeile unter dem Kopf des Namens tippen
                    DataGridView grid = frm.ultraGrid1;
                    // The column is found by its DataPropertyName, so the check does not depend on
                    // its position.
                    DataGridViewColumn spalte = System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<DataGridViewColumn>(grid.Columns), c => c.DataPropertyName == "Name");
                    // The point 8 pixels above the lower edge of the header, centred on the
                    // column, is taken to hit the filter row's text box for that column.
                    System.Drawing.Rectangle kopf = grid.GetColumnDisplayRectangle(spalte.Index, true);
                    ((TextBox)grid.GetChildAtPoint(new System.Drawing.Point(kopf.X + kopf.Width / 2, grid.ColumnHeadersHeight - 8))).Text = "Br";
                    // Brauerei and Brennerei match "Br" and Metzger is filtered out.
                    Assert.Equal(2, frm.ultraGrid1.Rows.FilteredInRowCount);
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        [Fact]
        public void LieferantenFilterzeileNachAusgeblendeterSpalte()
        {
            // The three suppliers differ in name and e-mail, so each filter can be checked by how
            // many rows it keeps.
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname, lisqlfax, lisqlemail) VALUES (1, 'Brauerei', '0815', 'bier@brauerei.de'), "
                + "(2, 'Metzger', '0816', 'wurst@metzger.de'), (3, 'Metzgerei Huber', '0817', 'huber@metzger.de')");

            DALNENOR.formDALNENOR frm = null;
            // Das Textfeld der Filterzeile unter dem Kopf der Spalte
            Func<string, TextBox> unterKopf = sSpalte =>
            {
                DataGridView grid = frm.ultraGrid1;
                System.Drawing.Rectangle kopf = grid.GetColumnDisplayRectangle(grid.Columns[sSpalte].Index, true);
                // Same hit test as in the first filter test, but with the column taken by key.
                return (TextBox)grid.GetChildAtPoint(new System.Drawing.Point(kopf.X + kopf.Width / 2, grid.ColumnHeadersHeight - 8));
            };
            Bedienen(() => (frm = new DALNENOR.formDALNENOR(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    // Klick auf die Ecke links oben: die Spaltenauswahl der Liste
                    MethodInfo mi = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The click at (5, 5) is posted so the column chooser opens after this step
                    // has returned.
                    f.BeginInvoke(new Action(() => mi.Invoke(frm.ultraGrid1, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) })));
                    return true;
                },
                f =>
                {
                    if (!(f is DALNENOR.formColumnChooser)) return false;
                    // Unchecking Fax hides that column in the list once the chooser closes.
                    Feld<Infragistics.Win.UltraWinListView.UltraListView>(f, "ulvColumns").Items["Fax"].CheckState = CheckState.Unchecked;
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    unterKopf("Name").Text = "Metz";
                    // Metzger and Metzgerei Huber match "Metz".
                    Assert.Equal(2, frm.ultraGrid1.Rows.FilteredInRowCount);
                    // Email steht nun, wo Fax stand: das Feld darunter filtert Email
                    unterKopf("Email").Text = "wurst";
                    // Of the two, only Metzger's address contains "wurst".
                    Assert.Equal(1, frm.ultraGrid1.Rows.FilteredInRowCount);
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        [Fact]
        public void LieferantMindestbestellwertMitCent()
        {
            // The separator comes from the current culture, so the input is read the same way the
            // form reads it.
            string sKomma = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            DALNENOR.formDALNENOR frm = null;
            Bedienen(() => (frm = new DALNENOR.formDALNENOR(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (!(f is DALNENOR.formDALNENORdetails)) return false;
                    // 12.5 is typed in the current culture's notation.
                    Setze(f, "xtbLiefNr", "1", "tbLiefName", "Brauerei", "xtbLiefMinBest", "12" + sKomma + "5");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // Matches the details window once its title ends in Bearbeiten, which shows
                    // the save succeeded.
                    if (!f.Text.EndsWith("Bearbeiten")) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Zeile(frm.ultraGrid1, 0);
                    Klick(f, "btnBearbeiten");
                    return true;
                },
                f =>
                {
                    if (!(f is DALNENOR.formDALNENORdetails)) return false;
                    // On reopening, the value is shown with two decimal places.
                    Assert.Equal("12" + sKomma + "50", Feld<TextBox>(f, "xtbLiefMinBest").Text);
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // The stored amount keeps the cent part.
            Assert.Equal(12.5m, Convert.ToDecimal(Sql("SELECT lisqlminbest FROM dalnenor WHERE lisqlnr = 1")));
        }

        [Fact]
        public void LieferantenFreieNummerBlaetternSpaltenauswahl()
        {
            Sql("INSERT INTO kazasql (zakurz, zabez) VALUES ('BA', 'Bar')");
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname, lisqlfax) VALUES (1, 'Brauerei', '0815')");
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname) VALUES (2, 'Metzger')");
            // Workstation 002 holds supplier 1, so paging back from 2 is refused.
            Assert.True(buero.kalock.Try_insert_lock("1", clsKalock.enumTabellen.dalnenor, false));

            DALNENOR.formDALNENOR frm = null;
            Form details = null;
            Bedienen(() => (frm = new DALNENOR.formDALNENOR(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    Assert.Equal(2, frm.ultraGrid1.Rows.Count);
                    // Supplier 1 is first and has fax 0815 before the column is hidden.
                    Assert.Equal("0815", Zelle(frm.ultraGrid1, 0, "Fax"));
                    MethodInfo mi = f.GetType().GetMethod("ultraGrid1_BeforeColumnChooserDisplayed", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The chooser is opened by calling its handler directly with new event args;
                    // the call is posted so this step can finish first.
                    f.BeginInvoke(new Action(() => mi.Invoke(f, new object[] { frm.ultraGrid1, new BeforeColumnChooserDisplayedEventArgs() })));
                    return true;
                },
                f =>
                {
                    if (!(f is DALNENOR.formColumnChooser)) return false;
                    // Item 6 of the chooser is unchecked, and the next step confirms that this
                    // hides the Fax column.
                    Feld<Infragistics.Win.UltraWinListView.UltraListView>(f, "ulvColumns").Items[6].CheckState = CheckState.Unchecked;
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Assert.True(frm.ultraGrid1.DisplayLayout.Bands[0].Columns["Fax"].Hidden);
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (!(f is DALNENOR.formDALNENORdetails)) return false;
                    details = f;
                    Klick(f, "btnFreieNr");
                    return true;
                },
                f =>
                {
                    // Numbers 1 and 2 are taken, so the free-number button fills in 3; this step
                    // waits until it appears.
                    if (f != details || Feld<TextBox>(f, "xtbLiefNr").Text != "3") return false;
                    Setze(f, "tbLiefName", "Bäcker");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // This step waits until the new supplier 3 is saved and locked.
                    if (f != details || Sperren("3") != 1) return false;
                    Klick(f, "btnZurueck");
                    return true;
                },
                f =>
                {
                    // Paging back from 3 lands on 2 (Metzger).
                    if (f != details || Feld<TextBox>(f, "tbLiefName").Text != "Metzger") return false;
                    Setze(f, "tbLiefName", "Metzgerei");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // This step waits until the rename of supplier 2 is stored.
                    if (f != details || !"Metzgerei".Equals(Sql("SELECT RTRIM(lisqlname) FROM dalnenor WHERE lisqlnr = 2"))) return false;
                    Klick(f, "btnZurueck");
                    return true;
                },
                Meldung("durch folgenden Arbeitsplatz: 002", DialogResult.Cancel),
                f =>
                {
                    if (f != details) return false;
                    // Cancelling the lock message leaves the dialog on supplier 2.
                    Assert.Equal("Metzgerei", Feld<TextBox>(f, "tbLiefName").Text);
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Assert.Equal(3, frm.ultraGrid1.Rows.Count);
                    // Suppliers 1, 2 and 3 are listed, with Metzgerei at index 1.
                    Assert.Equal("Metzgerei", Zelle(frm.ultraGrid1, 1, "Name"));
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal("Bäcker", Sql("SELECT RTRIM(lisqlname) FROM dalnenor WHERE lisqlnr = 3"));
            // Closing the dialogs released the lock on supplier 2.
            Assert.Equal(0, Sperren("2"));
        }

        [Theory]
        [InlineData(typeof(KATGSQL.formKATGSQL), "INSERT INTO katgsql (tgnr, tgbez) VALUES (1, 'Terrasse'), (3, 'Bar')", "katgsql", "tbBezeichnung", "Bar", "3")]
        [InlineData(typeof(KACGSQL.formKACGSQL), "INSERT INTO kacgsql (cgnr, cgname, cgpreiskat, cgbenutzerkat, cgkostenstellennr) VALUES (10, 'Personal', 1, 0, 0), (20, 'Gäste', 2, 0, 0)", "kacgsql", "tbBezeichnung", "Gäste", "20")]
        [InlineData(typeof(KAZASQL.formKAZASQL), "INSERT INTO kazasql (zakurz, zabez) VALUES ('BA', 'Bar'), ('GS', 'Gutschein')", "kazasql", "tbBezeichnung", "Gutschein", "GS")]
        [InlineData(typeof(DALNENOR.formDALNENOR), "INSERT INTO dalnenor (lisqlnr, lisqlname) VALUES (1, 'Brauerei'), (2, 'Metzger')", "dalnenor", "tbLiefName", "Metzger", "2")]
        public void BlaetternNachLesefehlerBleibtAufDerKarte(Type Liste, string sDaten, string sTabelle, string sFeld, string sText, string sSchluessel)
        {
            // Each data row inserts two records, so that row index 1 is the second record and
            // paging back has a first one to reach.
            Sql(sDaten);

            Form frm = null;
            // Every list type is built through the same constructor signature as the other tests
            // use.
            Bedienen(() => (frm = (Form)Activator.CreateInstance(Liste, umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent)).ShowDialog(),
                f =>
                {
                    if (f != frm) return false;
                    // The grid is read by field name because the concrete list type is known only
                    // at run time.
                    Zeile(Feld<UltraGrid>(f, "ultraGrid1"), 1);
                    Klick(f, "btnBearbeiten");
                    return true;
                },
                f =>
                {
                    // The details window is recognised by its type name, the list's type name plus
                    // "details".
                    if (f.GetType().Name != Liste.Name + "details") return false;
                    // die Tabelle ist nicht zu lesen: Zurück meldet den Fehler und bleibt auf dem zweiten Satz
                    Sql("ALTER TABLE " + sTabelle + " RENAME TO " + sTabelle + "weg");
                    Klick(f, "btnZurueck");
                    return true;
                },
                Meldung("no such table: " + sTabelle, DialogResult.OK),
                f =>
                {
                    if (f.GetType().Name != Liste.Name + "details") return false;
                    // The table is renamed back before the assertions, so later steps and checks
                    // can read it again.
                    Sql("ALTER TABLE " + sTabelle + "weg RENAME TO " + sTabelle);
                    Assert.Equal(sText, Feld<TextBox>(f, sFeld).Text);
                    // After the failed read, the second record is still shown and its lock is
                    // still held.
                    Assert.Equal(1, Sperren(sSchluessel));
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }
    }
}
