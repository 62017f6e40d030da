/*
 * Drives the reservation program's main window through reflection, inside a throwaway working
 * directory with its own Pervasive database, and checks the results in the tables and in the
 * schedule control. The constructor writes PARAM.INI, has clsSqlHandler create the tables, and
 * seeds two rooms and four tables. Each test calls Starten, then acts by invoking the window's
 * private event handlers through Aufruf or Werkzeug. Bedienen answers the dialogs those handlers
 * open: its steps run on a WinForms timer while the action blocks in a modal loop. Results are
 * read back through Sql on the shared connection or through the window's ReservationHandler, and
 * Dispose undoes the process-wide changes and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbi.WinControl.Schedule;
using DorraVo;
using Pervasive.Data.SqlClient;
using Reservierung;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Das Programm Reservierung (042) in einem frischen Arbeitsverzeichnis: die Tabellen legt die
    /// Prüfung von DorraVo an; Raum 0 (Nichtraucher) hat die Tische 1 bis 3, Raum 1 (Raucher) Tisch 4.
    /// </summary>
    public class ReservierungTests : IDisposable
    {
        /// <summary>
        /// The current directory is process-wide, so it is saved here for Dispose to restore after
        /// the constructor points it at the new folder.
        /// </summary>
        readonly string sAlt = Environment.CurrentDirectory;
        /// <summary>
        /// A GUID makes the folder unique per test instance, so database files from another test
        /// are never reused.
        /// </summary>
        readonly string sDir = Path.Combine(Path.GetTempPath(), "reservierung-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Opened once in the constructor and shared by every Sql call, for both seeding and
        /// assertions; Dispose closes it.
        /// </summary>
        readonly PsqlConnection con;
        /// <summary>
        /// Reservations default to tomorrow so their times lie in the future; the test for a bar in
        /// the past depends on that difference.
        /// </summary>
        readonly DateTime morgen = DateTime.Today.AddDays(1);
        /// <summary>
        /// Assigned only by Starten, so it stays null in a test that never opens the window, and
        /// Dispose checks for that.
        /// </summary>
        frmMain main;

        public ReservierungTests()
        {
            // The order matters: the PSQL folder, the current directory and PSQL_DATA must all be
            // in place before PARAM.INI is written through a relative path and before the database
            // is opened from it.
            Directory.CreateDirectory(Path.Combine(sDir, "PSQL"));
            Environment.CurrentDirectory = sDir;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sDir, "PSQL"));
            // The relative name lands in the new current directory; the SQLDATENBANK entry names
            // the KASSE database and two ./PSQL paths inside that folder.
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
            // Rückfragen der Prüfung werden mit OK beantwortet
            Timer timer = new Timer { Interval = 200 };
            // OpenForms is copied into a list first because a click can close a form and change
            // the collection during the loop; forms without a button labelled OK make Klick return
            // false and are passed over.
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) Klick(f, "OK"); };
            timer.Start();
            // Runs on this thread; the timer can fire while it waits only because any message box
            // it shows pumps messages.
            new clsSqlHandler("1", 0, sDir).OpenDatabase(1);
            // Disposed straight after opening, so later dialogs in the test are not confirmed with
            // OK automatically.
            timer.Dispose();
            con = new PsqlConnection("ServerDSN=KASSE;ServerName=localhost");
            con.Open();
            Directory.CreateDirectory(Path.Combine(sDir, "c:", "mfserver"));
            // Räume und Tische, wie sie die Raum- und Tischgestaltung des Tischplans (043) anlegt: sein erster Raum hat die Nummer 0
            foreach (object[] r in new[] { new object[] { 0, "Saal", 0 }, new object[] { 1, "Bar", 1 } })
                Sql("INSERT INTO katpsqlraum (raumindex, raumnummer, raumbezeichnung, raumfarbe, schriftfarbe, raumschriftart, schriftgroesse, raucher) " +
                    "VALUES (?, ?, ?, -2894893, -16777216, 'Microsoft Sans Serif', 14, ?)", r[0], r[0], r[1], r[2]);
            // Each array is {table number, room, persons, alternate table}, and the number is used
            // for both id and tischnummer. For {1, 0, 4, 2}: table 1 goes in room 0 at buttonx 100
            // with 4 persons and alternate table 2; tables 2 to 4 have no alternate.
            foreach (int[] t in new[] { new[] { 1, 0, 4, 2 }, new[] { 2, 0, 4, 0 }, new[] { 3, 0, 2, 0 }, new[] { 4, 1, 6, 0 } })
                Sql("INSERT INTO katpsqltipl (id, tischnummer, raum, buttonx, buttony, sizew, sizeh, buttontag, tischfarbe, tischfarbe2, schriftfarbe, schriftgroesse, " +
                    "schriftart, tischrund, winkel, sichtbar, personen, alternatetable, alternatetable2, zusatzelement) " +
                    "VALUES (?, ?, ?, ?, 50, 80, 60, '', -32944, -32944, -16777216, 12, 'Microsoft Sans Serif', 0, 0, 1, ?, ?, 0, 0)", t[0], t[0], t[1], t[0] * 100, t[2], t[3]);
        }

        public void Dispose()
        {
            // The window is disposed before the connection closes, so anything it does while
            // closing can still reach the database.
            if (main != null) main.Dispose();
            con.Close();
            Environment.CurrentDirectory = sAlt;
            // A failed delete, for example on a file still locked, is ignored so that it cannot
            // fail an otherwise passing test.
            try { Directory.Delete(sDir, true); } catch { }
        }

        #region Hilfen
        /// <summary>
        /// Every value is added as a parameter named "p"; the '?' markers bind by position, so the
        /// values must follow the order of the markers.
        /// </summary>
        object Sql(string sql, params object[] werte)
        {
            PsqlCommand cmd = new PsqlCommand(sql, con);
            foreach (object w in werte) cmd.Parameters.Add(new PsqlParameter("p", w));
            // The check is case-sensitive: only text that starts with upper-case SELECT returns
            // the first column of the first row; everything else returns the affected row count,
            // boxed.
            return sql.StartsWith("SELECT") ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Climbs the base types because GetField with these flags does not return private fields
        /// declared on a base class.
        /// </summary>
        static T Feld<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                // The first declaring type wins, so a field in a derived class hides one with the
                // same name further up; a value of another type makes the cast throw
                // InvalidCastException.
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
            // Throws with the bare field name as the message when no type in the chain declares
            // the field.
            throw new ArgumentException(name);
        }

        static void Aufruf(object o, string methode, params object[] args)
        {
            // Looks only at the runtime type, by name. Overloads make GetMethod throw
            // AmbiguousMatchException, and exceptions from the handler arrive wrapped in
            // TargetInvocationException.
            o.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Joins the control's text with the texts of all its descendants, depth-first and
        /// separated by "|"; a form "A" with child buttons "B" and "C" gives "A|B|C".
        /// </summary>
        static string Texte(Control c)
        {
            string s = c.Text;
            foreach (Control cc in c.Controls) s += "|" + Texte(cc);
            // Only the exact runtime type is searched for msgbox_text. Its value is appended
            // without a separator, so message text stored in that field can still be matched by
            // Meldung.
            FieldInfo fi = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi != null ? s + fi.GetValue(c) : s;
        }

        static bool Klick(Form f, string text)
        {
            // Takes the first button, in depth-first order, whose text matches exactly; returns
            // false when there is none, so a step can keep waiting.
            Button b = Alle<Button>(f).FirstOrDefault(x => x.Text == text);
            if (b == null) return false;
            // The click is posted rather than performed: if it opens a modal dialog, it would
            // otherwise block inside the timer tick that called this.
            f.BeginInvoke(new Action(b.PerformClick));
            return true;
        }

        /// <summary>
        /// Finds the button by field name rather than by its caption, and always returns true so it
        /// can end a step expression; a wrong name makes Feld throw.
        /// </summary>
        static bool Knopf(Form f, string feld)
        {
            Button b = Feld<Button>(f, feld);
            f.BeginInvoke(new Action(b.PerformClick));
            return true;
        }

        /// <summary>
        /// Calls the window's private toolbar handler with a ButtonTool built from the key, as if
        /// that toolbar button had been clicked.
        /// </summary>
        void Werkzeug(string key)
        {
            Aufruf(main, "ultraToolbarsManager3_ToolClick", this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(new Infragistics.Win.UltraWinToolbars.ButtonTool(key)));
        }

        dbiTimeBarItem Balken(long tisch)
        {
            // Refreshes first so the row matches the database, including reservations inserted
            // directly through the handler.
            Aufruf(main, "RefreshTimeBarTables");
            // Single throws unless the table's row holds exactly one bar.
            return Zeile(tisch).TimeBars.Single();
        }

        ReservationData Gelesen(ReservationData r)
        {
            // Rereads the reservation through the window's handler; the delete test expects null
            // once the reservation is gone.
            return Handler.GetReservationFromID(r);
        }

        /// <summary>Schließt eine Meldung, die den Text enthält, mit der Antwort</summary>
        static Func<Form, bool> Meldung(string text, DialogResult antwort)
        {
            // The step returns false until the top form's texts contain the given text, so
            // Bedienen keeps offering it later forms.
            return f =>
            {
                if (!Texte(f).Contains(text)) return false;
                // Posted so it runs after the tick; setting DialogResult ends the modal loop of a
                // dialog shown with ShowDialog.
                f.BeginInvoke(new Action(() => f.DialogResult = antwort));
                return true;
            };
        }

        static List<T> Alle<T>(Control c) where T : Control
        {
            // Collects parents before their children; the control passed in is never part of the
            // list.
            List<T> liste = new List<T>();
            foreach (Control cc in c.Controls)
            {
                if (cc is T) liste.Add((T)cc);
                liste.AddRange(Alle<T>(cc));
            }
            return liste;
        }

        /// <summary>
        /// Führt die Aktion aus und gibt jedem Schritt das oberste Fenster, bis er es bedient hat.
        /// </summary>
        static void Bedienen(Action aktion, params Func<Form, bool>[] schritte)
        {
            // Counts completed steps; step i is offered the top form until it returns true.
            int i = 0;
            // Only the first exception is kept; Bedienen rethrows it on the test thread once the
            // action has returned.
            Exception fehler = null;
            // Restarted after every completed step, so both the 300 ms pause and the 20 s timeout
            // count from the last step.
            Stopwatch uhr = Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread; it fires while the action waits because
            // modal dialogs and message boxes pump messages.
            Timer timer = new Timer { Interval = 50 };
            Form vorher = null;
            timer.Tick += (s, e) =>
            {
                Form oben = null;
                // The last visible form in OpenForms is taken as the top one; the main window and
                // any form whose type name contains Splash are left out, so steps only see
                // dialogs.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && !(f is frmMain) && !f.GetType().Name.Contains("Splash")) oben = f;
                // && binds before ||: the tick is skipped when no dialog is visible, or when the
                // form a step just used is still on top and shown within 300 ms. If a step posts
                // OK at 0 ms, ticks up to about 250 ms see the same form and return, so the click
                // can take effect before the next step looks.
                if (oben == null || oben == vorher && !oben.IsDisposed && oben.Visible && i > 0 && uhr.ElapsedMilliseconds < 300) return;
                try
                {
                    // Checked only on ticks that found a dialog. The message gives the index of
                    // the stuck step and the dialog's texts.
                    if (uhr.ElapsedMilliseconds > 20000) throw new TimeoutException("Schritt " + i + ": " + Texte(oben));
                    // A step that returns false leaves i unchanged; the same step is asked again
                    // on the next tick, possibly with a different form.
                    if (i < schritte.Length && schritte[i](oben)) { i++; vorher = oben; uhr.Restart(); }
                }
                catch (Exception ex) { fehler = fehler ?? ex; i = schritte.Length + 1; oben.Close(); }
            };
            timer.Start();
            // The action runs on the test thread; if it opens modal windows, it returns only after
            // all of them have closed.
            try { aktion(); }
            finally { timer.Dispose(); }
            // Rethrown with the same message and the first error as inner exception, so the test
            // fails with its stack trace.
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            // A dialog that never appeared leaves steps unused and fails here.
            Assert.Equal(schritte.Length, i);
        }

        /// <summary>Das Hauptfenster, wie Main es startet, auf dem Datum des Tests</summary>
        frmMain Starten(bool zimmer = false)
        {
            // zimmer is passed straight to the constructor; only the hotel-guest test passes true.
            main = new frmMain(zimmer);
            main.Show();
            // Lets the new window handle its pending messages before the month view is touched.
            Application.DoEvents();
            // Activating tomorrow and calling the click handler, as a user's click would, makes
            // the plan show the test day.
            Feld<Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle>(main, "ulMvs").CalendarInfo.ActivateDay(morgen);
            Aufruf(main, "ulMvs_Click", this, EventArgs.Empty);
            return main;
        }

        /// <summary>
        /// Both properties read the field again on every access, so they always return the window's
        /// current objects.
        /// </summary>
        ReservationHandler Handler { get { return Feld<ReservationHandler>(main, "rHandler"); } }

        dbiSchedule Plan { get { return Feld<dbiSchedule>(main, "DbiSchedule1"); } }

        /// <summary>Wechselt in den Einstellungen auf den Reiter; erst das lädt seine Werte</summary>
        static void Reiter(Form f, int index)
        {
            Infragistics.Win.UltraWinTabControl.UltraTabControl reiter = Feld<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "ultraTabControl1");
            reiter.SelectedTab = reiter.Tabs[index];
        }

        /// <summary>Die Tischnummern der Zeilen im Plan</summary>
        List<long> Tische()
        {
            // Flattens each room's rows into table numbers in display order; the cast assumes
            // every row's Tag is a ResTables.
            return Plan.Items.SelectMany(r => r.Items).Select(z => ((ResTables)z.Tag).Tablenr).ToList();
        }

        dbiScheduleItem Zeile(long tisch)
        {
            // First throws InvalidOperationException when the table is not shown, for example when
            // a filter hides it.
            return Plan.Items.SelectMany(r => r.Items).First(z => z.Tag is ResTables && ((ResTables)z.Tag).Tablenr == tisch);
        }

        ReservationData Reservierung(long tisch, int von, int bis, string name, string gesRaumID = "", bool gruppe = false, DateTime? tag = null)
        {
            DateTime t = tag ?? morgen;
            // von and bis are hours after midnight of the day. The room comes from the seed data:
            // tables below 4 are in room 0, table 4 in room 1, and only table 4 passes true for
            // the flag before the final false. Reservierung(2, 12, 14, …) books table 2 in room 0
            // from 12:00 to 14:00 tomorrow.
            ReservationData r = new ReservationData(t, t, t.AddHours(von), t.AddHours(bis), (int)tisch, tisch < 4 ? 0 : 1, "", ResArt.Reservierung,
                ResStatus.Aktiv, "", "Herr", name, "Hans", "0711", "gast@example.org", 2, 0, 0, "", "", tisch == 4, false, "");
            // An empty GesRaumID keeps the reservation separate; tests for groups pass a shared
            // GUID together with gruppe true.
            r.GesRaumID = gesRaumID;
            r.ResTische = string.Empty;
            r.Gruppe = gruppe;
            // The insert has to report success, otherwise the test stops here and not at a later,
            // harder to read assertion.
            Assert.True(Handler.InsertReservation(r, false));
            return r;
        }
        #endregion

        [Fact]
        public void Tagesplan_zeigt_Reservierungen_und_Hotelgaeste_je_Tisch_und_filtert_nach_Raum_Raucher_Personen_Reserviert_und_Name()
        {
            // A hotel room row whose zitinr is '1', with arrival tomorrow and departure two days
            // later, both as yyMMdd text; the plan shows it as an item on table 1.
            Sql("INSERT INTO kazisql (zizinr, ziname, zitinr, ziinfo, zizinrmitnachkomma, ziank, ziabr, ziganr, zianrede, ziarra) VALUES (101, 'Mueller', '1', '', '1010', ?, ?, '4711', 'Herr', 'HP')",
                morgen.ToString("yyMMdd"), morgen.AddDays(2).ToString("yyMMdd"));
            Starten();
            Reservierung(2, 12, 14, "Meier");
            // Turned into a hotel reservation afterwards by an update whose guest number matches
            // the room row's ziganr.
            ReservationData hotel = Reservierung(1, 18, 20, "HOTELGAST");
            hotel.Hotelgast = true;
            hotel.Hotelganr = "4711";
            Handler.UpdateReservation(hotel, false);
            // The update goes through the handler, so the plan has to be refreshed before it shows
            // the change.
            Aufruf(main, "RefreshTimeBarTables");

            Assert.Equal(new long[] { 1, 2, 3, 4 }, Tische());
            dbiTimeBarItem balken = Zeile(2).TimeBars.Single();
            Assert.Equal(morgen.AddHours(12), balken.Start);
            Assert.StartsWith("Meier ", balken.Text);
            // The hotel reservation's bar is labelled HOTEL-Reservierung and not with the guest's
            // name.
            Assert.StartsWith("HOTEL-Reservierung", Zeile(1).TimeBars.Single().Text);
            // The room row appears as "room number|name" on the table stored in its zitinr.
            Assert.Equal("101|Mueller", Zeile(1).Items.Single().Text);
            Assert.Empty(Zeile(3).TimeBars);

            // Room filter: index 2 shows only room 1 (table 4), index 1 only room 0 (tables 1 to
            // 3), and index 0 resets to all rooms.
            Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(main, "ulCboRooms").SelectedIndex = 2;
            Assert.Equal(new long[] { 4 }, Tische());
            Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(main, "ulCboRooms").SelectedIndex = 1;
            Assert.Equal(new long[] { 1, 2, 3 }, Tische());
            Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(main, "ulCboRooms").SelectedIndex = 0;

            // With 3 persons, table 3 (2 seats) drops out, while tables 1 and 2 (4 seats) and
            // table 4 (6 seats) remain.
            Feld<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(main, "ulNumPersonen").Value = 3;
            Assert.Equal(new long[] { 1, 2, 4 }, Tische());
            Feld<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(main, "ulNumPersonen").Value = 1;

            // Index 1 keeps only tables 1 and 2, the two that have reservations tomorrow.
            Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(main, "ulcboAuswahlRes").SelectedIndex = 1;
            Assert.Equal(new long[] { 1, 2 }, Tische());
            Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(main, "ulcboAuswahlRes").SelectedIndex = 0;

            // Unlike the other filters, the smoker option needs an explicit refresh; index 1
            // leaves only table 4, the one in room 1.
            Feld<Infragistics.Win.UltraWinEditors.UltraOptionSet>(main, "ulOptSelectionRaucher").CheckedIndex = 1;
            Aufruf(main, "RefreshTimeBarTables");
            Assert.Equal(new long[] { 4 }, Tische());
            Feld<Infragistics.Win.UltraWinEditors.UltraOptionSet>(main, "ulOptSelectionRaucher").CheckedIndex = 2;

            // The lower-case part of a name matches only the reservation at table 2, so the name
            // search ignores case and matches substrings.
            Feld<Infragistics.Win.UltraWinEditors.UltraTextEditor>(main, "ulTxtSucheName").Text = "mei";
            Assert.Equal(new long[] { 2 }, Tische());
        }

        [Fact]
        public void Ein_Tag_im_Kalender_zeigt_sechzehn_Stunden()
        {
            Starten();
            // The plan's first schedule spans 16 hours for one calendar day.
            Assert.Equal(TimeSpan.FromHours(16), Plan.Schedules[0].End - Plan.Schedules[0].Start);
        }

        [Fact]
        public void Neuer_Balken_oeffnet_den_Dialog_und_speichert_die_Reservierung_ein_zweiter_ueberlappender_wird_abgewiesen()
        {
            Starten();
            // The bar starts at 18:05, but the saved TimeFrom checked below is 18:00.
            dbiTimeBarItem neu = new dbiTimeBarItem { Start = morgen.AddHours(18).AddMinutes(5), End = morgen.AddHours(20) };
            // The bar has to be on the row before the inserted event is raised, because the
            // handler receives both the row and the bar.
            Zeile(3).TimeBars.Add(neu);
            Bedienen(() => Aufruf(main, "DbiSchedule1_AfterTimeBarInserted", Plan, new AfterTimeBarInsertedEventArgs(Zeile(3), neu)),
                f =>
                {
                    if (!(f is frmDetails)) return false;
                    Feld<TextBox>(f, "txtName").Text = "Huber";
                    return Klick(f, "OK");
                });
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM karessql WHERE TableNr = 3 AND Name = 'Huber'")));
            // Only one reservation exists for table 3, so Single also proves that no duplicate was
            // saved.
            Assert.Equal(morgen.AddHours(18), Handler.GetReservationDataReaderDateFromDateTo(morgen, morgen, 3).Single().TimeFrom);

            dbiTimeBarItem zweiter = new dbiTimeBarItem { Start = morgen.AddHours(19), End = morgen.AddHours(21) };
            Zeile(3).TimeBars.Add(zweiter);
            // 19:00 to 21:00 overlaps the saved 18:00 to 20:00, so a message is shown and the
            // count stays at one.
            Bedienen(() => Aufruf(main, "DbiSchedule1_AfterTimeBarInserted", Plan, new AfterTimeBarInsertedEventArgs(Zeile(3), zweiter)),
                Meldung("Reservierung vorhanden", DialogResult.OK));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM karessql WHERE TableNr = 3")));
        }
        [Fact]
        public void Verschieben_nimmt_die_Gruppe_mit_und_Dehnen_speichert_die_neue_Endzeit()
        {
            Starten();
            string gruppe = Guid.NewGuid().ToString();
            // Both group reservations share a GesRaumID and the group flag; the reservation at
            // table 3 has neither.
            ReservationData r1 = Reservierung(1, 12, 14, "Verein", gruppe, true);
            ReservationData r2 = Reservierung(2, 12, 14, "Verein", gruppe, true);
            ReservationData einzel = Reservierung(3, 12, 14, "Meier");

            dbiTimeBarItem b = Balken(1);
            // Same source and target row, so only the time changes: 12 to 14 becomes 13 to 15, and
            // the second reservation of the group moves along with it.
            Aufruf(main, "DbiSchedule1_BeforeTimeBarMove", Plan, new BeforeTimeBarMoveEventArgs(b, morgen.AddHours(13), morgen.AddHours(15), Zeile(1), Zeile(1)));
            Assert.Equal(morgen.AddHours(13), Gelesen(r1).TimeFrom);
            Assert.Equal(morgen.AddHours(15), Gelesen(r2).TimeTo);

            b = Balken(3);
            // AfterTimeBarSized reads the new end from the bar itself, so the end is changed
            // before the event is raised.
            b.End = morgen.AddHours(16);
            Aufruf(main, "DbiSchedule1_AfterTimeBarSized", Plan, new AfterTimeBarSizedEventArgs(b));
            Assert.Equal(morgen.AddHours(16), Gelesen(einzel).TimeTo);
        }

        [Fact]
        public void Abgewiesenes_Verschieben_auf_einen_belegten_Tisch_laesst_die_Reservierung_wie_sie_war()
        {
            Starten();
            Reservierung(2, 12, 14, "Huber");
            Reservierung(3, 12, 14, "Meier");
            dbiTimeBarItem b = Balken(3);
            // Moves the bar from table 3 to table 2 at 13:00 to 15:00, which overlaps the
            // reservation already there from 12:00 to 14:00.
            Bedienen(() => Aufruf(main, "DbiSchedule1_BeforeTimeBarMove", Plan, new BeforeTimeBarMoveEventArgs(b, morgen.AddHours(13), morgen.AddHours(15), Zeile(3), Zeile(2))),
                Meldung("Reservierung vorhanden", DialogResult.OK));
            // The bar's Tag still holds table 3 and 12:00, so nothing of the rejected move was
            // written to the reservation.
            Assert.Equal(3L, ((ReservationData)b.Tag).Table);
            Assert.Equal(morgen.AddHours(12), ((ReservationData)b.Tag).TimeFrom);
        }

        [Fact]
        public void Loeschen_entfernt_die_Reservierung_und_setzt_eine_Hotelreservierung_auf_H()
        {
            Starten();
            ReservationData r = Reservierung(1, 12, 14, "Meier");
            ReservationData hotel = Reservierung(2, 12, 14, "HOTELGAST");
            hotel.Hotelgast = true;
            hotel.Hotelganr = "4711";
            Handler.UpdateReservation(hotel, false);

            // A right click on the bar decides which reservation the delete item of the context
            // menu acts on.
            Aufruf(main, "DbiSchedule1_TimeBarClick", Plan, new TimeBarClickEventArgs(Balken(1), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            // The menu is closed directly, so it is not left open over the window while the delete
            // handler runs.
            Feld<ContextMenuStrip>(main, "contextRes").Close();
            // Once the question is answered with Yes, an ordinary reservation is deleted, and
            // reading it again returns null.
            Bedienen(() => Aufruf(main, "toolStripDelete_Click", this, EventArgs.Empty), Meldung("sicher löschen", DialogResult.Yes));
            Assert.Null(Gelesen(r));

            Aufruf(main, "DbiSchedule1_TimeBarClick", Plan, new TimeBarClickEventArgs(Balken(2), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            Feld<ContextMenuStrip>(main, "contextRes").Close();
            // A hotel reservation is not deleted: after an informational message its status
            // becomes H.
            Bedienen(() => Aufruf(main, "toolStripDelete_Click", this, EventArgs.Empty), Meldung("Hotelreservierung", DialogResult.OK));
            Assert.Equal("H", Gelesen(hotel).Status);
        }

        [Fact]
        public void Doppelklick_aendert_den_Status()
        {
            Starten();
            ReservationData r = Reservierung(1, 12, 14, "Meier");
            // In the status dialog, option index 1 is saved as status N with the description
            // Angekommen.
            Bedienen(() => Aufruf(main, "DbiSchedule1_TimeBarDoubleClick", Plan, new TimeBarDoubleClickEventArgs(Balken(1))),
                f =>
                {
                    if (!(f is frmStati)) return false;
                    Feld<Infragistics.Win.UltraWinEditors.UltraOptionSet>(f, "ulOptStatus").CheckedIndex = 1;
                    return Knopf(f, "btnStatusOK");
                });
            Assert.Equal("N", Gelesen(r).Status);
            Assert.Equal("Angekommen", Gelesen(r).StatusBez);
        }

        [Fact]
        public void Uebersicht_zeigt_die_Liste_und_die_Tischkarte()
        {
            Starten();
            Reservierung(1, 12, 14, "Meier");
            string liste = null, karte = null;
            // Restricts the list to tomorrow, prints it, records the texts of the output window
            // and closes it, then prints again with the table-card box checked. The exact type
            // Form identifies the output window, because every dialog is a Form and an is-check
            // would match them all.
            Bedienen(() => Aufruf(main, "ulBtnAusgabe_Click", this, EventArgs.Empty),
                f =>
                {
                    if (!(f is frmReservierung)) return false;
                    Feld<DateTimePicker>(f, "ulDateTo").Value = morgen;
                    Feld<DateTimePicker>(f, "ulDateFrom").Value = morgen;
                    return Klick(f, "Ausgabe");
                },
                f => { if (f.GetType() != typeof(Form)) return false; liste = Texte(f); f.Close(); return true; },
                f =>
                {
                    if (!(f is frmReservierung)) return false;
                    Feld<CheckBox>(f, "chkTischKarte").Checked = true;
                    return Klick(f, "Ausgabe");
                },
                f => { if (f.GetType() != typeof(Form)) return false; karte = Texte(f); f.Close(); return true; },
                f => f is frmReservierung && Klick(f, "Schließen"));
            // The list output names the karessql table and contains the guest's name; the table
            // card names reskarte.
            Assert.Contains("karessql", liste);
            Assert.Contains("Meier", liste);
            Assert.Contains("reskarte", karte);
            Assert.Contains("Meier", karte);
        }

        [Fact]
        public void Einstellungen_speichern_Farben_Rundung_Plaetze_und_Alternativtisch()
        {
            Starten();
            // Two steps on the same dialog: btnUebernehmen applies the table values and leaves the
            // dialog open, so after the 300 ms pause the next step is offered the same form.
            Bedienen(() => Werkzeug("Einstellungen"),
                f =>
                {
                    if (!(f is frmSettings)) return false;
                    Reiter(f, 1);
                    // Node keys R0 and T3 select table 3 in room 0 in the tree of rooms and
                    // tables.
                    Feld<Infragistics.Win.UltraWinTree.UltraTree>(f, "ulTreeTische").Nodes["R0"].Nodes["T3"].Selected = true;
                    Feld<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(f, "ulNumPersonen").Value = 5;
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ulcbAltTable").Value = 1L;
                    return Knopf(f, "btnUebernehmen");
                },
                f =>
                {
                    // Die allgemeinen Einstellungen lädt erst der Wechsel auf ihren Reiter
                    Reiter(f, 0);
                    // Rounding index 2 is stored as RoundType.Hour, as asserted below.
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ulCboRundung").SelectedIndex = 2;
                    Feld<Infragistics.Win.UltraWinEditors.UltraColorPicker>(f, "ulCArrived").Color = System.Drawing.Color.FromArgb(255, 1, 2, 3);
                    return Knopf(f, "btnStatusOK");
                });
            // Read from the database again, so the asserted values come from what was stored and
            // not from the dialog.
            clsReservationSettings neu = new clsReservationSettings(con, 1);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 1, 2, 3).ToArgb(), neu.ColorArrived.ToArgb());
            Assert.Equal(RoundType.Hour, neu.RoundTime);
            Assert.Equal(5L, Convert.ToInt64(Sql("SELECT Personen FROM katpsqltipl WHERE Tischnummer = 3")));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT AlternateTable FROM katpsqltipl WHERE Tischnummer = 3")));
        }

        [Fact]
        public void Einstellungen_melden_wenn_Aendern_oder_Anlegen_des_Satzes_scheitert()
        {
            Starten();
            // Eine Einstellungstabelle ohne die Spalte mailenablessl: das Ändern des Satzes scheitert, ohne Satz sein Anlegen
            Sql("ALTER TABLE karessqlsettings RENAME COLUMN mailenablessl TO mailssl");
            // Each call opens a new settings dialog, saves at once and expects the failure
            // message; Bedienen fails if that message never appears.
            Action speichern = () => Bedienen(() => Werkzeug("Einstellungen"),
                f => f is frmSettings && Knopf(f, "btnStatusOK"),
                Meldung("Die Einstellungen konnten nicht gespeichert werden", DialogResult.OK));
            speichern();
            Sql("DELETE FROM karessqlsettings");
            // Without a row the save has to insert one, and that insert runs into the renamed
            // column too.
            speichern();
        }

        [Fact]
        public void Einstellungen_geben_den_Fehler_beim_Oeffnen_einer_fehlenden_Datenbank_weiter()
        {
            // Ohne Datenbank zum DSN scheitert schon das Öffnen, nicht erst die Abfrage auf der geschlossenen Verbindung
            Assert.Throws<PsqlException>(() => new clsReservationSettings("localhost", "GIBTESNICHT", 1));
        }

        [Fact]
        public void Kundenkartei_speichert_einen_Gast_und_das_Hauptfenster_kommt_wieder()
        {
            // Firma FA und Arbeitsplatz 1 schreibt die Kasse bei ihrer Einrichtung (TillHost.exe 0); die Gästekartei liest sie
            TillHost.Program.Einrichten(new readParam.clsReadParam("PARAM.INI").ConnectionString, 1);
            // Wartefenster früherer Tests im selben Prozess zählen nicht
            List<kahelp.formSplashScreen> frueher = Application.OpenForms.OfType<kahelp.formSplashScreen>().ToList();
            // The splash list is taken before the window starts, so only splash screens opened by
            // this test count below.
            Starten();
            // The third step does nothing until kagasql holds exactly one row with the short name,
            // so the save is finished before the details are closed.
            Bedienen(() => Werkzeug("Kundenkartei"),
                f => f is KAGASQL.formKAGASQL && Knopf(f, "btnNeu"),
                f =>
                {
                    if (!(f is KAGASQL.formKAGASQLdetails)) return false;
                    Bedienung.Setze(f, "xtbKurzbez", "MEI", "tbNachname", "Meier");
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uComboEditorStaat").SelectedIndex = 0;
                    return Knopf(f, "btnSpeichern");
                },
                f => f is KAGASQL.formKAGASQLdetails && Convert.ToInt64(Sql("SELECT COUNT(*) FROM kagasql WHERE gasqlkurz = 'MEI'")) == 1 && Knopf(f, "btnSchliessen"),
                f => f is KAGASQL.formKAGASQL && Knopf(f, "btnSchliessen"));
            // RTRIM removes trailing blanks, so the stored surname can be compared with the bare
            // text.
            Assert.Equal("Meier", Sql("SELECT RTRIM(gasqlnachname) FROM kagasql WHERE gasqlkurz = 'MEI'"));
            // The main window has to be visible again after both customer-file windows have
            // closed.
            Assert.True(main.Visible);
            // Das Wartefenster der Liste, das ihr modales Fenster gesperrt hatte, liegt danach nicht mehr über dem Hauptfenster
            Stopwatch uhr = Stopwatch.StartNew();
            while (Application.OpenForms.OfType<kahelp.formSplashScreen>().Any(w => w.Visible && !frueher.Contains(w)) && uhr.ElapsedMilliseconds < 10000) Application.DoEvents();
            // Checked after waiting up to 10 s, because the splash screen may disappear after the
            // last dialog closes.
            Assert.False(Application.OpenForms.OfType<kahelp.formSplashScreen>().Any(w => w.Visible && !frueher.Contains(w)));
        }

        [Fact]
        public void Reservierung_steht_im_Tischplan_an_ihrem_Tisch()
        {
            // Den Tischplan öffnet die Kasse über clsSqlHandler.ShowTischplan; er liest den Firmensatz ihrer Einrichtung
            TillHost.Program.Einrichten(new readParam.clsReadParam("PARAM.INI").ConnectionString, 1);
            Starten();
            // Booked for today and not for the default tomorrow.
            Reservierung(2, 12, 14, "Meier", tag: DateTime.Today);
            List<double> tische = null;
            // Only the returned form is used; the positional arguments are passed on to
            // ShowTischplan unchanged.
            Bedienen(() => clsVariablen.sqlHandler.ShowTischplan(true, false, false, false, false, false, false, false, false, false, false, false, false, false, false,
                    true, false, false, false, false, 0, 0, 5, 5, "Anna", "", 120, false, 0, 7, 9600),
                f =>
                {
                    if (!(f is Tischplan.formTischplan)) return false;
                    // The table buttons are read through reflection: Reservierungen is a
                    // collection, and TischNr is cast to double.
                    tische = Feld<System.Collections.IList>(f, "ListTische").Cast<Button>()
                        .Where(t => ((System.Collections.ICollection)t.GetType().GetProperty("Reservierungen").GetValue(t)).Count > 0)
                        .Select(t => (double)t.GetType().GetProperty("TischNr").GetValue(t)).ToList();
                    return Knopf(f, "btnBeenden");
                });
            // Only table 2 has reservations.
            Assert.Equal(new[] { 2.0 }, tische);
        }

        [Fact]
        public void Gruppenreservierung_legt_je_Tisch_einen_Satz_an_und_der_Status_gilt_fuer_alle()
        {
            Starten();
            // The group booking begins with a bar on table 1 from 18:00 to 20:00.
            dbiTimeBarItem neu = new dbiTimeBarItem { Start = morgen.AddHours(18), End = morgen.AddHours(20) };
            Zeile(1).TimeBars.Add(neu);
            Bedienen(() => Aufruf(main, "DbiSchedule1_AfterTimeBarInserted", Plan, new AfterTimeBarInsertedEventArgs(Zeile(1), neu)),
                f =>
                {
                    if (!(f is frmDetails)) return false;
                    Feld<TextBox>(f, "txtName").Text = "Verein";
                    Feld<CheckBox>(f, "chkGruppe").Checked = true;
                    // Die übrigen Tische des Raumes: 2 und 3
                    Feld<CheckedListBox>(f, "clbTische").SetItemChecked(0, true);
                    return Klick(f, "OK");
                });
            // The string concatenated in SQL reads "1|2|1": one distinct group id, two rows for
            // tables 1 and 2, and a lowest resgruppe of 1.
            Assert.Equal("1|2|1", Sql("SELECT COUNT(DISTINCT gesraumid) || '|' || COUNT(*) || '|' || MIN(resgruppe) FROM karessql WHERE name = 'Verein' AND tablenr IN (1, 2)"));

            // Changes the status through the bar of table 2 only.
            Bedienen(() => Aufruf(main, "DbiSchedule1_TimeBarDoubleClick", Plan, new TimeBarDoubleClickEventArgs(Balken(2))),
                f =>
                {
                    if (!(f is frmStati)) return false;
                    Feld<Infragistics.Win.UltraWinEditors.UltraOptionSet>(f, "ulOptStatus").CheckedIndex = 1;
                    return Knopf(f, "btnStatusOK");
                });
            // No row of the group is left without status N, so the status change reached the
            // reservation at table 1 as well.
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM karessql WHERE name = 'Verein' AND status <> 'N'")));
        }

        [Fact]
        public void Reiter_Raeume_macht_einen_Raum_zum_Raucherraum()
        {
            Starten();
            // Reiter index 2 holds the rooms; room 0 becomes a smoker room with
            // btnUebernehmenRaum, and Cancel then just closes the dialog.
            Bedienen(() => Werkzeug("Einstellungen"),
                f =>
                {
                    if (!(f is frmSettings)) return false;
                    Reiter(f, 2);
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ulCboRaum").SelectedIndex = 0;
                    Feld<Infragistics.Win.UltraWinEditors.UltraOptionSet>(f, "ulOptRaucher").CheckedIndex = 1;
                    return Knopf(f, "btnUebernehmenRaum");
                },
                f => f is frmSettings && Knopf(f, "btnCancel"));
            // The change is stored in katpsqlraum as raucher 1.
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT raucher FROM katpsqlraum WHERE raumnummer = 0")));
            // The header of the first room in the plan shows the new smoker state without a manual
            // refresh.
            Assert.Equal("Saal Raucher 0", Plan.Items[0].Text);
        }

        [Fact]
        public void Verlegen_zeigt_Tisch_Zeit_und_Gast_und_bucht_auf_den_Alternativtisch_um()
        {
            Starten();
            // Table 1 has alternate table 2 in the seed data, and table 3 has none.
            Reservierung(1, 12, 14, "Meier");
            Reservierung(3, 18, 20, "Huber");
            string[] vorher = null;
            // The display texts are sorted so that the assertions do not depend on the order of
            // the list.
            Func<Form, string[]> texte = f => Feld<ListBox>(f, "lstReservierungen").Items.Cast<object>().Select(Feld<ListBox>(f, "lstReservierungen").GetItemText).OrderBy(t => t).ToArray();
            Bedienen(() => Aufruf(main, "ultraButton1_Click", this, EventArgs.Empty),
                f =>
                {
                    if (!(f is frmResUmbuchen)) return false;
                    vorher = texte(f);
                    ListBox liste = Feld<ListBox>(f, "lstReservierungen");
                    // Verlegen moves the selected reservation of table 1; the next step waits
                    // until the sorted list starts with table 2.
                    liste.SelectedItem = liste.Items.Cast<ReservationData>().Single(r => r.Table == 1);
                    return Klick(f, "Verlegen");
                },
                f => f is frmResUmbuchen && texte(f)[0].StartsWith("Tisch 2 ") && Klick(f, "Schließen"));
            // Each entry shows table, time range, first name and last name, with two spaces
            // between the parts.
            Assert.Equal(new[] { "Tisch 1  12:00-14:00  Hans Meier", "Tisch 3  18:00-20:00  Hans Huber" }, vorher);
            // The reservation now belongs to table 2, and table 1 has none left that day.
            Assert.Equal(new long[] { 2 }, Handler.GetReservationDataReaderDateFromDateTo(morgen, morgen, 2).Select(x => x.Table));
            Assert.Empty(Handler.GetReservationDataReaderDateFromDateTo(morgen, morgen, 1));
        }

        [Fact]
        public void Tischinfo_zeigt_die_Reservierungen_des_Tisches()
        {
            Starten();
            Reservierung(2, 12, 14, "Meier");
            string text = null;
            // GetResFromTableNr opens the info window for a table with reservations and returns
            // true once it has closed; the assert runs inside the action for that reason.
            Bedienen(() => Assert.True(Handler.GetResFromTableNr(morgen, "2")), f =>
            {
                if (!(f is frmResInfo)) return false;
                text = string.Join("|", Feld<ListView>(f, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text));
                f.Close();
                return true;
            });
            Assert.Contains("Meier", text);
            // Table 3 has no reservation tomorrow, so the call returns false; no step waits for a
            // window here.
            Assert.False(Handler.GetResFromTableNr(morgen, "3"));
        }

        [Fact]
        public void Hotelgast_bekommt_je_Aufenthaltstag_eine_Reservierung_und_seinen_Tisch()
        {
            // The room row starts with zitinr '0'; the stay runs from tomorrow to two days later.
            Sql("INSERT INTO kazisql (zizinr, ziname, zitinr, ziinfo, zizinrmitnachkomma, ziank, ziabr, ziganr, zianrede, ziarra) VALUES (101, 'Mueller', '0', '', '1010', ?, ?, '4711', 'Herr', 'HP')",
                morgen.ToString("yyMMdd"), morgen.AddDays(2).ToString("yyMMdd"));
            // The only test that starts the window with zimmer true.
            Starten(true);
            dbiTimeBarItem neu = new dbiTimeBarItem { Start = morgen.AddHours(12), End = morgen.AddHours(13) };
            Zeile(3).TimeBars.Add(neu);
            // The Hotelgast button opens DboxZimmer; the first room row is chosen there, and the
            // details are then confirmed with OK.
            Bedienen(() => Aufruf(main, "DbiSchedule1_AfterTimeBarInserted", Plan, new AfterTimeBarInsertedEventArgs(Zeile(3), neu)),
                f => f is frmDetails && Klick(f, "Hotelgast"),
                f =>
                {
                    if (!(f is DboxZimmer)) return false;
                    Feld<DataGridView>(f, "dgZimmer").Rows[0].Selected = true;
                    return Knopf(f, "btnOK");
                },
                f => f is frmDetails && Klick(f, "OK"));
            // Reads table 3 over the whole stay, from tomorrow to two days later.
            List<ReservationData> tage = Handler.GetReservationDataReaderDateFromDateTo(morgen, morgen.AddDays(2), 3);
            // One reservation for each of the three days, arrival and departure day included.
            Assert.Equal(new[] { morgen, morgen.AddDays(1), morgen.AddDays(2) }, tage.Select(r => r.DateFrom.Date).OrderBy(d => d));
            Assert.All(tage, r => Assert.True(r.Hotelgast && r.Hotelganr == "4711" && r.TimeFrom.Hour == 12));
            // The room row's zitinr now holds table 3; it is parsed with the invariant culture so
            // the decimal separator of the machine does not matter.
            Assert.Equal(3m, Convert.ToDecimal(Sql("SELECT zitinr FROM kazisql WHERE ziganr = '4711'"), System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void Mit_den_E_Mail_Einstellungen_geht_die_Bestaetigung_an_den_Mailserver()
        {
            // Port 0 lets the operating system choose a free loopback port, which is read back
            // from LocalEndpoint further down.
            System.Net.Sockets.TcpListener server = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            server.Start();
            string empfangen = string.Empty;
            // A minimal SMTP server for a single connection: it greets with 220, answers EHLO and
            // unknown commands with 250, DATA with 354, and QUIT with 221 before stopping; every
            // line it receives is recorded.
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                using (System.Net.Sockets.TcpClient c = server.AcceptTcpClient())
                using (StreamReader rd = new StreamReader(c.GetStream()))
                using (StreamWriter wr = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    // The greeting is sent first because the client waits for it before sending
                    // its first command.
                    wr.WriteLine("220 localhost");
                    string zeile;
                    bool daten = false;
                    while ((zeile = rd.ReadLine()) != null)
                    {
                        empfangen += zeile + "\n";
                        // In data mode every line, the message body included, is only recorded; a
                        // line holding a single "." ends the data and is answered with 250.
                        if (daten) { if (zeile == ".") { daten = false; wr.WriteLine("250 OK"); } continue; }
                        if (zeile.StartsWith("DATA")) { daten = true; wr.WriteLine("354 weiter"); }
                        else if (zeile.StartsWith("QUIT")) { wr.WriteLine("221 tschuess"); break; }
                        else if (zeile.StartsWith("EHLO")) wr.WriteLine("250 localhost");
                        else wr.WriteLine("250 OK");
                    }
                }
            });
            // Bricht der Test vorher ab, hält der wartende Server den Lauf nicht auf
            t.IsBackground = true;
            // Started before the settings are saved, so the listener is already accepting when a
            // mail is sent.
            t.Start();
            Starten();
            Bedienen(() => Werkzeug("Einstellungen"),
                f =>
                {
                    if (!(f is frmSettings)) return false;
                    // Reiter index 3 holds the mail settings; the port text is taken from the
                    // listener's endpoint.
                    Reiter(f, 3);
                    Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ulchkMailSettings").Checked = true;
                    Feld<Infragistics.Win.UltraWinEditors.UltraTextEditor>(f, "ulTxtMailFrom").Text = "restaurant@example.org";
                    Feld<Infragistics.Win.UltraWinEditors.UltraTextEditor>(f, "ulTxtSmtp").Text = "127.0.0.1";
                    Feld<Infragistics.Win.UltraWinEditors.UltraTextEditor>(f, "ulTxtPort").Text = ((System.Net.IPEndPoint)server.LocalEndpoint).Port.ToString();
                    // The placeholders %Datum%, %Nachname% and %Tisch% are replaced when the mail
                    // is sent, as the final assertion shows for the body.
                    Feld<Infragistics.Win.UltraWinEditors.UltraTextEditor>(f, "ulTxtSubject").Text = "Reservierung am %Datum%";
                    Feld<Infragistics.Win.UltraWinEditors.UltraTextEditor>(f, "ulTxtBody").Text = "Guten Tag %Nachname%, Tisch %Tisch% ist reserviert.";
                    // Switching to index 0 loads the general settings, as in the settings test,
                    // before OK saves everything.
                    Reiter(f, 0);
                    return Knopf(f, "btnStatusOK");
                });

            dbiTimeBarItem neu = new dbiTimeBarItem { Start = morgen.AddHours(19), End = morgen.AddHours(21) };
            Zeile(1).TimeBars.Add(neu);
            // A reservation with an e-mail address is what sends the confirmation.
            Bedienen(() => Aufruf(main, "DbiSchedule1_AfterTimeBarInserted", Plan, new AfterTimeBarInsertedEventArgs(Zeile(1), neu)),
                f =>
                {
                    if (!(f is frmDetails)) return false;
                    Feld<TextBox>(f, "txtName").Text = "Huber";
                    Feld<TextBox>(f, "txtEmail").Text = "huber@example.org";
                    return Klick(f, "OK");
                });
            // Waits up to 10 s for the server thread, which ends after QUIT, before the received
            // lines are checked.
            t.Join(10000);
            server.Stop();
            Assert.Contains("RCPT TO:<huber@example.org>", empfangen);
            // %Nachname% becomes the surname, and %Tisch% the table number followed by the room
            // description in parentheses.
            Assert.Contains("Guten Tag Huber, Tisch 1 (Nichraucher)  ist reserviert.", empfangen);
        }

        [Fact]
        public void Ein_Balken_in_der_Vergangenheit_wird_abgewiesen()
        {
            Starten();
            // A bar from three to two hours before now, whose times fall before the current time.
            dbiTimeBarItem alt = new dbiTimeBarItem { Start = DateTime.Now.AddHours(-3), End = DateTime.Now.AddHours(-2) };
            Zeile(1).TimeBars.Add(alt);
            Bedienen(() => Aufruf(main, "DbiSchedule1_AfterTimeBarInserted", Plan, new AfterTimeBarInsertedEventArgs(Zeile(1), alt)),
                Meldung("nicht kleiner als die aktuelle Zeit", DialogResult.OK));
            // After the message the rejected bar is gone from the row, and karessql holds no row
            // at all.
            Assert.Empty(Zeile(1).TimeBars);
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM karessql")));
        }
    }
}
