/*
 * Tests of the workstation settings form, opened as program 19. Arbeitsplatz seeds a small
 * database, and each test passes Kassenplatz.Starten a row of Func<Form, bool> handlers. Every
 * handler returns false for any form other than the one it waits for. When its form is open, it
 * reads or edits controls, often through private fields fetched by Bedienung.Feld, and returns
 * true. After the form closes with btnSchliessen, the kafap* tables are read back with SQL. The
 * helpers Maske, Seite, Tabelle, BeiArbeitsplatz and Kalender build these handlers or drive
 * controls that a plain text assignment cannot set.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Einstellungen Arbeitsplatz (019 OBDALIN), geöffnet über StartProgVS 19 (ShowEinstArbPlatz)
    /// </summary>
    public class OBDALINTests
    {
        /// <summary>
        /// Firmenstamm und Arbeitsplatz 1 "Theke" als Kassenplatz mit Preisebene 3, Transfer Demo,
        /// 4 Impulsen für die Kassenlade und COM1 mit 500 ms Timeout; ein Lager
        /// </summary>
        private static Kassenplatz Arbeitsplatz()
        {
            // Kassenplatz is disposable, and each test creates one through this method inside a
            // using block.
            Kassenplatz k = new Kassenplatz();
            k.Sql("UPDATE kafasql SET fadatum = 261215 WHERE fakey = 'FA'");
            // Each seeded column is what a later test reads. fapwsart 1 checks rbDivKassenplatz,
            // fapprebene 3 checks rbPreiseEbene_3, faptransfer 16 selects rbTransDemo and
            // fapladeanzimpulse 4 shows "4" in the impulse field.
            k.Sql("UPDATE kafapsql SET fapbez = 'Theke', fapwsart = 1, faplanrx = 1, fapprebene = 3, faptransfer = 16, fapladeanzimpulse = 4 WHERE fapwsnr = 1");
            // One COM line for workstation 1, with its timeout stored as text. The copy test
            // expects exactly this one row to be copied to workstation 2 and deleted with it.
            k.Sql("INSERT INTO kafapcomsql (fapcomwsnr, fapcomzeilennr, fapcomtimeout) VALUES (1, 1, '500')");
            // The only store, so the store combo of workstation 1 shows "Keller".
            k.Sql("INSERT INTO kalasql (lasqlnr, lasqlbez) VALUES (1, 'Keller')");
            return k;
        }

        /// <summary>
        /// Turns an action on the main settings form into a handler. The action itself does not
        /// close the form, so the handler that follows it in Starten has to click a button.
        /// </summary>
        private static Func<Form, bool> Maske(Action<Form> Aktion)
        {
            return f =>
            {
                if (!(f is OBDALIN.formOBDALIN)) return false;
                Aktion(f);
                return true;
            };
        }

        private static Control.ControlCollection Seite(Form f, string sKey, string sPanel)
        {
            // Selects the tab by its key. It then returns the control collection stored in the
            // form field named by sPanel, and callers index that collection by control name,
            // reaching nested group boxes through .Controls.
            Bedienung.Feld<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "ultraTabControl1").Tabs[sKey].Selected = true;
            return Bedienung.Feld<Control.ControlCollection>(f, sPanel);
        }

        [Fact]
        public void LadenDesArbeitsplatzes()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                // The first handler only checks the values loaded from the seeded rows, and the
                // second one leaves with Abbrechen so that nothing is written.
                k.Starten(19,
                    Maske(f =>
                    {
                        Assert.Equal("Theke", Bedienung.Feld<TextBox>(f, "tbWS_Name").Text);
                        Assert.True(Bedienung.Feld<RadioButton>(f, "rbDivKassenplatz").Checked);
                        Assert.Equal("Keller", Bedienung.Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceDivLager").Text);
                    }),
                    QUANERIXTests.Klick("btnAbbrechen"));
            }
        }

        [Fact]
        public void PanelsPreiseSchnittstellenTransferCOM()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                k.Starten(19,
                    Maske(f =>
                    {
                        // Each line switches to a different tab before reading its control, so all
                        // four pages are loaded from the same seeded row.
                        Assert.True(((RadioButton)Seite(f, "Preise", "ctrlPr")["uGroupBoxPreiseFix"].Controls["rbPreiseEbene_3"]).Checked);
                        Assert.Equal("4", Seite(f, "Schnittstellen", "ctrlSc")["uGroupBoxKassenlade"].Controls["xtbSchnittKassenladeImpulse"].Text);
                        Assert.True(((RadioButton)Seite(f, "Transfer", "ctrlTr")["uGroupBoxTransTrans"].Controls["rbTransDemo"]).Checked);
                        Assert.Equal("500", Seite(f, "COM", "ctrlCo")["xtbComTimeout_1"].Text);
                    }),
                    QUANERIXTests.Klick("btnAbbrechen"));
            }
        }

        [Fact]
        public void SpeichernNachPruefung()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                k.Starten(19,
                    Maske(f =>
                    {
                        Bedienung.Feld<TextBox>(f, "tbWS_Name").Text = "Theke 2";
                        // Setze writes the button list into the field named xtbBedButtons.
                        Bedienung.Setze(f, "xtbBedButtons", "1/3/12");
                        ((RadioButton)Seite(f, "Preise", "ctrlPr")["uGroupBoxPreiseFix"].Controls["rbPreiseEbene_2"]).Checked = true;
                        // Password level at start switched on; the level field still shows 0
                        Bedienung.Feld<UltraCheckEditor>(f, "ucbDivPwVorg").Checked = true;
                    }),
                    QUANERIXTests.Klick("btnSchliessen"));
                // The expected string joins the trimmed name, the button list, price level 2 from
                // rbPreiseEbene_2 and 1 for the password checkbox.
                Assert.Equal("Theke 2|1/3/12|2|1", k.Sql("SELECT RTRIM(fapbez) || '|' || RTRIM(fapbdbuttons) || '|' || fapprebene || '|' || fappasswvorgabe FROM kafapsql WHERE fapwsnr = 1"));
            }
        }

        [Fact]
        public void PreiseplanNachZweimaligemOeffnen()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                k.Starten(19,
                    Maske(f =>
                    {
                        // These edits fill row 1 of the price exceptions: begin and end day, from
                        // and to time, and price level 2.
                        Control.ControlCollection ctrlPr = Seite(f, "Preise", "ctrlPr");
                        ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_1"]).DateTime = new DateTime(2026, 12, 1);
                        ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_1"]).DateTime = new DateTime(2026, 12, 31);
                        ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_1"]).DateTime = new DateTime(2026, 12, 1, 17, 0, 0);
                        ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_1"]).DateTime = new DateTime(2026, 12, 1, 18, 30, 0);
                        ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_1"].Text = "2";
                    }),
                    QUANERIXTests.Klick("btnSchliessen"));
                // The form is reopened twice and closed with Schliessen each time. Loading and
                // saving the row again must leave the end day and the end time unchanged.
                for (int i = 0; i < 2; i++)
                    k.Starten(19,
                        Maske(f =>
                        {
                            Control.ControlCollection ctrlPr = Seite(f, "Preise", "ctrlPr");
                            Assert.Equal(new DateTime(2026, 12, 31), ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_1"]).DateTime);
                            Assert.Equal(new TimeSpan(18, 30, 0), ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_1"]).DateTime.TimeOfDay);
                        }),
                        QUANERIXTests.Klick("btnSchliessen"));
                // Dates are stored as yyMMdd and times as HHmm, so a start at 17:00 is saved as
                // "1700" and an end at 18:30 as "1830".
                Assert.Equal("261201|261231|1700|1830|2", k.Sql("SELECT fapprdatv || '|' || fapprdatb || '|' || fappruhrzv || '|' || fappruhrzb || '|' || fapprprebene FROM kafapprsql WHERE fapprwsnr = 1 AND fapprzeilennr = 1"));
            }
        }

        /// <summary>
        /// Beginn und Ende einer Preisausnahme, leer geöffnet, werden im Kalender gewählt (der Beginn ist der Tag, auf dem der
        /// Kalender steht) und gespeichert
        /// </summary>
        [Fact]
        public void PreisausnahmeImKalenderGewaehlt()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                k.Starten(19,
                    Maske(f =>
                    {
                        Control.ControlCollection ausnahmen = Seite(f, "Preise", "ctrlPr")["uGroupBoxPreiseAusn"].Controls;
                        // The begin date is taken from the calendar on the empty field, on the day
                        // the calendar starts at.
                        Kalender((UltraDateTimeEditor)ausnahmen["udtPreiseBeginn_1"], DateTime.Today);
                        Kalender((UltraDateTimeEditor)ausnahmen["udtPreiseEnde_1"], DateTime.Today.AddDays(3));
                        ausnahmen["xtbPreiseEbene_1"].Text = "2";
                    }),
                    QUANERIXTests.Klick("btnSchliessen"));
                // The expected text is both days in the same yyMMdd form the form writes.
                Assert.Equal(DateTime.Today.ToString("yyMMdd") + "|" + DateTime.Today.AddDays(3).ToString("yyMMdd"), k.Sql("SELECT fapprdatv || '|' || fapprdatb FROM kafapprsql WHERE fapprwsnr = 1 AND fapprzeilennr = 1"));
            }
        }

        /// <summary>Ein Klick auf den Knopf des Datumsfelds klappt seinen Kalender auf (unter Mono sein Feld month_calendar), dann einer auf den Tag</summary>
        private static void Kalender(UltraDateTimeEditor feld, DateTime tag)
        {
            // Calls the protected Control.OnMouseDown through reflection. The click is a left
            // button press 4 pixels inside the right edge, at half the height, which is where the
            // drop-down button sits.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(feld, new object[] { new MouseEventArgs(MouseButtons.Left, 1, feld.Width - 4, feld.Height / 2, 0) });
            // The open calendar is read from the editor's private field month_calendar.
            MonthCalendar kalender = Bedienung.Feld<MonthCalendar>(feld, "month_calendar");
            // SetDate only moves the selection. OnDateSelected is then invoked so the editor
            // receives the same event a mouse pick on the day would raise.
            kalender.SetDate(tag);
            typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kalender, new object[] { new DateRangeEventArgs(tag, tag) });
        }

        /// <summary>
        /// Wartet, bis die Maske den Arbeitsplatz zeigt, und klickt dann den Knopf
        /// </summary>
        private static Func<Form, bool> BeiArbeitsplatz(string sWSNR, string sButton)
        {
            // The && chain short-circuits, so the button is clicked only while the form shows the
            // given workstation number, and the handler returns what the click returns.
            return f => f is OBDALIN.formOBDALIN && Bedienung.Feld<TextBox>(f, "xtbWSNR").Text == sWSNR && QUANERIXTests.Klick(sButton)(f);
        }

        [Fact]
        public void ArbeitsplatzKopierenBlaetternLoeschen()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                // The copy is read inside a handler, while workstation 2 still exists; a read
                // after the form has closed would find it deleted.
                string sKopie = null;
                // Kopieren asks for the target number in the printer dialog. Workstation 2 is then
                // renamed and the form pages up to 1. Deleting 1 is refused with a message, the
                // form pages down to 2, that deletion is confirmed with Yes, and the form is left
                // again on workstation 1.
                k.Starten(19,
                    QUANERIXTests.Klick("btnKopieren"),
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALINformDrucker)) return false;
                        // In this dialog the combo takes the number of the new workstation, not a
                        // printer.
                        Bedienung.Feld<ComboBox>(f, "cbDrucker").Text = "2";
                        return QUANERIXTests.Klick("btnOK")(f);
                    },
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALIN) || Bedienung.Feld<TextBox>(f, "xtbWSNR").Text != "2") return false;
                        Bedienung.Feld<TextBox>(f, "tbWS_Name").Text = "Terrasse";
                        return QUANERIXTests.Klick("btnUp")(f);
                    },
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALIN) || Bedienung.Feld<TextBox>(f, "xtbWSNR").Text != "1") return false;
                        // The query joins name, price level and the number of COM lines of
                        // workstation 2, expected to be "Terrasse|3|1". The new name was saved by
                        // paging away, and the level and the COM line were copied from workstation
                        // 1.
                        sKopie = (string)k.Sql("SELECT RTRIM(fapbez) || '|' || fapprebene || '|' || (SELECT COUNT(*) FROM kafapcomsql WHERE fapcomwsnr = 2) FROM kafapsql WHERE fapwsnr = 2");
                        return QUANERIXTests.Klick("btnLoeschen")(f);
                    },
                    Bedienung.Meldung("eigene Arbeitsplatz", DialogResult.OK),
                    BeiArbeitsplatz("1", "btnDown"),
                    BeiArbeitsplatz("2", "btnLoeschen"),
                    Bedienung.Meldung("Arbeitsplatz 2 löschen?", DialogResult.Yes),
                    BeiArbeitsplatz("1", "btnAbbrechen"));
                Assert.Equal("Terrasse|3|1", sKopie);
                // After the deletion only workstation 1 remains.
                Assert.Equal("1", k.Sql("SELECT GROUP_CONCAT(fapwsnr) FROM kafapsql").ToString());
                // The COM lines of workstation 2 are deleted together with it.
                Assert.Equal(0L, Convert.ToInt64(k.Sql("SELECT COUNT(*) FROM kafapcomsql WHERE fapcomwsnr = 2")));
                // Beim Blättern gespeichert: nur die erste Zeile des Preisplans, keine leeren
                Assert.Equal(1L, Convert.ToInt64(k.Sql("SELECT COUNT(*) FROM kafapprsql WHERE fapprwsnr = 1")));
            }
        }

        [Fact]
        public void SeiteneinzugAliaseUndOfflineUmleitung()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                // The page feed table gets printer and millimetres, the alias table gets BAR for
                // Kassendrucker, and the offline redirection gets "ba".
                k.Starten(19,
                    QUANERIXTests.Klick("btnFormDruckerSeiteneinzug"),
                    Tabelle("Kassendrucker", 12),
                    QUANERIXTests.Klick("btnFormDruckerAlias"),
                    Tabelle("BAR", "Kassendrucker"),
                    QUANERIXTests.Klick("btnFormDruckerOffline"),
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALINformDrucker)) return false;
                        Bedienung.Feld<ComboBox>(f, "cbDrucker").Text = "ba";
                        return QUANERIXTests.Klick("btnOK")(f);
                    },
                    // Schließen erst, wenn der Dialog zurückgekehrt ist: sein Ende lässt noch Zeitgeber-Schritte zu
                    f => f is OBDALIN.formOBDALIN && Bedienung.Feld<string>(f, "sDruckerUmlOffline") == "BA      " && QUANERIXTests.Klick("btnSchliessen")(f));
                Assert.Equal("Kassendrucker|12|BAR|Kassendrucker", k.Sql("SELECT RTRIM(fapxeinzugdrucker) || '|' || fapxeinzugmillimeter || '|' || RTRIM(fapxalias) || '|' || RTRIM(fapxaliasdrucker) FROM kafapxsql WHERE fapxwsnr = 1 AND fapxzeilennr = 1"));
                // The "ba" typed earlier is stored in upper case. The form field holds it padded
                // with six blanks, which the closing handler waits for and RTRIM removes here.
                Assert.Equal("BA", k.Sql("SELECT RTRIM(fapdruckerkasseoff) FROM kafapsql WHERE fapwsnr = 1"));
                // A second opening must show the stored 12 millimetres in row 0 of the page feed
                // grid, so this check shows the table is loaded back from kafapxsql.
                k.Starten(19,
                    QUANERIXTests.Klick("btnFormDruckerSeiteneinzug"),
                    f => f is OBDALIN.formOBDALINformDruckerSeiteneinzug && Bedienung.Feld<DataGridView>(f, "dgvZeilen").Rows[0].Cells[1].Value.ToString() == "12" && QUANERIXTests.Klick("btnAbbrechen")(f),
                    QUANERIXTests.Klick("btnAbbrechen"));
            }
        }

        /// <summary>
        /// Trägt in die erste Zeile der Druckertabelle die beiden Werte ein und bestätigt
        /// </summary>
        private static Func<Form, bool> Tabelle(object Wert0, object Wert1)
        {
            // Builds the handler for the printer table dialogs. The values are objects, so a
            // number such as 12 and a text both fit into a cell.
            return f =>
            {
                if (!(f is OBDALIN.formOBDALINformDruckerTabelle)) return false;
                DataGridView dgv = Bedienung.Feld<DataGridView>(f, "dgvZeilen");
                // Only the first row of the grid is filled.
                dgv.Rows[0].Cells[0].Value = Wert0;
                dgv.Rows[0].Cells[1].Value = Wert1;
                return QUANERIXTests.Klick("btnOK")(f);
            };
        }

        [Fact]
        public void SchnittstellenTransferUndComStandardwerte()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                k.Starten(19,
                    Maske(f =>
                    {
                        ((RadioButton)Seite(f, "Schnittstellen", "ctrlSc")["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeEpson"]).Checked = true;
                        Seite(f, "Transfer", "ctrlTr")["uGroupBoxTransTrans"].Controls["tbTransIP"].Text = "127.0.0.1";
                        f.BeginInvoke(new Action(((Button)Seite(f, "COM", "ctrlCo")["btnComStandard"]).PerformClick));
                    }),
                    Bedienung.Meldung("Standardwerte", DialogResult.Yes),
                    f => f is OBDALIN.formOBDALIN && ((UltraComboEditor)Bedienung.Feld<Control.ControlCollection>(f, "ctrlCo")["uComboEditorComPar_32"]).Value != null && QUANERIXTests.Klick("btnSchliessen")(f));
                // Choosing Epson stores 3 in faplade, faptransfer keeps the seeded 16, and the IP
                // address is stored as typed.
                Assert.Equal("3|16|127.0.0.1", k.Sql("SELECT faplade || '|' || faptransfer || '|' || RTRIM(faptransferip) FROM kafapsql WHERE fapwsnr = 1"));
                // The defaults leave 32 COM lines with parity N, and the lowest baud rate among
                // them is 9600.
                Assert.Equal("32|9600|N", k.Sql("SELECT COUNT(*) || '|' || MIN(fapcombaud) || '|' || MIN(fapcomparitiy) FROM kafapcomsql WHERE fapcomwsnr = 1 AND fapcomparitiy = 'N'"));
            }
        }

        [Fact]
        public void KassenladeIOAdressen()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                k.Starten(19,
                    Maske(f =>
                    {
                        Control.ControlCollection ctrlSc = Seite(f, "Schnittstellen", "ctrlSc");
                        ((RadioButton)ctrlSc["uGroupBoxKassenlade"].Controls["rbSchnittKassenladeCashdrawerIO"]).Checked = true;
                        // Opened through BeginInvoke because the button opens the I/O address
                        // dialog modally, which the next handler fills in.
                        f.BeginInvoke(new Action(((Button)ctrlSc["uGroupBoxKassenlade"].Controls["btnSchnittKassenladeCashdrawerIO"]).PerformClick));
                    }),
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALINschnittCashdrawerIO)) return false;
                        // Setze takes name and value pairs: address 888 and command 12 for drawer
                        // 1.
                        Bedienung.Setze(f, "xtbAdresse1", "888", "xtbCommand1", "12");
                        return QUANERIXTests.Klick("btnUebernehmen")(f);
                    },
                    QUANERIXTests.Klick("btnSchliessen"));
                // Both values are taken over into the workstation row after btnUebernehmen and
                // closing.
                Assert.Equal("888|12", k.Sql("SELECT faplade1adresse || '|' || faplade1command FROM kafapsql WHERE fapwsnr = 1"));
            }
        }

        [Fact]
        public void FormularUndDruckerProBon()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                // BON.RPX is placed only in the shared WS folder and not in the folder of
                // workstation 1.
                Directory.CreateDirectory(Path.Combine(k.Verzeichnis, "WS"));
                File.WriteAllText(Path.Combine(k.Verzeichnis, "WS", "BON.RPX"), "Bon");
                k.Starten(19,
                    Maske(f =>
                    {
                        Bedienung.Feld<TextBox>(f, "tbFormBon_A").Text = "BON.RPX";
                        TextBox tb = Bedienung.Feld<TextBox>(f, "tbFormDruckerBon_A");
                        // The private double-click handler is invoked through reflection with the
                        // bon A printer field as sender, so the form knows which field to fill. It
                        // is posted with BeginInvoke because it opens the printer dialog modally.
                        MethodInfo mi = f.GetType().GetMethod("tbFormDrucker_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                        f.BeginInvoke(new Action(() => mi.Invoke(f, new object[] { tb, EventArgs.Empty })));
                    }),
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALINformDrucker)) return false;
                        ComboBox cb = Bedienung.Feld<ComboBox>(f, "cbDrucker");
                        // The printer list offered must contain Kassendrucker before it is chosen.
                        Assert.Contains("Kassendrucker", cb.Items.Cast<string>());
                        cb.Text = "Kassendrucker";
                        return QUANERIXTests.Klick("btnOK")(f);
                    },
                    QUANERIXTests.Klick("btnSchliessen"),
                    // Das Formular fehlt im Verzeichnis des Arbeitsplatzes und wird aus \WS geholt
                    f => f is OBDALIN.formOBDALINformPruefung && Bedienung.Texte(f).Contains("BON.RPX") && QUANERIXTests.Klick("btnRetval2")(f));
                // The check dialog shown on closing names BON.RPX. After btnRetval2 the file
                // exists in WS1, copied there from WS.
                Assert.True(File.Exists(Path.Combine(k.Verzeichnis, "WS1", "BON.RPX")));
                Assert.Equal("BON.RPX|Kassendrucker", k.Sql("SELECT RTRIM(fapbsbo) || '|' || RTRIM(fapbsbodrucker) FROM kafapbssql WHERE fapbswsnr = 1 AND fapbsnr = 1 AND fapbszeilennr = 1"));
            }
        }

        [Fact]
        public void BonlayoutDesigner()
        {
            using (Kassenplatz k = Arbeitsplatz())
            {
                // The dictionary file has two <value> entries, which the designer must show as the
                // two children of its Datenquelle node.
                Directory.CreateDirectory(Path.Combine(k.Verzeichnis, "WS", "DCT"));
                Directory.CreateDirectory(Path.Combine(k.Verzeichnis, "WS1"));
                File.WriteAllText(Path.Combine(k.Verzeichnis, "WS", "DCT", "BonRg.dct"), "<value>Artikelbezeichnung,30\r\n<value>Menge,5\r\n");
                string sRpx = Path.Combine(k.Verzeichnis, "WS1", "BON.RPX");
                // A minimal layout with one page band and one label bound to <value>Menge.
                File.WriteAllText(sRpx, "<Page WidthInMM=80>\r\n<Band Name=Bereich_1>\r\n<Label>\r\nName=Label_1\r\nLeftInCharacters=2\r\nWidthInCharacters=5\r\nText=<value>Menge\r\n</Label>\r\n");
                Form designer = null;
                // The designer is opened and a file is opened through its menu. The file dialog
                // gets the path, and once the label text is shown the layout is saved, the
                // designer is closed and the settings form is left with Abbrechen.
                k.Starten(19,
                    QUANERIXTests.Klick("btnRptDesigner"),
                    f =>
                    {
                        if (!(f is OBDALIN.formOBDALINreportDesigner)) return false;
                        Infragistics.Win.UltraWinTree.UltraTree tree = Bedienung.Feld<Infragistics.Win.UltraWinTree.UltraTree>(f, "ultraTreeDictionary");
                        Assert.Equal(2, tree.Nodes["Datenquelle"].Nodes.Count);
                        designer = f;
                        f.BeginInvoke(new Action(Bedienung.Feld<ToolStripMenuItem>(f, "oeffenToolStripMenuItem").PerformClick));
                        return true;
                    },
                    f =>
                    {
                        // Der Dateidialog: Datei eintragen und öffnen
                        if (f == designer || f is OBDALIN.formOBDALIN) return false;
                        // The dialog's controls are reached through the designer's
                        // openFileDialogForm field and its private fields fileNameComboBox and
                        // openSaveButton. The form f is used only to post the click to its thread.
                        OpenFileDialog dlg = Bedienung.Feld<OpenFileDialog>(designer, "openFileDialogForm");
                        Bedienung.Feld<ComboBox>(dlg, "fileNameComboBox").Text = sRpx;
                        f.BeginInvoke(new Action(Bedienung.Feld<Button>(dlg, "openSaveButton").PerformClick));
                        return true;
                    },
                    f =>
                    {
                        // Showing the label's text proves that the layout was loaded from the
                        // file.
                        if (f != designer || !Bedienung.Texte(f).Contains("<value>Menge")) return false;
                        // Saving and closing are posted in this order, so both run after the
                        // handler returns and the save comes before the close.
                        f.BeginInvoke(new Action(Bedienung.Feld<ToolStripMenuItem>(f, "speichernToolStripMenuItem").PerformClick));
                        f.BeginInvoke(new Action(f.Close));
                        return true;
                    },
                    f => f is OBDALIN.formOBDALIN && QUANERIXTests.Klick("btnAbbrechen")(f));
                // The file written back keeps the label's text and now contains a closing
                // </Report> tag that the input lacked.
                string sGespeichert = File.ReadAllText(sRpx);
                Assert.Contains("Text=<value>Menge", sGespeichert);
                Assert.Contains("</Report>", sGespeichert);
            }
        }
    }
}
