/*
 * These tests open each master data list form the same way, with the test connection, data path,
 * start value, the kahelp instance for "001" and a parent form. They run it modally and answer
 * each window that comes up with a scripted step. Afterwards they check the tables directly with
 * SQL and through kahelp's lookups. Anlegen_Bearbeiten_Loeschen builds the shared step sequence:
 * create, edit while a lock is held, delete, close. The other tests add only seed rows and field
 * values. xUnit builds a new instance for every fact, so each test gets its own environment,
 * parent form and kahelp, and Dispose releases them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Die Stammdaten-Module (Betriebe, Lager, Warengruppen, Warenhauptgruppen, interne Konten,
    /// Belegnummern, Passwörter, Währungen, Steuertabelle, Kassabuch), geöffnet wie clsSqlHandler
    /// sie öffnet, bedient über Liste und Detaildialog, und was kahelp danach aus ihren Tabellen liest
    /// </summary>
    public class StammdatenTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own environment, and its connection, data path and directory are
        /// shared by every form and query in that test.
        /// </summary>
        private readonly Kassenumgebung umgebung = new Kassenumgebung();
        /// <summary>
        /// Every list form is given this form as its owner, and Dispose releases it before the
        /// environment.
        /// </summary>
        private readonly Form parent = new Form();
        private readonly clsKahelp help;

        public StammdatenTests()
        {
            // kahelp is bound to "001", the same value every form receives as its fifth argument,
            // so both read the same data.
            help = umgebung.Kahelp("001");
        }

        public void Dispose()
        {
            // The parent form is released first, while the environment is still there.
            parent.Dispose();
            umgebung.Dispose();
        }

        /// <summary>
        /// Forwards to the environment on its connection with positional "?" parameters; callers
        /// use the result as a scalar, such as a COUNT, RTRIM or SUM.
        /// </summary>
        private object Sql(string sSQL, params object[] werte)
        {
            return umgebung.Sql(umgebung.con, sSQL, werte);
        }

        private static T Feld<T>(object o, string sName)
        {
            return Bedienung.Feld<T>(o, sName);
        }

        private static void Klick(Form f, string sButton)
        {
            Bedienung.Klick(f, sButton);
        }

        /// <summary>
        /// Paare aus Feldname und Wert; ein Häkchen wird mit "1" gesetzt, ein Dezimalpunkt wird
        /// das Trennzeichen der Kultur, wie es der Benutzer tippt
        /// </summary>
        private static void Setze(Form f, string[] Werte)
        {
            // Werte holds name/value pairs, so the loop steps by two; an odd length would make
            // Werte[i + 1] go past the end.
            for (int i = 0; i < Werte.Length; i += 2)
            {
                Control c = Feld<Control>(f, Werte[i]);
                // Only the exact value "1" checks a box, and anything else clears it. For text,
                // "1.5" becomes "1,5" under a culture whose decimal separator is a comma, so
                // parsing sees what a user would type.
                if (c is CheckBox) ((CheckBox)c).Checked = Werte[i + 1] == "1";
                else c.Text = Werte[i + 1].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
        }

        /// <summary>
        /// Zeigt den Dialog modal, wie clsSqlHandler, und gibt jedem Schritt das oberste Fenster,
        /// bis der Schritt es bedient hat (true)
        /// </summary>
        private static void Bedienen(Form Dialog, params Func<Form, bool>[] Schritte)
        {
            // ShowDialog is handed over as a delegate so that Bedienung can start the modal loop
            // itself and feed each step the topmost window in order.
            Bedienung.Bedienen(() => Dialog.ShowDialog(), Schritte);
        }

        /// <summary>
        /// Legt über Neu einen Satz an und im Detaildialog mit Neu einen zweiten (Neu2; null bei einer
        /// Tabelle mit nur einem Satz), öffnet danach die erste Zeile der Liste mit Bearbeiten und
        /// speichert die Änderung, bearbeitete Sätze sind so lange gesperrt; zuletzt wird die letzte
        /// Zeile der Liste gelöscht
        /// </summary>
        private void Anlegen_Bearbeiten_Loeschen<TDetails>(Form Liste, int Zeilen, string[] Neu, string[] Neu2, string[] Aenderung)
        {
            // The grid is looked up once; its Rows collection then shows the list's current
            // contents at each step.
            UltraGrid grid = Feld<UltraGrid>(Liste, "ultraGrid1");
            List<Func<Form, bool>> Schritte = new List<Func<Form, bool>>();
            // First step: it reacts only to the list window, checks the starting row count and
            // opens a new record.
            Schritte.Add(f =>
            {
                if (f != Liste) return false;
                Assert.Equal(Zeilen, grid.Rows.Count);
                Klick(f, "btnNeu");
                return true;
            });
            // One pass for a table that holds a single record, two passes when Neu2 is given. Each
            // pass adds a fill-and-save step and a follow-up step.
            foreach (string[] Werte in Neu2 == null ? new[] { Neu } : new[] { Neu, Neu2 })
            {
                Schritte.Add(f =>
                {
                    // A new-record dialog is recognised by its type and by a title ending in
                    // "Neu"; other windows are left to later steps.
                    if (!(f is TDetails) || !f.Text.EndsWith("Neu")) return false;
                    Setze(f, Werte);
                    Klick(f, "btnSpeichern");
                    return true;
                });
                Schritte.Add(f =>
                {
                    // After saving, the dialog title ends in "Bearbeiten". For the first of two
                    // records it clicks Neu in that same dialog to start the second, otherwise it
                    // closes.
                    if (!f.Text.EndsWith("Bearbeiten")) return false;
                    // This is a reference comparison, which works because the foreach yields the
                    // very arrays Neu and Neu2.
                    Klick(f, Werte == Neu && Neu2 != null ? "btnNeu" : "btnSchliessen");
                    return true;
                });
            }
            // Back in the list, the count has grown by the records created. For example, Zeilen 0
            // with Neu2 set gives 2.
            Schritte.Add(f =>
            {
                if (f != Liste) return false;
                Assert.Equal(Zeilen + (Neu2 == null ? 1 : 2), grid.Rows.Count);
                // The first row is activated so that Bearbeiten opens that row.
                grid.Rows[0].Activate();
                Klick(f, "btnBearbeiten");
                return true;
            });
            Schritte.Add(f =>
            {
                if (!(f is TDetails)) return false;
                // While the detail dialog is open for editing, kalocksql holds exactly one row,
                // the lock on that record.
                Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalocksql")));
                Setze(f, Aenderung);
                Klick(f, "btnSpeichern");
                return true;
            });
            // After saving, the edit dialog stays open and comes up again, so it is closed here
            // with its own button.
            Schritte.Add(f =>
            {
                if (!(f is TDetails)) return false;
                Klick(f, "btnSchliessen");
                return true;
            });
            // A deletion only happens when two records were created, so tables with a single
            // record keep theirs. The last grid row is deleted and the confirmation is answered
            // Yes.
            if (Neu2 != null)
            {
                Schritte.Add(f =>
                {
                    if (f != Liste) return false;
                    grid.Rows[grid.Rows.Count - 1].Activate();
                    Klick(f, "btnLoeschen");
                    return true;
                });
                Schritte.Add(Bedienung.Meldung("wirklich löschen?", DialogResult.Yes));
            }
            // Both paths end at Zeilen + 1: two created and one deleted, or one created.
            Schritte.Add(f =>
            {
                if (f != Liste) return false;
                Assert.Equal(Zeilen + 1, grid.Rows.Count);
                Klick(f, "btnSchliessen");
                return true;
            });
            Bedienen(Liste, Schritte.ToArray());
            // Once the modal loop has returned, no lock may remain.
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalocksql")));
        }

        [Fact]
        public void BetriebeAnlegenBearbeitenLoeschen()
        {
            Anlegen_Bearbeiten_Loeschen<KABESQL.formKABESQLdetails>(new KABESQL.formKABESQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbNr", "1", "tbBezeichnung", "Restaurant" }, new[] { "tbNr", "2", "tbBezeichnung", "Hotelbar" },
                new[] { "tbBezeichnung", "Restaurant Süd" });

            // The edited name is on number 1, so grid row 0 held number 1, and the deleted last
            // row held number 2, which the count of one confirms.
            Assert.Equal("Restaurant Süd", Sql("SELECT RTRIM(besqlbez) FROM kabesql WHERE besqlnr = 1"));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kabesql")));
        }

        [Fact]
        public void BetriebNummerDoppeltWirdAbgewiesen()
        {
            // Number 1 already exists before the form opens, so the new record below reuses it.
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (?, ?)", 1, "Restaurant");
            KABESQL.formKABESQL frm = new KABESQL.formKABESQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent);

            Bedienen(frm,
                f =>
                {
                    if (f != frm) return false;
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    // Saving the taken number 1 brings up the "Nummer bereits vergeben!" message,
                    // which is answered with OK.
                    if (!(f is KABESQL.formKABESQLdetails)) return false;
                    Setze(f, new[] { "tbNr", "1", "tbBezeichnung", "Bar" });
                    Klick(f, "btnSpeichern");
                    return true;
                },
                Bedienung.Meldung("Nummer bereits vergeben!", DialogResult.OK),
                f =>
                {
                    // After the rejection, the dialog stays in new mode with the number field
                    // reset to "0". It is closed directly, not through its buttons.
                    if (!(f is KABESQL.formKABESQLdetails)) return false;
                    Assert.Equal("Betriebe - Neu", f.Text);
                    Assert.Equal("0", Feld<TextBox>(f, "tbNr").Text);
                    f.Close();
                    return true;
                },
                f =>
                {
                    if (f != frm) return false;
                    f.Close();
                    return true;
                });

            // The seeded record keeps its name, so the rejected save wrote nothing.
            Assert.Equal("Restaurant", Sql("SELECT RTRIM(besqlbez) FROM kabesql WHERE besqlnr = 1"));
        }

        [Fact]
        public void LagerAnlegenBearbeitenLoeschen()
        {
            Anlegen_Bearbeiten_Loeschen<KALASQL.formKALASQLdetails>(new KALASQL.formKALASQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbNr", "1", "tbBezeichnung", "Keller" }, new[] { "tbNr", "4", "tbBezeichnung", "Kühlhaus" },
                new[] { "tbBezeichnung", "Getränkekeller" });

            // kahelp's lookup returns the name saved during the edit of row 0, number 1.
            Assert.Equal("Getränkekeller", help.Lager_Bezeichnung(1));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalasql")));
        }

        [Fact]
        public void WarengruppenAnlegenBearbeitenLoeschen()
        {
            // With fapbenr set to 1 and businesses 1 and 2 present, the file checks at the end
            // expect a marker only for business 2.
            Sql("UPDATE kafapsql SET fapbenr = 1");
            // Rates 19 and 7 sit in slots one and two. Group 20 with code 1 then resolves to 19,
            // and group 10 with code 2 to 7.
            Sql("INSERT INTO kafastsql (fastkey, fastmwpr1, fastmwpr2) VALUES ('FAST', 19, 7)");
            Sql("INSERT INTO kawhsql (whnr, whbez) VALUES (3, 'Getränke')");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez) VALUES (1, 'Restaurant'), (2, 'Hotelbar')");
            // This seeded group is the one existing row (Zeilen 1) and ends up as grid row 0, so
            // the edit renames it and sets its hide flag.
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wgmwkz, wgkonto) VALUES (10, 'Speisen', 2, '8300')");
            KAWGSQL.formKAWGSQL frm = new KAWGSQL.formKAWGSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent);

            Anlegen_Bearbeiten_Loeschen<KAWGSQL.formKAWGSQLdetails>(frm, 1,
                new[] { "tbNr", "20", "tbBezeichnung", "Bier", "tbHauptgruppe", "3", "tbMwStKz", "1", "tbKonto", "8400", "tbEbene2", "1.5" },
                new[] { "tbNr", "30", "tbBezeichnung", "Wein", "tbEbene1", "2" },
                new[] { "tbBezeichnung", "Speisen warm", "cbNichtAnzeigen", "1" });

            // The new group 20 shows every field entered: name, rate from code 1, "1.5" at level 2
            // with level 1 left at 0, account, and its main group 3 name.
            Assert.Equal("Bier", help.Warengruppe_Bezeichnung(20));
            Assert.Equal(19.0, help.Warengruppe_MwStProzent(20));
            Assert.Equal(1.5, help.Warengruppe_BedProzent(20, 2));
            Assert.Equal(0.0, help.Warengruppe_BedProzent(20, 1));
            Assert.Equal("8400", help.Warengruppe_Konto(20).Trim());
            Assert.Equal("Getränke", help.WarengruppeHauptgruppe(20)[1].ToString().Trim());
            Assert.Equal("Speisen warm", help.Warengruppe_Bezeichnung(10));
            Assert.Equal(7.0, help.Warengruppe_MwStProzent(10));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT wgnichtanzeigen FROM kawgsql WHERE wgnr = 10")));
            // The expected sum is 2 over the remaining groups 10 and 20.
            Assert.Equal(2L, Convert.ToInt64(Sql("SELECT SUM(wgexportmarketing) FROM kawgsql")));
            // Die Bedienerprozente der gelöschten Gruppe gehen mit ihr
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kawgsql WHERE wgnr = 30")));
            // Of the two created groups, only 20 is left in kawgxsql; the entry for the deleted 30
            // is gone.
            Assert.Equal("20", Convert.ToString(Sql("SELECT GROUP_CONCAT(wgxnr) FROM kawgxsql")));
            // Der andere Betrieb lädt die Warengruppen neu, und die Kasse ihre Artikeldaten
            Assert.True(File.Exists(Path.Combine(umgebung.Verzeichnis, "wrwg02.chk")));
            Assert.False(File.Exists(Path.Combine(umgebung.Verzeichnis, "wrwg01.chk")));
            // The list form's ReturnValue is read after it has closed.
            Assert.Equal(1000, frm.ReturnValue);
        }

        /// <summary>
        /// Die Detaildialoge der Warengruppen, Chipgruppen, Lieferanten, Tischgruppen und der
        /// Steuertabelle behalten ihre Größe: jeder Knopf, auch Zurück, Vor und Neu, die erst ein
        /// gespeicherter Satz zeigt, liegt in seinem Fenster
        /// </summary>
        [Fact]
        public void DetaildialogeZeigenJedenKnopfImFenster()
        {
            // Five different list forms go through the same check one after another, each with its
            // own modal loop.
            Form[] Listen = { new KAWGSQL.formKAWGSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent),
                new KACGSQL.formKACGSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent),
                new DALNENOR.formDALNENOR(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent),
                new KATGSQL.formKATGSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent),
                new KAFASTSQL.formKAFASTSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent) };
            foreach (Form Liste in Listen)
            {
                Bedienen(Liste,
                    f =>
                    {
                        if (f != Liste) return false;
                        Klick(f, "btnNeu");
                        return true;
                    },
                    f =>
                    {
                        // Any window other than the list is the new-record detail dialog opened by
                        // the previous step.
                        if (f == Liste) return false;
                        foreach (Button b in Bedienung.Alle<Button>(f))
                        {
                            System.Drawing.Rectangle r = b.Bounds;
                            // Bounds are relative to the button's parent, so each container's
                            // Location is added up to the form. For example, a button at (10, 5)
                            // in a panel at (200, 300) gives (210, 305).
                            for (Control c = b.Parent; c != f; c = c.Parent) r.Offset(c.Location);
                            // The failure message names the dialog title, the button text and the
                            // computed rectangle.
                            Assert.True(f.ClientRectangle.Contains(r), f.Text + ": " + b.Text + " " + r);
                        }
                        Klick(f, "btnSchliessen");
                        return true;
                    },
                    f =>
                    {
                        if (f != Liste) return false;
                        Klick(f, "btnSchliessen");
                        return true;
                    });
            }
        }

        [Fact]
        public void WarenhauptgruppenAnlegenBearbeitenLoeschen()
        {
            // Group 10 points to main group 1, which is created and edited below. Group 20 points
            // to 5, which is created and then deleted as the last row.
            Sql("INSERT INTO kawgsql (wgnr, wgbez, wghauptgruppe) VALUES (10, 'Vorspeisen', 1), (20, 'Bier', 5)");

            Anlegen_Bearbeiten_Loeschen<KAWHSQL.formKAWHSQLdetails>(new KAWHSQL.formKAWHSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbNr", "1", "tbBezeichnung", "Speisen" }, new[] { "tbNr", "5", "tbBezeichnung", "Getränke" },
                new[] { "tbBezeichnung", "Küche" });

            // Group 10 resolves to the renamed main group 1.
            Assert.Equal("Küche", help.WarengruppeHauptgruppe(10)[1].ToString().Trim());
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kawhsql")));
        }

        [Fact]
        public void InterneKontenAnlegenBearbeitenLoeschen()
        {
            Anlegen_Bearbeiten_Loeschen<KAKISQL.formKAKISQLdetails>(new KAKISQL.formKAKISQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbNr", "BS", "tbBezeichnung", "Besprechung", "tbArt", "MW" }, new[] { "tbNr", "PE", "tbBezeichnung", "Personal", "tbArt", "BD" },
                new[] { "tbBezeichnung", "Gästebewirtung" });

            // Only one row remains, so the scalar reads it: BS renamed, with its type MW kept.
            Assert.Equal("Gästebewirtung|MW", Sql("SELECT RTRIM(kibez) || '|' || RTRIM(kiart) FROM kakisql"));
        }

        [Fact]
        public void BelegnummernAnlegenBearbeiten()
        {
            KAFANRSQL.formKAFANRSQL frm = new KAFANRSQL.formKAFANRSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent);

            // Neu2 is null, so a single record is created and edited and nothing is deleted.
            Anlegen_Bearbeiten_Loeschen<KAFANRSQL.formKAFANRSQLdetails>(frm, 0,
                new[] { "tbBonnummer", "100", "tbRechnungsnummer", "5000" }, null, new[] { "tbBonnummer", "250" });

            // Once the single record exists, the list disables Neu.
            Assert.False(Feld<Button>(frm, "btnNeu").Enabled);
            Assert.Equal(250L, Convert.ToInt64(Sql("SELECT fanrbonr FROM kafanrsql WHERE fanrkey = 'FANR'")));
            Assert.Equal(5000L, Convert.ToInt64(Sql("SELECT fanrrenrstandard FROM kafanrsql WHERE fanrkey = 'FANR'")));
            // kahelp schreibt die letzte Bonnummer in denselben Satz
            Assert.True(help.SetBonnummer(251));
            Assert.Equal(251L, Convert.ToInt64(Sql("SELECT fanrbonr FROM kafanrsql WHERE fanrkey = 'FANR'")));
        }

        [Fact]
        public void PasswoerterAnlegenBearbeitenLoeschen()
        {
            // The seeded row counts as the one existing grid row (Zeilen 1), alongside the created
            // 1200 and 1400.
            Sql("INSERT INTO kafaupsql (faupsortnr, faupberechtigung3) VALUES (1310, 1)");

            Anlegen_Bearbeiten_Loeschen<KAFAUPSQL.formKAFAUPSQLdetails>(new KAFAUPSQL.formKAFAUPSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 1,
                new[] { "tbNr", "1200", "cbEbene2", "1" }, new[] { "tbNr", "1400", "cbEbene4", "1" }, new[] { "cbEbene3", "1" });

            // After the edit, kahelp grants the Schankzuordnungen check at level 3 but not at
            // level 2. Level 3 also passes both of the first two article master entries, while
            // level 2 passes only the first.
            Assert.True(help.StammdatenArtikelSchankzuordnungen_erlaubt(3));
            Assert.False(help.StammdatenArtikelSchankzuordnungen_erlaubt(2));
            Assert.Equal(new[] { true, true }, help.ParameterArtikelstammKAFAUP(3).GetRange(0, 2));
            Assert.Equal(new[] { true, false }, help.ParameterArtikelstammKAFAUP(2).GetRange(0, 2));
        }

        [Fact]
        public void WaehrungenAnlegenBearbeiten()
        {
            Anlegen_Bearbeiten_Loeschen<KAFAWAESQL.formKAFAWAESQLdetails>(new KAFAWAESQL.formKAFAWAESQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbWaehrung1", "EUR", "tbWaehrung3", "CHF", "tbKleinstesZahlungsmittel", "0.05" }, null, new[] { "tbWaehrung2", "USD" });

            // Waehrung1 becomes the home currency, and the short names keep slot order 1, 2, 3,
            // with USD added in slot 2 during the edit.
            Assert.Equal("EUR", help.Heimatwaehrung.Trim());
            Assert.Equal(new[] { "EUR", "USD", "CHF" }, help.WaehrungenKurzBez);
            // Price rounding comes from the smallest means of payment entered as "0.05".
            Assert.Equal(0.05, help.Preisrundung);
        }

        [Fact]
        public void SteuertabelleAnlegenBearbeiten()
        {
            Anlegen_Bearbeiten_Loeschen<KAFASTSQL.formKAFASTSQLdetails>(new KAFASTSQL.formKAFASTSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbMwSt1", "19", "tbMwSt2", "7", "cbBsMw", "1", "cbPeBd", "1" }, null, new[] { "tbMwSt2", "10.5", "cbScMw", "1" });

            // The edit replaces rate 2 with 10.5, and the two slots never filled read 0.
            Assert.Equal(new[] { 19.0, 10.5, 0, 0 }, help.MwSt_Saetze);
            // The internal-account queries read back the flags set through cbBsMw, cbPeBd and
            // cbScMw at creation and edit.
            Assert.True(help.InternesKontoHatMwSt(991));
            Assert.False(help.InternesKontoHatMwSt(992));
            Assert.True(help.InternesKontoHatBedEntgelt(992));
            Assert.Equal(new[] { false, true, false, false, true, false, false, false, false, false, false, false, true }, help.InterneKontenMwSt_BedEntgelt());
        }

        [Fact]
        public void KassabuchBuchungenAnlegenBearbeitenLoeschen()
        {
            // The booking date is not entered in the dialog; the final check expects this kafasql
            // value on the stored booking.
            Sql("UPDATE kafasql SET fadatum = ? WHERE fakey = ?", 50312, "FA");
            // Cash book 1 must exist for both bookings to refer to it.
            Sql("INSERT INTO kakbsql (kbnr, kbbez) VALUES (1, 'Hauptkasse')");

            Anlegen_Bearbeiten_Loeschen<KAKBSQL.formKAKBSQLbuchung>(new KAKBSQL.formKAKBSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbNr", "1", "tbKassabuch", "1", "tbText", "Wechselgeld", "tbBetrag", "200" },
                new[] { "tbNr", "2", "tbKassabuch", "1", "tbKonto", "4", "tbText", "Porto", "tbBetrag", "-12.5" }, new[] { "tbBetrag", "250" });

            // With the second booking deleted, one row remains, and it carries the edited amount
            // 250, read as an integer.
            Assert.Equal("Wechselgeld|50312|250", Sql("SELECT RTRIM(kbbutext) || '|' || kbbudatum || '|' || CAST(kbbubetrag AS INTEGER) FROM kakbbusql"));
        }
    }
}
