/*
 * Builds a throwaway cash-register data folder and opens program masks in it through the
 * CSharpServer interface. It tests the general-settings mask 18 and the operator statement 2300.
 * Kassenplatz owns the working directory, the database connection and the server object for one
 * test. Its constructor prepares everything, Sql seeds or reads data, Starten calls InitForms and
 * then StartProgVS while each step in turn acts on the top window, and Dispose closes and deletes.
 * Klick, Maske and Ausfuehren build those steps, and a step returns false until its window
 * appears.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CSharpServer;
using Pervasive.Data.SqlClient;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Ein Datenordner wie beim Kassen-Wirt: PARAM.INI, Arbeitsplatz 1 angemeldet, Datenbank mit
    /// Tabellenprüfung angelegt und eingerichtet wie mit "TillHost.exe 0" (Firmensatz FA,
    /// Arbeitsplatz 1). Der Test trägt seine Daten ein, dann öffnet StartProgVS das Programm
    /// </summary>
    internal class Kassenplatz : IDisposable
    {
        /// <summary>
        /// Saved so that Dispose can restore the working directory the constructor changes.
        /// </summary>
        private readonly string sAlt = Environment.CurrentDirectory;
        public readonly string Verzeichnis = Path.Combine(Path.GetTempPath(), "kassenplatz-" + Guid.NewGuid().ToString("N"));
        private readonly IManagedInterface server = new InterfaceImplementation();
        private readonly PsqlConnection con;

        public Kassenplatz()
        {
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "PSQL"));
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "c:", "mfserver"));
            // From here on, relative paths such as PARAM.INI resolve inside the new folder.
            Environment.CurrentDirectory = Verzeichnis;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(Verzeichnis, "PSQL"));
            // Points the database at the PSQL subfolder; clsReadParam later builds the connection
            // string from this file.
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
            // Registers workstation 1; a nonzero result fails the test before any setup runs.
            Assert.Equal(0, server.InitDorraVo("1", 0));
            Assert.Equal(0, server.OpenPsql(1));
            // Firmenstamm and the updates on fakey FA rely on the firm record this setup creates.
            TillHost.Program.Einrichten(new readParam.clsReadParam("PARAM.INI").ConnectionString, 1);
            con = new PsqlConnection("Server Name=localhost;Database Name=KASSE;");
            con.Open();
        }

        public object Sql(string sSQL)
        {
            // The check is case-sensitive. A statement starting with SELECT returns its first
            // value, and anything else returns the number of affected rows, so a lowercase select
            // would run as a non-query.
            using (PsqlCommand cmd = new PsqlCommand(sSQL, con))
                return sSQL.StartsWith("SELECT") ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// StartProgVS mit der Programmnummer; jeder Schritt bekommt das oberste Fenster
        /// </summary>
        public long Starten(int iProgramm, params Func<Form, bool>[] Schritte)
        {
            long rc = 0;
            int x = 0, y = 0;
            // Runs before every start; OrtUndSchalterAufDemFirmensatzDerEinrichtung starts mask 18
            // twice on the same Kassenplatz.
            Assert.Equal(0, server.InitForms());
            // rc is set inside the lambda that Bedienung.Bedienen runs alongside the steps; x and
            // y are passed by reference and their values are discarded.
            Bedienung.Bedienen(() => rc = server.StartProgVS(iProgramm, ref x, ref y, 0, 0, 0, string.Empty, 0, 0), Schritte);
            return rc;
        }

        public void Dispose()
        {
            con.Close();
            server.OpenPsql(9);
            Environment.CurrentDirectory = sAlt;
            // Cleanup errors are swallowed so that a leftover file cannot fail a test that has
            // already passed.
            try { Directory.Delete(Verzeichnis, true); } catch { }
        }
    }

    /// <summary>
    /// Allgemeine Einstellungen (018 QUANERIX), geöffnet über StartProgVS 18 (ShowEinstAllg)
    /// </summary>
    public class QUANERIXTests
    {
        /// <summary>
        /// Firmenstamm FA, Zeile 1 von kafaxsql und die Pfade, so wie sie ein Anwender eingetragen hat
        /// </summary>
        private static Kassenplatz Firmenstamm()
        {
            Kassenplatz k = new Kassenplatz();
            // fatauhrz 630 is read back as 6:30, and faevprebene 3 selects rbSonderPreisEV_3 in
            // LadenAusDenDreiTabellen.
            k.Sql("UPDATE kafasql SET fadatum = 261215, fatauhrz = 630, faevprebene = '3', faname = 'Gasthof' WHERE fakey = 'FA'");
            k.Sql("INSERT INTO kafaxsql (faxzeilennr, faxdrtext) VALUES (1, 'Danke für Ihren Besuch')");
            k.Sql("INSERT INTO kafalwsql (falwkey, falwho) VALUES ('FALW', 'C:\\HOTEL\\')");
            return k;
        }

        internal static Func<Form, bool> Klick(string sButton)
        {
            return f =>
            {
                // Searches nested controls too, and returns false while the button is not yet on
                // the top window.
                Control[] c = f.Controls.Find(sButton, true);
                if (c.Length == 0) return false;
                // Ein Knopf auf einer verdeckten Seite löst nichts aus: erst die Seite wählen
                for (Control p = c[0].Parent; p != null; p = p.Parent)
                    if (p is Infragistics.Win.UltraWinTabControl.UltraTabPageControl) ((Infragistics.Win.UltraWinTabControl.UltraTabPageControl)p).Tab.Selected = true;
                // Posted with BeginInvoke, so the click runs in the form's message loop after the
                // step has returned. A message box or dialog opened by the click is then handled
                // by the next step.
                f.BeginInvoke(new Action(((Button)c[0]).PerformClick));
                return true;
            };
        }

        private static Func<Form, bool> Maske(Action<Form> Aktion)
        {
            return f =>
            {
                // Any other top window, such as a message box, leaves this step waiting.
                if (!(f is QUANERIX.formQUANERIX)) return false;
                Aktion(f);
                return true;
            };
        }

        [Fact]
        public void LadenAusDenDreiTabellen()
        {
            using (Kassenplatz k = Firmenstamm())
            {
                Assert.Equal(0, k.Starten(18,
                    Maske(f =>
                    {
                        Assert.Equal("C:\\HOTEL\\", Bedienung.Feld<TextBox>(f, "tbSchnittHotelPfad").Text);
                        Assert.True(Bedienung.Feld<RadioButton>(f, "rbSonderPreisEV_3").Checked);
                        Assert.Equal(new TimeSpan(6, 30, 0), ((DateTime)Bedienung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "uDateTimeTagesw").Value).TimeOfDay);
                        // Die Uhrzeit steht ganz neben dem Knopf des Kalenders (Rand 2 Punkte je Seite)
                        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uhrzeit = Bedienung.Feld<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(f, "uDateTimeTagesw");
                        string sUhrzeit = uhrzeit.DateTime.ToString(uhrzeit.CustomFormat);
                        // On failure the message names the formatted time and the editor width.
                        Assert.True(TextRenderer.MeasureText(sUhrzeit, uhrzeit.Font, System.Drawing.Size.Empty, TextFormatFlags.NoPadding).Width + SystemInformation.VerticalScrollBarWidth + 4 <= uhrzeit.Width, sUhrzeit + " in " + uhrzeit.Width);
                        Assert.Equal("Danke für Ihren Besuch", Bedienung.Feld<TextBox>(f, "tbDiv3RgText_1").Text);
                    }),
                    Klick("btnAbbrechen")));
            }
        }

        [Fact]
        public void AendernUndSpeichern()
        {
            using (Kassenplatz k = Firmenstamm())
            {
                // Die Umstellung EK/VK verlangt eine neue Artikeldatei: StartProgVS meldet das der Kasse
                Assert.Equal(1, k.Starten(18,
                    Maske(f =>
                    {
                        Bedienung.Feld<RadioButton>(f, "rbSonderPreisKU_P").Checked = true;
                        Bedienung.Setze(f, "xtbSonderPreisKU_P", "80", "tbSchnittHotelPfad", "C:\\HOTEL\\NEU", "tbDiv3RgText_2", "Auf Wiedersehen");
                        Bedienung.Feld<CheckBox>(f, "ucbDiv2EK_VK").Checked = true;
                    }),
                    Klick("btnSchliessen")));
                // Reads level, percentage and the EK/VK flag as one text: P, 80 and 1 joined into
                // P|80|1.
                Assert.Equal("P|80|1", k.Sql("SELECT RTRIM(fakuprebene) || '|' || CAST(fakuprozvonpreis1 AS INTEGER) || '|' || faekvk FROM kafasql WHERE fakey = 'FA'"));
                // The path was entered without a closing backslash and comes back with one.
                Assert.Equal("C:\\HOTEL\\NEU\\", k.Sql("SELECT RTRIM(falwho) FROM kafalwsql WHERE falwkey = 'FALW'"));
                Assert.Equal("Auf Wiedersehen", k.Sql("SELECT RTRIM(faxdrtext) FROM kafaxsql WHERE faxzeilennr = 2"));
            }
        }

        [Fact]
        public void UngueltigeEmailWirdNichtGespeichert()
        {
            using (Kassenplatz k = Firmenstamm())
            {
                // Steps in order: enter the address, close, confirm the message naming
                // Emailadresse, then cancel the mask that stays open.
                k.Starten(18,
                    Maske(f => Bedienung.Feld<TextBox>(f, "tbTageswEmail").Text = "kasse(at)gasthof"),
                    Klick("btnSchliessen"),
                    Bedienung.Meldung("Emailadresse", DialogResult.OK),
                    f => f is QUANERIX.formQUANERIX && Klick("btnAbbrechen")(f));
                // After the rejected close and the cancel, the column is still empty.
                Assert.Equal(string.Empty, k.Sql("SELECT RTRIM(fataemail) FROM kafasql WHERE fakey = 'FA'"));
            }
        }

        [Fact]
        public void OrtUndSchalterAufDemFirmensatzDerEinrichtung()
        {
            // No Firmenstamm here: the values go onto the firm record as set up, and a second
            // start reads them back.
            using (Kassenplatz k = new Kassenplatz())
            {
                k.Starten(18,
                    Maske(f =>
                    {
                        Bedienung.Feld<TextBox>(f, "tbDiv1Ort").Text = "Salzburg";
                        Bedienung.Feld<CheckBox>(f, "ucbDiv1BedAbrWG").Checked = true;
                        Bedienung.Feld<CheckBox>(f, "ucbDiv1BedAbrHausbel").Checked = true;
                    }),
                    Klick("btnSchliessen"));
                k.Starten(18,
                    Maske(f =>
                    {
                        Assert.Equal("Salzburg", Bedienung.Feld<TextBox>(f, "tbDiv1Ort").Text);
                        Assert.True(Bedienung.Feld<CheckBox>(f, "ucbDiv1BedAbrWG").Checked);
                        Assert.True(Bedienung.Feld<CheckBox>(f, "ucbDiv1BedAbrHausbel").Checked);
                    }),
                    Klick("btnAbbrechen"));
            }
        }

        [Fact]
        public void AutoEanVonNachBisZeigtDiverses4()
        {
            using (Kassenplatz k = new Kassenplatz())
            {
                // Sets a from value above the to value (500 over 100). Closing must then leave the
                // mask open on the Diverses-4 tab, where the last step cancels.
                k.Starten(18,
                    Maske(f => Bedienung.Setze(f, "xtbDiv4AutoEAN_ArtikelVon", "500", "xtbDiv4AutoEAN_ArtikelBis", "100")),
                    Klick("btnSchliessen"),
                    f => f is QUANERIX.formQUANERIX && Bedienung.Feld<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "ultraTabControl1").SelectedTab.Key == "Diverses-4"
                        && Klick("btnAbbrechen")(f));
                // The cancelled mask stores no from value, so the column stays 0.
                Assert.Equal(0L, Convert.ToInt64(k.Sql("SELECT faautoeanarnrv FROM kafasql WHERE fakey = 'FA'")));
            }
        }

        /// <summary>
        /// Die Bedienerabrechnung (2300) auf dem Firmensatz, wie ihn die Einstellungen speichern
        /// </summary>
        [Fact]
        public void BedienerabrechnungNachDenEinstellungen()
        {
            using (Kassenplatz k = new Kassenplatz())
            {
                // Saving the default settings once fills the firm record that the statement reads.
                k.Starten(18, Klick("btnSchliessen"));
                Directory.CreateDirectory(Path.Combine(k.Verzeichnis, "Reports"));
                // Copies the report layout from the source folder into Reports inside the data
                // folder, where program 2300 runs.
                File.Copy(Path.Combine(Auswertungsumgebung.Quellordner(), "Reports", "DBO_AuswBedienerabrechnung.drabelio"), Path.Combine(k.Verzeichnis, "Reports", "DBO_AuswBedienerabrechnung.drabelio"));
                k.Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname) VALUES (7, 'Anna')");
                // Adds one row dated on the firm date, with operator 7 in prke and guid rg1, which
                // ties it to the BA payment of 12.5 below.
                k.Sql("INSERT INTO zenlavio (prguid, prdatum, prsort, prdatum2, prsort2, prsatzart, prke, prwsnr) SELECT 'rg1', fadatum, 1, fadatum, 1, 2, 7, 1 FROM kafasql WHERE fakey = 'FA'");
                k.Sql("INSERT INTO kaprzlqusql (przlquguid, przlquzeilennr, przlquart, przlqubetr) VALUES ('rg1', 1, 'BA', 12.5)");
                string sBericht = null;
                Assert.Equal(0, k.Starten(2300,
                    f => f is KAPRBASQL.formKAPRBASQL && Ausfuehren(f, "btnAusgabe"),
                    f =>
                    {
                        // The preview window is recognised by its caption. Its texts are kept and
                        // the window is closed, so the mask comes back for the last step.
                        if (!f.Text.StartsWith("Preview")) return false;
                        sBericht = Bedienung.Texte(f);
                        f.Close();
                        return true;
                    },
                    f => f is KAPRBASQL.formKAPRBASQL && Ausfuehren(f, "btnSchliessen")));
                Assert.Contains("Bedienerabrechnung", sBericht);
                // Accepts either a comma or a point as decimal separator, since the report may
                // print 12.5 either way depending on culture.
                Assert.Matches(@"7\s+Anna\s+BA\s+12[,.]5", sBericht);
            }
        }

        /// <summary>
        /// Klickt einen Knopf, der in einem Feld des Formulars oder seiner Basis steht
        /// </summary>
        private static bool Ausfuehren(Form f, string sButton)
        {
            // Looks the button up by field rather than with Controls.Find, and posts the click so
            // that the step returns first.
            f.BeginInvoke(new Action(Bedienung.Feld<Button>(f, sButton).PerformClick));
            return true;
        }

        /// <summary>
        /// Die Protokollkette des Tageswechsels zeigt die gespeicherten Filter des Protokolls in ihrer Liste; ein angehakter steht auf dem Knopf
        /// </summary>
        [Fact]
        public void ProtokollketteZeigtDieProtokollfilter()
        {
            using (Kassenplatz k = new Kassenplatz())
            {
                // Two saved protocol filters make up the drop-down list.
                k.Sql("INSERT INTO zenlaviofilter (filterid, filtername) VALUES (1, 'Stornos'), (2, 'Preisänderungen')");
                string sKnopf = null;
                k.Starten(18,
                    Maske(f =>
                    {
                        Bedienung.Feld<Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(f, "ultraTabPageControlTageswechsel").Tab.Selected = true;
                        // Ticks the entry shown as 1 | Stornos; the button then shows only the id
                        // 1.
                        StandinTests.Anhaken(f, "uDropDownBtnTageswProtokollTA", "1 | Stornos");
                        sKnopf = Bedienung.Feld<Button>(f, "uDropDownBtnTageswProtokollTA").Text;
                    }),
                    Klick("btnAbbrechen"));
                Assert.Equal("1", sKnopf);
            }
        }

        [Fact]
        public void PfadInfo()
        {
            using (Kassenplatz k = Firmenstamm())
            {
                k.Starten(18,
                    Klick("btnSchnittHotelPfadInfo"),
                    f => f is QUANERIX.formQUANERIXpfadInfo && Bedienung.Texte(f).Contains("'\\'") && Klick("btnOK")(f),
                    f => f is QUANERIX.formQUANERIX && Klick("btnAbbrechen")(f));
            }
        }
    }
}
