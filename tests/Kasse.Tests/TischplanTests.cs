/*
 * Tests the table plan form: each test seeds the Kassenumgebung database, opens the plan through
 * Zeigen and hands it a list of steps. A 50 ms WinForms timer on the UI thread finds the topmost
 * visible form and passes it to the current step. A step returns false to wait and true once it
 * has acted. Clicks and keys are posted with BeginInvoke so they run after the tick. Reflection
 * reaches private fields and protected On… handlers. Errors from steps or posted actions go into
 * one shared field, close every window and are rethrown after form_show, before the return value
 * and database are checked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using kahelp;
using Tischplan;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Tischplan (043), so geöffnet wie der Öffner in clsSqlHandler: Konstruktor mit Elternfenster, dann form_show
    /// </summary>
    public class TischplanTests : IDisposable
    {
        /// <summary>
        /// Test database and paths; disposed after the plan in Dispose.
        /// </summary>
        private readonly Kassenumgebung u = new Kassenumgebung();
        /// <summary>
        /// Helper object for the operator number "001", built after the seed rows so it sees the
        /// company row.
        /// </summary>
        private readonly clsKahelp help;
        /// <summary>
        /// The plan form that every test but the printing one drives, possibly through several
        /// Zeigen calls in one test.
        /// </summary>
        private readonly formTischplan plan;
        /// <summary>
        /// First error from a step or a posted action; `??` keeps the earliest one. Once set, every
        /// later tick closes the top window, so form_show returns soon and Zeigen rethrows it.
        /// </summary>
        private Exception fehler;

        /// <summary>
        /// Seeds two rooms: 1 "Saal" holds tables 12 and 14 and the label "Bühne", and 2 "Terrasse"
        /// holds table 21. Tests rely on room 1 showing only 12 and 14.
        /// </summary>
        public TischplanTests()
        {
            // Firmensatz und Arbeitsplatz 1 legt die Kasse an (Kassenumgebung); der Plan wurde zuletzt mit Stand a1b2c3d4 geladen
            u.Sql(u.con, "UPDATE kafasql SET faname = 'Gasthof', fatischplanaenderung = 'a1b2c3d4' WHERE fakey = 'FA'");
            Raum(1, "Saal");
            Raum(2, "Terrasse");
            Tisch(1, 12, 1, 100, 50);
            Tisch(2, 14, 1, 300, 50);
            Tisch(3, 21, 2, 100, 50);
            u.Sql(u.con, "INSERT INTO katpsqllabel (id, bezeichnung, buttonx, buttony, sizew, sizeh, labelfarbe, labelkursiv, labelfett, labeltag, raum, gedreht) VALUES (1, 'Bühne', 500, 20, 0, 0, 0, 0, 1, '', 1, 0)");
            help = u.Kahelp("001");
            // The plan is built once per test with a 1024x768 parent form; later Zeigen calls
            // reuse it, so its state carries over within one test.
            plan = new formTischplan(u.con, u.DataPath, u.PRSTART, help, "001", new Form { Size = new Size(1024, 768) });
        }

        /// <summary>
        /// Disposes the plan before the environment that owns its connection.
        /// </summary>
        public void Dispose()
        {
            plan.Dispose();
            u.Dispose();
        }

        /// <summary>
        /// Writes a room whose raumindex and raumnummer are both Nr, in light gray with black text,
        /// so room 2 sorts after room 1 until a test renumbers it.
        /// </summary>
        private void Raum(int Nr, string Name)
        {
            u.Sql(u.con, "INSERT INTO katpsqlraum (raumindex, raumnummer, raumbezeichnung, raumfarbe, schriftfarbe, raumschriftart, schriftgroesse, raucher) VALUES (?, ?, ?, ?, ?, 'Microsoft Sans Serif', 14, 0)", Nr, Nr, Name, Color.LightGray.ToArgb(), Color.Black.ToArgb());
        }

        /// <summary>
        /// Writes a visible 80x60 table with its top-left corner at x, y in room Raum. The 80-point
        /// width is what the edge drag in TischBearbeiten works from: grabbing at 78 and dragging
        /// 20 gives 100.
        /// </summary>
        private void Tisch(int ID, int Nr, int Raum, int x, int y)
        {
            u.Sql(u.con, "INSERT INTO katpsqltipl (id, tischnummer, raum, buttonx, buttony, sizew, sizeh, buttontag, tischfarbe, tischfarbe2, schriftfarbe, schriftgroesse, schriftart, tischrund, winkel, sichtbar, personen, zusatzelement) VALUES (?, ?, ?, ?, ?, 80, 60, '', ?, ?, ?, 10, 'Microsoft Sans Serif', 0, 0, 1, 4, 0)",
                ID, Nr, Raum, x, y, Color.Wheat.ToArgb(), Color.Wheat.ToArgb(), Color.Black.ToArgb());
        }

        /// <summary>
        /// Öffnet den Tischplan für Bediener 5 im Raum RaumVorgabe und gibt jedem Schritt den Plan oder das oberste Fenster
        /// </summary>
        private void Zeigen(int RaumVorgabe, bool JederAufJedenTisch, params Func<Form, bool>[] Schritte)
        {
            Zeigen(plan, RaumVorgabe, JederAufJedenTisch, Schritte);
        }

        /// <summary>
        /// Each step gets up to 20 s from the previous step's success. After the last step, ticks
        /// do nothing until the plan closes from what that step started, for example btnBeenden.
        /// </summary>
        private void Zeigen(formTischplan plan, int RaumVorgabe, bool JederAufJedenTisch, params Func<Form, bool>[] Schritte)
        {
            int i = 0;
            Stopwatch uhr = Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread only while that thread pumps messages, so
            // every step runs inside form_show while the plan is open.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form oben = null;
                // The last visible form in Application.OpenForms counts as the top one, so a
                // dialog opened over the plan is what the step sees. Splash screens are skipped so
                // they never become a step's target.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && !f.GetType().Name.StartsWith("formSplashScreen")) oben = f;
                // Before any window is visible there is nothing to hand to a step yet, so the tick
                // waits.
                if (oben == null) return;
                // Nach einem Fehler wird alles geschlossen, auch ein Plan, der erst danach aufgeht
                if (fehler != null) { oben.Close(); return; }
                if (i >= Schritte.Length) return;
                try
                {
                    // The timeout message carries the top form's type, the texts of all its
                    // controls and, if present, its msgbox_text field, so a stuck wait shows which
                    // dialog or message was up.
                    if (uhr.ElapsedMilliseconds > 20000) throw new TimeoutException("Schritt " + i + ": " + oben.GetType().Name + " " + Texte(oben) + oben.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(oben));
                    // The stopwatch restarts only when a step succeeds, so a long wait in one step
                    // does not shorten the next.
                    if (Schritte[i](oben)) { i++; uhr.Restart(); }
                }
                catch (Exception ex)
                {
                    // The top window is closed here and on every later tick, so form_show unwinds
                    // even when a step fails midway.
                    fehler = fehler ?? ex;
                    oben.Close();
                }
            };
            timer.Start();
            try
            {
                // The boolean and number arguments are fixed for all tests; only the starting room
                // and the JederAufJedenTisch flag vary. The call returns once the plan closes.
                plan.form_show(true, false, true, true, true, false, true, true, JederAufJedenTisch, false, true, false, true, true, false, true, true, true, true, true,
                    RaumVorgabe, 0, 5, 5, "Anna", "", 120, false, 1, 7, 9600);
            }
            finally { timer.Dispose(); }
            // Wrapping keeps the step's assertion as InnerException while rethrowing it on the
            // test thread.
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            // Fails when the plan closed before all steps ran, for example when a step's click
            // shut the plan too early.
            Assert.Equal(Schritte.Length, i);
        }

        /// <summary>
        /// Joins a control's Text with those of all its descendants, depth first, separated by "|",
        /// so asserts can look for a string anywhere on a form.
        /// </summary>
        private static string Texte(Control c)
        {
            string s = c.Text;
            foreach (Control cc in c.Controls) s += "|" + Texte(cc);
            return s;
        }

        /// <summary>
        /// Reads an instance field by name from the object's runtime type, public or not. A name
        /// not found there gives a null FieldInfo and a NullReferenceException.
        /// </summary>
        private static T Feld<T>(object o, string sName)
        {
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Reads a public property only; used for members of the plan's room and table objects.
        /// </summary>
        private static object Wert(object o, string sName)
        {
            return o.GetType().GetProperty(sName).GetValue(o);
        }

        /// <summary>
        /// Das Tischpanel des gezeigten Raums
        /// </summary>
        private Control TischPanel()
        {
            // RaumAktuell is re-read on each call, so after a room switch or reload this returns
            // the new panel.
            return (Control)Wert(Feld<object>(plan, "RaumAktuell"), "TischPanel");
        }

        /// <summary>
        /// Die Tischknöpfe des gezeigten Raums, nach Tischnummer
        /// </summary>
        private Dictionary<double, Button> Tische()
        {
            // A later button with the same TischNr overwrites an earlier one, so the dictionary
            // holds one button per number.
            Dictionary<double, Button> d = new Dictionary<double, Button>();
            foreach (Control t in TischPanel().Controls)
                if (t.GetType().Name == "clsTischButton") d[(double)Wert(t, "TischNr")] = (Button)t;
            return d;
        }

        /// <summary>
        /// Ein Mausklick: Drücken und Loslassen mitten auf dem Control
        /// </summary>
        private void Klick(Control c)
        {
            // The event arguments use the control's centre, e.g. (40, 30) for an 80x60 table.
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, c.Width / 2, c.Height / 2, 0);
            // Posted rather than called, so the step can return true and the counter can advance
            // before the click runs. A click that opens a modal window would otherwise block
            // inside the tick before the step was counted.
            c.FindForm().BeginInvoke(new Action(() =>
            {
                try
                {
                    // Calling the protected handlers directly raises MouseDown and MouseUp without
                    // a real mouse. No Click event follows, so the form must react to these two
                    // events.
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
                }
                catch (Exception ex) { fehler = fehler ?? ex; }
            }));
        }

        private void Knopf(Form f, string sButton)
        {
            // The button is looked up now, on the tick, so a wrong name fails in the step itself
            // and not in the posted action.
            Button b = Feld<Button>(f, sButton);
            f.BeginInvoke(new Action(() =>
            {
                // PerformClick raises Click even for a hidden button. Two Knopf calls in one step
                // run in the order they were posted.
                try { b.PerformClick(); }
                catch (Exception ex) { fehler = fehler ?? ex; }
            }));
        }

        /// <summary>
        /// Expects room 1 to show only its own tables, its label and the tab texts of both rooms.
        /// Clicking table 14 should open it: TischNr is the number padded to 16 characters with two
        /// decimals ("0000000000001400"), and RaumNr is the two-digit "01".
        /// </summary>
        [Fact]
        public void PlanZeigtRaumMitTischenUndLabelUndGibtDenAngeklicktenTischZurueck()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Dictionary<double, Button> tische = Tische();
                // The shown order of keys is part of the check.
                Assert.Equal(new[] { 12.0, 14.0 }, new List<double>(tische.Keys).ToArray());
                Assert.Equal(new Point(100, 50), tische[12].Location);
                Assert.Contains("Bühne", Texte(TischPanel()));
                Assert.Contains("Saal", Texte(plan));
                Assert.Contains("Terrasse", Texte(plan));
                Klick(tische[14]);
                return true;
            });
            Assert.Equal(formTischplan.enumReturnValue.TischOeffnen, plan.ReturnValue);
            // The expected value 14.00 is padded to 16 characters; the same padding holds for 21,
            // 11 and 101 in the other tests.
            Assert.Equal("0000000000001400", plan.TischNr);
            Assert.Equal("01", plan.RaumNr);
        }

        /// <summary>
        /// Covers three exits: typing a number and pressing OK, which opens table 21 from room 2
        /// while room 1 is shown; Escape in the number box, which gives Abmeldung; and each menu
        /// button, which returns its own value with TischNr all zeros.
        /// </summary>
        [Fact]
        public void ZiffernblockWaehltDenTischUndDieAnderenKnoepfeVerlassenDenPlan()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                // Die Ziffernknöpfe tippen über SendKeys, das ohne Fenstermanager nichts sendet: die Nummer kommt von der Tastatur
                Feld<TextBox>(plan, "xtbTischNr").Text = "99";
                // btnC should reset the box to zero.
                Knopf(plan, "btnC");
                return true;
            }, f =>
            {
                // The comma-to-dot replacement lets "0,00" and "0.00" match, whatever the current
                // culture's decimal sign is.
                if (Feld<TextBox>(plan, "xtbTischNr").Text.Replace(",", ".") != "0.00") return false;
                Feld<TextBox>(plan, "xtbTischNr").Text = "21";
                Knopf(plan, "btnOK");
                return true;
            });
            Assert.Equal(formTischplan.enumReturnValue.TischOeffnen, plan.ReturnValue);
            Assert.Equal("0000000000002100", plan.TischNr);

            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                TextBox tb = Feld<TextBox>(plan, "xtbTischNr");
                // Escape is raised through OnKeyDown on the number box itself, posted like the
                // clicks.
                plan.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { new KeyEventArgs(Keys.Escape) })));
                return true;
            });
            Assert.Equal(formTischplan.enumReturnValue.Abmeldung, plan.ReturnValue);

            // Each pass opens the same plan again, so every button is checked on a freshly shown
            // plan.
            foreach (KeyValuePair<string, formTischplan.enumReturnValue> k in new Dictionary<string, formTischplan.enumReturnValue> {
                { "btnFunktionen", formTischplan.enumReturnValue.Funktionen }, { "btnReservierung", formTischplan.enumReturnValue.Reservierung },
                { "btnKartei", formTischplan.enumReturnValue.Kartei }, { "btnZimmer", formTischplan.enumReturnValue.Zimmer },
                { "btnLock", formTischplan.enumReturnValue.Lock }, { "btnBeenden", formTischplan.enumReturnValue.Abmeldung } })
            {
                Zeigen(1, false, f =>
                {
                    if (f != plan) return false;
                    Knopf(plan, k.Key);
                    return true;
                });
                Assert.Equal(k.Value, plan.ReturnValue);
                Assert.Equal("0000000000000000", plan.TischNr);
            }
        }

        /// <summary>
        /// Two open tables are seeded for today's date and time: 14 for guest "Meier", opened by
        /// operator 5, and 30, opened by operator 7, with no table record in the plan. Room 70 with
        /// JederAufJedenTisch set should show both. Own tables should be red and foreign ones light
        /// coral, and "Nur eigene Tische" should leave only 14.
        /// </summary>
        [Fact]
        public void BelegteTischeZeigenEigeneUndFremdeTischeUndNurEigeneBlendetFremdeAus()
        {
            // Date and time are spliced into the SQL unquoted as numbers, e.g. 6-digit yyMMdd and
            // 4-digit HHmm.
            string sDatum = DateTime.Now.ToString("yyMMdd"), sZeit = DateTime.Now.ToString("HHmm");
            u.Sql(u.con, "INSERT INTO kaketisql (ketisqlke, ketisqltinr, ketisqlname, ketisqleroeffvonke, ketisqlreart, ketisqldatum, ketisqluhrz, ketisqlsperrereko) VALUES (0, 14, 'Meier', 5, '', " + sDatum + ", " + sZeit + ", 0), (0, 30, '', 7, '', " + sDatum + ", " + sZeit + ", 0)");
            Zeigen(70, true, f =>
            {
                if (f != plan) return false;
                Dictionary<double, Button> tische = Tische();
                Assert.Equal(new[] { 14.0, 30.0 }, new List<double>(tische.Keys).ToArray());
                Assert.Contains("Meier", tische[14].Text);
                Assert.Equal(Color.Red, tische[14].BackColor);
                Assert.Equal(Color.LightCoral, tische[30].BackColor);
                // The checkbox is set on the UI thread through BeginInvoke. The next step waits
                // until the panel has been rebuilt with one button.
                plan.BeginInvoke(new Action(() => Feld<CheckBox>(plan, "cbNurEigeneTische").Checked = true));
                return true;
            }, f =>
            {
                if (Tische().Count != 1) return false;
                Assert.True(Tische().ContainsKey(14));
                Knopf(plan, "btnBeenden");
                return true;
            });
            Assert.Equal("70", plan.RaumNr);
        }

        /// <summary>
        /// Room 90 lists regular guests: "Meier Eva" (surname first) should appear under 501, while
        /// the blocked guest 502 should not. Room 80 lists hotel rooms: clicking room 101 should
        /// open it as table "0000000000010100" in room "80".
        /// </summary>
        [Fact]
        public void ZimmerUndStammgaesteHabenIhreEigenenSeiten()
        {
            u.Sql(u.con, "INSERT INTO kazisql (zizinr, zizinrmitnachkomma, ziname, zianrede, zitinr, ziinfo, ziank, ziabr, ziganr, ziarra) VALUES (101, 1010, 'Huber', 'Herr', 0, '', 261214, 261218, '4711', 'HP')");
            u.Sql(u.con, "INSERT INTO kagasql (gasqlkurz, gasqlnachname, gasqlvorname, gasqltinrka, gasqlstammga, gasqlgesperrt) VALUES ('MEI', 'Meier', 'Eva', 501, 1, 0), ('ALT', 'Alt', '', 502, 1, 1)");
            Zeigen(90, false, f =>
            {
                if (f != plan) return false;
                Dictionary<double, Button> gaeste = Tische();
                Assert.Equal(new[] { 501.0 }, new List<double>(gaeste.Keys).ToArray());
                Assert.Contains("Meier Eva", gaeste[501].Text);
                Knopf(plan, "btnBeenden");
                return true;
            });
            Zeigen(80, false, f =>
            {
                if (f != plan) return false;
                Dictionary<double, Button> zimmer = Tische();
                Assert.Contains("Huber", zimmer[101].Text);
                Klick(zimmer[101]);
                return true;
            });
            Assert.Equal(formTischplan.enumReturnValue.TischOeffnen, plan.ReturnValue);
            Assert.Equal("0000000000010100", plan.TischNr);
            Assert.Equal("80", plan.RaumNr);
        }

        /// <summary>
        /// A reservation for table 12 today from 19:00 to 21:00 should hang on table 12 only.
        /// Repeated hovering should keep one tooltip. ResInfo mode with a click on the table should
        /// open a form with the booking line, and its "Angekommen" button should set the status to
        /// "N".
        /// </summary>
        [Fact]
        public void ReservierungHaengtAmTischUndResInfoSetztSieAufAngekommen()
        {
            // The date goes in as a "yyyy-MM-dd" string and the times as DateTime values bound to
            // parameters.
            u.Sql(u.con, "INSERT INTO karessql (id, tablenr, datefrom, status, statusbez, timefrom, timeto, anrede, titel, vorname, name, personen, kinder, klkinder, notiz, notizs, hotelgast, hotelganr) VALUES ('R1', 12, ?, 'A', 'Offen', ?, ?, 'Frau', '', 'Eva', 'Meier', 4, 0, 0, 'Fenster', '', 0, '')",
                DateTime.Today.ToString("yyyy-MM-dd"), DateTime.Today.AddHours(19), DateTime.Today.AddHours(21));
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Assert.Equal(1, ((System.Collections.ICollection)Wert(Tische()[12], "Reservierungen")).Count);
                Assert.Empty((System.Collections.ICollection)Wert(Tische()[14], "Reservierungen"));
                // Jedes Darüberfahren setzt den Text am selben Tooltip, statt dem Tisch einen weiteren anzuhängen
                Button t12 = Tische()[12];
                for (int n = 0; n < 3; n++) typeof(Control).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t12, new object[] { EventArgs.Empty });
                List<ToolTip> tips = new List<ToolTip>();
                // Searches the button's MouseEnter handlers, read through the protected Events
                // list, for ToolTip instances as their targets. More than one would mean each
                // hover added a new tooltip.
                foreach (Delegate d in ((System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(t12))[typeof(Control).GetField("MouseEnterEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)].GetInvocationList())
                    if (d.Target is ToolTip) tips.Add((ToolTip)d.Target);
                Assert.Single(tips);
                Assert.Contains("Frau Eva Meier", tips[0].GetToolTip(t12));
                Knopf(plan, "btnResInfo");
                return true;
            }, f =>
            {
                // The Help cursor marks that ResInfo mode is on, so the next click on a table asks
                // for its reservations.
                if (plan.Cursor != Cursors.Help) return false;
                Klick(Tische()[12]);
                return true;
            }, f =>
            {
                // Any window over the plan counts here. Its texts must hold the time range,
                // status, name and persons in this exact spacing.
                if (f == plan) return false;
                Assert.Contains("19:00-21:00  Offen  Eva Meier, Personen: 4", Texte(f));
                Knopf(f, "btnAngekommen");
                return true;
            }, f =>
            {
                if (f != plan) return false;
                Knopf(plan, "btnBeenden");
                return true;
            });
            Assert.Equal("N", u.Sql(u.con, "SELECT status FROM karessql WHERE id = 'R1'"));
        }

        /// <summary>
        /// Turns the query's value into a long so it can be compared with int literals in
        /// Assert.Equal.
        /// </summary>
        private long Zahl(string sSQL)
        {
            return Convert.ToInt64(u.Sql(u.con, sSQL));
        }

        private Button RaumKnopf(int i)
        {
            // Index i of ListRaeume in its current order; after renumbering, index 0 is the room
            // at position 1.
            return (Button)Wert(Feld<System.Collections.IList>(plan, "ListRaeume")[i], "RaumButton");
        }

        /// <summary>
        /// Walks the room menu: create a third room, rename Terrasse to Garten and move it to
        /// position 1, then delete the new room after confirming. The test expects tables and
        /// labels to follow their room's new number, the plan stamp to change and no rows to be
        /// left in kalocksql.
        /// </summary>
        [Fact]
        public void RaumMenueLegtRaumAnBenenntUndSortiertUmUndLoescht()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Knopf(plan, "btnRaumMenu");
                return true;
            }, f =>
            {
                if (Feld<Control>(plan, "uGroupBoxRaum") == null) return false;
                Knopf(plan, "btnRaumAnlegen");
                return true;
            }, f =>
            {
                // Waiting for three rooms shows the new room is loaded. Its raumindex 3 should get
                // raumnummer 3.
                if (Feld<System.Collections.IList>(plan, "ListRaeume").Count != 3) return false;
                Assert.Equal(3, Zahl("SELECT raumnummer FROM katpsqlraum WHERE raumindex = 3"));
                Knopf(plan, "btnRaumBearbeiten");
                // Both actions are posted, so edit mode is switched on before RaumKnopf(1),
                // Terrasse, is clicked.
                RaumKnopf(1).BeginInvoke(new Action(RaumKnopf(1).PerformClick));
                return true;
            }, f =>
            {
                if (Feld<Control>(plan, "uGroupBoxRaumBearb") == null || !Feld<Control>(plan, "uGroupBoxRaumBearb").Visible) return false;
                Assert.Equal("Terrasse", Feld<TextBox>(plan, "tbRaumBearbName").Text);
                Feld<TextBox>(plan, "tbRaumBearbName").Text = "Garten";
                Feld<TextBox>(plan, "xtbRaumBearbRaumPosition").Text = "1";
                Knopf(plan, "btnRaumBearbOK");
                return true;
            }, f =>
            {
                // Der Plan zeigt den Raum schon, während OK ihn noch einmal zur Bearbeitung öffnet (DoEvents)
                if (RaumKnopf(0).Text != "Garten" || Feld<Control>(plan, "uGroupBoxRaumBearb").Visible) return false;
                // After the swap, Saal becomes number 2. Table 21, which belonged to Terrasse, is
                // now in room 1, and the label "Bühne", which was in Saal, is now in room 2.
                Assert.Equal(2, Zahl("SELECT raumnummer FROM katpsqlraum WHERE raumbezeichnung = 'Saal'"));
                Assert.Equal(1, Zahl("SELECT raum FROM katpsqltipl WHERE tischnummer = 21"));
                Assert.Equal(2, Zahl("SELECT raum FROM katpsqllabel WHERE id = 1"));
                Knopf(plan, "btnRaumLoeschen");
                // Index 2 is the room created earlier, since Garten and Saal now take indices 0
                // and 1.
                RaumKnopf(2).BeginInvoke(new Action(RaumKnopf(2).PerformClick));
                return true;
            }, f =>
            {
                // Reads as f == plan || (!A && !B): the step waits until a window other than the
                // plan shows the question in its control texts or in a msgbox_text field.
                if (f == plan || !Texte(f).Contains("Raum wirklich löschen?") && !Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f)).Contains("Raum wirklich löschen?")) return false;
                // Setting DialogResult closes the modal dialog with Yes, as a click on its Yes
                // button would.
                f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.Yes));
                return true;
            }, f =>
            {
                if (f != plan || Feld<System.Collections.IList>(plan, "ListRaeume").Count != 2) return false;
                // The room menu is closed before btnBeenden so the plan closes from its normal
                // state.
                Knopf(plan, "btnRaumBeenden");
                Knopf(plan, "btnBeenden");
                return true;
            });
            Assert.Equal(2, Zahl("SELECT COUNT(*) FROM katpsqlraum"));
            // Compared with the stamp set in the constructor, so any room change must write a new
            // stamp.
            Assert.NotEqual("a1b2c3d4", u.Sql(u.con, "SELECT fatischplanaenderung FROM kafasql"));
            Assert.Equal(0, Zahl("SELECT COUNT(*) FROM kalocksql"));
        }

        /// <summary>
        /// While the plan is open, another workstation adds table 16 and changes the stamp.
        /// Starting move mode should reload the plan and show the grid. Dragging table 12 should
        /// store a position snapped to the grid, and ending move mode should write yet another
        /// stamp.
        /// </summary>
        [Fact]
        public void VerschiebenLaedtGeaendertenPlanUndSchiebtTischAufsRaster()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                // Ein anderer Arbeitsplatz stellt Tisch 16 auf
                Tisch(4, 16, 1, 400, 300);
                u.Sql(u.con, "UPDATE kafasql SET fatischplanaenderung = 'e5f6a7b8'");
                Knopf(plan, "btnVerschieben");
                return true;
            }, f =>
            {
                // The button's caption shows whether move mode is on: "Verschieben Ende" while
                // moving, "Verschieben" otherwise.
                if (Feld<Button>(plan, "btnVerschieben").Text != "Verschieben Ende") return false;
                Assert.True(Tische().ContainsKey(16));
                Assert.NotEmpty(Feld<List<Label>>(plan, "ListLabelRasterHor"));
                // 33 und 13 Punkte weit gezogen: 3 Punkte vor der Rasterlinie dockt der Tisch an ihr an
                Button tisch = Tische()[12];
                // Gezogen wird erst, was auf dem Schirm steht: die Form des Tisches entsteht beim Zeichnen
                if (tisch.Region == null) return false;
                // Press at (10, 10) and release at (43, 23) moves the table by 33 and 13, from
                // (100, 50) to (133, 63). The assertions expect it stored at (130, 60).
                plan.BeginInvoke(new Action(() =>
                {
                    MethodInfo maus = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    maus.Invoke(tisch, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                    typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tisch, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 43, 23, 0) });
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tisch, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 43, 23, 0) });
                }));
                return true;
            }, f =>
            {
                // The step waits until buttonx leaves its seeded 100, so the assertions run only
                // after the move has been saved.
                if (f != plan || Zahl("SELECT buttonx FROM katpsqltipl WHERE id = 1") == 100) return false;
                Assert.Equal(130, Zahl("SELECT buttonx FROM katpsqltipl WHERE id = 1"));
                Assert.Equal(60, Zahl("SELECT buttony FROM katpsqltipl WHERE id = 1"));
                Knopf(plan, "btnVerschieben");
                return true;
            }, f =>
            {
                if (Feld<Button>(plan, "btnVerschieben").Text != "Verschieben") return false;
                Knopf(plan, "btnBeenden");
                return true;
            });
            Assert.NotEqual("e5f6a7b8", u.Sql(u.con, "SELECT fatischplanaenderung FROM kafasql"));
            Assert.Equal(0, Zahl("SELECT COUNT(*) FROM kalocksql"));
        }

        /// <summary>
        /// Two bookings of 2 and 1 Pils are seeded for the cash date a minute ago: G1 by operator 5
        /// at table 12 and G2 by operator 6 at table 14. The button should show only operator 5's
        /// booking. Expanding should list one row with the same minute, and a second click should
        /// fold the list again.
        /// </summary>
        [Fact]
        public void LetzteBonierungenDesBedienersStehenAmKnopfUndInDerListe()
        {
            DateTime jetzt = DateTime.Now.AddMinutes(-1);
            // prdatum and prdatum2 take the cash date from kafasql rather than today, so the
            // bookings match whatever date the environment set.
            long iKassendatum = Zahl("SELECT fadatum FROM kafasql");
            u.Sql(u.con, "INSERT INTO zenlavio (prguid, prloe, prart, prsatzart, prdatum, pruhrz, prke, prtinr, prsort, prdatum2, prsort2) VALUES ('G1', 0, 1, 1, ?, ?, 5, 12, 1, ?, 1), ('G2', 0, 1, 1, ?, ?, 6, 14, 2, ?, 2)",
                iKassendatum, jetzt.ToString("HHmm"), iKassendatum, iKassendatum, jetzt.ToString("HHmm"), iKassendatum);
            u.Sql(u.con, "INSERT INTO kaprbosql (prboguid, prboarnr, prbomenge, prbobez, prbotrans) VALUES ('G1', 100, 2, 'Pils', ''), ('G2', 100, 1, 'Pils', '')");
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Assert.Equal("Letzte Bonierung: " + Environment.NewLine + "2x Pils, " + jetzt.ToString("HH:mm") + " Ti. 12", Feld<Button>(plan, "btnLetzteBon").Text);
                Knopf(plan, "btnLetzteBon");
                return true;
            }, f =>
            {
                // The button's caption "Minimieren" marks the expanded list.
                if (Feld<Button>(plan, "btnLetzteBon").Text != "Minimieren") return false;
                System.Data.DataTable liste = Feld<System.Data.DataTable>(plan, "tblLetzteBon");
                Assert.Equal(1, liste.Rows.Count);
                Assert.Equal(jetzt.ToString("HH:mm"), ((DateTime)liste.Rows[0]["Zeit"]).ToString("HH:mm"));
                Knopf(plan, "btnLetzteBon");
                return true;
            }, f =>
            {
                if (Feld<Button>(plan, "btnLetzteBon").Text == "Minimieren") return false;
                Knopf(plan, "btnBeenden");
                return true;
            });
        }

        /// <summary>
        /// Operator 5 is given tables 10 to 20, and table 10 is already open. Searching with a name
        /// should open 11, the first free one, and return the typed name as TischName.
        /// </summary>
        [Fact]
        public void TischnameMitSucheOeffnetDenErstenFreienTischDesBedieners()
        {
            u.Sql(u.con, "INSERT INTO kabdtisql (bdtisqlkurz, bdtisqlzeilennr, bdtisqltischvon, bdtisqltischbis) VALUES (5, 1, 10, 20)");
            u.Sql(u.con, "INSERT INTO kaketisql (ketisqlke, ketisqltinr, ketisqlname, ketisqleroeffvonke, ketisqlreart, ketisqldatum, ketisqluhrz, ketisqlsperrereko) VALUES (5, 10, '', 5, '', 261215, 1200, 0)");
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Knopf(plan, "btnName");
                return true;
            }, f =>
            {
                if (!(f is formTischname)) return false;
                Feld<TextBox>(f, "tbTischname").Text = "Familie Roth";
                Knopf(f, "btnTischsuche");
                return true;
            });
            Assert.Equal(formTischplan.enumReturnValue.TischOeffnen, plan.ReturnValue);
            Assert.Equal("0000000000001100", plan.TischNr);
            Assert.Equal("Familie Roth", plan.TischName);
        }

        /// <summary>
        /// Prints the room with a minimal report file in a Reports folder under the working
        /// directory and confirms the print dialog with OK. For 1.5 s afterwards no other window
        /// may come up over the plan.
        /// </summary>
        [Fact]
        public void DruckenSchicktDenRaumOhneMeldungAnDenDrucker()
        {
            System.IO.Directory.CreateDirectory("Reports");
            System.IO.File.WriteAllText(System.IO.Path.Combine("Reports", "DA4_Tischplan.drabelio"), "<Report Name=\"Tischplan\"><Page Name=\"Page1\"><DataBand Name=\"DataBand1\" /></Page></Report>");
            // A second plan with a different data path, disposed at the end; the shared plan stays
            // unused.
            formTischplan druck = new formTischplan(u.con, u.Verzeichnis + "/PSQL", u.PRSTART, help, "001", new Form { Size = new Size(1024, 768) });
            // Set when the print dialog is confirmed. The third step cannot run before that,
            // because steps run strictly in order.
            Stopwatch uhr = null;
            Zeigen(druck, 1, false, f =>
            {
                if (f != druck) return false;
                Knopf(druck, "btnDrucken");
                return true;
            }, f =>
            {
                // The print dialog is found by its title "Print".
                if (f.Text != "Print") return false;
                f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.OK));
                uhr = Stopwatch.StartNew();
                return true;
            }, f =>
            {
                // Eine Meldung (Datei fehlt, Fehler) stünde jetzt oben
                if (uhr.ElapsedMilliseconds < 1500) return false;
                Assert.True(f == druck, Texte(f) + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
                Knopf(druck, "btnBeenden");
                return true;
            });
            druck.Dispose();
        }

        /// <summary>
        /// Raises OnMouseDown, OnMouseMove or OnMouseUp by name with a click count of 1, even for
        /// Move. Callers post it with BeginInvoke so it runs on the UI thread after the tick.
        /// </summary>
        private void Maus(Control c, string sEreignis, MouseButtons Taste, int x, int y)
        {
            typeof(Control).GetMethod("OnMouse" + sEreignis, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new MouseEventArgs(Taste, 1, x, y, 0) });
        }

        /// <summary>
        /// In the table menu, dragging on the panel from (500, 300) to (600, 380) should create
        /// table 4 with size 100x80 at x 500 in room 1. A click at (700, 100) with text "Bar"
        /// should create label 2. Delete mode with a click on the new table, found under number 0,
        /// should remove it again.
        /// </summary>
        [Fact]
        public void TischmenueZeichnetTischUndLabelAufUndLoeschtDenTisch()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Knopf(plan, "btnTischMenu");
                return true;
            }, f =>
            {
                if (Feld<Control>(plan, "uGroupBoxTisch") == null) return false;
                Knopf(plan, "btnTischAnlegen");
                return true;
            }, f =>
            {
                // TischMenuStatus is an enum field read by name; each mode is awaited before the
                // panel is used.
                if (Feld<object>(plan, "TischMenuStatus").ToString() != "TischAnlegen") return false;
                Control panel = TischPanel();
                plan.BeginInvoke(new Action(() =>
                {
                    // Down, Move and Up go to the panel, not to a table, so the drag is read as
                    // drawing a new table.
                    Maus(panel, "Down", MouseButtons.Left, 500, 300);
                    Maus(panel, "Move", MouseButtons.Left, 600, 380);
                    Maus(panel, "Up", MouseButtons.Left, 600, 380);
                }));
                return true;
            }, f =>
            {
                // The new table's row appears as the fourth, under id 4.
                if (Zahl("SELECT COUNT(*) FROM katpsqltipl") != 4) return false;
                Assert.Equal(100, Zahl("SELECT sizew FROM katpsqltipl WHERE id = 4"));
                Assert.Equal(80, Zahl("SELECT sizeh FROM katpsqltipl WHERE id = 4"));
                Assert.Equal(500, Zahl("SELECT buttonx FROM katpsqltipl WHERE id = 4"));
                Assert.Equal(1, Zahl("SELECT raum FROM katpsqltipl WHERE id = 4"));
                Feld<TextBox>(plan, "tbLabelAnlegenText").Text = "Bar";
                Knopf(plan, "btnLabelAnlegen");
                return true;
            }, f =>
            {
                if (Feld<object>(plan, "TischMenuStatus").ToString() != "LabelAnlegen") return false;
                Control panel = TischPanel();
                plan.BeginInvoke(new Action(() =>
                {
                    Maus(panel, "Down", MouseButtons.Left, 700, 100);
                    Maus(panel, "Up", MouseButtons.Left, 700, 100);
                }));
                return true;
            }, f =>
            {
                if (Zahl("SELECT COUNT(*) FROM katpsqllabel") != 2) return false;
                Assert.Equal("Bar", u.Sql(u.con, "SELECT bezeichnung FROM katpsqllabel WHERE id = 2"));
                Assert.Contains("Bar", Texte(TischPanel()));
                Knopf(plan, "btnTischLabelLoeschen");
                return true;
            }, f =>
            {
                if (Feld<object>(plan, "TischMenuStatus").ToString() != "TischLabelLoeschen") return false;
                // The new table has no number set and is found under key 0.
                Klick(Tische()[0]);
                return true;
            }, f =>
            {
                if (Zahl("SELECT COUNT(*) FROM katpsqltipl") != 3) return false;
                Assert.False(Tische().ContainsKey(0));
                Knopf(plan, "btnTischMenuBeenden");
                Knopf(plan, "btnBeenden");
                return true;
            });
            Assert.Equal(0, Zahl("SELECT COUNT(*) FROM kalocksql"));
        }

        /// <summary>
        /// With the width box empty, a press and release at (500, 300) without a drag should still
        /// create table 4 at x 500.
        /// </summary>
        [Fact]
        public void TischmenueLegtMitLeererBreiteEinenTischAn()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Knopf(plan, "btnTischMenu");
                return true;
            }, f =>
            {
                if (Feld<Control>(plan, "uGroupBoxTisch") == null) return false;
                Knopf(plan, "btnTischAnlegen");
                return true;
            }, f =>
            {
                if (Feld<object>(plan, "TischMenuStatus").ToString() != "TischAnlegen") return false;
                Feld<TextBox>(plan, "xtbTischAnlegenBreite").Text = string.Empty;
                Control panel = TischPanel();
                plan.BeginInvoke(new Action(() =>
                {
                    Maus(panel, "Down", MouseButtons.Left, 500, 300);
                    Maus(panel, "Up", MouseButtons.Left, 500, 300);
                }));
                return true;
            }, f =>
            {
                if (Zahl("SELECT COUNT(*) FROM katpsqltipl") != 4) return false;
                Assert.Equal(500, Zahl("SELECT buttonx FROM katpsqltipl WHERE id = 4"));
                Knopf(plan, "btnTischMenuBeenden");
                Knopf(plan, "btnBeenden");
                return true;
            });
        }

        /// <summary>
        /// Table number 0 with OK should leave the plan open. The step waits until the box no
        /// longer reads "0", then checks that the plan is still visible.
        /// </summary>
        [Fact]
        public void TischnummerNullLaesstDenPlanOffen()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Feld<TextBox>(plan, "xtbTischNr").Text = "0";
                Knopf(plan, "btnOK");
                return true;
            }, f =>
            {
                if (Feld<TextBox>(plan, "xtbTischNr").Text == "0") return false;
                Assert.True(plan.Visible);
                Knopf(plan, "btnBeenden");
                return true;
            });
            Assert.Equal(formTischplan.enumReturnValue.Abmeldung, plan.ReturnValue);
        }

        /// <summary>
        /// In move mode, dropping table 14 on table 12 should ask to merge them. Yes should hide
        /// table 14 (sichtbar 0). The merged view should list it at its old place (300, 50), and
        /// one click there should make it visible again.
        /// </summary>
        [Fact]
        public void TischAufTischGezogenLegtZusammenUndEinKlickTrenntWieder()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Knopf(plan, "btnVerschieben");
                return true;
            }, f =>
            {
                Button tisch = Tische()[14];
                // Both tables must be drawn, that is, have their Region, before the drag starts.
                if (Feld<Button>(plan, "btnVerschieben").Text != "Verschieben Ende" || tisch.Region == null || Tische()[12].Region == null) return false;
                // Von 300 auf 125: über Tisch 12
                plan.BeginInvoke(new Action(() =>
                {
                    Maus(tisch, "Down", MouseButtons.Left, 10, 10);
                    // The move to x -165 relative to the press at 10 shifts the table by 175, from
                    // 300 to 125, which lies within table 12's 100 to 180.
                    Maus(tisch, "Move", MouseButtons.Left, -165, 10);
                    Maus(tisch, "Up", MouseButtons.Left, -165, 10);
                }));
                return true;
            }, f =>
            {
                // The confirmation is recognised by "zusammenlegen" in the dialog's msgbox_text
                // field.
                if (f == plan || !Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f)).Contains("zusammenlegen")) return false;
                f.BeginInvoke(new Action(() => f.DialogResult = DialogResult.Yes));
                return true;
            }, f =>
            {
                if (f != plan || Zahl("SELECT sichtbar FROM katpsqltipl WHERE id = 2") != 0) return false;
                Assert.False(Tische().ContainsKey(14));
                Knopf(plan, "btnVerschieben");
                Knopf(plan, "btnTischZusammen");
                return true;
            }, f =>
            {
                Control zusammen = (Control)Wert(Feld<object>(plan, "RaumAktuell"), "TischPanelZusammengelegt");
                // Waits until the merged panel holds exactly one control and lies at the front of
                // the plan's child controls.
                if (zusammen.Controls.Count != 1 || plan.Controls.GetChildIndex(zusammen) != 0) return false;
                Assert.Equal(new Point(300, 50), zusammen.Controls[0].Location);
                Klick(zusammen.Controls[0]);
                return true;
            }, f =>
            {
                if (Zahl("SELECT sichtbar FROM katpsqltipl WHERE id = 2") != 1) return false;
                Assert.True(Tische().ContainsKey(14));
                Knopf(plan, "btnBeenden");
                return true;
            });
        }

        /// <summary>
        /// A 40x30 PNG saved in BITMAPS and a katpsqlbitm row for room 1 should show as a picture
        /// box with the stored bounds (600, 400, 80, 60), stretch mode and the file's own width.
        /// Delete mode in the graphics menu with a click on it should remove the row.
        /// </summary>
        [Fact]
        public void GrafikAusBitmapsStehtImRaumUndWirdImGrafikmenueGeloescht()
        {
            System.IO.Directory.CreateDirectory("BITMAPS");
            using (Bitmap bild = new Bitmap(40, 30)) bild.Save(System.IO.Path.Combine("BITMAPS", "palme.png"), System.Drawing.Imaging.ImageFormat.Png);
            u.Sql(u.con, "INSERT INTO katpsqlbitm (id, bezeichnung, buttonx, buttony, buttonw, buttonh, buttontag, raum, sizemode) VALUES (1, 'palme.png', 600, 400, 80, 60, '', 1, 2)");
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                PictureBox grafik = null;
                // The last picture box on the panel is taken; the seed has only one.
                foreach (Control c in TischPanel().Controls) if (c is PictureBox) grafik = (PictureBox)c;
                Assert.Equal(new Rectangle(600, 400, 80, 60), grafik.Bounds);
                Assert.Equal(PictureBoxSizeMode.StretchImage, grafik.SizeMode);
                Assert.Equal(40, grafik.Image.Width);
                Knopf(plan, "btnGrafikMenu");
                return true;
            }, f =>
            {
                if (Feld<Control>(plan, "uGroupBoxGrafik") == null) return false;
                Knopf(plan, "btnGrafikLoeschen");
                return true;
            }, f =>
            {
                if (Feld<object>(plan, "GrafikMenuStatus").ToString() != "GrafikLoeschen") return false;
                foreach (Control c in TischPanel().Controls) if (c is PictureBox) Klick(c);
                return true;
            }, f =>
            {
                if (Zahl("SELECT COUNT(*) FROM katpsqlbitm") != 0) return false;
                Knopf(plan, "btnGrafikMenuBeenden");
                Knopf(plan, "btnBeenden");
                return true;
            });
            Assert.Equal(0, Zahl("SELECT COUNT(*) FROM kalocksql"));
        }

        /// <summary>
        /// Grafik anlegen: die im Dateidialog gewählte Datei aus BITMAPS (Arbeitsverzeichnis ".", aus dem Datenpfad
        /// "./PSQL") wird angenommen, steht links oben im Raum und mit ihrem bloßen Dateinamen in katpsqlbitm
        /// </summary>
        [Fact]
        public void GrafikAusBitmapsWirdImGrafikmenueAngelegt()
        {
            System.IO.Directory.CreateDirectory("BITMAPS");
            using (Bitmap bild = new Bitmap(40, 30)) bild.Save(System.IO.Path.Combine("BITMAPS", "palme.png"), System.Drawing.Imaging.ImageFormat.Png);
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Knopf(plan, "btnGrafikMenu");
                return true;
            }, f =>
            {
                if (Feld<Control>(plan, "uGroupBoxGrafik") == null) return false;
                Knopf(plan, "btnGrafikAnlegen");
                return true;
            }, f =>
            {
                // Der Dateidialog: Dateiname eintippen, Öffnen
                if (f == plan || f.AcceptButton == null) return false;
                // The filename is typed into the dialog's editable combo box. Other combo boxes,
                // such as the file type list, are skipped.
                foreach (Control c in f.Controls)
                    if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = "palme.png";
                f.BeginInvoke(new Action(((Button)f.AcceptButton).PerformClick));
                return true;
            }, f =>
            {
                // Waits for the new row together with its expected values, so a row with other
                // values keeps the step waiting until it times out.
                if (f != plan || Zahl("SELECT COUNT(*) FROM katpsqlbitm WHERE bezeichnung = 'palme.png' AND buttonx = 0 AND buttony = 0 AND raum = '1'") != 1) return false;
                PictureBox grafik = null;
                foreach (Control c in TischPanel().Controls) if (c is PictureBox) grafik = (PictureBox)c;
                Assert.Equal(new Point(0, 0), grafik.Location);
                Assert.Equal(40, grafik.Image.Width);
                Knopf(plan, "btnGrafikMenuBeenden");
                Knopf(plan, "btnBeenden");
                return true;
            });
        }

        /// <summary>
        /// Der Leser an COM7 ist ein Pseudo-Terminal von socat (wie in OrdercardTests); Mono meldet DataReceived nie, der Test löst es aus
        /// </summary>
        [Fact]
        public void OrdercardNummerWirdAlsTischnummerGeoeffnet()
        {
            // socat links two pseudo-terminals: COM7 in the test directory is the side the reader
            // opens, and "leser" is where the test writes what the card reader would send.
            string sLeser = System.IO.Path.Combine(u.Verzeichnis, "leser");
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + System.IO.Path.Combine(u.Verzeichnis, "COM7") + " pty,raw,echo=0,link=" + sLeser) { UseShellExecute = false });
            try
            {
                // SpinUntil returns after 5 s even if the link never appears; the test then fails
                // at the FileStream.
                System.Threading.SpinWait.SpinUntil(() => System.IO.File.Exists(sLeser), 5000);
                Zeigen(1, false, f =>
                {
                    if (f != plan) return false;
                    Knopf(plan, "btnOrdercard");
                    return true;
                }, f =>
                {
                    if (!(f is Ordercard.frmOrdercard)) return false;
                    // Two lines are sent: the acknowledgement of the on command and a read event
                    // with the card number.
                    using (System.IO.FileStream leser = new System.IO.FileStream(sLeser, System.IO.FileMode.Open, System.IO.FileAccess.Write))
                    {
                        byte[] zeilen = System.Text.Encoding.ASCII.GetBytes("ACK_CMD_OC_ON\nEVT_OC_READ_0102030405_F0\n");
                        leser.Write(zeilen, 0, zeilen.Length);
                    }
                    // The pause gives the bytes time to reach the port's buffer before the handler
                    // is raised.
                    System.Threading.Thread.Sleep(300);
                    // The port is reached through the form's private _driver and its _serial
                    // field.
                    System.IO.Ports.SerialPort port = Feld<System.IO.Ports.SerialPort>(Feld<object>(f, "_driver"), "_serial");
                    // OnDataReceived is raised with null arguments, since the test only needs the
                    // handler to run and read the buffer.
                    typeof(System.IO.Ports.SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null,
                        new[] { typeof(System.IO.Ports.SerialDataReceivedEventArgs) }, null).Invoke(port, new object[] { null });
                    return true;
                });
            }
            finally
            {
                // socat is killed even when a step fails, so the pseudo-terminals do not outlive
                // the test.
                socat.Kill();
                socat.WaitForExit();
            }
            Assert.Equal(formTischplan.enumReturnValue.TischOeffnen, plan.ReturnValue);
            // The expected table number is the one the form derives from the card number in the
            // read event.
            Assert.Equal("0000432871936500", plan.TischNr);
        }

        /// <summary>
        /// In edit mode, grabbing table 12 at its right edge and dragging 20 points should widen it
        /// from 80 to 100 and keep x at 100. A click on table 14 should open its edit fields with
        /// "14", and changing that to 15 should rename the table in the database and on the panel.
        /// </summary>
        [Fact]
        public void TischBearbeitenZiehtDieBreiteUndAendertDieNummer()
        {
            Zeigen(1, false, f =>
            {
                if (f != plan) return false;
                Knopf(plan, "btnTischMenu");
                return true;
            }, f =>
            {
                if (Feld<Control>(plan, "uGroupBoxTisch") == null) return false;
                Knopf(plan, "btnTischLabelBearbeiten");
                return true;
            }, f =>
            {
                Button tisch = Tische()[12];
                if (Feld<object>(plan, "TischMenuStatus").ToString() != "TischLabelBearbeiten" || tisch.Region == null) return false;
                // Am rechten Rand greifen und 20 Punkte nach rechts ziehen
                plan.BeginInvoke(new Action(() =>
                {
                    // A move without a button comes first, so the form sees the pointer on the
                    // edge before the press.
                    Maus(tisch, "Move", MouseButtons.None, 78, 30);
                    Maus(tisch, "Down", MouseButtons.Left, 78, 30);
                    Maus(tisch, "Move", MouseButtons.Left, 98, 30);
                    Maus(tisch, "Up", MouseButtons.Left, 98, 30);
                }));
                return true;
            }, f =>
            {
                // Waits until the width is saved: 80 plus the drag from 78 to 98 gives 100.
                if (Zahl("SELECT sizew FROM katpsqltipl WHERE id = 1") != 100) return false;
                Assert.Equal(100, Zahl("SELECT buttonx FROM katpsqltipl WHERE id = 1"));
                Button tisch = Tische()[14];
                plan.BeginInvoke(new Action(() =>
                {
                    // A press and release in the middle of table 14, with no move between them,
                    // selects it for editing.
                    Maus(tisch, "Down", MouseButtons.Left, 40, 30);
                    Maus(tisch, "Up", MouseButtons.Left, 40, 30);
                }));
                return true;
            }, f =>
            {
                if (Feld<object>(plan, "TischMenuStatus").ToString() != "TischLabelInBearbeitung") return false;
                Assert.Equal("14", Feld<TextBox>(plan, "xtbTischBearbNr").Text);
                Feld<TextBox>(plan, "xtbTischBearbNr").Text = "15";
                Knopf(plan, "btnTischBearbOK");
                return true;
            }, f =>
            {
                if (Zahl("SELECT tischnummer FROM katpsqltipl WHERE id = 2") != 15) return false;
                Assert.True(Tische().ContainsKey(15));
                Knopf(plan, "btnTischMenuBeenden");
                Knopf(plan, "btnBeenden");
                return true;
            });
        }
    }
}
