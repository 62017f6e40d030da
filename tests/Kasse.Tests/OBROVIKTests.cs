/*
 * Tests the article master formOBROVIK, opened modally through form_show on a fresh database that
 * Kassenumgebung provides. The constructor seeds the company, tax rates, goods group 1, store 1
 * and three articles: 10 Bier, 11 Wein, and 20 Fass Bier, a purchase article with an EAN and no
 * price. Bedienen opens the list and runs a WinForms timer that every 50 ms hands the topmost
 * visible form to the current step. A step returns false to wait and true once it has acted, and
 * clicks are queued with BeginInvoke so a dialog opened by a click does not run inside the step.
 * Feld reaches private controls by reflection, Texte gathers a form's texts for matching, and
 * Meldung answers message boxes by their text. Static fields of formOBROVIK (bStandardModus,
 * ulvDetails, bRefresh) carry state between tests and steps, so the constructor resets them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using kahelp;
using OBROVIK;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Artikelstamm (OBROVIK), so bedient, wie clsSqlHandler ihn öffnet: modal, mit seinen
    /// Dialogen und Meldungen, auf Daten einer frischen Datenbank
    /// </summary>
    public class OBROVIKTests : IDisposable
    {
        /// <summary>
        /// Provides the connection, the working directory and the Sql and Kahelp helpers; it is
        /// disposed after parent in Dispose.
        /// </summary>
        private readonly Kassenumgebung umgebung = new Kassenumgebung();
        /// <summary>
        /// Owner form handed to formOBROVIK.
        /// </summary>
        private readonly Form parent = new Form();
        /// <summary>
        /// Replaced by a new help object in every Bedienen call.
        /// </summary>
        private clsKahelp help;

        public OBROVIKTests()
        {
            // Die Tabellen legt die Tabellenprüfung der Kasse an, Firmensatz FA und Arbeitsplatz 1 ihre Einrichtung
            Sql("UPDATE kafasql SET faname = 'Gasthof' WHERE fakey = 'FA'");
            // fapausgabea4 1 selects the A4 list output for workstation 1;
            // AusgabeArtikellisteAmBildschirm sets it to 0 for the receipt-printer template.
            Sql("UPDATE kafapsql SET fapausgabea4 = 1 WHERE fapwsnr = 1");
            // The smallest currency unit 0.05, which the change program rounds prices up to.
            Sql("INSERT INTO kafawaesql (fawaekey, fawaekleinsteszm1) VALUES ('FAWAE', 0.05)");
            // Four tax rates; goods group 1 refers to rate 1 through wgmwkz.
            Sql("INSERT INTO kafastsql (fastkey, fastmwpr1, fastmwpr2, fastmwpr3, fastmwpr4) VALUES ('FAST', 10, 20, 13, 0)");
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wgmwkz) VALUES (1, 'Getränke', 1)");
            Sql("INSERT INTO kalasql (lasqlnr, lasqlbez) VALUES (1, 'Keller')");
            // The detail dialog reads the card-group colours from row 1 of obvarofarben.
            Sql("INSERT INTO obvarofarben (id) VALUES (1)");
            // Bier and Wein are priced at level 1; Fass Bier gets group 0 and, because its price
            // is 0, no price row at all.
            Artikel(10, "Bier", 1, 3.5);
            Artikel(11, "Wein", 1, 4.2);
            Artikel(20, "Fass Bier", 0, 0);
            // Fass Bier becomes the only purchase article and gets an EAN. The EAN search, the
            // recipe selection and the stock-count tests all rely on this.
            Sql("UPDATE obrovik SET areinkauf = 1, arean_a = '4000000000020' WHERE arnr = 20");
            Directory.CreateDirectory(Path.Combine(umgebung.Verzeichnis, "Reports"));
            Directory.CreateDirectory(Path.Combine(umgebung.Verzeichnis, "C:", "mfserver"));
            // true opens the plain list; the stock-count tests set it to false so that form_show
            // starts with the store selection.
            formOBROVIK.bStandardModus = true;
            // Die Detailauswahl ist statisch und gehört der ersten Artikelliste des Prozesses
            formOBROVIK.ulvDetails = null;
        }

        public void Dispose()
        {
            parent.Dispose();
            umgebung.Dispose();
        }

        private void Artikel(int Nr, string Bez, int WG, double Preis)
        {
            Sql("INSERT INTO obrovik (arnr, arbez, arme, areinheit, areinheitoffen, areinheitschwund, arinhalt, areinkauf, arinaktiv) VALUES (?, ?, 'Glas', 'ST', 'ST', 'ST', 1, 0, 0)", Nr, Bez);
            Sql("INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr) VALUES (?, 1, ?)", Nr, WG);
            if (Preis > 0) Sql("INSERT INTO kaarprsql (arprnr, arprfilnr, arprpreisebene, arprpreis) VALUES (?, 0, 1, ?)", Nr, Preis);
        }

        /// <summary>
        /// The ? placeholders are bound to werte in order.
        /// </summary>
        private object Sql(string sSQL, params object[] werte)
        {
            return umgebung.Sql(umgebung.con, sSQL, werte);
        }

        private static T Feld<T>(object o, string sName)
        {
            // Walks up the base types because GetField on the concrete type does not return
            // private fields declared in a base class. Both static and instance fields are
            // searched.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(sName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
            // The exception carries the field name, which names the control that a step looked for
            // in vain.
            throw new ArgumentException(sName);
        }

        private static void Klick(Form f, string sButton)
        {
            Button b = Feld<Button>(f, sButton);
            // Queued rather than clicked directly. A click that opens a modal dialog would
            // otherwise keep the step from returning, so the step counter would still point at it
            // while the dialog is on top.
            f.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>
        /// Depth-first: the control's own text, then "|" and the text of each child. For example, a
        /// form titled X with one label Y gives X|Y. Message boxes whose text is held in the
        /// private field msgbox_text instead of in a child control are matched as well.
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
                // Forms from the OBROVIK namespace are skipped because their control texts can
                // contain the same words. This way the step matches only a message form from
                // another namespace.
                if (f.GetType().Namespace == "OBROVIK" || !Texte(f).Contains(sText)) return false;
                // Picks the first button whose DialogResult equals Antwort or whose text is the
                // enum name, such as OK or Yes. If no button matches, the step returns false and
                // is tried again on the next tick.
                foreach (Control c in f.Controls)
                    if (c is Button && (((Button)c).DialogResult == Antwort || c.Text == Antwort.ToString()))
                    {
                        f.BeginInvoke(new Action(((Button)c).PerformClick));
                        return true;
                    }
                return false;
            };
        }

        /// <summary>Die Liste, die sich für ein Fenster ihres Menüs ausgeblendet hat, ist wieder offen und nimmt den Klick auf Schließen</summary>
        private static bool ListeSchliessen(Form f)
        {
            // Used as the last step after a window opened from the list's menu, once the list is
            // shown again.
            if (!(f is formOBROVIK)) return false;
            Klick(f, "btnSchliessen");
            return true;
        }

        /// <summary>Der Dialog Neu nimmt die Artikelnummer</summary>
        private static Func<Form, bool> Nummer(string sNr)
        {
            return f =>
            {
                // The same dialog serves New and Copy; only the article number is entered before
                // OK.
                if (!(f is formOBROVIKneu_kopieren)) return false;
                Feld<XTextBox.XTextBox>(f, "xtbArtNr").Text = sNr;
                Klick(f, "btnOK");
                return true;
            };
        }

        /// <summary>
        /// Öffnet die Artikelliste wie clsSqlHandler und gibt jedem Schritt das jeweils oberste
        /// Fenster, bis der Schritt es bedient hat (true). Bleibt ein Schritt offen, schlägt der Test fehl
        /// </summary>
        private formOBROVIK Bedienen(params Func<Form, bool>[] Schritte)
        {
            // Each run gets a new help object for program 001 from the environment.
            help = umgebung.Kahelp("001");
            // Kein Startbild-Thread im Test: ein leeres Startbild mit beendetem Thread
            System.Threading.Thread fertig = new System.Threading.Thread(() => { });
            // Started and joined here, so the thread is already finished when it is handed to
            // help.
            fertig.Start();
            fertig.Join();
            // Both private fields are set by reflection: an empty splash form and the finished
            // thread.
            help.GetType().GetField("splash", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(help, new formSplashScreen(string.Empty));
            help.GetType().GetField("splashthread", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(help, fertig);
            // The list gets the open connection, the psql folder below the scratch directory, and
            // the help object and owner from above.
            formOBROVIK frm = new formOBROVIK(umgebung.con, umgebung.Verzeichnis + "\\psql\\", umgebung.PRSTART, help, "001", parent, true);
            int i = 0;
            Exception fehler = null;
            Stopwatch uhr = Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread, so its handler runs inside the list's modal
            // message loop and inside every dialog's loop opened from it.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form oben = null;
                // Application.OpenForms lists forms in the order they were opened, so the last
                // visible one is the newest: a dialog above the list, a message above the dialog.
                // Splash forms are never taken.
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && !f.GetType().Name.StartsWith("formSplashScreen")) oben = f;
                // Before the list is visible nothing is on top and the tick does nothing.
                if (oben == null) return;
                try
                {
                    // uhr restarts each time a step acts, so the 20 s limit applies to each step
                    // separately. The exception names the step index, the form type and its texts,
                    // for example Schritt 2 with formOBROVIKdetails.
                    if (uhr.ElapsedMilliseconds > 20000)
                        throw new TimeoutException("Schritt " + i + ": " + oben.GetType().Name + " " + Texte(oben));
                    if (i < Schritte.Length && Schritte[i](oben)) { i++; uhr.Restart(); }
                }
                catch (Exception ex)
                {
                    // Only the first error is kept; later ones come from forms being closed.
                    fehler = fehler ?? ex;
                    // Pushing i past the last step stops further steps. Because uhr is no longer
                    // restarted, once 20 s have passed every later tick throws again and closes
                    // whatever form is on top, so the modal chain unwinds one form per tick.
                    i = Schritte.Length + 1;
                    oben.Close();
                }
            };
            timer.Start();
            // form_show blocks until the list closes. The timer is disposed before anything is
            // rethrown, so it cannot act on forms of the next test.
            try { frm.form_show(formOBROVIK.AufrufAus.StartProg, 0, 0, string.Empty); }
            finally { timer.Dispose(); frm.Dispose(); }
            // Rethrown on the test thread with the first error as the inner exception.
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            // Fails when the list closed before every step had acted, for example after 3 of 4
            // steps.
            Assert.Equal(Schritte.Length, i);
            return frm;
        }

        [Fact]
        public void ListeMitFilterUndEanSuche()
        {
            // Wein becomes inactive, so the standard filter hides it.
            Sql("UPDATE obrovik SET arinaktiv = 1 WHERE arnr = 11");
            formOBROVIK liste = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // Inaktive Artikel blendet der Standardfilter aus
                    Assert.Equal(3, liste.ultraGrid1.Rows.Count);
                    // Rows.Count still includes the hidden Wein (3 rows), while FilteredInRowCount
                    // counts only the 2 shown.
                    Assert.Equal(2, liste.ultraGrid1.Rows.FilteredInRowCount);
                    // The EAN of Fass Bier.
                    Feld<XTextBox.XTextBox>(f, "xtbEAN").Text = "4000000000020";
                    Klick(f, "btnEAN");
                    return true;
                },
                f =>
                {
                    // The search empties xtbEAN when it has run, which is why the step waits for
                    // the empty field before checking that article 20 is the active row.
                    if (f != liste || Feld<XTextBox.XTextBox>(f, "xtbEAN").Text != string.Empty) return false;
                    Assert.Equal(20, Convert.ToInt32(liste.ultraGrid1.ActiveRow.Cells["Nr"].Value));
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        [Fact]
        public void ListeUeberFilterzeileFilternUndSpalteAusblenden()
        {
            formOBROVIK liste = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // In die Filterzeile unter dem Kopf der Bezeichnung tippen
                    DataGridView grid = liste.ultraGrid1;
                    // The column is found by its DataPropertyName, so a changed header caption
                    // does not matter.
                    DataGridViewColumn spalte = System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<DataGridViewColumn>(grid.Columns), c => c.DataPropertyName == "Bezeichnung");
                    // The text box 8 px above the bottom of the header row, in the middle of the
                    // column, is that column's filter box. Typing Bier keeps Bier and Fass Bier,
                    // so 2 rows pass.
                    System.Drawing.Rectangle kopf = grid.GetColumnDisplayRectangle(spalte.Index, true);
                    ((TextBox)grid.GetChildAtPoint(new System.Drawing.Point(kopf.X + kopf.Width / 2, grid.ColumnHeadersHeight - 8))).Text = "Bier";
                    Assert.Equal(2, liste.ultraGrid1.Rows.FilteredInRowCount);
                    // Der Knopf über den Zeilenköpfen öffnet die Spaltenauswahl der Liste
                    Assert.Equal(RowSelectorHeaderStyle.ColumnChooserButton, liste.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle);
                    // The private handler opens formColumnChooser modally, so it is called through
                    // BeginInvoke with a new event argument.
                    MethodInfo mi = f.GetType().GetMethod("ultraGrid1_BeforeColumnChooserDisplayed", BindingFlags.Instance | BindingFlags.NonPublic);
                    f.BeginInvoke(new Action(() => mi.Invoke(f, new object[] { grid, new BeforeColumnChooserDisplayedEventArgs() })));
                    return true;
                },
                f =>
                {
                    if (!(f is DALNENOR.formColumnChooser)) return false;
                    // Unchecking Preis_3 and closing the chooser hides that column in the list,
                    // which the next step checks.
                    Feld<Infragistics.Win.UltraWinListView.UltraListView>(f, "ulvColumns").Items["Preis_3"].CheckState = CheckState.Unchecked;
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                },
                f =>
                {
                    if (f != liste) return false;
                    Assert.True(liste.ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_3"].Hidden);
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        [Fact]
        public void ListeMitFilialUndKartenfilter()
        {
            // Betriebsverwaltung mit Touchbelegung je Betrieb: der Arbeitsplatz gehört zu Filiale 1
            Sql("UPDATE kafasql SET fabetriebsverwaltung = 1, faartouchprobetrieb = 1");
            // The workstation belongs to branch 1.
            Sql("UPDATE kafapsql SET fapbenr = 1");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (1, 'Nord')");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (2, 'Süd')");
            // Only Wein is exported to branch 2, so the list for branch 1 shows 2 rows.
            Sql("UPDATE kaarxsql SET arxexporttofil = (CASE WHEN arxnr = 11 THEN 2 ELSE 1 END)");
            // Bier gets BI in its first card and Fass Bier gets GE only in its second card,
            // arku_b.
            Sql("UPDATE obrovik SET arku_a = 'BI' WHERE arnr = 10");
            Sql("UPDATE obrovik SET arku_b = 'GE' WHERE arnr = 20");
            formOBROVIK liste = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // Wein gehört nur zu Filiale 2
                    Assert.Equal(2, liste.ultraGrid1.Rows.Count);
                    Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbKarten").Checked = true;
                    // The condition sits on Karte_1 while GE appears only in Fass Bier's second
                    // card, so Fass Bier being the one row left is what shows that the filter
                    // covers all card columns.
                    liste.ultraGrid1.Rows.ColumnFilters["Karte_1"].FilterConditions.Add(FilterComparisionOperator.Contains, "GE");
                    return true;
                },
                f =>
                {
                    // Der Filter auf Karte_1 gilt für alle Kartenspalten
                    if (f != liste || liste.ultraGrid1.Rows.FilteredInRowCount != 1) return false;
                    // Every row that is not hidden is article 20.
                    foreach (UltraGridRow row in liste.ultraGrid1.Rows)
                        if (!row.HiddenResolved) Assert.Equal(20, Convert.ToInt32(row.Cells["Nr"].Value));
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        /// <summary>
        /// Jedes sichtbare Steuerelement liegt im Elternelement und ist dort zuoberst, also anklickbar
        /// </summary>
        private static void Erreichbar(Control Eltern, params Control[] Kinder)
        {
            // A visible child must lie inside the parent's display rectangle, and a hit test at
            // its centre must return that same child, so no sibling lies on top of it. Invisible
            // children are skipped.
            foreach (Control c in Kinder)
            {
                if (!c.Visible) continue;
                Assert.True(Eltern.DisplayRectangle.Contains(c.Bounds), c.Name + " liegt außerhalb von " + Eltern.Name);
                Control oben = Eltern.GetChildAtPoint(new System.Drawing.Point(c.Left + c.Width / 2, c.Top + c.Height / 2));
                Assert.True(oben == c, c.Name + " ist verdeckt von " + (oben == null ? "nichts" : oben.Name));
            }
        }

        [Fact]
        public void NeueArtikelInDerDetailmaskeMitAllenReiternSpeichern()
        {
            formOBROVIK liste = null;
            Form details = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // New first opens the number dialog, which Nummer fills with 30.
                    Klick(f, "btnNeu");
                    return true;
                },
                Nummer("30"),
                f =>
                {
                    if (!(f is formOBROVIKdetails)) return false;
                    details = f;
                    // Jede Seite hat ihren Reiter; die Knöpfe liegen frei in der Maske
                    UltraTabControl reiter = Feld<UltraTabControl>(f, "ultraTabControl1");
                    // The tab order and captions are compared as one string joined with |.
                    Assert.Equal(15, reiter.TabPages.Count);
                    Assert.Equal("Grunddaten|Rezeptur 1|Rezeptur 2|Diverses|Diverses 2|Folgeartikel|Gleich|Pauschalen|Beilagen|Vorschalttasten|Schank|Lieferanten|Bestände|Korrektur|Konditionen",
                        string.Join("|", System.Linq.Enumerable.Select(reiter.Tabs, t => t.Text)));
                    // All nine save and navigation buttons must lie inside the mask and be
                    // uncovered.
                    Erreichbar(f, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(new[] { "btnSpeichern", "btnSchliessen", "btnNeu", "btnKopieren", "btnKopierenNaechsteNr", "btnAnfang", "btnZurueck", "btnVor", "btnEnde" }, n => (Control)Feld<Button>(f, n))));
                    Feld<TextBox>(f, "tbBezeichnung").Text = "Saft";
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceWG1").Value = 1;
                    // Formatted in the current culture so that the decimal separator matches what
                    // the detail form parses.
                    Feld<XTextBox.XTextBox>(f, "xtbPreis_1").Text = 2.5.ToString("0.00");
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ucePauschWG_0").Value = 1;
                    Feld<XTextBox.XTextBox>(f, "xtbPauschProz_0").Text = "10";
                    Feld<XTextBox.XTextBox>(f, "xtbBestEinhGeb_0").Text = "6";
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // After a successful save the form title changes from Artikel - Neu to Artikel
                    // - Bearbeiten, and the step waits for that change.
                    if (f != details || f.Text != "Artikel - Bearbeiten") return false;
                    Klick(f, "btnNeu");
                    return true;
                },
                Nummer("31"),
                f =>
                {
                    if (f != details || f.Text != "Artikel - Neu") return false;
                    Feld<TextBox>(f, "tbBezeichnung").Text = "Cola";
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceWG1").Value = 1;
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    if (f != details || f.Text != "Artikel - Bearbeiten") return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    // 3 seeded articles plus 30 and 31 make 5 rows once the list has reloaded.
                    if (f != liste || liste.ultraGrid1.Rows.Count != 5) return false;
                    foreach (UltraGridRow row in liste.ultraGrid1.Rows)
                        if (Convert.ToInt32(row.Cells["Nr"].Value) == 30) row.Activate();
                    Klick(f, "btnBearbeiten");
                    return true;
                },
                f =>
                {
                    // Wieder gelesen: Grunddaten, Preise, Pauschalen, Bestände
                    if (f != details || Feld<TextBox>(f, "tbBezeichnung").Text != "Saft") return false;
                    // Reloaded values are compared to 3 decimals: price 2.5, lump sum 10 % on
                    // group 1, and 6 units per container.
                    Assert.Equal(2.5, double.Parse(Feld<XTextBox.XTextBox>(f, "xtbPreis_1").Text), 3);
                    Assert.Equal(1, Convert.ToInt32(Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ucePauschWG_0").Value));
                    Assert.Equal(10d, double.Parse(Feld<XTextBox.XTextBox>(f, "xtbPauschProz_0").Text), 3);
                    Assert.Equal("6", Feld<XTextBox.XTextBox>(f, "xtbBestEinhGeb_0").Text);
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != liste) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal("Cola", Sql("SELECT RTRIM(arbez) FROM obrovik WHERE arnr = 31"));
            // The units per container are stored in the stock row for store 0.
            Assert.Equal(6L, Convert.ToInt64(Sql("SELECT arlaeinheitengebinde FROM kaarlasql WHERE arlanr = 30 AND arlalagernr = 0")));
            // Ohne gezählten Istbestand trägt das Speichern keinen ein
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarlasql WHERE arlaistdatum > 0")));
        }

        [Fact]
        public void ArtikelBearbeitenUndSpeichern()
        {
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (1, 'Filiale')");
            formOBROVIK liste = null;
            Form details = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // Row 1 is Wein, which the next step asserts.
                    liste.ultraGrid1.Rows[1].Activate();
                    Klick(f, "btnBearbeiten");
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKdetails)) return false;
                    details = f;
                    Assert.Equal("Wein", Feld<TextBox>(f, "tbBezeichnung").Text);
                    Feld<TextBox>(f, "tbBezeichnung").Text = "Rotwein";
                    Feld<XTextBox.XTextBox>(f, "xtbPreis_1").Text = 4.8.ToString("0.00");
                    Feld<XTextBox.XTextBox>(f, "xtbPreis_2").Text = 5.1.ToString("0.00");
                    Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbBeilage").Checked = true;
                    // Pauschale: 50 % auf Warengruppe 1; Rezeptur: das Fass aus der Artikelauswahl
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "ucePauschWG_0").Value = 1;
                    Feld<XTextBox.XTextBox>(f, "xtbPauschProz_0").Text = "50";
                    Feld<XTextBox.XTextBox>(f, "xtbRezAbbuch_0").Text = 0.2.ToString("0.000");
                    // The drop-down opens the article grid used to pick the ingredient; the next
                    // step waits until IsDroppedDown is true.
                    f.BeginInvoke(new Action(Feld<Infragistics.Win.Misc.UltraDropDownButton>(f, "uDropDownBtnRezEKArt_0").DropDown));
                    return true;
                },
                f =>
                {
                    if (!Feld<Infragistics.Win.Misc.UltraDropDownButton>(details, "uDropDownBtnRezEKArt_0").IsDroppedDown) return false;
                    UltraGrid artikel = Feld<UltraGrid>(details, "ultraGridArtikel");
                    UltraGridRow fass = null;
                    foreach (UltraGridRow row in artikel.Rows)
                        if (!row.Hidden && Convert.ToInt32(row.Cells[0].Value) == 20) fass = row;
                    // The protected OnCellDoubleClick is raised for column 0 of the Fass Bier row,
                    // as a double-click would be, which takes article 20 into the recipe line. The
                    // save is queued after it.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(artikel, new object[] { new DataGridViewCellEventArgs(0, fass.Index) });
                    Klick(details, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // The static bRefresh turns true after a save and tells the step that the data
                    // reached the database.
                    if (f != details || !formOBROVIK.bRefresh) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    // The step waits until the list shows Rotwein in row 1.
                    if (f != liste || Convert.ToString(liste.ultraGrid1.Rows[1].Cells["Bezeichnung"].Value) != "Rotwein") return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // clsSqlHandler.ShowArtikel gibt das an die Kasse weiter: ein Verkaufsartikel wurde geändert
            Assert.Equal(1000, liste.ReturnValue);
            Assert.Equal("Rotwein", Sql("SELECT RTRIM(arbez) FROM obrovik WHERE arnr = 11"));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT arbeilage FROM obrovik WHERE arnr = 11")));
            // Levels 1 and 2 carry 4.8 and 5.1; group, lump sum (50 % on group 1) and recipe (0.2
            // of article 20) are checked in their own tables.
            Assert.Equal(4.8, Convert.ToDouble(Sql("SELECT arprpreis FROM kaarprsql WHERE arprnr = 11 AND arprpreisebene = 1")), 3);
            Assert.Equal(5.1, Convert.ToDouble(Sql("SELECT arprpreis FROM kaarprsql WHERE arprnr = 11 AND arprpreisebene = 2")), 3);
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT arxwgnr FROM kaarxsql WHERE arxnr = 11 AND arxzeilennr = 1")));
            Assert.Equal(50d, Convert.ToDouble(Sql("SELECT arxpauprozent FROM kaarxsql WHERE arxnr = 11 AND arxpauwgnr = 1")), 3);
            Assert.Equal(0.2, Convert.ToDouble(Sql("SELECT arrzzurezeptmenge FROM kaarrzzusql WHERE arrzzuarnr = 11 AND arrzzurezeptarnr = 20")), 3);
            // Beim Schließen bekommt die andere Filiale die Prüfdatei der Artikel
            Assert.True(File.Exists(Path.Combine(umgebung.Verzeichnis, "wrar01.chk")));
        }

        [Fact]
        public void LagernamenNebenIhrenZeilenAufBestaendenUndKorrektur()
        {
            // Store 2 exists but has no stock row. Stores 1 and 11 have stock rows, but store 11
            // has no kalasql record.
            Sql("INSERT INTO kalasql (lasqlnr, lasqlbez) VALUES (2, 'Bar')");
            // Gezählt in Lager 1 und 11: gespeicherter Bestand 12,5 und 8
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlaistdatum, arlabestinkle, arlabestaltinkle, arlaistinkle, arladiffinkle) VALUES (10, 1, 261215, 12.5, 12.5, 11, -1.5), (10, 11, 261215, 8, 8, 7, -1)");
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    ((formOBROVIK)f).ultraGrid1.Rows[0].Activate();
                    Klick(f, "btnBearbeiten");
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKdetails)) return false;
                    // Jeder Name steht frei in der Zeile seines Lagers, wie deren Bestand
                    foreach (string sSeite in new[] { "Best", "Korr" })
                    {
                        // Rows 1 and 2 of both pages lie on the page controls
                        // ultraTabPageControlBest1 and ultraTabPageControlKorr1.
                        Control seite = Feld<Control>(f, "ultraTabPageControl" + sSeite + "1");
                        for (int i = 1; i <= 2; i++)
                        {
                            Control name = Feld<Control>(f, "ulbl" + sSeite + "Lager_" + i);
                            // The labels show the store number and its name.
                            Assert.Equal(i == 1 ? "1 - Keller" : "2 - Bar", name.Text);
                            Assert.Same(seite, name.Parent);
                            // Each name must share its row's Top with the difference label (Best)
                            // or the stored-stock label (Korr), be at least as wide as its
                            // preferred size, and touch no other control on the page.
                            Assert.Equal(Feld<Control>(f, sSeite == "Best" ? "ulblBestDiffGeb_" + i : "ulblKorrGespBestGeb_" + i).Top, name.Top);
                            Assert.True(name.Width >= name.PreferredSize.Width, name.Name + " schneidet seinen Namen ab");
                            foreach (Control c in seite.Controls)
                                Assert.False(c != name && c.Bounds.IntersectsWith(name.Bounds), c.Name + " liegt über " + name.Name);
                        }
                    }
                    // Die Bestände der Lager 0-9 stehen wie die der Lager 10-19 (Lager 1 und 11 haben einen)
                    foreach (string sName in new[] { "xtbBestGeb_", "xtbBestEinh_", "xtbBestOffen_", "xtbBestMindGeb_", "xtbBestMindEinh_", "xtbBestMindOffen_", "xtbBestSollGeb_", "xtbBestSollEinh_", "ulblBestDiffGeb_", "ulblBestDiffEinh_", "ulblBestDiffOffen_" })
                        for (int i = 0; i < 10; i++)
                        {
                            // Row i and row i + 10 must have the same font, Top and Right edge, so
                            // stores 10–19 sit on the second page exactly where stores 0–9 sit on
                            // the first. Their texts must match too, except in row 1, where the
                            // stock of 12.5 differs from the 8 of store 11.
                            Control feld = Feld<Control>(f, sName + i), nachbar = Feld<Control>(f, sName + (i + 10));
                            Assert.True(feld.Font.Equals(nachbar.Font) && feld.Top == nachbar.Top && feld.Right == nachbar.Right && (i == 1 || feld.Text == nachbar.Text), feld.Name + " steht nicht wie " + nachbar.Name + ": " + feld.Text);
                        }
                    // Of the stored 12.5, the units field shows the whole 12, formatted with three
                    // decimals in the current culture.
                    Assert.Equal(12.ToString("#,0.000"), Feld<Control>(f, "xtbBestEinh_1").Text);
                    // On the Korrektur page the stored stock is shown without decimals: 12 for
                    // store 1 and 8 for store 11.
                    Assert.Equal("12", Feld<Control>(f, "ulblKorrGespBestEinh_1").Text);
                    Assert.Equal("8", Feld<Control>(f, "ulblKorrGespBestEinh_11").Text);
                    // Zeilen ohne Lager tragen ihre Nummer; die Anzahl Flaschen steht in keiner Zeile, auch nicht in Lager 11
                    Assert.Equal("Lager 3|3", Feld<Control>(f, "ulblKorrLager_3").Text + "|" + Feld<Control>(f, "ulblBestLager_3").Text);
                    // Both the Korrektur tab and its second subpage are selected, so the row of
                    // store 11 is the one on show.
                    Feld<UltraTabPageControl>(f, "ultraTabPageControlKorrektur").Tab.Selected = Feld<UltraTabPageControl>(f, "ultraTabPageControlKorr2").Tab.Selected = true;
                    Assert.True(Feld<Control>(f, "xtbKorrIstBestGeb_11").Visible && !Feld<Control>(f, "xtbKorrAnzFl_11").Visible);
                    // Auf Rezeptur 2 liegt kein Feld ohne Lage über den Überschriften (bis auf die Angaben zur Rezeptur,
                    // die nur bei mehreren Rezepturen erscheinen), ebenso die Vorschalttaste der Zeile 0
                    string sOben = string.Empty;
                    // Collects every control on the Rezeptur 2 page that lies within 10 px of the
                    // page's top-left corner, except the ulblRezRezeptur labels. The assert
                    // message lists the names found.
                    foreach (Control c in Feld<Control>(f, "ultraTabPageControlRezeptur2").Controls)
                        if (c.Left < 10 && c.Top < 10 && !c.Name.StartsWith("ulblRezRezeptur")) sOben += c.Name + " ";
                    // The three row-0 controls of the Vorschalttasten are checked only for Top
                    // below 10.
                    foreach (string sName in new[] { "uDropDownBtnVorschTaste_0", "uDropDownBtnVorschArt_0", "btnVorschDel_0" })
                        if (Feld<Control>(f, sName).Top < 10) sOben += sName + " ";
                    Assert.True(sOben == string.Empty, sOben);
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        [Fact]
        public void EinkaufsartikelBehaeltLieferantUndEinkaufspreis()
        {
            // Supplier 50 is the one chosen in the detail form.
            Sql("INSERT INTO dalnenor (lisqlnr, lisqlname) VALUES (50, 'Brauerei')");
            formOBROVIK liste = null;
            Form details = null;
            // Reused step: waits until the list has four rows and bRefresh is false again, then
            // opens article 30 for editing.
            Func<Form, bool> Bearbeiten = f =>
            {
                if (f != liste || formOBROVIK.bRefresh || liste.ultraGrid1.Rows.Count != 4) return false;
                foreach (UltraGridRow row in liste.ultraGrid1.Rows)
                    if (Convert.ToInt32(row.Cells["Nr"].Value) == 30) row.Activate();
                Klick(f, "btnBearbeiten");
                return true;
            };
            // Checks supplier 50 and price 0.8 after reloading and saves without changes. The step
            // waits while the details form is hidden.
            Func<Form, bool> WiederSpeichern = f =>
            {
                // Wieder gelesen mit Lieferant und Preis und so gespeichert
                if (f != details || Feld<TextBox>(f, "tbBezeichnung").Text != "Pils Fass" || !f.Visible) return false;
                Assert.Equal(50, Convert.ToInt32(Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceLief_0").Value));
                Assert.Equal(0.8, double.Parse(Feld<XTextBox.XTextBox>(f, "xtbLiefPreis_0").Text), 3);
                Klick(f, "btnSpeichern");
                return true;
            };
            // Reused step: closes the details form after a save has set bRefresh.
            Func<Form, bool> Gespeichert = f =>
            {
                if (f != details || !formOBROVIK.bRefresh) return false;
                Klick(f, "btnSchliessen");
                return true;
            };
            // After the first save, two more rounds of opening, checking and saving follow, so
            // supplier and price are shown to survive repeated reloads and saves.
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    Klick(f, "btnNeu");
                    return true;
                },
                Nummer("30"),
                f =>
                {
                    if (!(f is formOBROVIKdetails)) return false;
                    details = f;
                    // Ohne Warengruppe wird nicht gespeichert: das Öffnen wählte sie und verlöre dabei Lieferant und Preis
                    Feld<TextBox>(f, "tbBezeichnung").Text = "Pils Fass";
                    // Marked as a purchase article, with group 1 cleared, supplier 50 and purchase
                    // price 0.8.
                    Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbEinkauf").Checked = true;
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceWG1").SelectedIndex = -1;
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceLief_0").Value = 50;
                    Feld<XTextBox.XTextBox>(f, "xtbLiefPreis_0").Text = 0.8.ToString("0.000");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Meldung("Bei Warengruppe 1 muss eine Warengruppe", DialogResult.OK),
                f =>
                {
                    if (f != details) return false;
                    // The refused save wrote no article 30.
                    Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obrovik WHERE arnr = 30")));
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceWG1").Value = 1;
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Gespeichert, Bearbeiten, WiederSpeichern, Gespeichert, Bearbeiten, WiederSpeichern, Gespeichert,
                f =>
                {
                    if (f != liste) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // The purchase price is stored in the extension row for supplier 50.
            Assert.Equal(0.8, Convert.ToDouble(Sql("SELECT arxliekp FROM kaarxsql WHERE arxnr = 30 AND arxlinr = 50")), 3);
            // Die Bestellung (034) bietet dem Lieferanten seine aktiven Einkaufsartikel an
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obrovik a WHERE a.areinkauf = 1 AND a.arinaktiv = 0 AND a.arnr IN (SELECT arxnr FROM kaarxsql WHERE arxnr = a.arnr AND arxlinr = 50)")));
        }

        [Fact]
        public void NeuerArtikelMitPruefungDerEingaben()
        {
            formOBROVIK liste = null;
            Form details = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    Klick(f, "btnNeu");
                    return true;
                },
                Nummer("30"),
                f =>
                {
                    if (!(f is formOBROVIKdetails)) return false;
                    details = f;
                    Assert.Equal("30", Feld<XTextBox.XTextBox>(f, "xtbArtikelNr").Text);
                    // Ohne Bezeichnung wird nicht gespeichert, eine Nummer außerhalb des Bereichs gemeldet
                    Klick(f, "btnSpeichern");
                    // The first save, with no name, happens before this line and produces no
                    // message. The second save has a name but a number outside the allowed range,
                    // which raises the range message.
                    Feld<XTextBox.XTextBox>(f, "xtbArtikelNr").Text = "99999999";
                    Feld<TextBox>(f, "tbBezeichnung").Text = "Saft";
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Meldung("Artikelnummer von 1 bis", DialogResult.OK),
                f =>
                {
                    if (f != details) return false;
                    // Neither save wrote a row without a name.
                    Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obrovik WHERE arbez = ''")));
                    Feld<XTextBox.XTextBox>(f, "xtbArtikelNr").Text = "30";
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    if (f != details || f.Text != "Artikel - Bearbeiten") return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    // 3 seeded articles plus Saft make 4.
                    if (f != liste || liste.ultraGrid1.Rows.Count != 4) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal("Saft", Sql("SELECT RTRIM(arbez) FROM obrovik WHERE arnr = 30"));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obrovik WHERE arnr = 99999999")));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarxsql WHERE arxnr = 30 AND arxzeilennr = 1")));
        }

        [Fact]
        public void LoeschenNurOhneBuchungInDenLetztenZweiMonaten()
        {
            // Kassendatum 12.03.2005: Bier wurde am 01.03.2005 boniert, Wein im Jahr davor
            Sql("UPDATE kafasql SET fadatum = 50312 WHERE fakey = 'FA'");
            // Each receipt header in zenlavio is linked to an article through kaprbosql by its
            // guid: a for Bier and b for Wein.
            Sql("INSERT INTO zenlavio (prguid, prdatum, prsort, prdatum2, prsort2) VALUES ('a', 50301, 1, 50301, 1)");
            Sql("INSERT INTO kaprbosql (prboguid, prboarnr) VALUES ('a', 10)");
            Sql("INSERT INTO zenlavio (prguid, prdatum, prsort, prdatum2, prsort2) VALUES ('b', 40301, 1, 40301, 1)");
            Sql("INSERT INTO kaprbosql (prboguid, prboarnr) VALUES ('b', 11)");
            formOBROVIK liste = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // Row 0 is Bier, booked within the two months before the register date, so
                    // deleting it is refused.
                    liste.ultraGrid1.Rows[0].Activate();
                    Klick(f, "btnLoeschen");
                    return true;
                },
                Meldung("bereits boniert und kann nicht gelöscht werden", DialogResult.OK),
                f =>
                {
                    if (f != liste) return false;
                    // Row 1 is Wein, whose only booking is older, so deleting it is confirmed.
                    liste.ultraGrid1.Rows[1].Activate();
                    Klick(f, "btnLoeschen");
                    return true;
                },
                Meldung("\"11: Wein\" löschen?", DialogResult.Yes),
                f =>
                {
                    if (f != liste || liste.ultraGrid1.Rows.Count != 2) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obrovik WHERE arnr = 10")));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obrovik WHERE arnr = 11")));
            // Deleting the article also deleted its price rows.
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarprsql WHERE arprnr = 11")));
        }

        [Fact]
        public void IstbestandEintragen()
        {
            // Fass Bier in store 1 with stored stock 10, actual 10, difference 0.
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlaistdatum, arlabestinkle, arlaistinkle, arladiffinkle, arlaeinheitengebinde) VALUES (20, 1, 50301, 10, 10, 0, 0)");
            // false makes form_show start with the store selection.
            formOBROVIK.bStandardModus = false;
            formOBROVIK liste = null;
            Form details = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIKinventurLager)) return false;
                    f.BeginInvoke(new Action(((Button)f.Controls["btnOK"]).PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // Nur Einkaufsartikel des gewählten Lagers
                    Assert.Equal(1, liste.ultraGrid1.Rows.Count);
                    // The only row is Fass Bier, the purchase article with a stock row in store 1.
                    liste.ultraGrid1.Rows[0].Activate();
                    Klick(f, "btnBearbeiten");
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKdetails)) return false;
                    details = f;
                    Feld<XTextBox.XTextBox>(f, "xtbKorrIstBestEinh_1").Text = "7";
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    if (f != details || !formOBROVIK.bRefresh) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != liste) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal(7d, Convert.ToDouble(Sql("SELECT arlaistinkle FROM kaarlasql WHERE arlanr = 20 AND arlalagernr = 1")), 3);
            // The difference is actual minus stored: 7 − 10 = −3.
            Assert.Equal(-3d, Convert.ToDouble(Sql("SELECT arladiffinkle FROM kaarlasql WHERE arlanr = 20 AND arlalagernr = 1")), 3);
        }

        [Fact]
        public void MobileInventurVomGeraetEinlesen()
        {
            // famobileinv 1 makes the store selection offer the import of the count file.
            Sql("UPDATE kafasql SET famobileinv = 1");
            // Actual stock starts at 0, so the 7 asserted afterwards can only come from the file.
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlaistdatum, arlabestinkle, arlaistinkle, arladiffinkle, arlaeinheitengebinde) VALUES (20, 1, 50301, 10, 0, 0, 0)");
            // Das Gerät ist ein Ordner (RAPI-Stand-in): dort liegt die Zähldatei des Pocket PC
            string sGeraet = Path.Combine(umgebung.Verzeichnis, "device", "Application", "MobileInventur");
            Directory.CreateDirectory(sGeraet);
            // Article 00020, store 01, quantity 000000007000 with three decimals, which is 7.000.
            // Spaces take the place of the | used in the export; the import reads fixed positions.
            File.WriteAllText(Path.Combine(sGeraet, "MobileInventur.txt"), "00020 01 000000007000\r\n");
            formOBROVIK.bStandardModus = false;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIKinventurLager)) return false;
                    f.BeginInvoke(new Action(((Button)f.Controls["btnOK"]).PerformClick));
                    return true;
                },
                Meldung("Istbestand laut Pocket PC importieren?", DialogResult.Yes),
                Meldung("Import abgeschlossen", DialogResult.OK),
                f =>
                {
                    if (!(f is formOBROVIKdetails)) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal(7d, Convert.ToDouble(Sql("SELECT arlaistinkle FROM kaarlasql WHERE arlanr = 20 AND arlalagernr = 1")), 3);
            // After the import the file is gone from the device folder and no copy remains in
            // mfserver.
            Assert.False(File.Exists(Path.Combine(sGeraet, "MobileInventur.txt")));
            Assert.False(File.Exists(Path.Combine(umgebung.Verzeichnis, "C:", "mfserver", "MobileInventur.txt")));
        }

        [Fact]
        public void MobileInventurOhneLagersatzBrichtAb()
        {
            Sql("UPDATE kafasql SET famobileinv = 1");
            Sql("INSERT INTO kaarlasql (arlanr, arlalagernr, arlaistdatum, arlabestinkle, arlaistinkle, arladiffinkle, arlaeinheitengebinde) VALUES (20, 1, 50301, 10, 0, 0, 0)");
            string sGeraet = Path.Combine(umgebung.Verzeichnis, "device", "Application", "MobileInventur");
            Directory.CreateDirectory(sGeraet);
            // Artikel 10 hat im Lager 1 keinen Lagersatz
            File.WriteAllText(Path.Combine(sGeraet, "MobileInventur.txt"), "00020 01 000000007000\r\n00010 01 000000003000\r\n");
            formOBROVIK.bStandardModus = false;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIKinventurLager)) return false;
                    f.BeginInvoke(new Action(((Button)f.Controls["btnOK"]).PerformClick));
                    return true;
                },
                Meldung("Istbestand laut Pocket PC importieren?", DialogResult.Yes),
                Meldung("Aktion abgebrochen bei Artikel 00010, Lager 01", DialogResult.OK),
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            // The line before the abort was already written, so article 20 has 7. No stock row was
            // created for article 10.
            Assert.Equal(7d, Convert.ToDouble(Sql("SELECT arlaistinkle FROM kaarlasql WHERE arlanr = 20 AND arlalagernr = 1")), 3);
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarlasql")));
        }

        [Fact]
        public void ArtikelAufNummernbereichKopieren()
        {
            formOBROVIK liste = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // Row 0 is Bier, the source of the copy.
                    liste.ultraGrid1.Rows[0].Activate();
                    Klick(f, "btnKopieren");
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKneu_kopieren)) return false;
                    // With ucbArtikelBis checked, the copy fills the range 40 to 42, which gives 3
                    // new articles.
                    Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbArtikelBis").Checked = true;
                    Feld<XTextBox.XTextBox>(f, "xtbArtNr").Text = "40";
                    Feld<XTextBox.XTextBox>(f, "xtbArtNrBis").Text = "42";
                    Klick(f, "btnKopierenSchliessen");
                    return true;
                },
                f =>
                {
                    // 3 seeded articles plus 3 copies make 6 rows, and the first copy, 40, becomes
                    // the active row.
                    if (f != liste || liste.ultraGrid1.Rows.Count != 6) return false;
                    Assert.Equal(40, Convert.ToInt32(liste.ultraGrid1.ActiveRow.Cells["Nr"].Value));
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal(3L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obrovik WHERE arnr BETWEEN 40 AND 42 AND arbez = 'Bier'")));
            // Copies take the price rows as well.
            Assert.Equal(3.5, Convert.ToDouble(Sql("SELECT arprpreis FROM kaarprsql WHERE arprnr = 41 AND arprpreisebene = 1")), 3);
        }

        [Fact]
        public void StornogruendePflegen()
        {
            Sql("INSERT INTO kaarsgsql (arsgnr, arsgbez) VALUES (1, 'Falsch boniert')");
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    ToolStripMenuItem menu = Feld<ToolStripMenuItem>(f, "stornogruendeToolStripMenuItem");
                    f.BeginInvoke(new Action(menu.PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKstornoGruende)) return false;
                    // The dialog edits its private DataTable tbl directly. The new row holds
                    // number, name and an empty third column.
                    System.Data.DataTable tbl = Feld<System.Data.DataTable>(f, "tbl");
                    Assert.Equal(1, tbl.Rows.Count);
                    tbl.Rows.Add(2, "Gast storniert", "");
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // bRefreshKafa is set by the save; the step waits for it before closing.
                    if (!(f is formOBROVIKstornoGruende) || !((formOBROVIKstornoGruende)f).bRefreshKafa) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            Assert.Equal("Gast storniert", Sql("SELECT RTRIM(arsgbez) FROM kaarsgsql WHERE arsgnr = 2"));
            // Saving a reason stores today's date in the company record, as a yyMMdd number.
            Assert.Equal(Convert.ToInt64(DateTime.Now.ToString("yyMMdd")), Convert.ToInt64(Sql("SELECT faletzteaendarsgdate FROM kafasql WHERE fakey = 'FA'")));
        }

        [Fact]
        public void ArtikelgruppeAnlegen()
        {
            Form gruppen = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    ToolStripMenuItem menu = Feld<ToolStripMenuItem>(f, "artikelgruppenToolStripMenuItem");
                    f.BeginInvoke(new Action(menu.PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKgruppen)) return false;
                    gruppen = f;
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    // In edit mode btnNeu carries the caption Speichern, and it returns to Neu
                    // after saving; the two steps wait for these captions.
                    if (f != gruppen || Feld<Button>(f, "btnNeu").Text != "Speichern") return false;
                    Feld<XTextBox.XTextBox>(f, "xtbNr").Text = "1";
                    Feld<TextBox>(f, "tbBezeichnung").Text = "Getränke";
                    Feld<XTextBox.XTextBox>(f, "xtbNrVon").Text = "10";
                    Feld<XTextBox.XTextBox>(f, "xtbNrBis").Text = "19";
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (f != gruppen || Feld<Button>(f, "btnNeu").Text != "Neu") return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                ListeSchliessen);

            // Group 1 covers article numbers 10 to 19.
            Assert.Equal(19L, Convert.ToInt64(Sql("SELECT argrnrbis FROM kaargrsql WHERE argrnr = 1")));
        }

        [Fact]
        public void AenderungsprogrammNummernPreisformelUndWarengruppe()
        {
            // Group 2 is the target of the group change.
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wgmwkz) VALUES (2, 'Speisen', '2')");
            Form programm = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    ToolStripMenuItem menu = Feld<ToolStripMenuItem>(f, "artikeländerungsprogrammToolStripMenuItem");
                    f.BeginInvoke(new Action(menu.PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKartaendprog)) return false;
                    programm = f;
                    // Jedes Feld liegt sichtbar in seiner Gruppe, jede Auswahl trägt eine deutsche Beschriftung
                    Erreichbar(f, Feld<Panel>(f, "panel1"), Feld<Button>(f, "btnStarten"), Feld<Button>(f, "btnSchliessen"));
                    // Every GroupBox under panel1 and every child of it must be reachable. Every
                    // button or label must have a caption with no lowercase letter directly
                    // followed by an uppercase one.
                    foreach (Control gruppe in ModulTestBasis.Alle(Feld<Panel>(f, "panel1")))
                        if (gruppe is GroupBox)
                        {
                            Erreichbar(gruppe.Parent, gruppe);
                            foreach (Control c in gruppe.Controls)
                            {
                                Erreichbar(gruppe, c);
                                if (c is ButtonBase || c is Label) Assert.True(c.Text != string.Empty && !System.Text.RegularExpressions.Regex.IsMatch(c.Text, "[a-zäöü][A-ZÄÖÜ]"), c.Name + ": " + c.Text);
                            }
                        }
                    // btnFormatInfo shows the format help, which the next step closes.
                    Klick(f, "btnFormatInfo");
                    return true;
                },
                f =>
                {
                    // Die Hilfe zum Eingabeformat der Einschränkungen
                    if (!(f is ZENLAVIO.formZENLAVIOinfoFormat)) return false;
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                },
                f =>
                {
                    if (f != programm) return false;
                    // Articles 10 to 11 get group 2. Fass Bier (20) is outside the range and keeps
                    // group 0.
                    Feld<TextBox>(f, "tbArtikel").Text = "10-11";
                    Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbWarengruppe").Checked = true;
                    Feld<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, "uceWG1").Value = 2;
                    // Ebene 2 = 80 % von Ebene 1, auf 0,05 aufgerundet; die Nummern um 100 verschoben
                    Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbPreisformel").Checked = true;
                    // Level 2 takes 80 % of level 1. Bier: 3.5 × 0.8 = 2.8. Wein: 4.2 × 0.8 =
                    // 3.36, rounded up to the next 0.05, gives 3.4.
                    Feld<XTextBox.XTextBox>(f, "xtbPreis2bis9").Text = "2";
                    Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbPreisformelProzent").Checked = true;
                    Feld<XTextBox.XTextBox>(f, "xtbProzPreis1").Text = "80";
                    // Checking the box raises a message at once, so it is queued and the next step
                    // answers the message.
                    f.BeginInvoke(new Action(() => Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbArtikelNrAendern").Checked = true));
                    return true;
                },
                Meldung("darf die Nummer nicht verändert werden", DialogResult.OK),
                f =>
                {
                    if (f != programm) return false;
                    // The shift of 100 moves 10 to 110 and 11 to 111. Group and prices are
                    // asserted under the new numbers.
                    Feld<XTextBox.XTextBox>(f, "xtbArtikelNrAendern").Text = "100";
                    Klick(f, "btnStarten");
                    return true;
                },
                Meldung("Vorgang beginnen", DialogResult.OK),
                Meldung("Änderung erfolgreich!", DialogResult.OK),
                f =>
                {
                    if (f != programm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                ListeSchliessen);

            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM obrovik WHERE arnr IN (10, 11)")));
            Assert.Equal("Wein", Sql("SELECT RTRIM(arbez) FROM obrovik WHERE arnr = 111"));
            Assert.Equal(2L, Convert.ToInt64(Sql("SELECT arxwgnr FROM kaarxsql WHERE arxnr = 110 AND arxzeilennr = 1")));
            Assert.Equal(2L, Convert.ToInt64(Sql("SELECT arxwgnr FROM kaarxsql WHERE arxnr = 111 AND arxzeilennr = 1")));
            Assert.Equal(2.8, Convert.ToDouble(Sql("SELECT arprpreis FROM kaarprsql WHERE arprnr = 110 AND arprpreisebene = 2")), 3);
            Assert.Equal(3.4, Convert.ToDouble(Sql("SELECT arprpreis FROM kaarprsql WHERE arprnr = 111 AND arprpreisebene = 2")), 3);
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT arxwgnr FROM kaarxsql WHERE arxnr = 20 AND arxzeilennr = 1")));
        }

        [Fact]
        public void AenderungsprogrammVerschiebtAlleBetriebszeilen()
        {
            // Two rows for article 10 in branch 0. Both must move to 110 with their values.
            Sql("INSERT INTO kaarbxsql (arbxnr, arbxbenr, arbxzeilennr, arbxrestmenge) VALUES (10, 0, 1, 5)");
            Sql("INSERT INTO kaarbxsql (arbxnr, arbxbenr, arbxzeilennr, arbxrestmenge) VALUES (10, 0, 2, 7)");
            Form programm = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    f.BeginInvoke(new Action(Feld<ToolStripMenuItem>(f, "artikeländerungsprogrammToolStripMenuItem").PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKartaendprog)) return false;
                    programm = f;
                    Feld<TextBox>(f, "tbArtikel").Text = "10";
                    f.BeginInvoke(new Action(() => Feld<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucbArtikelNrAendern").Checked = true));
                    return true;
                },
                Meldung("darf die Nummer nicht verändert werden", DialogResult.OK),
                f =>
                {
                    if (f != programm) return false;
                    Feld<XTextBox.XTextBox>(f, "xtbArtikelNrAendern").Text = "100";
                    Klick(f, "btnStarten");
                    return true;
                },
                Meldung("Vorgang beginnen", DialogResult.OK),
                Meldung("Änderung erfolgreich!", DialogResult.OK),
                f =>
                {
                    if (f != programm) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                ListeSchliessen);

            Assert.Equal(7.0, Convert.ToDouble(Sql("SELECT arbxrestmenge FROM kaarbxsql WHERE arbxnr = 110 AND arbxzeilennr = 2")), 3);
            Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarbxsql WHERE arbxnr = 110")));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarbxsql WHERE arbxnr = 10")));
        }

        [Fact]
        public void AusgabeArtikellisteAmBildschirm()
        {
            Sql("UPDATE obrovik SET arinaktiv = 1 WHERE arnr = 11");
            // Bondrucker-Ausgabe mit der mitgelieferten Vorlage
            Sql("UPDATE kafapsql SET fapausgabea4 = 0 WHERE fapwsnr = 1");
            // The template is copied from the source Reports folder into the scratch folder.
            File.Copy(Path.Combine(Auswertungsumgebung.Quellordner(), "Reports", "DBO_Artikel.drabelio"), Path.Combine(umgebung.Verzeichnis, "Reports", "DBO_Artikel.drabelio"));
            formOBROVIK liste = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    Klick(f, "btnAusgabe");
                    return true;
                },
                f =>
                {
                    // Die Liste enthält die gefilterten Artikel, nicht den inaktiven
                    if (f.GetType() != typeof(Form) || !Texte(f).Contains("Fass Bier")) return false;
                    Assert.Contains("Artikelliste", Texte(f));
                    // Inactive Wein is filtered out of the list, so it is missing from the output
                    // too.
                    Assert.DoesNotContain("Wein", Texte(f));
                    f.BeginInvoke(new Action(f.Close));
                    return true;
                },
                f =>
                {
                    if (f != liste) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        [Fact]
        public void FilterMitOderSpeichernUndLaden()
        {
            formOBROVIK liste = null;
            Form filter = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    liste = (formOBROVIK)f;
                    // Two Equals conditions joined with Or keep Bier and Wein, so 2 rows pass.
                    ColumnFilter cf = liste.ultraGrid1.Rows.ColumnFilters["Bezeichnung"];
                    cf.FilterConditions.Add(FilterComparisionOperator.Equals, "Bier");
                    cf.FilterConditions.Add(FilterComparisionOperator.Equals, "Wein");
                    cf.LogicalOperator = FilterLogicalOperator.Or;
                    f.BeginInvoke(new Action(Feld<ToolStripMenuItem>(f, "filtereinstellungenToolStripMenuItem").PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKfilter)) return false;
                    filter = f;
                    Feld<TextBox>(f, "tbFiltername").Text = "Bier oder Wein";
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    if (f != filter || Feld<ListBox>(f, "lbFilter").Items.Count != 1) return false;
                    // All filters are cleared before loading, so the 2 rows afterwards come from
                    // the saved filter alone.
                    liste.ultraGrid1.Rows.ColumnFilters.ClearAllFilters();
                    Feld<ListBox>(f, "lbFilter").SelectedIndex = 0;
                    Klick(f, "btnLaden");
                    return true;
                },
                f =>
                {
                    // lblFilter shows the loaded filter's name, and the step waits for it.
                    if (f != liste || !Feld<Label>(f, "lblFilter").Text.Contains("Bier oder Wein")) return false;
                    Assert.Equal(FilterLogicalOperator.Or, liste.ultraGrid1.Rows.ColumnFilters["Bezeichnung"].LogicalOperator);
                    Assert.Equal(2, liste.ultraGrid1.Rows.FilteredInRowCount);
                    Klick(f, "btnSchliessen");
                    return true;
                });
        }

        [Fact]
        public void PreisebenenBezeichnungAufAndereFilialeKopieren()
        {
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (1, 'Nord')");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (2, 'Süd')");
            Sql("INSERT INTO kaarprbzsql (arprbzfilnr, arprbzprebene, arprbzarnrvon, arprbzarnrbis, arprbzbez) VALUES (1, 2, 10, 19, 'Happy Hour')");
            Sql("INSERT INTO kaarprbzsql (arprbzfilnr, arprbzprebene, arprbzarnrvon, arprbzarnrbis, arprbzbez) VALUES (2, 3, 10, 19, 'Alt')");
            UltraGrid grid = null;
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    f.BeginInvoke(new Action(Feld<ToolStripMenuItem>(f, "preisebenenBezeichnungToolStripMenuItem").PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKprebenebez)) return false;
                    grid = Feld<UltraGrid>(f, "ultraGrid1");
                    // Ohne Filialverwaltung steht "Betrieb 0" vor den Filialen
                    grid.Rows[1].Activate();
                    // Copying first asks the user to pick the target branch, with a message that
                    // is answered OK.
                    Klick(f, "btnKopieren");
                    return true;
                },
                Meldung("Zum Kopieren der Einstellungen von Filiale 1", DialogResult.OK),
                f =>
                {
                    if (!(f is formOBROVIKprebenebez)) return false;
                    // The protected OnCellClick for row 2, which is branch 2, is queued because it
                    // raises the copy confirmation.
                    f.BeginInvoke(new Action(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 2) })));
                    return true;
                },
                Meldung("von Filiale 1 kopieren auf Filiale 2?", DialogResult.OK),
                Meldung("Kopieren OK", DialogResult.OK),
                f =>
                {
                    if (!(f is formOBROVIKprebenebez)) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                ListeSchliessen);

            // The copy replaced branch 2's Alt with branch 1's Happy Hour; branch 1 keeps its
            // single row.
            Assert.Equal("Happy Hour", Sql("SELECT RTRIM(arprbzbez) FROM kaarprbzsql WHERE arprbzfilnr = 2 AND arprbzprebene = 2"));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarprbzsql WHERE arprbzfilnr = 2")));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarprbzsql WHERE arprbzfilnr = 1")));
        }

        [Fact]
        public void PreisebenenBezeichnungBearbeitenSpeichertDieGesperrteFiliale()
        {
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (1, 'Nord')");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (2, 'Süd')");
            Sql("INSERT INTO kaarprbzsql (arprbzfilnr, arprbzprebene, arprbzarnrvon, arprbzarnrbis, arprbzbez) VALUES (1, 2, 10, 19, 'Happy Hour')");
            Sql("INSERT INTO kaarprbzsql (arprbzfilnr, arprbzprebene, arprbzarnrvon, arprbzarnrbis, arprbzbez) VALUES (2, 3, 10, 19, 'Alt')");
            Bedienen(
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    f.BeginInvoke(new Action(Feld<ToolStripMenuItem>(f, "preisebenenBezeichnungToolStripMenuItem").PerformClick));
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKprebenebez)) return false;
                    // Row 1 is branch 1, because Betrieb 0 is row 0.
                    Feld<UltraGrid>(f, "ultraGrid1").Rows[1].Activate();
                    Klick(f, "btnZuBearbeiten");
                    return true;
                },
                f =>
                {
                    // In edit mode btnZuBearbeiten carries the caption Abbrechen.
                    if (!(f is formOBROVIKprebenebez) || Feld<Button>(f, "btnZuBearbeiten").Text != "Abbrechen") return false;
                    // Beim Bearbeiten wird eine andere Filiale angeklickt
                    Feld<UltraGrid>(f, "ultraGrid1").Rows[2].Activate();
                    Feld<UltraGrid>(f, "ultraGrid2").Rows[0].Cells["Bezeichnung"].Value = "Mittag";
                    Klick(f, "btnZuSpeichern");
                    return true;
                },
                f =>
                {
                    if (!(f is formOBROVIKprebenebez) || Feld<Button>(f, "btnZuBearbeiten").Text == "Abbrechen") return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                ListeSchliessen);

            // The change lands on branch 1, where editing began, although branch 2 was activated
            // in between; branch 2 keeps Alt.
            Assert.Equal("Mittag", Sql("SELECT RTRIM(arprbzbez) FROM kaarprbzsql WHERE arprbzfilnr = 1 AND arprbzprebene = 2"));
            Assert.Equal("Alt", Sql("SELECT RTRIM(arprbzbez) FROM kaarprbzsql WHERE arprbzfilnr = 2 AND arprbzprebene = 3"));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kaarprbzsql WHERE arprbzfilnr = 2")));
        }

        /// <summary>
        /// Bestätigt den Speichern-Dialog mit dem Namen, den die Liste vorgibt
        /// </summary>
        private static bool Speichern(Form f)
        {
            // Matches the save dialog by its type name, DialogForm.
            if (f.GetType().Name != "DialogForm") return false;
            // Accepts either caption with the & mnemonic marker removed.
            foreach (Control c in ModulTestBasis.Alle(f))
                if (c is Button && (c.Text.Replace("&", "") == "Save" || c.Text.Replace("&", "") == "Speichern")) f.BeginInvoke(new Action(((Button)c).PerformClick));
            return true;
        }

        [Fact]
        public void AusgabeAlsExcelUndPdf()
        {
            Sql("UPDATE obrovik SET arinaktiv = 1 WHERE arnr = 11");
            // Ausgabe(i) activates entry i of ulvAusgabe and clicks btnAusgabe.
            Func<int, Func<Form, bool>> Ausgabe = i => f =>
            {
                if (!(f is formOBROVIK)) return false;
                Feld<Infragistics.Win.UltraWinListView.UltraListView>(f, "ulvAusgabe").Items[i].Activate();
                Klick(f, "btnAusgabe");
                return true;
            };
            // Each export goes through the save dialog and an Export OK message, which is answered
            // with No.
            Bedienen(Ausgabe(9), Speichern, Meldung("Export OK", DialogResult.No),
                Ausgabe(10), Speichern, Meldung("Export OK", DialogResult.No),
                f =>
                {
                    if (!(f is formOBROVIK)) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });

            foreach (string sDatei in new[] { "Artikel.xls", "Artikel.pdf" })
            {
                // Both files are read as text, and each must contain Fass Bier but not the
                // inactive Wein.
                string sInhalt = File.ReadAllText(Path.Combine(umgebung.Verzeichnis, sDatei));
                Assert.Contains("Fass Bier", sInhalt);
                Assert.DoesNotContain("Wein", sInhalt);
            }
        }
    }
}
