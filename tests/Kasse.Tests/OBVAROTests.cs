/*
 * Drives the cards editor (OBVARO) through its forms, as opened by sqlHandler.ShowKarten, and
 * checks both what the controls show and what ends up in the obvaro, kakakusql, kakaeksql,
 * kakabssql and obvarofarben tables. Each test seeds rows with Sql and then hands Karten a
 * sequence of steps. Every step receives the form currently in front and returns false when that
 * is not the form it expects, or true once it has acted on it. The steps therefore spell out the
 * order of dialogs: the cards form, the dialogs its menu items and buttons open, message boxes
 * matched by Meldung, and finally closing the cards form. Database asserts follow the last step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Karten (OBVARO), so bedient, wie clsSqlHandler sie öffnet
    /// </summary>
    public class OBVAROTests : ModulTestBasis
    {
        /// <summary>
        /// Reads sqlHandler's private field frmKaka on every access rather than caching it, so
        /// steps compare against whichever cards form is open at that moment.
        /// </summary>
        private OBVARO.formOBVARO frm { get { return Feld<OBVARO.formOBVARO>(sqlHandler, "frmKaka"); } }

        public OBVAROTests()
        {
            Sql("INSERT INTO obvaro (kakurz, kabez, kazeile2, kalagerkarte, kaekarte, katigr, kagesperrt, filler) VALUES ('MITT', 'Mittag', 0, 0, 1, 0, 0, '')");
            Sql("INSERT INTO kakakusql (kakukurz, kakuindex, kakuindexug, kakukurzbez, kakubez, kakubeil, kakupreisanzeigenppc, kakuzeile2, kakugesperrt, filler) VALUES ('MITT', 1, 0, 'VOR', 'Vorspeisen', '', 0, 0, 0, '')");
            Sql("INSERT INTO kakaeksql (kaekkurz, kaekzeilennr, kaekdatv, kaekdatb, kaekwotag, kaekuhrzv, kaekuhrzb, kaekprebene, kaekarkz) VALUES ('MITT', 2, 0, 0, 2, 1130, 1430, 3, '')");
            Sql("INSERT INTO kakabssql (kabskurz, kabswsnr, kabsnr, filler) VALUES ('MITT', 1, 4, '')");
        }

        /// <summary>
        /// Opens the cards form through sqlHandler.ShowKarten(false) and lets Bedienen feed the
        /// forms that appear to the given steps in order.
        /// </summary>
        private void Karten(params Func<Form, bool>[] Schritte)
        {
            Bedienen(() => sqlHandler.ShowKarten(false), Schritte);
        }

        private UltraGrid Grid(string Name)
        {
            return Feld<UltraGrid>(frm, Name);
        }

        [Fact]
        public void KartenListeMitZeitfenstern()
        {
            // The second card has no kaekarte value, so while it is active the e-card checkbox is
            // expected to be clear.
            Sql("INSERT INTO obvaro (kakurz, kabez) VALUES ('ABND', 'Abend')");
            Karten(
                f =>
                {
                    // Waits until the cards form is in front and has an active row; the test
                    // expects ABND to be active, ahead of MITT, in row 0.
                    if (f != frm || Grid("ultraGrid1").ActiveRow == null) return false;
                    Assert.Equal("ABND", Grid("ultraGrid1").ActiveRow.Cells[0].Value);
                    Assert.False(Feld<CheckBox>(frm, "ucbElektrKarte").Checked);
                    // Activating MITT in row 1 must refresh the detail controls from its rows in
                    // obvaro and kakaeksql.
                    Grid("ultraGrid1").Rows[1].Activate();
                    Assert.True(Feld<CheckBox>(frm, "ucbElektrKarte").Checked);
                    Assert.Equal("3", Feld<Control>(frm, "xtbPreis2").Text);
                    Assert.Equal(new TimeSpan(14, 30, 0), Feld<UltraDateTimeEditor>(frm, "uDateTimeBis2").DateTime.TimeOfDay);
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        /// <summary>
        /// Auf der leeren Tabelle zwei Zeilen getippt und gespeichert, dann eine dritte dazu
        /// </summary>
        [Fact]
        public void BonsteuerungVerknuepfen()
        {
            // Emptying kakabssql makes the link dialog start with only its new row, so the first
            // round of typing creates exactly two rows.
            Sql("DELETE FROM kakabssql");
            Karten(
                Menue("verknuepfungKarteUndBonsteuerungToolStripMenuItem"),
                f =>
                {
                    if (!(f is OBVARO.formOBVARObs)) return false;
                    // Six texts across three columns: Tab wraps at the row end, giving SP1/1/3 and
                    // GK/1/4.
                    Tippen(Feld<DataGridView>(f, "dgvBs"), "SP1", "1", "3", "GK", "1", "4");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Menue("verknuepfungKarteUndBonsteuerungToolStripMenuItem"),
                f =>
                {
                    if (!(f is OBVARO.formOBVARObs)) return false;
                    DataGridView dgv = Feld<DataGridView>(f, "dgvBs");
                    // Three rows means the two saved links plus the grid's empty new row, so the
                    // dialog reloaded what the first save wrote.
                    Assert.Equal(3, dgv.Rows.Count);
                    Tippen(dgv, "AB", "2", "5");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // The third link is added to the two saved ones; sorted by kabskurz and joined, the
            // table must hold exactly AB, GK and SP1.
            Assert.Equal("AB|2|5,GK|1|4,SP1|1|3", Sql("SELECT GROUP_CONCAT(RTRIM(kabskurz) || '|' || kabswsnr || '|' || kabsnr) FROM (SELECT * FROM kakabssql ORDER BY kabskurz)"));
        }

        /// <summary>
        /// Tippt ab der neuen Zeile einen Text je Zelle, wie am Bildschirm mit Tab danach
        /// </summary>
        private static void Tippen(DataGridView dgv, params string[] Texte)
        {
            // ProcessTabKey is not public, so it is reached by reflection; it commits the cell and
            // moves on the way a real Tab press does, including wrapping to the next row.
            System.Reflection.MethodInfo tab = typeof(DataGridView).GetMethod("ProcessTabKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Typing always starts in the first column of the new row, so existing rows are never
            // overwritten.
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells[0];
            foreach (string sText in Texte)
            {
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = sText;
                // Marks the cell dirty so the following Tab commits the typed text into the row
                // instead of discarding it.
                dgv.NotifyCurrentCellDirty(true);
                tab.Invoke(dgv, new object[] { Keys.Tab });
            }
        }

        /// <summary>
        /// Duplicating a card must copy all of its related rows: groups, time windows and bon links
        /// are checked under the new short name afterwards.
        /// </summary>
        [Fact]
        public void KarteDuplizieren()
        {
            Karten(
                f =>
                {
                    if (f != frm || Feld<UltraGrid>(frm, "ultraGrid1").ActiveRow == null) return false;
                    // The click is queued with BeginInvoke on the menu's owner instead of being
                    // run directly, so this step returns first and the dialog the click opens is
                    // met by the next step.
                    Feld<ToolStripMenuItem>(frm, "karteDuplizierenToolStripMenuItem").Owner.BeginInvoke(new Action(Feld<ToolStripMenuItem>(frm, "karteDuplizierenToolStripMenuItem").PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is OBVARO.formOBVAROneu)) return false;
                    // Reusing MITT as the new short name must be rejected with a message, after
                    // which the same dialog is offered again.
                    Setze(f, "tbKurzbez", "MITT", "tbBezeichnung", "Abend");
                    Klick(f, "btnOK");
                    return true;
                },
                Meldung("Karte MITT ist bereits vorhanden", DialogResult.OK),
                f =>
                {
                    if (!(f is OBVARO.formOBVAROneu)) return false;
                    Setze(f, "tbKurzbez", "ABND", "tbBezeichnung", "Abend");
                    Klick(f, "btnOK");
                    return true;
                },
                f =>
                {
                    // Two rows in the card list confirm that the copy ABND was added next to MITT.
                    if (f != frm || Feld<UltraGrid>(frm, "ultraGrid1").Rows.Count != 2) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal("Abend", Sql("SELECT RTRIM(kabez) FROM obvaro WHERE kakurz = 'ABND'"));
            Assert.Equal("Vorspeisen", Sql("SELECT RTRIM(kakubez) FROM kakakusql WHERE kakukurz = 'ABND' AND kakuindex = 1"));
            // The copied time window keeps line number 2 and its end time 1430 from the seed.
            Assert.Equal(1430L, Convert.ToInt64(Sql("SELECT kaekuhrzb FROM kakaeksql WHERE kaekkurz = 'ABND' AND kaekzeilennr = 2")));
            Assert.Equal(4L, Convert.ToInt64(Sql("SELECT kabsnr FROM kakabssql WHERE kabskurz = 'ABND' AND kabswsnr = 1")));
        }

        [Fact]
        public void KarteNeuMitZeitfenster()
        {
            Karten(
                f =>
                {
                    if (f != frm || Grid("ultraGrid1").ActiveRow == null) return false;
                    // A new card is created first, then edited and saved in the same run.
                    Klick(f, "btnKarteNeu");
                    return true;
                },
                f =>
                {
                    if (!(f is OBVARO.formOBVAROneu)) return false;
                    Setze(f, "tbKurzbez", "BAR", "tbBezeichnung", "Barkarte");
                    Klick(f, "btnOK");
                    return true;
                },
                f =>
                {
                    // After the new-card dialog closes, the list must hold two cards with BAR
                    // selected.
                    if (f != frm || Grid("ultraGrid1").Rows.Count != 2) return false;
                    Assert.Equal("BAR", Grid("ultraGrid1").ActiveRow.Cells[0].Value);
                    Klick(f, "btnKarteBearbeiten");
                    return true;
                },
                f =>
                {
                    // Waits for edit mode, in which btnKarteSpeichern is enabled and
                    // btnKarteBearbeiten turns into "Abbrechen".
                    if (f != frm || !Feld<Button>(frm, "btnKarteSpeichern").Enabled) return false;
                    Assert.Equal("Abbrechen", Feld<Button>(frm, "btnKarteBearbeiten").Text);
                    Feld<CheckBox>(frm, "ucbElektrKarte").Checked = true;
                    Feld<Control>(frm, "xtbPreis1").Text = "2";
                    Klick(f, "btnKarteSpeichern");
                    return true;
                },
                f =>
                {
                    // A disabled save button again shows that saving left edit mode.
                    if (f != frm || Feld<Button>(frm, "btnKarteSpeichern").Enabled) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT kaekarte FROM obvaro WHERE kakurz = 'BAR'")));
            Assert.Equal(2L, Convert.ToInt64(Sql("SELECT kaekprebene FROM kakaeksql WHERE kaekkurz = 'BAR' AND kaekzeilennr = 1")));
            // kalocksql is expected to be empty once editing ended with a save.
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalocksql")));
        }

        [Fact]
        public void GruppenAnlegenVerschiebenUndSpeichern()
        {
            // Adds HAUP as second main group and SUPP as a subgroup under VOR (index 1,
            // kakuindexug 1), so the grid shows two main rows, the first one with a child.
            Sql("INSERT INTO kakakusql (kakukurz, kakuindex, kakuindexug, kakukurzbez, kakubez, kakubeil, kakupreisanzeigenppc, kakuzeile2, kakugesperrt, filler) VALUES ('MITT', 2, 0, 'HAUP', 'Hauptgerichte', '', 0, 0, 0, '')");
            Sql("INSERT INTO kakakusql (kakukurz, kakuindex, kakuindexug, kakukurzbez, kakubez, kakubeil, kakupreisanzeigenppc, kakuzeile2, kakugesperrt, filler) VALUES ('MITT', 1, 1, 'SUPP', 'Suppen', '', 0, 0, 0, '')");
            Karten(
                f =>
                {
                    if (f != frm || Grid("ultraGrid1").ActiveRow == null) return false;
                    Klick(f, "btnKarteBearbeiten");
                    return true;
                },
                f =>
                {
                    UltraGrid g = Grid("ultraGrid2");
                    if (f != frm || g.Rows.Count != 2) return false;
                    Assert.Equal("VOR", g.Rows[0].Cells[2].Value);
                    // Subgroup rows sit in the first child band, where the short name is in cell 3
                    // rather than cell 2.
                    Assert.Equal("SUPP", g.Rows[0].ChildBands[0].Rows[0].Cells[3].Value);
                    // The new main group appears as row 2 and the new subgroup becomes the first
                    // child of that row.
                    Feld<Button>(frm, "btnSparteNeu").PerformClick();
                    g.Rows[2].Cells[2].Value = "DESS";
                    g.Rows[2].Cells[3].Value = "Desserts";
                    Feld<Button>(frm, "btnUntergruppeNeu").PerformClick();
                    g.Rows[2].ChildBands[0].Rows[0].Cells[3].Value = "EIS";
                    g.Rows[2].ChildBands[0].Rows[0].Cells[4].Value = "Eis";
                    // Moving HAUP up swaps it with VOR, so HAUP gets index 1 and VOR, together
                    // with SUPP, gets index 2.
                    g.Rows[1].Activate();
                    Klick(f, "btnUp");
                    return true;
                },
                f =>
                {
                    UltraGrid g = Grid("ultraGrid2");
                    // Continues only once HAUP shows in row 0, meaning the move has taken effect.
                    if (f != frm || g.Rows[0].Cells[2].Value.ToString() != "HAUP") return false;
                    // Die erste Zeile lässt sich nicht weiter nach oben schieben
                    g.Rows[0].Activate();
                    Klick(f, "btnUp");
                    return true;
                },
                f =>
                {
                    // HAUP still in row 0 shows that Up on the first row changed nothing.
                    if (f != frm || Grid("ultraGrid2").Rows[0].Cells[2].Value.ToString() != "HAUP") return false;
                    Klick(f, "btnKarteSpeichern");
                    return true;
                },
                f =>
                {
                    if (f != frm || Feld<Button>(frm, "btnKarteSpeichern").Enabled) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal("HAUP", Sql("SELECT RTRIM(kakukurzbez) FROM kakakusql WHERE kakukurz = 'MITT' AND kakuindex = 1 AND kakuindexug = 0"));
            Assert.Equal("VOR", Sql("SELECT RTRIM(kakukurzbez) FROM kakakusql WHERE kakukurz = 'MITT' AND kakuindex = 2 AND kakuindexug = 0"));
            // Die Untergruppe wandert mit ihrer Hauptgruppe
            Assert.Equal("SUPP", Sql("SELECT RTRIM(kakukurzbez) FROM kakakusql WHERE kakukurz = 'MITT' AND kakuindex = 2 AND kakuindexug = 1"));
            // The new group DESS and its subgroup EIS follow as index 3, with kakuindexug 0 and 1.
            Assert.Equal("Desserts", Sql("SELECT RTRIM(kakubez) FROM kakakusql WHERE kakukurz = 'MITT' AND kakuindex = 3 AND kakuindexug = 0"));
            Assert.Equal("Eis", Sql("SELECT RTRIM(kakubez) FROM kakakusql WHERE kakukurz = 'MITT' AND kakuindex = 3 AND kakuindexug = 1"));
        }

        /// <summary>
        /// Tippt in eine Zelle des Grids wie am Bildschirm; false, wenn sie sich nicht bearbeiten lässt
        /// </summary>
        private static bool Eingeben(DataGridView dgv, DataGridViewCell Zelle, object Wert)
        {
            dgv.CurrentCell = Zelle;
            if (!dgv.BeginEdit(true)) return false;
            if (Wert is bool) ((IDataGridViewEditingCell)Zelle).EditingCellFormattedValue = Wert;
            else dgv.EditingControl.Text = Wert.ToString();
            dgv.NotifyCurrentCellDirty(true);
            return dgv.EndEdit();
        }

        private Func<Form, bool> Menue(string Name)
        {
            return f =>
            {
                if (f != frm || Grid("ultraGrid1").ActiveRow == null) return false;
                ToolStripMenuItem m = Feld<ToolStripMenuItem>(frm, Name);
                m.Owner.BeginInvoke(new Action(m.PerformClick));
                return true;
            };
        }

        /// <summary>
        /// Wählt die Farbe und klickt das Feld der Untergruppe an
        /// </summary>
        private static void Faerben(Form f, string Farbe, string Feldname)
        {
            Feld<RadioButton>(f, Farbe).Checked = true;
            f.GetType().GetMethod("tb_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { Feld<TextBox>(f, Feldname), EventArgs.Empty });
        }

        [Fact]
        public void UntergruppenfarbenAnlegenUndAendern()
        {
            Karten(
                Menue("farbenToolStripMenuItem"),
                f =>
                {
                    if (!(f is OBVARO.formOBVAROfarben)) return false;
                    Faerben(f, "rbBlue", "tbUgA");
                    Klick(f, "btnSchliessen");
                    return true;
                },
                Menue("farbenToolStripMenuItem"),
                f =>
                {
                    if (!(f is OBVARO.formOBVAROfarben)) return false;
                    // Die gespeicherte Farbe steht wieder im Feld
                    Assert.Equal(System.Drawing.Color.DarkBlue, Feld<TextBox>(f, "tbUgA").BackColor);
                    Faerben(f, "rbRed", "tbKarten");
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // Both changes must end up in one obvarofarben row with id 1, not in a second row.
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obvarofarben")));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT untergruppe_a FROM obvarofarben WHERE id = 1")));
            // The test expects rbBlue stored as 1 in untergruppe_a and rbRed stored as 6 in
            // karten.
            Assert.Equal(6L, Convert.ToInt64(Sql("SELECT karten FROM obvarofarben WHERE id = 1")));
        }

        /// <summary>
        /// The first print attempt runs before any report template is present and must end in the
        /// "Datei nicht vorhanden" message; the second runs after KAGASQLTests.Berichte has
        /// supplied it.
        /// </summary>
        [Fact]
        public void KartenDrucken()
        {
            string sBericht = null;
            Karten(
                f =>
                {
                    if (f != frm || Grid("ultraGrid1").ActiveRow == null) return false;
                    // Output to the screen opens a preview form instead of sending the report to a
                    // printer.
                    Feld<RadioButton>(frm, "rbAusgabeBildschirm").Checked = true;
                    Klick(f, "btnAusgabe");
                    return true;
                },
                Meldung("Datei nicht vorhanden", DialogResult.OK),
                f =>
                {
                    if (f != frm) return false;
                    // die ausgelieferte Vorlage
                    KAGASQLTests.Berichte();
                    Klick(f, "btnAusgabe");
                    return true;
                },
                f =>
                {
                    // Any form other than the cards form is taken to be the report preview; its
                    // text is kept for the asserts and the form is closed to return to the cards
                    // form.
                    if (f == frm) return false;
                    sBericht = Texte(f);
                    f.Close();
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // The report must contain the seeded group name and the card name.
            Assert.Contains("Vorspeisen", sBericht);
            Assert.Contains("Mittag", sBericht);
        }
    }
}
