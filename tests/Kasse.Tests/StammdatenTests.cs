using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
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
        private readonly Kassenumgebung umgebung = new Kassenumgebung();
        private readonly Form parent = new Form();
        private clsKahelp help;

        public void Dispose()
        {
            parent.Dispose();
            umgebung.Dispose();
        }

        /// <summary>
        /// Legt je Tabelle (Name, Spalten, Schlüssel key0) die Tabelle neu an, danach die Hilfsklasse
        /// </summary>
        private void Tabellen(params string[] Definitionen)
        {
            for (int i = 0; i < Definitionen.Length; i += 3)
            {
                Sql("DROP TABLE " + Definitionen[i]);
                Sql("CREATE TABLE " + Definitionen[i] + " (" + Definitionen[i + 1] + ", filler CHAR(10))");
                Sql("CREATE UNIQUE INDEX key0 ON " + Definitionen[i] + " (" + Definitionen[i + 2] + ")");
            }
            help = umgebung.Kahelp("001");
        }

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
            f.BeginInvoke(new Action(Feld<Button>(f, sButton).PerformClick));
        }

        /// <summary>
        /// Paare aus Feldname und Wert; ein Häkchen wird mit "1" gesetzt, ein Dezimalpunkt wird
        /// das Trennzeichen der Kultur, wie es der Benutzer tippt
        /// </summary>
        private static void Setze(Form f, string[] Werte)
        {
            for (int i = 0; i < Werte.Length; i += 2)
            {
                Control c = Feld<Control>(f, Werte[i]);
                if (c is CheckBox) ((CheckBox)c).Checked = Werte[i + 1] == "1";
                else c.Text = Werte[i + 1].Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
        }

        private static string Texte(Control c)
        {
            string s = c.Text;
            foreach (Control cc in c.Controls) s += "|" + Texte(cc);
            return s;
        }

        /// <summary>
        /// Zeigt den Dialog modal, wie clsSqlHandler, und gibt jedem Schritt das oberste Fenster,
        /// bis der Schritt es bedient hat (true)
        /// </summary>
        private void Bedienen(Form Dialog, params Func<Form, bool>[] Schritte)
        {
            int i = 0;
            Exception fehler = null;
            Stopwatch uhr = Stopwatch.StartNew();
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form oben = null;
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && !f.GetType().Name.StartsWith("formSplashScreen")) oben = f;
                if (oben == null) return;
                try
                {
                    if (uhr.ElapsedMilliseconds > 20000) throw new TimeoutException("Schritt " + i + ": " + Texte(oben));
                    if (i < Schritte.Length && Schritte[i](oben)) { i++; uhr.Restart(); }
                }
                catch (Exception ex)
                {
                    fehler = fehler ?? ex;
                    i = Schritte.Length;
                    oben.Close();
                }
            };
            timer.Start();
            try { Dialog.ShowDialog(); }
            finally { timer.Dispose(); }
            if (fehler != null) throw new Exception(fehler.Message, fehler);
            Assert.Equal(Schritte.Length, i);
        }

        /// <summary>
        /// Legt über Neu einen Satz an, öffnet danach die erste Zeile der Liste mit Bearbeiten und
        /// speichert die Änderung; bearbeitete Sätze sind so lange gesperrt
        /// </summary>
        private void Anlegen_Bearbeiten<TDetails>(Form Liste, int Zeilen, string[] Neu, string[] Aenderung)
        {
            UltraGrid grid = Feld<UltraGrid>(Liste, "ultraGrid1");
            Bedienen(Liste,
                f =>
                {
                    if (f != Liste) return false;
                    Assert.Equal(Zeilen, grid.Rows.Count);
                    Klick(f, "btnNeu");
                    return true;
                },
                f =>
                {
                    if (!(f is TDetails)) return false;
                    Setze(f, Neu);
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    if (!f.Text.EndsWith("Bearbeiten")) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != Liste) return false;
                    Assert.Equal(Zeilen + 1, grid.Rows.Count);
                    grid.Rows[0].Activate();
                    Klick(f, "btnBearbeiten");
                    return true;
                },
                f =>
                {
                    if (!(f is TDetails)) return false;
                    Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalocksql")));
                    Setze(f, Aenderung);
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    if (!(f is TDetails)) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                },
                f =>
                {
                    if (f != Liste) return false;
                    Klick(f, "btnSchliessen");
                    return true;
                });
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kalocksql")));
        }

        [Fact]
        public void BetriebeAnlegenBearbeiten()
        {
            Tabellen("kabesql", "besqlnr INTEGER, besqlbez CHAR(30)", "besqlnr");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez, filler) VALUES (?, ?, '')", 1, "Restaurant");

            Anlegen_Bearbeiten<KABESQL.formKABESQLdetails>(new KABESQL.formKABESQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 1,
                new[] { "tbNr", "2", "tbBezeichnung", "Hotelbar" }, new[] { "tbBezeichnung", "Restaurant Süd" });

            Assert.Equal("Hotelbar", Sql("SELECT RTRIM(besqlbez) FROM kabesql WHERE besqlnr = 2"));
            Assert.Equal("Restaurant Süd", Sql("SELECT RTRIM(besqlbez) FROM kabesql WHERE besqlnr = 1"));
        }

        [Fact]
        public void BetriebNummerDoppeltWirdAbgewiesen()
        {
            Tabellen("kabesql", "besqlnr INTEGER, besqlbez CHAR(30)", "besqlnr");
            Sql("INSERT INTO kabesql (besqlnr, besqlbez, filler) VALUES (?, ?, '')", 1, "Restaurant");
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
                    if (!(f is KABESQL.formKABESQLdetails)) return false;
                    Setze(f, new[] { "tbNr", "1", "tbBezeichnung", "Bar" });
                    Klick(f, "btnSpeichern");
                    return true;
                },
                f =>
                {
                    // Die Meldung "Nummer bereits vergeben!"
                    if (f == frm || f is KABESQL.formKABESQLdetails) return false;
                    f.Close();
                    return true;
                },
                f =>
                {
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

            Assert.Equal("Restaurant", Sql("SELECT RTRIM(besqlbez) FROM kabesql WHERE besqlnr = 1"));
        }

        [Fact]
        public void LagerAnlegenBearbeiten()
        {
            Tabellen("kalasql", "lasqlnr INTEGER, lasqlbez CHAR(30)", "lasqlnr");
            Sql("INSERT INTO kalasql (lasqlnr, lasqlbez, filler) VALUES (?, ?, '')", 1, "Keller");

            Anlegen_Bearbeiten<KALASQL.formKALASQLdetails>(new KALASQL.formKALASQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 1,
                new[] { "tbNr", "4", "tbBezeichnung", "Kühlhaus" }, new[] { "tbBezeichnung", "Getränkekeller" });

            Assert.Equal("Kühlhaus", help.Lager_Bezeichnung(4));
            Assert.Equal("Getränkekeller", help.Lager_Bezeichnung(1));
        }

        [Fact]
        public void WarengruppenAnlegenBearbeiten()
        {
            Sql("ALTER TABLE kafapsql ADD fapbenr INTEGER");
            Sql("UPDATE kafapsql SET fapbenr = 1");
            Tabellen("kawgsql", "wgnr INTEGER, wgbez CHAR(30), wghauptgruppe INTEGER, wgmwkz INTEGER, wgkonto CHAR(20), wgrabattartikel INTEGER, " +
                    "wgaufschlagartikel INTEGER, wgsammelbegriff CHAR(30), wgnichtanzeigen INTEGER, wgexportmarketing INTEGER", "wgnr",
                "kawgxsql", "wgxnr INTEGER, wgxzeilennr INTEGER, wgxbedproz DECIMAL(7,2)", "wgxnr, wgxzeilennr",
                "kawhsql", "whnr INTEGER, whbez CHAR(30)", "whnr",
                "kafastsql", "fastkey CHAR(4), fastmwpr1 DECIMAL(5,2), fastmwpr2 DECIMAL(5,2), fastmwpr3 DECIMAL(5,2), fastmwpr4 DECIMAL(5,2)", "fastkey",
                "kabesql", "besqlnr INTEGER, besqlbez CHAR(30)", "besqlnr");
            Sql("INSERT INTO kafastsql VALUES ('FAST', 19, 7, 0, 0, '')");
            Sql("INSERT INTO kawhsql VALUES (3, 'Getränke', '')");
            Sql("INSERT INTO kabesql VALUES (1, 'Restaurant', '')");
            Sql("INSERT INTO kabesql VALUES (2, 'Hotelbar', '')");
            Sql("INSERT INTO kawgsql VALUES (10, 'Speisen', 0, 2, '8300', 0, 0, '', 0, 0, '')");
            KAWGSQL.formKAWGSQL frm = new KAWGSQL.formKAWGSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent);

            Anlegen_Bearbeiten<KAWGSQL.formKAWGSQLdetails>(frm, 1,
                new[] { "tbNr", "20", "tbBezeichnung", "Bier", "tbHauptgruppe", "3", "tbMwStKz", "1", "tbKonto", "8400", "tbEbene2", "1.5" },
                new[] { "tbBezeichnung", "Speisen warm", "cbNichtAnzeigen", "1" });

            Assert.Equal("Bier", help.Warengruppe_Bezeichnung(20));
            Assert.Equal(19.0, help.Warengruppe_MwStProzent(20));
            Assert.Equal(1.5, help.Warengruppe_BedProzent(20, 2));
            Assert.Equal(0.0, help.Warengruppe_BedProzent(20, 1));
            Assert.Equal("8400", help.Warengruppe_Konto(20).Trim());
            Assert.Equal("Getränke", help.WarengruppeHauptgruppe(20)[1].ToString().Trim());
            Assert.Equal("Speisen warm", help.Warengruppe_Bezeichnung(10));
            Assert.Equal(7.0, help.Warengruppe_MwStProzent(10));
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT wgnichtanzeigen FROM kawgsql WHERE wgnr = 10")));
            Assert.Equal(2L, Convert.ToInt64(Sql("SELECT SUM(wgexportmarketing) FROM kawgsql")));
            // Der andere Betrieb lädt die Warengruppen neu, und die Kasse ihre Artikeldaten
            Assert.True(File.Exists(Path.Combine(umgebung.Verzeichnis, "wrwg02.chk")));
            Assert.False(File.Exists(Path.Combine(umgebung.Verzeichnis, "wrwg01.chk")));
            Assert.Equal(1000, frm.ReturnValue);
        }

        [Fact]
        public void WarenhauptgruppenAnlegenBearbeiten()
        {
            Tabellen("kawhsql", "whnr INTEGER, whbez CHAR(30)", "whnr",
                "kawgsql", "wgnr INTEGER, wgbez CHAR(30), wghauptgruppe INTEGER", "wgnr");
            Sql("INSERT INTO kawhsql VALUES (1, 'Speisen', '')");
            Sql("INSERT INTO kawgsql VALUES (10, 'Vorspeisen', 1, '')");
            Sql("INSERT INTO kawgsql VALUES (20, 'Bier', 5, '')");

            Anlegen_Bearbeiten<KAWHSQL.formKAWHSQLdetails>(new KAWHSQL.formKAWHSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 1,
                new[] { "tbNr", "5", "tbBezeichnung", "Getränke" }, new[] { "tbBezeichnung", "Küche" });

            Assert.Equal("Getränke", help.WarengruppeHauptgruppe(20)[1].ToString().Trim());
            Assert.Equal("Küche", help.WarengruppeHauptgruppe(10)[1].ToString().Trim());
        }

        [Fact]
        public void InterneKontenAnlegenBearbeiten()
        {
            Tabellen("kakisql", "kikurz CHAR(2), kibez CHAR(30), kiart CHAR(10)", "kikurz");
            Sql("INSERT INTO kakisql VALUES ('BS', 'Besprechung', 'MW', '')");

            Anlegen_Bearbeiten<KAKISQL.formKAKISQLdetails>(new KAKISQL.formKAKISQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 1,
                new[] { "tbNr", "PE", "tbBezeichnung", "Personal", "tbArt", "BD" }, new[] { "tbBezeichnung", "Gästebewirtung" });

            Assert.Equal("Personal|BD", Sql("SELECT RTRIM(kibez) || '|' || RTRIM(kiart) FROM kakisql WHERE kikurz = 'PE'"));
            Assert.Equal("Gästebewirtung", Sql("SELECT RTRIM(kibez) FROM kakisql WHERE kikurz = 'BS'"));
        }

        [Fact]
        public void BelegnummernAnlegenBearbeiten()
        {
            Tabellen("kafanrsql", "fanrkey CHAR(4), fanrbonr INTEGER, fanrrenrstandard INTEGER, fanrlfnr INTEGER", "fanrkey");
            KAFANRSQL.formKAFANRSQL frm = new KAFANRSQL.formKAFANRSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent);

            Anlegen_Bearbeiten<KAFANRSQL.formKAFANRSQLdetails>(frm, 0,
                new[] { "tbBonnummer", "100", "tbRechnungsnummer", "5000" }, new[] { "tbBonnummer", "250" });

            Assert.False(Feld<Button>(frm, "btnNeu").Enabled);
            Assert.Equal(250L, Convert.ToInt64(Sql("SELECT fanrbonr FROM kafanrsql WHERE fanrkey = 'FANR'")));
            Assert.Equal(5000L, Convert.ToInt64(Sql("SELECT fanrrenrstandard FROM kafanrsql WHERE fanrkey = 'FANR'")));
            // kahelp schreibt die letzte Bonnummer in denselben Satz
            Assert.True(help.SetBonnummer(251));
            Assert.Equal(251L, Convert.ToInt64(Sql("SELECT fanrbonr FROM kafanrsql WHERE fanrkey = 'FANR'")));
        }

        [Fact]
        public void PasswoerterAnlegenBearbeiten()
        {
            Tabellen("kafaupsql", "faupsortnr INTEGER, faupberechtigung1 INTEGER, faupberechtigung2 INTEGER, faupberechtigung3 INTEGER, " +
                "faupberechtigung4 INTEGER, faupberechtigung5 INTEGER, faupberechtigung6 INTEGER, faupberechtigung7 INTEGER, " +
                "faupberechtigung8 INTEGER, faupberechtigung9 INTEGER", "faupsortnr");
            Sql("INSERT INTO kafaupsql VALUES (1200, 1, 0, 0, 0, 0, 0, 0, 0, 0, '')");

            Anlegen_Bearbeiten<KAFAUPSQL.formKAFAUPSQLdetails>(new KAFAUPSQL.formKAFAUPSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 1,
                new[] { "tbNr", "1310", "cbEbene3", "1" }, new[] { "cbEbene2", "1", "cbEbene3", "1" });

            Assert.True(help.StammdatenArtikelSchankzuordnungen_erlaubt(3));
            Assert.False(help.StammdatenArtikelSchankzuordnungen_erlaubt(2));
            Assert.Equal(new[] { true, true }, help.ParameterArtikelstammKAFAUP(3).GetRange(0, 2));
            Assert.Equal(new[] { true, false }, help.ParameterArtikelstammKAFAUP(2).GetRange(0, 2));
        }

        [Fact]
        public void WaehrungenAnlegenBearbeiten()
        {
            Tabellen("kafawaesql", "fawaekey CHAR(5), fawaekurz1 CHAR(3), fawaekurz2 CHAR(3), fawaekurz3 CHAR(3), fawaekurz4 CHAR(3), " +
                "fawaekurz5 CHAR(3), fawaekurz6 CHAR(3), fawaekurz7 CHAR(3), fawaekurz8 CHAR(3), fawaekleinsteszm1 DECIMAL(7,2)", "fawaekey");

            Anlegen_Bearbeiten<KAFAWAESQL.formKAFAWAESQLdetails>(new KAFAWAESQL.formKAFAWAESQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbWaehrung1", "EUR", "tbWaehrung3", "CHF", "tbKleinstesZahlungsmittel", "0.05" }, new[] { "tbWaehrung2", "USD" });

            Assert.Equal("EUR", help.Heimatwaehrung.Trim());
            Assert.Equal(new[] { "EUR", "USD", "CHF" }, help.WaehrungenKurzBez);
            Assert.Equal(0.05, help.Preisrundung);
        }

        [Fact]
        public void SteuertabelleAnlegenBearbeiten()
        {
            Tabellen("kafastsql", "fastkey CHAR(4), fastmwpr1 DECIMAL(5,2), fastmwpr2 DECIMAL(5,2), fastmwpr3 DECIMAL(5,2), fastmwpr4 DECIMAL(5,2), " +
                "fastvwmw INTEGER, fastbsmw INTEGER, fastbsbd INTEGER, fastpemw INTEGER, fastpebd INTEGER, fastevmw INTEGER, fastevbd INTEGER, " +
                "fastbrmw INTEGER, fastkumw INTEGER, fastkubd INTEGER, fastaimw INTEGER, fastaibd INTEGER, fastscmw INTEGER", "fastkey");

            Anlegen_Bearbeiten<KAFASTSQL.formKAFASTSQLdetails>(new KAFASTSQL.formKAFASTSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 0,
                new[] { "tbMwSt1", "19", "tbMwSt2", "7", "cbBsMw", "1", "cbPeBd", "1" }, new[] { "tbMwSt2", "10.5", "cbScMw", "1" });

            Assert.Equal(new[] { 19.0, 10.5, 0, 0 }, help.MwSt_Saetze);
            Assert.True(help.InternesKontoHatMwSt(991));
            Assert.False(help.InternesKontoHatMwSt(992));
            Assert.True(help.InternesKontoHatBedEntgelt(992));
            Assert.Equal(new[] { false, true, false, false, true, false, false, false, false, false, false, false, true }, help.InterneKontenMwSt_BedEntgelt());
        }

        [Fact]
        public void KassabuchBuchungAnlegenBearbeiten()
        {
            Tabellen("kakbsql", "kbnr INTEGER, kbbez CHAR(30)", "kbnr",
                "kakbkosql", "kbkonr INTEGER, kbkobez CHAR(30)", "kbkonr",
                "kakbbusql", "kbbunr INTEGER, kbbukbnr INTEGER, kbbudatum INTEGER, kbbukonr INTEGER, kbbutext CHAR(40), kbbubetrag DECIMAL(11,2)", "kbbunr");
            Sql("INSERT INTO kakbsql VALUES (1, 'Hauptkasse', '')");
            Sql("INSERT INTO kakbbusql VALUES (1, 1, 50312, 0, 'Wechselgeld', 200, '')");

            Anlegen_Bearbeiten<KAKBSQL.formKAKBSQLbuchung>(new KAKBSQL.formKAKBSQL(umgebung.con, umgebung.DataPath, umgebung.PRSTART, help, "001", parent), 1,
                new[] { "tbNr", "2", "tbKassabuch", "1", "tbKonto", "4", "tbText", "Porto", "tbBetrag", "-12.5" }, new[] { "tbBetrag", "250" });

            Assert.Equal("Porto|50312|-12.5", Sql("SELECT RTRIM(kbbutext) || '|' || kbbudatum || '|' || kbbubetrag FROM kakbbusql WHERE kbbunr = 2"));
            Assert.Equal(250.0, Convert.ToDouble(Sql("SELECT kbbubetrag FROM kakbbusql WHERE kbbunr = 1")));
        }
    }
}
