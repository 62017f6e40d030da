/*
 * Tests the voucher list form against a prepared kagssql table. Each test drives dialogs through
 * Bedienung.Bedienen, passing one predicate per expected window. A step returns false for a form
 * it does not handle and true once it has acted on it. The helpers Liste, Zeile, Bericht and Datei
 * build such steps for the list form, a grid row plus button, a report viewer and a file dialog.
 * After the windows close, the tests check the table rows and any exported files through SQL.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using kahelp;
using kalock;
using KAGSSQL;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die Gutscheine, so geöffnet, wie clsSqlHandler sie öffnet
    /// </summary>
    public class KAGSSQLTests : IDisposable
    {
        /// <summary>
        /// Shared by all tests in this class; Dispose releases it last, after the form and the
        /// parent window.
        /// </summary>
        private readonly Kassenumgebung umgebung = new Kassenumgebung();
        private readonly Form parent = new Form();
        /// <summary>
        /// Path of the marker file in the prstart directory that the constructor creates and keeps
        /// immutable while a test runs.
        /// </summary>
        private readonly string sLebtDatei;
        private readonly clsKahelp help, buero;
        private readonly formKAGSSQL frm;

        public KAGSSQLTests()
        {
            // Sets every firm row to the same name and to 365 days of validity, so the validity
            // for new vouchers is fixed for all tests except the one that resets it to 0.
            Sql("UPDATE kafasql SET faname = 'Gasthof Linde', fagsgueltiganztage = 365");
            // GS1 nur in den Stammdaten aufgewertet, GS2 zum Teil eingelöst, GS3 nie verkauft
            Gutschein("GS1", 1, 0, 0, 0, 0);
            Gutschein("GS1", 2, 5, 1, 50, 50);
            Gutschein("GS2", 1, 0, 0, 0, 0);
            Gutschein("GS2", 2, 1, 1, 30, 30);
            // GS2's last row holds a change of -20 on the earlier 30, so its rest value is 30 - 20
            // = 10. The list and the delete test rely on this.
            Gutschein("GS2", 3, 3, 2, -20, 10);
            Gutschein("GS3", 1, 0, 0, 0, 0);

            KAGASQLTests.Berichte();

            // The marker file gets the content "1" and is then made immutable, before the form is
            // built.
            sLebtDatei = Path.Combine(umgebung.Verzeichnis, "prstart", "PRSTART002.BEW");
            File.WriteAllText(sLebtDatei, "1");
            Unloeschbar(true);

            // Two handles on the environment: help for "001" is given to the form, and buero for
            // "002" holds a lock under the other id in LoeschenNurOhneRestwertUndSperre.
            help = umgebung.Kahelp("001");
            buero = umgebung.Kahelp("002");
            frm = new formKAGSSQL(umgebung.con, umgebung.Verzeichnis + "/psql/daten", umgebung.PRSTART, help, "001", parent);
        }

        public void Dispose()
        {
            // The immutable flag is cleared first, because an immutable file cannot be changed or
            // removed until it is cleared.
            Unloeschbar(false);
            frm.Dispose();
            parent.Dispose();
            umgebung.Dispose();
        }

        private void Unloeschbar(bool bAn)
        {
            // Runs chattr with +i or -i on the quoted path and waits for it to finish, so the flag
            // is in place before the next line runs.
            Process p = Process.Start(new ProcessStartInfo("chattr", (bAn ? "+i \"" : "-i \"") + sLebtDatei + "\"") { UseShellExecute = false });
            p.WaitForExit();
        }

        private object Sql(string sSQL, params object[] werte)
        {
            return umgebung.Sql(umgebung.con, sSQL, werte);
        }

        private void Gutschein(string sNr, int iSort, int iSatzart, int iStatus, decimal dWert, decimal dRest)
        {
            // Only the key, record kind, status and amounts vary. gsdatum grows with the sort
            // number, so each row of a voucher gets its own date, and both gswert and
            // gswertaenderung receive dWert.
            Sql("INSERT INTO kagssql (gsnr, gssort, gstype, gsart, gsstatus, gssatzart, gsnachname, gsvorname, gsbemerkung, gsdatum, gsuhrz, " +
                "gsdatumgueltigbis, gsrenr, gsbd, gsbd2, gswert, gswertaenderung, gsrestwert, gsteilbar, gsgesperrt) " +
                "VALUES (?, ?, 0, 2, ?, ?, 'Berg', 'Sepp', 'Geburtstag', ?, 1230, 271231, 0, 10, 0, ?, ?, ?, 1, 0)",
                sNr, iSort, iStatus, iSatzart, 260101 + iSort, dWert, dWert, dRest);
        }

        private void Oeffnen(params Func<Form, bool>[] Schritte)
        {
            // The form is shown modally, so the given steps are what handle its windows and close
            // it.
            Bedienung.Bedienen(() => frm.ShowDialog(), Schritte);
        }

        private static Func<Form, bool> Liste(Action<formKAGSSQL> Aktion)
        {
            // Wraps an action as a step that only accepts the list form, so a step meant for the
            // list never acts on a dialog opened on top of it.
            return f =>
            {
                if (!(f is formKAGSSQL)) return false;
                Aktion((formKAGSSQL)f);
                return true;
            };
        }

        private static Func<Form, bool> Zeile(string sNr, string sButton)
        {
            return Liste(f =>
            {
                // Activates every row whose Nr matches, so the last match wins. If none matches,
                // the row that was active before stays active and the button acts on it.
                foreach (UltraGridRow row in f.ultraGrid1.Rows)
                    if (row.Cells["Nr"].Value.ToString() == sNr) row.Activate();
                Bedienung.Klick(f, sButton);
            });
        }

        private static Func<Form, bool> Schliessen()
        {
            return Liste(f => f.Close());
        }

        private static Func<Form, bool> Bericht(Action<string> Pruefen)
        {
            // Treats any form other than the list or a message box as the report viewer. It passes
            // the text of its first TextBox to the check and then closes the viewer.
            return f =>
            {
                if (f is formKAGSSQL || f.GetType().Name == "MessageBoxForm") return false;
                Pruefen(Bedienung.Alle<TextBox>(f)[0].Text);
                f.Close();
                return true;
            };
        }

        /// <summary>
        /// Der Dateidialog: Pfad eintragen und bestätigen
        /// </summary>
        private static Func<Form, bool> Datei(string sPfad)
        {
            return f =>
            {
                // Finds the file name box as a ComboBox of exactly that type with DropDown style.
                // The confirm button's caption is matched with or without the mnemonic ampersand.
                if (f.GetType().Name != "DialogForm") return false;
                Bedienung.Alle<ComboBox>(f).Find(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = sPfad;
                Button ok = Bedienung.Alle<Button>(f).Find(b => b.Text == "Save" || b.Text == "Open" || b.Text == "&Save" || b.Text == "&Open");
                // The click is queued with BeginInvoke, so the step returns before the dialog
                // closes and the code waiting on it goes on.
                f.BeginInvoke(new Action(ok.PerformClick));
                return true;
            };
        }

        private object Zelle(formKAGSSQL f, string sNr, string sSpalte)
        {
            // Returns the value from the first row with that Nr, or null when there is none.
            // Callers use the null to wait until a reload has brought a row in.
            foreach (UltraGridRow row in f.ultraGrid1.Rows)
                if (row.Cells["Nr"].Value.ToString() == sNr) return row.Cells[sSpalte].Value;
            return null;
        }

        private long Anzahl(string sWhere, params object[] werte)
        {
            // sWhere is pasted into the statement as it is, while the values are passed as
            // parameters.
            return Convert.ToInt64(Sql("SELECT COUNT(*) FROM kagssql WHERE " + sWhere, werte));
        }

        [Fact]
        public void ListeZeigtDenLetztenSatzJeGutschein()
        {
            Oeffnen(Liste(f =>
            {
                // Each of the three vouchers has one row in the grid, however many records it has.
                Assert.Equal(3, f.ultraGrid1.Rows.Count);
                // The row shown for GS2 is its sort 3 record, with rest value 10, not the earlier
                // ones.
                Assert.Equal(3, Convert.ToInt32(Zelle(f, "GS2", "Sort")));
                Assert.Equal("Einlösung", Zelle(f, "GS2", "Aktion"));
                Assert.Equal(10m, Convert.ToDecimal(Zelle(f, "GS2", "Restwert")));
                // das Datum ist das der Anlage
                Assert.Equal(new DateTime(2026, 1, 2), Convert.ToDateTime(Zelle(f, "GS2", "Datum")));
                f.Close();
            }));
        }

        /// <summary>
        /// Wie die Kasse das Programm 1950 startet: zwei neue Gutscheine, einer bearbeitet, einer gelöscht
        /// </summary>
        [Fact]
        public void GutscheineNeuBearbeitenLoeschen()
        {
            // Takes the environment's sqlHandler field, so the list opens through ShowGutscheine
            // and not through the form built in the constructor.
            DorraVo.clsSqlHandler sqlHandler = Bedienung.Feld<DorraVo.clsSqlHandler>(umgebung, "sqlHandler");
            Bedienung.Bedienen(() => sqlHandler.ShowGutscheine(false),
                Liste(f => Bedienung.Klick(f, "btnNeu")),
                f =>
                {
                    if (!(f is formKAGSSQLneu)) return false;
                    Bedienung.Setze(f, "xtbNr", "GS1", "tbNachname", "Moser", "xtbWert", "25");
                    Bedienung.Klick(f, "btnSpeichern");
                    return true;
                },
                Bedienung.Meldung("Gutschein GS1 existiert bereits", DialogResult.OK),
                f =>
                {
                    if (!(f is formKAGSSQLneu)) return false;
                    Bedienung.Setze(f, "xtbNr", "GS4");
                    Bedienung.Klick(f, "btnSpeichern");
                    return true;
                },
                Liste(f =>
                {
                    Assert.Equal("GS4", f.ultraGrid1.ActiveRow.Cells["Nr"].Value);
                    Assert.Equal("Aufwertung in Stammdaten", f.ultraGrid1.ActiveRow.Cells["Aktion"].Value);
                    Bedienung.Klick(f, "btnNeu");
                }),
                f =>
                {
                    if (!(f is formKAGSSQLneu)) return false;
                    Bedienung.Setze(f, "xtbNr", "GS5", "tbNachname", "Lehner", "xtbWert", "10");
                    Bedienung.Klick(f, "btnSpeichern");
                    return true;
                },
                f => f is formKAGSSQL && Anzahl("gsnr = 'GS5'") == 2 && Zeile("GS4", "btnBearbeiten")(f),
                f =>
                {
                    if (!(f is formKAGSSQLneu)) return false;
                    Bedienung.Setze(f, "tbVorname", "Anna");
                    Bedienung.Klick(f, "btnSpeichern");
                    return true;
                },
                Zeile("GS3", "btnLoeschen"),
                Bedienung.Meldung("Gutschein GS3 wirklich löschen?", DialogResult.Yes),
                f =>
                {
                    // Waits until the grid has dropped to four rows (GS1, GS2, GS4, GS5) after GS3
                    // is removed.
                    if (!(f is formKAGSSQL) || ((formKAGSSQL)f).ultraGrid1.Rows.Count != 4) return false;
                    f.Close();
                    return true;
                });
            // Editing the first name updated both of GS4's rows, and the surname from creation is
            // kept.
            Assert.Equal(2L, Anzahl("gsnr = 'GS4' AND gsnachname = 'Moser' AND gsvorname = 'Anna'"));
            // A new voucher's value lands in its sort 2 record of kind 5, the kind the list shows
            // as an upgrade in master data.
            Assert.Equal(25m, Convert.ToDecimal(Sql("SELECT gsrestwert FROM kagssql WHERE gsnr = 'GS4' AND gssort = 2 AND gssatzart = 5")));
            Assert.Equal(10m, Convert.ToDecimal(Sql("SELECT gsrestwert FROM kagssql WHERE gsnr = 'GS5' AND gssort = 2")));
            // The refused duplicate left GS1 with only the two rows written in the constructor.
            Assert.Equal(2L, Anzahl("gsnr = 'GS1'"));
            Assert.Equal(0L, Anzahl("gsnr = 'GS3'"));
        }

        /// <summary>
        /// Ohne Gültigkeitsdauer im Firmensatz gilt ein neuer Gutschein 9999 Tage: in der Liste bis in die Zukunft
        /// </summary>
        [Fact]
        public void NeuerGutscheinGiltBisInDieZukunft()
        {
            Sql("UPDATE kafasql SET fagsgueltiganztage = 0");
            DorraVo.clsSqlHandler sqlHandler = Bedienung.Feld<DorraVo.clsSqlHandler>(umgebung, "sqlHandler");
            Bedienung.Bedienen(() => sqlHandler.ShowGutscheine(false),
                Liste(f => Bedienung.Klick(f, "btnNeu")),
                f =>
                {
                    if (!(f is formKAGSSQLneu)) return false;
                    Bedienung.Setze(f, "xtbNr", "GS4", "tbNachname", "Moser", "xtbWert", "25");
                    Bedienung.Klick(f, "btnSpeichern");
                    return true;
                },
                Liste(f =>
                {
                    Assert.Equal("GS4", f.ultraGrid1.ActiveRow.Cells["Nr"].Value);
                    Assert.Equal(DateTime.Today.AddDays(9999), Convert.ToDateTime(f.ultraGrid1.ActiveRow.Cells["GültigBis"].Value));
                    f.Close();
                }));
        }

        [Fact]
        public void GutscheinBearbeiten()
        {
            Oeffnen(
                Zeile("GS2", "btnBearbeiten"),
                f =>
                {
                    if (!(f is formKAGSSQLneu)) return false;
                    // While the edit dialog is open, exactly one lock row whose key ends in GS2
                    // exists.
                    Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalocksql WHERE locksqlkey LIKE '%GS2'")));
                    // eingelöst: der Wert bleibt
                    Assert.False(Bedienung.Feld<TextBox>(f, "xtbWert").Enabled);
                    Bedienung.Setze(f, "tbNachname", "Bergmann");
                    Bedienung.Klick(f, "btnSpeichern");
                    return true;
                },
                Liste(f =>
                {
                    Assert.Equal("Bergmann", f.ultraGrid1.ActiveRow.Cells["Nachname"].Value);
                    f.Close();
                }));
            Assert.Equal(3L, Anzahl("gsnr = 'GS2' AND gsnachname = 'Bergmann'"));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalocksql")));
        }

        [Fact]
        public void GutscheinKopieren()
        {
            Oeffnen(
                Zeile("GS1", "btnKopieren"),
                f =>
                {
                    // The copy dialog asks only for the new number.
                    if (!(f is formKAGSSQLkopieren)) return false;
                    Bedienung.Setze(f, "xtbNrNeu", "GS5");
                    Bedienung.Klick(f, "btnOK");
                    return true;
                },
                f =>
                {
                    // die Liste lädt neu, wenn der Kopierdialog zurückgekehrt ist
                    if (!(f is formKAGSSQL) || Zelle((formKAGSSQL)f, "GS5", "Restwert") == null) return false;
                    Assert.Equal(50m, Convert.ToDecimal(Zelle((formKAGSSQL)f, "GS5", "Restwert")));
                    f.Close();
                    return true;
                });
            Assert.Equal(2L, Anzahl("gsnr = 'GS5'"));
        }

        [Fact]
        public void LoeschenNurOhneRestwertUndSperre()
        {
            // GS3 is locked under the other id before the list opens, so deleting it from "001"
            // hits that lock.
            Assert.True(buero.kalock.Try_insert_lock("GS3", clsKalock.enumTabellen.PSZ, false));
            Oeffnen(
                Zeile("GS2", "btnLoeschen"),
                Bedienung.Meldung("Löschen nur möglich bei Restwert 0", DialogResult.OK),
                Zeile("GS3", "btnLoeschen"),
                f =>
                {
                    // The lock message is matched only by containing the voucher number.
                    if (f.GetType().Name != "MessageBoxForm" || !Bedienung.Feld<string>(f, "msgbox_text").Contains("GS3")) return false;
                    f.Close();
                    return true;
                },
                Zeile("GS1", "btnLoeschen"),
                Bedienung.Meldung("Gutschein GS1 wirklich löschen?", DialogResult.Yes),
                f =>
                {
                    if (!(f is formKAGSSQL) || ((formKAGSSQL)f).ultraGrid1.Rows.Count != 2) return false;
                    f.Close();
                    return true;
                });
            Assert.Equal(0L, Anzahl("gsnr = 'GS1'"));
            Assert.Equal(3L, Anzahl("gsnr = 'GS2'"));
            Assert.Equal(1L, Anzahl("gsnr = 'GS3'"));
        }

        [Fact]
        public void HistorieAusgeben()
        {
            Oeffnen(
                Zeile("GS2", "btnHistory"),
                Bericht(s =>
                {
                    Assert.Contains("Einlösung", s);
                    Assert.Contains("Aufwertung", s);
                    // The count matches GS2's three records: one start record, one upgrade and one
                    // redemption.
                    Assert.Contains("Anzahl Datensätze: 3", s);
                }),
                Schliessen());
        }

        [Fact]
        public void ListeAlsBerichtExcelUndPdf()
        {
            string sExcel = Path.Combine(umgebung.Verzeichnis, "gutscheine.xls");
            string sPdf = Path.Combine(umgebung.Verzeichnis, "gutscheine.pdf");
            Oeffnen(
                Liste(f => Bedienung.Klick(f, "btnAusgabe")),
                Bericht(s => Assert.Contains("GS3", s)),
                Liste(f =>
                {
                    // With no list entry chosen, the first click produces a report. Entry 1 leads
                    // to the .xls file dialog, and entry 2 below to the .pdf one.
                    Bedienung.Feld<UltraListView>(f, "ulvAusgabe").Items[1].Activate();
                    Bedienung.Klick(f, "btnAusgabe");
                }),
                Datei(sExcel),
                Bedienung.Meldung("Export OK", DialogResult.No),
                Liste(f =>
                {
                    Bedienung.Feld<UltraListView>(f, "ulvAusgabe").Items[2].Activate();
                    Bedienung.Klick(f, "btnAusgabe");
                }),
                Datei(sPdf),
                Bedienung.Meldung("Export OK", DialogResult.No),
                Schliessen());
            // The Excel file is read as plain text and only has to contain a voucher number. The
            // PDF is recognised by its %PDF header.
            Assert.Contains("GS2", File.ReadAllText(sExcel));
            Assert.StartsWith("%PDF", File.ReadAllText(sPdf));
        }

        [Fact]
        public void IncertDateiEinlesen()
        {
            string sDatei = Path.Combine(umgebung.Verzeichnis, "incert.txt");
            // Four codes in the Windows-1252 code page with CRLF line ends. One is lower case, one
            // has a hyphen, and GS3 already exists.
            File.WriteAllText(sDatei, "abc123\r\nXYZ-9\r\nGS3\r\nDEF456\r\n", Encoding.GetEncoding(1252));
            Oeffnen(
                Liste(f => f.BeginInvoke(new Action(Bedienung.Feld<ToolStripMenuItem>(f, "incertDateiEinlesenToolStripMenuItem").PerformClick))),
                Bedienung.Meldung("ein Code pro Zeile", DialogResult.OK),
                Datei(sDatei),
                Bedienung.Meldung("2 von 4 Datensätzen eingefügt", DialogResult.OK),
                Liste(f =>
                {
                    // Two of the four codes were added, taking the grid from three to five rows.
                    // abc123 is stored upper-cased and marked as type Incert.
                    Assert.Equal(5, f.ultraGrid1.Rows.Count);
                    Assert.Equal("Incert", Zelle(f, "ABC123", "Typ"));
                    f.Close();
                }));
            // The existing GS3 keeps the validity it was written with in Gutschein, so reading the
            // file does not overwrite it.
            Assert.Equal(271231L, Convert.ToInt64(Sql("SELECT gsdatumgueltigbis FROM kagssql WHERE gsnr = 'GS3'")));
        }
    }
}
