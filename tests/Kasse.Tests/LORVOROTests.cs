/*
 * Drives the register's operator list through its real modal windows against a freshly built
 * database. ModulTestBasis creates a private working directory, writes PARAM.INI, opens the
 * database through clsSqlHandler and inserts the base rows; Dispose undoes the directory change
 * and deletes the directory. Each test passes Bedienen an opener and a chain of steps. A 50 ms
 * timer on the UI thread offers the topmost visible window to the current step until the step
 * returns true, so the steps run strictly in order while the opener's modal loop keeps pumping
 * messages. Once the list has closed, the tests check the stored rows and check files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using DorraVo;
using kahelp;
using Pervasive.Data.SqlClient;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Frische Datenbank, wie der Kassen-Wirt sie anlegt, und die Bedienung modaler Fenster,
    /// wie ein Benutzer sie sieht
    /// </summary>
    public abstract class ModulTestBasis : IDisposable
    {
        /// <summary>
        /// Each instance gets its own directory under the temp path, so tests never share database
        /// files; format "N" writes the GUID as 32 digits without hyphens.
        /// </summary>
        internal readonly string Verzeichnis = Path.Combine(Path.GetTempPath(), "modul-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Restored in Dispose, because the constructor moves the process-wide current directory
        /// into Verzeichnis.
        /// </summary>
        private readonly string sAltesVerzeichnis = Environment.CurrentDirectory;
        internal readonly clsSqlHandler sqlHandler;
        internal readonly clsKahelp help;
        /// <summary>
        /// Every form the timer in Bedienen has seen, kept so each can be disposed explicitly after
        /// the dialog closes; a form already in the list is not added again.
        /// </summary>
        private readonly List<Form> Fenster = new List<Form>();

        // Wie der Kassen-Wirt: Arbeitsplatz 1, Datenbank mit Tabellenprüfung aus PARAM.INI
        protected ModulTestBasis()
        {
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "PSQL"));
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "c:", "mfserver"));
            // Must happen before PARAM.INI is written and before clsSqlHandler is created: the
            // file is written by relative name, and its ./PSQL entries resolve against this
            // directory.
            Environment.CurrentDirectory = Verzeichnis;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(Verzeichnis, "PSQL"));
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
            // The database is opened before the INSERTs below, which need both the connection and
            // the tables.
            sqlHandler = new clsSqlHandler("1", 0, Verzeichnis);
            sqlHandler.OpenDatabase(1);
            help = sqlHandler.help;
            // Base data every test builds on: one company row, the parameter row of workstation 1,
            // kabesql rows 1 and 2, and operator 1 "Anna" with code 111 and the chef flag, which
            // is the single list row every test starts from.
            Sql("INSERT INTO kafasql (fakey, faname) VALUES ('FA', 'Gasthof')");
            Sql("INSERT INTO kafapsql (fapwsnr, fapbenr, fapausgabea4) VALUES (1, 1, 1)");
            Sql("INSERT INTO kabesql (besqlnr) VALUES (1), (2)");
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname, bdsqlcode, bdsqlchef) VALUES (1, 'Anna', '111', 1)");
        }

        public void Dispose()
        {
            // The connection is closed before the directory is deleted; a failed deletion is
            // swallowed and does not turn a finished test into a failure.
            sqlHandler.CloseDB_Connection();
            Environment.CurrentDirectory = sAltesVerzeichnis;
            try { Directory.Delete(Verzeichnis, true); } catch { }
        }

        /// <summary>
        /// Runs one statement on the handler's connection. A text beginning with the exact,
        /// case-sensitive word SELECT returns the first column of the first row, for example a
        /// COUNT(*) or an RTRIM value; any other text returns the affected row count as a boxed
        /// int.
        /// </summary>
        internal object Sql(string sSQL)
        {
            using (PsqlCommand cmd = new PsqlCommand(sSQL, sqlHandler.con))
                return sSQL.StartsWith("SELECT") ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Looks a field up by name on the object's runtime type and then on each base type in
        /// turn, public or not, instance or static, so controls declared in a base form are found
        /// too. The first match up the chain wins. A missing name throws ArgumentException carrying
        /// the name, and a field that is not a T throws InvalidCastException.
        /// </summary>
        internal static T Feld<T>(object o, string sName)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(sName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new ArgumentException(sName);
        }

        /// <summary>
        /// The click is posted with BeginInvoke, so the step returns true and the timer tick ends
        /// before the click runs; a click that opens another modal window then runs that window's
        /// loop outside the tick handler.
        /// </summary>
        internal static void Klick(Form f, string sButton)
        {
            Button b = Feld<Button>(f, sButton);
            f.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>
        /// Takes name/value pairs: Setze(f, "xtbNr", "7", "tbName", "Bert") sets two text boxes. An
        /// odd count makes the last name read past the end of the array and throw.
        /// </summary>
        internal static void Setze(Form f, params string[] Werte)
        {
            for (int i = 0; i < Werte.Length; i += 2)
                Feld<TextBox>(f, Werte[i]).Text = Werte[i + 1];
        }

        /// <summary>
        /// Eine Meldung von kalog mit dem Text: sie wird mit der Antwort geschlossen
        /// </summary>
        internal static Func<Form, bool> Meldung(string sText, DialogResult Antwort)
        {
            // The step matches any top window whose collected text contains sText. It then posts a
            // click to every button whose DialogResult is the answer or whose caption equals the
            // enum name, such as "OK", "Yes" or "No". It returns true as soon as the text matches,
            // whether or not such a button exists.
            return f =>
            {
                if (!Texte(f).Contains(sText)) return false;
                foreach (Control c in Alle(f))
                    if (c is Button && (((Button)c).DialogResult == Antwort || c.Text == Antwort.ToString())) f.BeginInvoke(new Action(((Button)c).PerformClick));
                return true;
            };
        }

        /// <summary>
        /// Collects the control's own text and then, depth first, the text of every child, each
        /// prefixed with "|". Where no msgbox_text field exists, the ?. yields null and the
        /// concatenation adds nothing.
        /// </summary>
        internal static string Texte(Control c)
        {
            // MessageBox.Show zeichnet seinen Text selbst, unter Mono steht er in msgbox_text
            string s = c.Text + c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(c);
            foreach (Control cc in c.Controls) s += "|" + Texte(cc);
            return s;
        }

        /// <summary>
        /// Returns every descendant in depth-first pre-order, without c itself, so buttons nested
        /// in panels are found by Meldung and Speichern.
        /// </summary>
        internal static List<Control> Alle(Control c)
        {
            List<Control> liste = new List<Control>();
            foreach (Control cc in c.Controls)
            {
                liste.Add(cc);
                liste.AddRange(Alle(cc));
            }
            return liste;
        }

        /// <summary>
        /// Öffnet den Dialog und gibt jedem Schritt das jeweils oberste Fenster, bis der Schritt
        /// es bedient hat (true). Bleibt ein Schritt offen, schlägt der Test fehl
        /// </summary>
        internal void Bedienen(Action Oeffnen, params Func<Form, bool>[] Schritte)
        {
            // Unter Mono schliesst SplashScreenClose das Wartefenster auf seinem eigenen Thread nicht:
            // ein schon "vorhandenes" Wartefenster mit beendetem Thread ersetzt es
            System.Threading.Thread leer = new System.Threading.Thread(() => { });
            leer.Start();
            // Both field names must match private fields of help, or GetField returns null and
            // SetValue throws before the dialog opens.
            help.GetType().GetField("splash", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(help, new kahelp.formSplashScreen(string.Empty));
            help.GetType().GetField("splashthread", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(help, leer);
            // i is the index of the step now waiting. fehler carries the first exception out of
            // the timer handler, so it can be rethrown after Oeffnen returns.
            int i = 0;
            Exception fehler = null;
            Stopwatch uhr = Stopwatch.StartNew();
            // A Windows Forms timer ticks on the thread that runs the message loop, so the modal
            // loop started by Oeffnen runs the steps on the UI thread.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form oben = null;
                foreach (Form f in Application.OpenForms)
                {
                    // Jedes Fenster wird am Ende selbst entsorgt: der Finalizer von Mono stürzt
                    // bei Fenstern ab, die nur noch der GC findet
                    if (!Fenster.Contains(f)) Fenster.Add(f);
                    // The visible form listed last in Application.OpenForms, other than the wait
                    // window, becomes the top window. With the list and one of its dialogs open,
                    // that is the dialog.
                    if (f.Visible && !f.GetType().Name.StartsWith("formSplashScreen")) oben = f;
                }
                // A tick with no visible window does nothing, so the 20 s limit below can only run
                // out while some window is showing.
                if (oben == null) return;
                // Nach einem Fehler wird jedes Fenster geschlossen, auch Rückfragen beim Schliessen
                if (fehler != null) { oben.BeginInvoke(new Action(oben.Close)); return; }
                try
                {
                    // The limit counts from the last successful step. It also applies after the
                    // final step, so a window that stays open, for example a list nobody closed,
                    // fails the test instead of blocking it.
                    if (uhr.ElapsedMilliseconds > 20000)
                        throw new TimeoutException("Schritt " + i + ": " + oben.GetType().Name + " " + Texte(oben));
                    // A step that returns false is asked again on the next tick, so a step can
                    // wait for a window or for data, such as a grid row count, without sleeping.
                    if (i < Schritte.Length && Schritte[i](oben)) { i++; uhr.Restart(); }
                }
                catch (Exception ex)
                {
                    fehler = fehler ?? ex;
                    // Setting i past the end stops all further steps. The top window is closed
                    // now, and through the branch above every later top window is closed on the
                    // following ticks until Oeffnen returns.
                    i = Schritte.Length + 1;
                    oben.BeginInvoke(new Action(oben.Close));
                }
            };
            timer.Start();
            // Blocks until the modal dialog opened here has closed; every step runs during this
            // call.
            try { Oeffnen(); }
            finally
            {
                timer.Dispose();
                // The forms are disposed here, as the comment in the tick explains; the timer is
                // disposed first, so no tick can touch a disposed form.
                foreach (Form f in Fenster) f.Dispose();
            }
            // Rethrown wrapped, so the timeout or assertion message becomes the test failure. The
            // final Assert catches a dialog that closed before every step had run.
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            Assert.Equal(Schritte.Length, i);
        }

    }

    /// <summary>
    /// Bediener (LORVORO) und Karten (OBVARO), so bedient, wie clsSqlHandler sie öffnet: modal,
    /// mit ihren Dialogen und Meldungen, auf Daten einer frischen Datenbank
    /// </summary>
    public class LORVOROTests : ModulTestBasis
    {
        /// <summary>
        /// Read anew on each access from the handler's frmKabd field. Steps compare the top window
        /// with it by reference to recognise the list.
        /// </summary>
        private LORVORO.formLORVORO frm { get { return Feld<LORVORO.formLORVORO>(sqlHandler, "frmKabd"); } }

        private void Liste(string Code, params Func<Form, bool>[] Schritte)
        {
            // Code is passed through to ShowBediener unchanged; CodeZuordnen passes the code to
            // assign, the other tests an empty string.
            Bedienen(() => sqlHandler.ShowBediener(false, Code), Schritte);
        }

        private UltraGrid Grid()
        {
            return Feld<UltraGrid>(frm, "ultraGrid1");
        }

        /// <summary>
        /// Aktiviert die Zeile und klickt den Knopf der Liste
        /// </summary>
        private Func<Form, bool> Zeile(int Nr, string sButton)
        {
            // Activates each row whose first cell equals Nr, then checks that the active row
            // really is Nr. If no row has that number, the check throws and Bedienen closes all
            // windows.
            return f =>
            {
                if (f != frm) return false;
                foreach (UltraGridRow row in Grid().Rows)
                    if (Convert.ToInt32(row.Cells[0].Value) == Nr) row.Activate();
                Assert.Equal(Nr, Convert.ToInt32(Grid().ActiveRow.Cells[0].Value));
                Klick(f, sButton);
                return true;
            };
        }

        private Func<Form, bool> ListeSchliessen(int Zeilen)
        {
            return f =>
            {
                // Waits until the grid shows exactly Zeilen rows, because a save or delete made in
                // a dialog reaches the list only after it refreshes: 2 after a copy, 1 after a
                // delete.
                if (f != frm || Grid().Rows.Count != Zeilen) return false;
                Klick(f, "btnSchliessen");
                return true;
            };
        }

        [Fact]
        public void BedienerBearbeitenMitRechtenUndRevier()
        {
            // Operator 1 starts with bdsqlrechnung 1 and one table range from 100 to 150, so the
            // dialog has values to show and the test has values to change.
            Sql("UPDATE lorvoro SET bdsqlrechnung = 1 WHERE bdsqlkurz = 1");
            Sql("INSERT INTO kabdtisql (bdtisqlkurz, bdtisqlzeilennr, bdtisqltischvon, bdtisqltischbis, bdtisqlpreisebene) VALUES (1, 1, 100, 150, 1)");
            Form details = null;
            Liste(string.Empty,
                Zeile(1, "btnBearbeiten"),
                f =>
                {
                    if (!(f is LORVORO.formLORVOROdetails)) return false;
                    details = f;
                    Assert.Equal("Anna", Feld<TextBox>(f, "tbName").Text);
                    Assert.True(Feld<UltraCheckEditor>(f, "ucbChef").Checked);
                    Assert.True(Feld<UltraCheckEditor>(f, "ucbRechnung").Checked);
                    Assert.Equal("150", Feld<TextBox>(f, "xtbRevierBis1").Text);
                    Setze(f, "tbName", "Anna Berg", "xtbRevierBis1", "190");
                    Feld<UltraCheckEditor>(f, "ucbRechnung").Checked = false;
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // The detail dialog stays open after saving; this step waits until the new
                    // range end 190 has reached kabdtisql before closing it.
                    if (f != details || Convert.ToInt64(Sql("SELECT bdtisqltischbis FROM kabdtisql WHERE bdtisqlkurz = 1")) != 190) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                ListeSchliessen(1));

            // Checked after Bedienen, once every window is closed: the new name, and the cleared
            // checkbox stored as 0.
            Assert.Equal("Anna Berg", Sql("SELECT RTRIM(bdsqlname) FROM lorvoro WHERE bdsqlkurz = 1"));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT bdsqlrechnung FROM lorvoro WHERE bdsqlkurz = 1")));
        }

        [Fact]
        public void BedienerKopieren()
        {
            // The copy must carry operator 1's bdsqlrechnung and table range over to number 9.
            Sql("UPDATE lorvoro SET bdsqlrechnung = 1 WHERE bdsqlkurz = 1");
            Sql("INSERT INTO kabdtisql (bdtisqlkurz, bdtisqlzeilennr, bdtisqltischvon, bdtisqltischbis, bdtisqlpreisebene) VALUES (1, 1, 100, 150, 1)");
            Form kopieren = null;
            Liste(string.Empty,
                Zeile(1, "btnKopieren"),
                f =>
                {
                    if (!(f is LORVORO.formLORVOROkopieren)) return false;
                    kopieren = f;
                    Setze(f, "xtbNr", "9");
                    Klick(f, "btnOK");
                    return true;
                },
                f =>
                {
                    // The copy dialog stays open after OK and empties xtbNr; the empty field marks
                    // the copy as done.
                    if (f != kopieren || Feld<TextBox>(f, "xtbNr").Text != string.Empty) return false;
                    f.Close();
                    return true;
                },
                ListeSchliessen(2));

            // The result of copying to 9: the name becomes "Bediener 9" and the code "9", while
            // the flag and the range end 150 come from operator 1.
            Assert.Equal("Bediener 9", Sql("SELECT RTRIM(bdsqlname) FROM lorvoro WHERE bdsqlkurz = 9"));
            Assert.Equal("9", Sql("SELECT RTRIM(bdsqlcode) FROM lorvoro WHERE bdsqlkurz = 9"));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT bdsqlrechnung FROM lorvoro WHERE bdsqlkurz = 9")));
            Assert.Equal(150L, Convert.ToInt64(Sql("SELECT bdtisqltischbis FROM kabdtisql WHERE bdtisqlkurz = 9 AND bdtisqlzeilennr = 1")));
        }

        [Fact]
        public void BedienerLoeschen()
        {
            // Operator 3 has bderbtrechte 1 and bderbtrechtevonbd 1. Deleting operator 1 is
            // therefore refused with the first message, and operator 1 stays in the list.
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname, bdsqlcode, bderbtrechte, bderbtrechtevonbd) VALUES (3, 'Carl', '333', 1, 1)");
            Sql("INSERT INTO kabdtisql (bdtisqlkurz, bdtisqlzeilennr, bdtisqltischvon, bdtisqltischbis, bdtisqlpreisebene) VALUES (3, 1, 100, 150, 1)");
            // Dependent rows of operator 3; after its deletion both kabdtisql and kabdbxsql must
            // be empty.
            Sql("INSERT INTO kabdbxsql (bdbxnr, bdbxbenr, bdbxzeilennr) VALUES (3, 0, 1)");
            Liste(string.Empty,
                Zeile(1, "btnLoeschen"),
                Meldung("Andere Bediener erben Berechtigungen von diesem Bediener", DialogResult.OK),
                Zeile(3, "btnLoeschen"),
                Meldung("\"3: Carl\" löschen?", DialogResult.Yes),
                ListeSchliessen(1));

            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM lorvoro WHERE bdsqlkurz = 3")));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kabdtisql")));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kabdbxsql")));
        }

        [Fact]
        public void FiltervorlageSpeichernUndAlsStandardLaden()
        {
            // A second operator gives the name filter below a row to hide: 2 rows, of which 1 is
            // filtered in.
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname, bdsqlcode, bdsqlcode2, bderbtrechte, bderbtrechtevonbd) VALUES (2, 'Bert', '', '', 0, 0)");
            Liste(string.Empty,
                f =>
                {
                    if (f != frm) return false;
                    // A filter on the second column equal to "Anna" plus the hidden Code2 column;
                    // both are stored in the template and must come back when the list reopens.
                    Grid().Rows.ColumnFilters[1].FilterConditions.Add(FilterComparisionOperator.Equals, "Anna");
                    Grid().DisplayLayout.Bands[0].Columns["Code2"].Hidden = true;
                    // The menu item is clicked through its owning strip's BeginInvoke, so the
                    // filter dialog opens after this step has returned.
                    Feld<ToolStripMenuItem>(frm, "filtereinstellungenToolStripMenuItem").Owner.BeginInvoke(new Action(Feld<ToolStripMenuItem>(frm, "filtereinstellungenToolStripMenuItem").PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is LORVORO.formLORVOROfilter)) return false;
                    Setze(f, "tbFiltername", "Nur Anna");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // Waits until the saved template is the single entry before making it the
                    // default.
                    ListBox lb = Feld<ListBox>(f, "lbFilter");
                    if (lb.Items.Count != 1) return false;
                    lb.SelectedIndex = 0;
                    Klick(f, "btnStandard");
                    return true;
                },
                f =>
                {
                    // The default template is listed with the suffix " (Standard)".
                    if (Feld<ListBox>(f, "lbFilter").Items[0].ToString() != "Nur Anna (Standard)") return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // Beim nächsten Öffnen lädt die Liste die Standardvorlage
            Liste(string.Empty,
                f =>
                {
                    // On reopening, the label, the single filtered-in row and the hidden Code2
                    // column together show that the default template was loaded.
                    if (f != frm) return false;
                    Assert.Equal("Gesetzter Filter: Nur Anna", Feld<Label>(frm, "lblFilter").Text);
                    Assert.Equal(1, Grid().Rows.FilteredInRowCount);
                    Assert.True(Grid().DisplayLayout.Bands[0].Columns["Code2"].Hidden);
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        [Fact]
        public void AusgabeAlsBerichtUndAusgewaehlteSpalten()
        {
            // A minimal report definition named DA4_Bediener in Reports, with the title text
            // Bedienerliste and a lorvoro data source with the columns Nr and Name.
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "Reports"));
            File.WriteAllText(Path.Combine(Verzeichnis, "Reports", "DA4_Bediener.drabelio"),
                "<Report Name=\"Bediener\"><Page Name=\"Page1\"><ReportTitleBand Name=\"ReportTitleBand1\"><Text Name=\"Text1\" Text=\"Bedienerliste\" /></ReportTitleBand><DataBand Name=\"DataBand1\" /></Page>" +
                "<DataSource Name=\"lorvoro\"><Column Name=\"Nr\" Type=\"System.Int32\" /><Column Name=\"Name\" /></DataSource></Report>");
            string sBericht = null;
            Liste(string.Empty,
                f =>
                {
                    if (f != frm) return false;
                    // Screen output: btnAusgabe opens a window other than the list, and its
                    // collected text is kept for the checks after Bedienen.
                    Feld<RadioButton>(frm, "rbAusgabeBildschirm").Checked = true;
                    Klick(f, "btnAusgabe");
                    return true;
                },
                f =>
                {
                    if (f == frm) return false;
                    sBericht = Texte(f);
                    f.Close();
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    // Second entry of ulvAusgabe; with every column visible it is refused with the
                    // message about the width of the selected columns.
                    Feld<Infragistics.Win.UltraWinListView.UltraListView>(frm, "ulvAusgabe").Items[1].Activate();
                    Klick(f, "btnAusgabe");
                    return true;
                },
                Meldung("Die Breite der ausgewählten Spalten", DialogResult.OK),
                f =>
                {
                    if (f != frm) return false;
                    // With every column hidden except Nr and Name, the same output goes through;
                    // the window then holds Anna and no Code1 column.
                    foreach (UltraGridColumn c in Grid().DisplayLayout.Bands[0].Columns)
                        c.Hidden = c.Key != "Nr" && c.Key != "Name";
                    Klick(f, "btnAusgabe");
                    return true;
                },
                f =>
                {
                    if (f == frm) return false;
                    Assert.Contains("Anna", Texte(f));
                    Assert.DoesNotContain("Code1", Texte(f));
                    f.Close();
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Contains("Bedienerliste", sBericht);
            Assert.Contains("Anna", sBericht);
        }

        /// <summary>
        /// Bestätigt den Speichern-Dialog mit dem Namen, den die Liste vorgibt
        /// </summary>
        private static bool Speichern(Form f)
        {
            // Matches a window whose runtime type is named DialogForm and posts a click on its
            // Save or Speichern button, with the & mnemonic marks removed from the caption. The
            // proposed file name is kept, and the checks later read Bediener.xls and Bediener.pdf
            // from Verzeichnis.
            if (f.GetType().Name != "DialogForm") return false;
            foreach (Control c in Alle(f))
                if (c is Button && (c.Text.Replace("&", "") == "Save" || c.Text.Replace("&", "") == "Speichern")) f.BeginInvoke(new Action(((Button)c).PerformClick));
            return true;
        }

        [Fact]
        public void AusgabeAlsExcelUndPdf()
        {
            Liste(string.Empty,
                f =>
                {
                    if (f != frm) return false;
                    // Third entry of ulvAusgabe. It is handled by the save dialog, then by an
                    // "Export OK" message that is answered with No.
                    Feld<Infragistics.Win.UltraWinListView.UltraListView>(frm, "ulvAusgabe").Items[2].Activate();
                    Klick(f, "btnAusgabe");
                    return true;
                },
                Speichern,
                Meldung("Export OK", DialogResult.No),
                f =>
                {
                    if (f != frm) return false;
                    Feld<Infragistics.Win.UltraWinListView.UltraListView>(frm, "ulvAusgabe").Items[3].Activate();
                    Klick(f, "btnAusgabe");
                    return true;
                },
                Speichern,
                Meldung("Export OK", DialogResult.No),
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // The exported files are read as text and must contain the operator's name.
            Assert.Contains("Anna", File.ReadAllText(Path.Combine(Verzeichnis, "Bediener.xls")));
            Assert.Contains("Anna", File.ReadAllText(Path.Combine(Verzeichnis, "Bediener.pdf")));
        }

        [Fact]
        public void CodeZuordnen()
        {
            // Bert already holds 4711 as bdsqlcode2. Assigning 4711 as code 1 to Anna is refused,
            // while assigning it to Bert himself is accepted.
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname, bdsqlcode, bdsqlcode2, bderbtrechte, bderbtrechtevonbd) VALUES (2, 'Bert', '', '4711', 0, 0)");
            // No closing step: after "Zuordnung OK" the list must end ShowBediener on its own, or
            // the 20 s limit fails the test.
            Liste("4711",
                Zeile(1, "btnCode1"),
                Meldung("Code ist bereits vergeben", DialogResult.OK),
                Zeile(2, "btnCode1"),
                Meldung("Zuordnung OK", DialogResult.OK));

            Assert.Equal("4711", Sql("SELECT RTRIM(bdsqlcode) FROM lorvoro WHERE bdsqlkurz = 2"));
            // Das Zuordnen eines Codes meldet den anderen Betrieben nichts
            Assert.False(File.Exists(Path.Combine(Verzeichnis, "wrbd02.chk")));
            // Anna keeps code 111 after the refused assignment.
            Assert.Equal("111", Sql("SELECT RTRIM(bdsqlcode) FROM lorvoro WHERE bdsqlkurz = 1"));
        }

        [Fact]
        public void BedienerNeuMitRechtenUndRevier()
        {
            Form details = null;
            Liste(string.Empty,
                f =>
                {
                    if (f != frm) return false;
                    // The list starts with the single base row of operator 1.
                    Assert.Equal(1, Feld<UltraGrid>(frm, "ultraGrid1").Rows.Count);
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (!(f is LORVORO.formLORVOROdetails)) return false;
                    details = f;
                    // Number 1 belongs to Anna, so this save is refused and the dialog stays open
                    // for the next steps.
                    Setze(f, "xtbNr", "1", "tbName", "Bert");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Meldung("Bediener 1 ist bereits vorhanden", DialogResult.OK),
                f =>
                {
                    if (f != details) return false;
                    // Number 7 is free, but code 111 belongs to Anna.
                    Setze(f, "xtbNr", "7", "tbCode1", "111");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Meldung("Code 111 ist bereits vergeben", DialogResult.OK),
                f =>
                {
                    if (f != details) return false;
                    // A save that goes through: code 777, range 10 to 20 at price level 2, and the
                    // Rechnung flag set.
                    Setze(f, "tbCode1", "777", "xtbRevierVon1", "10", "xtbRevierBis1", "20", "xtbRevierPreis1", "2");
                    Feld<UltraCheckEditor>(f, "ucbRechnung").Checked = true;
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // After a successful save the dialog changes its title to "Bediener -
                    // Bearbeiten"; that title marks the save as done.
                    if (f != details || f.Text != "Bediener - Bearbeiten") return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm || Feld<UltraGrid>(frm, "ultraGrid1").Rows.Count != 2) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal("Bert", Sql("SELECT RTRIM(bdsqlname) FROM lorvoro WHERE bdsqlkurz = 7"));
            Assert.Equal("777", Sql("SELECT RTRIM(bdsqlcode) FROM lorvoro WHERE bdsqlkurz = 7"));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT bdsqlrechnung FROM lorvoro WHERE bdsqlkurz = 7")));
            Assert.Equal(20L, Convert.ToInt64(Sql("SELECT bdtisqltischbis FROM kabdtisql WHERE bdtisqlkurz = 7 AND bdtisqlzeilennr = 1")));
            // Beim Schliessen erhalten die anderen Betriebe ihre Prüfdatei, der eigene (1) nicht
            Assert.True(File.Exists(Path.Combine(Verzeichnis, "wrbd02.chk")));
            Assert.False(File.Exists(Path.Combine(Verzeichnis, "wrbd01.chk")));
        }
    }
}
