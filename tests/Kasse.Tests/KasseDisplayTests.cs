/*
 * Drives the kitchen display form end to end. Register lines are written as text files, imported
 * into a PSQL database and shown as ticket controls in flowBons. The tests then operate those
 * controls through their buttons, labels and dialogs and check the stored bon status, the archive,
 * message files and colours. The constructor prepares a temporary working directory, sets the
 * static Variablen and connection fields the display reads, and opens the database while a timer
 * answers setup prompts. Dispose frees every open form, closes the shared connection and removes
 * the directory. Dialogs are handled either by a WinForms timer that watches for a given form type
 * or through Bedienung.Bedienen with handlers built inline or by Nachricht.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorraVo;
using Pelrivex.Kasse.Display;
using Pelrivex.Kasse.Display.ControlsBon;
using Pelrivex.Kasse.Display.Utils;
using Xunit;

namespace Kasse.Tests
{
    public class KasseDisplayTests : IDisposable
    {
        /// <summary>
        /// Saved before the constructor switches the process-wide current directory, so Dispose can
        /// put it back.
        /// </summary>
        readonly string sAlt = Environment.CurrentDirectory;
        readonly string sDir = Path.Combine(Path.GetTempPath(), "kdisp-" + Guid.NewGuid().ToString("N"));

        public KasseDisplayTests()
        {
            Directory.CreateDirectory(Path.Combine(sDir, "PSQL"));
            Directory.CreateDirectory(Path.Combine(sDir, "KDISP"));
            Environment.CurrentDirectory = sDir;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sDir, "PSQL"));
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
            // These are static settings the display reads: display code "001" and the relative
            // KDISP folder that BonDatei writes bon files into.
            Variablen.Kennzeichen = "001";
            Variablen.PfadKdisp = "KDISP";
            DisplayConnectionPvsw.sDatabase = "KASSE";
            // Cleared so the display builds a new connection to this test's KASSE database instead
            // of reusing one from an earlier test.
            DisplayConnectionPvsw.conn = null;
            // Rueckfragen der Tabellenpruefung werden mit OK beantwortet.
            Timer timer = new Timer { Interval = 200 };
            // A WinForms timer ticks only while messages are pumped, which happens while the table
            // check shows its modal prompts. ToList copies the forms and buttons because a click
            // may close them.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    foreach (Button b in f.Controls.OfType<Button>().Where(b => b.Text == "OK").ToList()) b.PerformClick();
            };
            timer.Start();
            Variablen.sqlHandler = new clsSqlHandler("1", 1);
            Variablen.sqlHandler.OpenDatabase(1);
            // Stopped right after opening so it cannot press OK in dialogs that the tests open
            // later.
            timer.Stop();
            // The IsVersion1601 flag is set from IsVersion1502, read from the freshly checked
            // database.
            Variablen.IsVersion1601 = new GetDisplayBonsPvsw().IsVersion1502();
        }

        public void Dispose()
        {
            // Geschlossene, nicht freigegebene Dialoge lösen sich von ihrem Besitzer, solange der noch besteht
            // (sonst tut es Monos Finalizer nach dessen Ende und bricht ab)
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                foreach (Form o in f.OwnedForms) o.Dispose();
            // This second pass disposes the remaining top-level forms after their owned dialogs
            // were freed in the first.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            DisplayConnectionPvsw.conn.Close();
            Environment.CurrentDirectory = sAlt;
            // Any failure to remove the folder is swallowed here.
            try { Directory.Delete(sDir, true); } catch { }
        }

        // Eine Zeile der Kasse: Datum|Zeit|Vorzeichen|Menge|Artikel|Bezeichnung|Preis|Kellner|Name|Tisch|Bon|Beilage|Grafik|Sortkz|Umbukz|Tischgruppe|VIP|sichtbar|Abruf|Kombi|Zimmer
        static string Zeile(string vorz, int menge, string arnr, string arbez, int tisch, int bon, int minutenAlt = 0)
        {
            // Worked example: Zeile("+", 2, "0520", "SCHNITZEL", 12, 4711) gives
            // "yyMMdd|HHmm|+|00000002|0520|SCHNITZEL|0350|12|BEDIENUNG|12|4711|N||0| | |0|1|0|0|",
            // with the current time moved back by minutenAlt minutes. The quantity is padded to
            // eight digits, while price, waiter 12 and waiter name are fixed.
            return DateTime.Now.AddMinutes(-minutenAlt).ToString("yyMMdd|HHmm") + "|" + vorz + "|" + menge.ToString("D8") + "|" + arnr + "|" + arbez + "|0350|12|BEDIENUNG|" + tisch + "|" + bon + "|N||0| | |0|1|0|0|";
        }

        static void Sql(string sql, params object[] werte)
        {
            // Each call creates a new command on the display's shared connection and opens that
            // connection first if it is not open. Values bind to the "?" markers in order.
            Pervasive.Data.SqlClient.PsqlCommand cmd = new Pervasive.Data.SqlClient.PsqlCommand(sql, DisplayConnectionPvsw.GetSqlConnectionPVSW());
            foreach (object w in werte) cmd.Parameters.Add(new Pervasive.Data.SqlClient.PsqlParameter("?", w));
            if (cmd.Connection.State != System.Data.ConnectionState.Open) cmd.Connection.Open();
            cmd.ExecuteNonQuery();
        }

        static frmKasseDisplay Display(params string[] zeilen)
        {
            // Follows the same order the first test spells out: write the file, create the form
            // for register "001", show it, import the bons, refresh the tickets.
            BonDatei(zeilen);
            frmKasseDisplay display = new frmKasseDisplay(new[] { "001" }, 60000);
            display.Show();
            display.ImportBons();
            display.RefreshBons();
            return display;
        }

        static System.Collections.Generic.IEnumerable<Control> Alle(Control c)
        {
            // Walks depth-first, each control before its children, so text lookups reach labels
            // nested inside tickets.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
        }

        static void BonDatei(params string[] zeilen)
        {
            // KASSE001-KDISP001.txt pairs register 001 with display code 001, the same pattern the
            // KDISP.INI test uses for register 002.
            File.WriteAllLines(Path.Combine("KDISP", "KASSE001-KDISP001.txt"), zeilen, Encoding.GetEncoding(1252));
        }

        [Fact]
        public void Bondatei_wird_Ticket_und_alle_fertig_setzt_Status_F()
        {
            BonDatei(Zeile("+", 2, "0520", "SCHNITZEL", 12, 4711), Zeile("+", 1, "0530", "SALAT", 12, 4711));
            frmKasseDisplay display = new frmKasseDisplay(new[] { "001" }, 60000);

            display.Show();
            // ImportBons returns the number of lines taken over, two here. The file must be gone
            // afterwards so a later import does not read it again.
            Assert.Equal(2, display.ImportBons());
            Assert.False(File.Exists(Path.Combine("KDISP", "KASSE001-KDISP001.txt")));
            display.RefreshBons();
            // Both lines share table 12 and bon 4711, so they end up on a single BonCtrl3 ticket.
            BonCtrl3 bon = Assert.IsType<BonCtrl3>(Assert.Single(display.flowBons.Controls.Cast<Control>()));
            Assert.Equal(new[] { "SCHNITZEL", "SALAT" }, new GetDisplayBonsPvsw().GetOpenBons(false, true, false).Select(b => b.ArBez));

            ((Button)bon.Controls.Find("btnFertig", true)[0]).PerformClick();

            Assert.All(new GetDisplayBonsPvsw().GetOpenBons(false, true, false), b => Assert.Equal("F", b.Status));
            // Fetched again from the panel rather than reusing bon, because the ticket shown after
            // the status change must now offer deletion.
            bon = (BonCtrl3)display.flowBons.Controls[0];
            Assert.True(bon.Controls.Find("btnDelBon", true)[0].Visible);
        }

        [Fact]
        public void Kurze_Kassenzeile_wird_gemeldet_und_nicht_als_Bon_gezaehlt()
        {
            // Die mittlere Zeile endet nach der Bonnummer
            BonDatei(Zeile("+", 1, "0520", "SCHNITZEL", 12, 4711), Zeile("+", 1, "0530", "SALAT", 12, 4711).Substring(0, 59), Zeile("+", 1, "0540", "SUPPE", 12, 4711));
            // The middle line above is cut at 59 characters: 11 for date and time, then
            // 3+8+5+6+5+3+10+3+5 for the fields up to and including "|4711".
            frmKasseDisplay display = new frmKasseDisplay(new[] { "001" }, 60000);
            display.Show();
            int anzahl = 0;

            // The import must report an index error in a dialog, answered with OK, and still count
            // the two complete lines.
            Bedienung.Bedienen(() => anzahl = display.ImportBons(), Bedienung.Meldung("outside the bounds", DialogResult.OK));

            Assert.Equal(2, anzahl);
            Assert.Equal(new[] { "SCHNITZEL", "SUPPE" }, new GetDisplayBonsPvsw().GetOpenBons(false, true, false).Select(b => b.ArBez));
        }

        [Fact]
        public void Fertiger_Bon_geloescht_kommt_ins_Archiv_und_das_Ticket_geht_weg()
        {
            // The ticket is finished before it is deleted; it must then leave both the panel and
            // the open bons and appear in the archive exactly once.
            frmKasseDisplay display = Display(Zeile("+", 1, "0520", "SCHNITZEL", 12, 4711));
            ((Button)display.flowBons.Controls[0].Controls.Find("btnFertig", true)[0]).PerformClick();

            ((Button)display.flowBons.Controls[0].Controls.Find("btnDelBon", true)[0]).PerformClick();

            Assert.Empty(display.flowBons.Controls);
            Assert.Empty(new GetDisplayBonsPvsw().GetOpenBons(false, true, false));
            Assert.Equal("SCHNITZEL", Assert.Single(new GetDisplayBonsPvsw().GetOpenBonsArchiv()).ArBez);
        }

        [Fact]
        public void Displayeinstellungen_werden_gespeichert_und_wieder_gelesen()
        {
            BonDisplayEinst einst = new GetEinstellungenPVSW().BonDisplayEinstellungen;
            einst.TTimeWait = 17;
            // Colours are compared through ToArgb below, because Color equality also compares
            // names and a colour read back would not equal Color.Yellow otherwise.
            einst.COffenH = System.Drawing.Color.Yellow;
            einst.Messagetext1 = "Essen fertig";
            // Written with one GetEinstellungenPVSW and read with a fresh one, so the values must
            // come back from the database.
            new GetEinstellungenPVSW().InsertEinst(einst);

            BonDisplayEinst gelesen = new GetEinstellungenPVSW().BonDisplayEinstellungen;
            Assert.Equal(17, gelesen.TTimeWait);
            Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), gelesen.COffenH.ToArgb());
            // Trimmed so that trailing spaces in the stored text do not count.
            Assert.Equal("Essen fertig", gelesen.Messagetext1.Trim());
        }

        [Fact]
        public void Bonnummer_aendern_schreibt_die_neue_Nummer_an_alle_Artikel()
        {
            frmKasseDisplay display = Display(Zeile("+", 1, "0520", "SCHNITZEL", 12, 4711), Zeile("+", 1, "0530", "SALAT", 12, 4711));
            Form dialog = null, besitzer = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.OfType<Pelrivex.Kasse.Display.Forms.frmBonnummer>().ToList())
                {
                    // Stopped before acting so a later tick cannot handle the same dialog a second
                    // time.
                    timer.Stop();
                    dialog = f;
                    besitzer = f.Owner;
                    // Single throws if the dialog holds more than one NumericUpDown or Button, so
                    // the test is tied to this layout.
                    f.Controls.OfType<NumericUpDown>().Single().Value = 4800;
                    f.Controls.OfType<Button>().Single().PerformClick();
                }
            };
            // The button click below opens frmBonnummer modally; the timer fills it in while that
            // modal loop runs, so the click returns only after the dialog closed.
            timer.Start();

            ((Button)display.flowBons.Controls[0].Controls.Find("btnChangeBon", true)[0]).PerformClick();

            // BonNr is decimal, hence 4800m. Every line of the bon must carry the new number, and
            // it must still show as one ticket.
            Assert.All(new GetDisplayBonsPvsw().GetOpenBons(false, true, false), b => Assert.Equal(4800m, b.BonNr));
            Assert.Single(display.flowBons.Controls);
            // wie der Nachrichtendialog über dem Display und nach dem Schließen freigegeben
            Assert.True(dialog.IsDisposed);
            Assert.Same(display, besitzer);
        }

        [Fact]
        public void Tickets_zeigen_offen_storno_und_wartend_in_den_Farben_der_Einstellungen()
        {
            // SCHNITZEL is a "+" line and SALAT a "-" line on the same bon, while SUPPE is a
            // separate bon on table 14 dated 120 minutes back.
            frmKasseDisplay display = Display(Zeile("+", 1, "0520", "SCHNITZEL", 12, 4711), Zeile("-", 1, "0530", "SALAT", 12, 4711), Zeile("+", 1, "0540", "SUPPE", 14, 4712, 120));
            BonDisplayEinst einst = new GetEinstellungenPVSW().BonDisplayEinstellungen;

            // Takes the back colour of the one control in the ticket tree whose trimmed text is
            // the article name; Single fails if the name shows twice.
            Func<string, System.Drawing.Color> farbe = arbez => Alle(display.flowBons).Single(l => l.Text.Trim() == arbez).BackColor;
            Assert.Equal(einst.COffenH.ToArgb(), farbe("SCHNITZEL").ToArgb());
            Assert.Equal(einst.CStornoH.ToArgb(), farbe("SALAT").ToArgb());
            Assert.Equal(einst.CWaitH.ToArgb(), farbe("SUPPE").ToArgb());
        }

        static void Tippen(Control label)
        {
            // Control.OnClick is protected and labels have no PerformClick, so reflection raises
            // the Click event the way a tap would.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Teilmenge_und_angetippter_Artikel_werden_fertig_gemeldet()
        {
            frmKasseDisplay display = Display(Zeile("+", 3, "0520", "SCHNITZEL", 12, 4711), Zeile("+", 1, "0530", "SALAT", 12, 4711));
            Form dialog = null, besitzer = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.OfType<Pelrivex.Kasse.Display.Forms.frmZifferneingabe>().ToList())
                {
                    timer.Stop();
                    dialog = f;
                    besitzer = f.Owner;
                    // getippt, wie Monos Feld die Taste weitergibt
                    f.Controls.OfType<NumericUpDown>().Single().Controls.OfType<TextBox>().Single().Text = "2";
                    f.Controls.OfType<Button>().Single().PerformClick();
                }
            };
            timer.Start();

            Control schnitzel = Alle(display.flowBons).Single(l => l.Text.Trim() == "SCHNITZEL");
            // Tapping the quantity label ME next to SCHNITZEL opens frmZifferneingabe, which the
            // timer answers with 2.
            Tippen(schnitzel.Parent.Controls.Find("ME", false)[0]);
            // The label then reads the entered quantity over the ordered quantity, 2 of 3.
            Assert.Equal("2/3", schnitzel.Parent.Controls.Find("ME", false)[0].Text);
            Assert.True(dialog.IsDisposed);
            Assert.Same(display, besitzer);
            ((Button)display.flowBons.Controls[0].Controls.Find("btnFertig", true)[0]).PerformClick();

            BonDisplayData[] bons = new GetDisplayBonsPvsw().GetOpenBons(false, true, false).ToArray();
            Assert.Equal(new[] { "O", "O" }, bons.Select(b => b.Status));
            // The partial quantity 2 is kept in Menge2 while both lines stay open; SALAT, which
            // was not tapped, has 0.
            Assert.Equal(new[] { 2, 0 }, bons.Select(b => b.Menge2));

            // Tapping SALAT itself selects it, so the next btnFertig finishes only SALAT and
            // SCHNITZEL stays open.
            Tippen(Alle(display.flowBons).Single(l => l.Text.Trim() == "SALAT"));
            ((Button)display.flowBons.Controls[0].Controls.Find("btnFertig", true)[0]).PerformClick();

            Assert.Equal(new[] { "O", "F" }, new GetDisplayBonsPvsw().GetOpenBons(false, true, false).Select(b => b.Status));
        }
    
        // Ein Schritt im Nachrichtendialog: wartet, bis die Bedingung gilt, und bedient ihn dann
        static Func<Form, bool> Nachricht(Func<frmSendMessage, bool> bedingung, Action<frmSendMessage> aktion)
        {
            return f =>
            {
                // Any other form, or a message dialog whose condition does not hold yet, gives
                // false and is left untouched; true marks the step as done.
                if (!(f is frmSendMessage) || !bedingung((frmSendMessage)f)) return false;
                aktion((frmSendMessage)f);
                return true;
            };
        }

        [Fact]
        public void Nachricht_an_den_Kellner_wird_auf_der_Bildschirmtastatur_getippt()
        {
            // Adds a waiter row whose short code '12' matches the waiter field Zeile writes into
            // every line.
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname, bdsqlabgerechnet) VALUES ('12', 'BEDIENUNG', '0')");
            // Table 1200 appears in the message as "12.00".
            frmKasseDisplay display = Display(Zeile("+", 1, "0520", "SCHNITZEL", 1200, 4711));
            frmSendMessage dialog = null;
            Form besitzer = null;

            Bedienung.Bedienen(() => ((Button)display.flowBons.Controls[0].Controls.Find("btnMessage", true)[0]).PerformClick(),
                Nachricht(f => true, f =>
                {
                    Control tastatur = f.Controls.Find("keyboardcontrol1", true)[0];
                    // Types "fertigs" and then the backspace key, leaving "fertig", which the next
                    // step waits for.
                    foreach (string taste in new[] { "f", "e", "r", "t", "i", "g", "s", "←" })
                        Bedienung.Alle<Button>(tastatur).First(b => b.Text == taste).PerformClick();
                }),
                Nachricht(f => Bedienung.Feld<TextBox>(f, "textBox1").Text == "fertig", f => Bedienung.Klick(f, "btnSend")),
                Nachricht(f => Bedienung.Feld<Label>(f, "lblStatus").Text != "", f => { dialog = f; besitzer = f.Owner; Bedienung.Klick(f, "btnExit"); }));

            // The file name carries waiter code 12 padded to four digits. Exactly one line is
            // expected, ending with table and text.
            Assert.EndsWith("T: 12.00 Küche: fertig", File.ReadAllLines("MESSAGE0012.txt", Encoding.GetEncoding(1252)).Single());
            // freigegeben, solange das Display läuft: Monos Finalizer täte es sonst auf seinem Thread und beendete das Display
            Assert.True(dialog.IsDisposed);
            // über dem Display zentriert (ohne Besitzer rückte jeder weitere Dialog aus dem Bildschirm)
            Assert.Same(display, besitzer);
        }
    
        [Fact]
        public void Nachricht_ohne_Text_wird_gemeldet_und_nicht_gesendet()
        {
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname, bdsqlabgerechnet) VALUES ('12', 'BEDIENUNG', '0')");
            frmKasseDisplay display = Display(Zeile("+", 1, "0520", "SCHNITZEL", 1200, 4711));

            // Send is pressed with an empty text field. The warning is answered with OK and the
            // dialog closed with btnExit, so no file may appear.
            Bedienung.Bedienen(() => ((Button)display.flowBons.Controls[0].Controls.Find("btnMessage", true)[0]).PerformClick(),
                Nachricht(f => true, f => Bedienung.Klick(f, "btnSend")),
                Bedienung.Meldung("Sie haben keinen Text geschrieben!", DialogResult.OK),
                Nachricht(f => true, f => Bedienung.Klick(f, "btnExit")));

            Assert.False(File.Exists("MESSAGE0012.txt"));
        }

        [Fact]
        public void Menuebons_werden_je_Gang_und_Artikel_kumuliert_mit_und_ohne_Beilagen()
        {
            // Article 9901 is expected as the heading of the summed list. Each ti array below is
            // passed as the params array itself, so its six values fill the six "?" in order:
            // table, position, name, article, main article of a side dish, quantity.
            Sql("INSERT INTO obrovik (arnr, arbez) VALUES (9901, 'HAUPTGANG')");
            // Wie die Kasse die Menübestellungen ablegt: Bediener 98, je Tisch die Positionen, eine Beilage nennt ihren Hauptartikel
            foreach (object[] ti in new[] { new object[] { 1, "1", "SCHNITZEL", 520, 0, 2 }, new object[] { 1, "2", "POMMES", 540, 520, 2 },
                new object[] { 2, "1", "SALAT", 530, 0, 1 }, new object[] { 2, "2", "SCHNITZEL", 520, 0, 3 } })
                Sql("INSERT INTO katisql (tibdkurz, titinr, tipos, tiarbez, tiarnr, tibeilhauptartikel, tibonsort, timenge) VALUES ('98', ?, ?, ?, ?, ?, 1, ?)", ti);
            frmKasseDisplay display = Display();
            string[] ohne = null, mit = null;
            // Each row becomes the first column plus the last subitem, trimmed; empty rows and
            // separator rows starting with "-" are dropped.
            Func<Form, string[]> zeilen = f => Bedienung.Feld<ListView>(f, "lstArKum").Items.Cast<ListViewItem>()
                .Select(i => (i.Text + " " + i.SubItems[i.SubItems.Count - 1].Text).Trim()).Where(z => z != "" && !z.StartsWith("-")).ToArray();

            Bedienung.Bedienen(() => display.btnMenueKumuliert.PerformClick(), f =>
            {
                if (!(f is Pelrivex.Kasse.Display.Forms.frmMB)) return false;
                ohne = zeilen(f);
                // Ticking the checkbox must rebuild the list, so reading it again gives the view
                // with side dishes.
                Bedienung.Feld<CheckBox>(f, "chkBeilagen").Checked = true;
                mit = zeilen(f);
                Bedienung.Klick(f, "btmClose");
                return true;
            });

            // Without side dishes the schnitzels of both tables add up, 2 + 3 = 5, and POMMES does
            // not appear.
            Assert.Equal(new[] { "HAUPTGANG", "5 SCHNITZEL", "1 SALAT" }, ohne);
            // With side dishes, table 1's 2 SCHNITZEL keep their 2 POMMES apart from table 2's 3,
            // so no sum is formed.
            Assert.Equal(new[] { "HAUPTGANG", "2 SCHNITZEL", "2 POMMES", "3 SCHNITZEL", "1 SALAT" }, mit);
        }

        [Fact]
        public void Artikel_wird_fuer_heute_gesperrt_und_bekommt_eine_Restmenge()
        {
            // Ein Artikel, wie ihn der Artikelstamm (014) neu anlegt: ohne Sperre und Restmenge
            Sql("INSERT INTO obrovik (arnr, arbez) VALUES (520, 'SCHNITZEL')");
            frmKasseDisplay display = Display();

            Bedienung.Bedienen(() => display.btnArtikel.PerformClick(), f =>
            {
                // The handler acts only on a form holding exactly one DataGridView;
                // SingleOrDefault gives null for forms without one.
                DataGridView grid = Bedienung.Alle<DataGridView>(f).SingleOrDefault();
                if (grid == null) return false;
                // The edits go to the bound DataTable row, which closing the window must write
                // back to the database.
                System.Data.DataRow artikel = ((System.Data.DataTable)grid.DataSource).Rows[0];
                artikel["Tagessperre"] = 1;
                artikel["arrestmengeverwenden"] = 1;
                artikel["Restmenge"] = 5;
                Bedienung.Alle<Button>(f).Single(b => b.Text == "Schließen").PerformClick();
                return true;
            });

            System.Data.DataRow gelesen = new GetDisplayBonsPvsw().GetArtikel(false, false, false, 0, false).Rows[0];
            // Columns 0, 2, 3 and 4 of the reloaded row must hold 520 and the values 1, 1 and 5
            // set above.
            Assert.Equal(new[] { 520, 1, 1, 5 }, new[] { 0, 2, 3, 4 }.Select(i => Convert.ToInt32(gelesen[i])));
            // No other form may still be visible, so the Schließen button must have closed the
            // article window.
            Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != display));
        }

        [Fact]
        public void KDISP_INI_holt_die_Bons_aller_Kassen_schreibt_das_Kontrolllog_und_legt_fertige_Bons_gleich_ab()
        {
            // Lists registers 001 and 002 for display 001, and switches on immediate deletion of
            // finished bons and the control log.
            File.WriteAllText("KDISP.INI", "KENNZEICHEN=001\r\nPFADKDISP=KDISP\r\nKASSEN=001,002\r\nINTERVALL=200\r\nBONSSOFORTLOESCHEN=1\r\nKONTROLLLOG=1\r\n");
            BonDatei(Zeile("+", 2, "0520", "SCHNITZEL", 1200, 4711));
            File.WriteAllLines(Path.Combine("KDISP", "KASSE002-KDISP001.txt"), new[] { Zeile("+", 1, "0530", "SALAT", 1400, 4712) }, Encoding.GetEncoding(1252));
            // Main is static and non-public, so it is looked up by reflection and invoked without
            // arguments.
            try
            {
                // Das Display so gestartet, wie der README-Befehl es startet
                Bedienung.Bedienen(() => typeof(frmKasseDisplay).Assembly.GetType("Pelrivex.Kasse.Display.Program")
                        .GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null),
                    f =>
                    {
                        // Waits until the bons from both registers show as two tickets, then
                        // finishes the first one.
                        if (!(f is frmKasseDisplay) || ((frmKasseDisplay)f).flowBons.Controls.Count < 2) return false;
                        ((Button)((frmKasseDisplay)f).flowBons.Controls[0].Controls.Find("btnFertig", true)[0]).PerformClick();
                        return true;
                    },
                    f =>
                    {
                        // With immediate deletion the finished ticket must vanish; once only one
                        // remains, the display is closed through btnBeenden.
                        if (((frmKasseDisplay)f).flowBons.Controls.Count != 1) return false;
                        Bedienung.Klick(f, "btnBeenden");
                        return true;
                    });
            }
            finally
            {
                // The static flags switched on through KDISP.INI are reset even when the run
                // fails, so later tests start with them off.
                Variablen.bBonsSofortLoeschen = false;
                Variablen.WriteKontrollLog = false;
            }

            string log = File.ReadAllText(Path.Combine("KDISP", "Kontrolle_Bons.log"));
            // Both registers must appear in the control log.
            Assert.Contains("KASSE001: ", log);
            Assert.Contains("KASSE002: ", log);
            // One bon stays open and the finished one was moved to the archive without a delete
            // click.
            Assert.Single(new GetDisplayBonsPvsw().GetOpenBons(false, true, false));
            Assert.Single(new GetDisplayBonsPvsw().GetOpenBonsArchiv());
        }

        [Fact]
        public void Datenbank_aus_PARAM_INI_wird_auch_mit_REM_im_Namen_gelesen()
        {
            File.WriteAllText("KDISP.INI", "KENNZEICHEN=001\r\nPFADKDISP=KDISP\r\nKASSEN=003\r\nINTERVALL=200\r\nBONSSOFORTLOESCHEN=0\r\nKONTROLLLOG=0\r\n");
            // Replaces PARAM.INI so the display must pick database BREMEN, whose name contains
            // "REM".
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=BREMEN;./PSQL;./PSQL\r\n");
            File.WriteAllLines(Path.Combine("KDISP", "KASSE003-KDISP001.txt"), new[] { Zeile("+", 2, "0520", "SCHNITZEL", 1200, 4711) }, Encoding.GetEncoding(1252));
            // wie beim Start des Programms: noch keine Verbindung
            DisplayConnectionPvsw.conn.Close();
            DisplayConnectionPvsw.conn = null;

            Bedienung.Bedienen(() => typeof(frmKasseDisplay).Assembly.GetType("Pelrivex.Kasse.Display.Program")
                    .GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null),
                f =>
                {
                    if (!(f is frmKasseDisplay) || ((frmKasseDisplay)f).flowBons.Controls.Count < 1) return false;
                    Bedienung.Klick(f, "btnBeenden");
                    return true;
                });

            // Der Bon steht in der Datenbank, die PARAM.INI nennt ("BREMEN" enthält REM, ist aber keine Bemerkung)
            using (Pervasive.Data.SqlClient.PsqlConnection bremen = new Pervasive.Data.SqlClient.PsqlConnection("ServerDSN=BREMEN;ServerName=localhost"))
            {
                bremen.Open();
                // Read through a separate connection by DSN, which shows the bon was stored in
                // BREMEN.
                Assert.Equal("SCHNITZEL", Convert.ToString(new Pervasive.Data.SqlClient.PsqlCommand("SELECT Artikelbez FROM BonDisplay", bremen).ExecuteScalar()).Trim());
            }
        }

        static void ReservierungAnlegen(string status, int tisch)
        {
            // Seven values fill the "?" in order: a new GUID id, the status, today as both from
            // and to date, now and two hours later as times, and the table number. All other
            // columns are fixed.
            Sql("INSERT INTO karessql (id, art, status, datefrom, dateto, timefrom, timeto, tablenr, roomnumber, guestid, titel, anrede, name, vorname, telefon, email, " +
                "personen, kinder, klkinder, notiz, notizs, raucher, statusbez, gesraum, gesraumid, restische) " +
                "VALUES (?, 'R', ?, ?, ?, ?, ?, ?, 0, '', '', '', 'MUELLER', 'ANNA', '', '', 4, 0, 0, 'Fensterplatz', '', 0, '', 0, '', '')",
                Guid.NewGuid().ToString(), status, DateTime.Today, DateTime.Today, DateTime.Now, DateTime.Now.AddHours(2), tisch);
        }

        [Fact]
        public void Angekommene_Reservierung_steht_neben_dem_Bon_ihres_Tisches()
        {
            ReservierungAnlegen("N", 12);
            ReservierungAnlegen("A", 14);

            // Tickets on tables 1200 and 1400 are paired with a status "N" reservation for table
            // 12 and a status "A" one for table 14.
            frmKasseDisplay display = Display(Zeile("+", 1, "0520", "SCHNITZEL", 1200, 4711), Zeile("+", 1, "0530", "SALAT", 1400, 4712));

            // Exactly one reservation control is expected, at index 1 directly after the first
            // ticket, with its data button visible.
            BonCtrl reservierung = Assert.Single(display.flowBons.Controls.OfType<BonCtrl>());
            Assert.Equal(1, display.flowBons.Controls.GetChildIndex(reservierung));
            Assert.True(reservierung.Controls.Find("btnResData", true)[0].Visible);
        }

        [Fact]
        public void Reservierung_zeigt_ihren_Gast_die_Info_schliesst_von_innen_und_Nachricht_wird_gesendet()
        {
            Sql("INSERT INTO lorvoro (bdsqlkurz, bdsqlname, bdsqlabgerechnet) VALUES ('12', 'BEDIENUNG', '0')");
            ReservierungAnlegen("N", 12);
            frmKasseDisplay display = Display(Zeile("+", 1, "0520", "SCHNITZEL", 1200, 4711));
            // The reservation control sits right after the only ticket.
            Control reservierung = display.flowBons.Controls[1];
            Control gast = reservierung.Controls.Find("lblKellner", true)[0];
            string info = null;

            Assert.Equal("Gast: ANNA MUELLER", gast.Text);
            // The guest label must sit below the data button, not overlap it.
            Assert.True(gast.Top >= reservierung.Controls.Find("btnResData", true)[0].Bottom);
            Bedienung.Bedienen(() => ((Button)reservierung.Controls.Find("btnResData", true)[0]).PerformClick(), f =>
            {
                if (!(f is Pelrivex.Kasse.Display.Forms.frmResInfo)) return false;
                info = Bedienung.Feld<Label>(f, "lblInfo").Text;
                Bedienung.Klick(f, "btnSchliessen");
                return true;
            });
            Bedienung.Bedienen(() => ((Button)reservierung.Controls.Find("ultraButton1", true)[0]).PerformClick(),
                Nachricht(f => true, f => { Bedienung.Feld<TextBox>(f, "textBox1").Text = "Tisch frei"; Bedienung.Klick(f, "btnSend"); }),
                Nachricht(f => Bedienung.Feld<Label>(f, "lblStatus").Text != "", f => Bedienung.Klick(f, "btnExit")));

            // The info dialog shows the guest with no space after the colon, plus the note from
            // the reservation row.
            Assert.Contains("Gast:ANNA MUELLER", info);
            Assert.Contains("Bemerkung: Fensterplatz", info);
            Assert.EndsWith("T: 12.00 Küche: Tisch frei", File.ReadAllLines("MESSAGE0012.txt", Encoding.GetEncoding(1252)).Single());
        }

        [Fact]
        public void Reservierung_meldet_die_Artikel_ihres_Bons_fertig_und_loescht_ihn()
        {
            ReservierungAnlegen("N", 12);
            frmKasseDisplay display = Display(Zeile("+", 2, "0520", "SCHNITZEL", 1200, 4711), Zeile("+", 1, "0530", "SALAT", 1200, 4711));
            // The reservation control lists its bon's lines in lstVBon, with the article name in
            // subitem 1.
            ListView liste = (ListView)display.flowBons.Controls[1].Controls.Find("lstVBon", true)[0];

            Assert.Equal(new[] { "SCHNITZEL", "SALAT" }, liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text.Trim()));
            liste.Items[1].Selected = true;
            // ListView has no public click method, so OnMouseClick is raised by reflection with a
            // left click. With item 1 selected, this finishes SALAT only, and btnSetBonStatus then
            // finishes the remaining line.
            typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(liste, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.Equal(new[] { "O", "F" }, new GetDisplayBonsPvsw().GetOpenBons(false, true, false).Select(b => b.Status));
            ((Button)display.flowBons.Controls[1].Controls.Find("btnSetBonStatus", true)[0]).PerformClick();
            Assert.All(new GetDisplayBonsPvsw().GetOpenBons(false, true, false), b => Assert.Equal("F", b.Status));
            ((Button)display.flowBons.Controls[1].Controls.Find("btnDeletebon", true)[0]).PerformClick();

            // Deleting from the reservation removes both the ticket and the reservation control
            // and archives both lines.
            Assert.Empty(display.flowBons.Controls);
            Assert.Equal(2, new GetDisplayBonsPvsw().GetOpenBonsArchiv().Count);
        }
    }
}
