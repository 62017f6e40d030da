using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeDex;
using Pervasive.Data.SqlClient;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Zimmer und Hotelgäste (kazisql, kaztsql), die Bedienerübersicht und die Berichte auf dem
    /// Bildschirm, jeweils vom Befehl der Kasse geöffnet.
    /// </summary>
    public partial class MaskeTests
    {
        /// <summary>
        /// Mit der PARAM.INI der Maske legt die Kasse die Tabellen mit OPEN-PSQL an; die Gäste schreibt hier der Test, während
        /// die Anmeldung offen ist. Danach öffnet die Kasse die Zimmerliste mit ihren Schaltern.
        /// </summary>
        private void StarteZimmer(string schalter)
        {
            File.Copy(Path.Combine(KAGASQLTests.Quelle(), "AlmeDex", "PARAM.INI"), Path.Combine(verzeichnis, "PARAM.INI"), true);
            foreach (string ordner in new[] { "Reports", "WS1" })
            {
                Directory.CreateDirectory(Path.Combine(verzeichnis, ordner));
                foreach (string datei in Directory.GetFiles(Path.Combine(KAGASQLTests.Quelle(), "AlmeDex", ordner)))
                    File.Copy(datei, Path.Combine(verzeichnis, ordner, Path.GetFileName(datei)));
            }
            Starte(Init + "?INIT-DORRAVO\n1\n--\n?OPEN-PSQL\n1\n--\n?SHOW-DBOXCODE\n" + Anmeldung + "\n--\n?SHOW-DBOXZIDISP\n" + schalter + "\n--\n");
            DBoxCode code = Maske<DBoxCode>();
            string heute = DateTime.Today.ToString("yyMMdd");
            Sql("INSERT INTO kazisql (zizinr, ziname, zitinr, ziinfo, zizinrmitnachkomma, ziank, ziabr, ziganr, zianrede, ziarra) VALUES (102, 'Mueller', '0', '', '1020', ?, ?, '4711', 'Reisegruppe Sonne', 'HP')",
                heute, DateTime.Today.AddDays(3).ToString("yyMMdd"));
            Sql("INSERT INTO kazisql (zizinr, ziname, zitinr, ziinfo, zizinrmitnachkomma, ziank, ziabr, ziganr, zianrede, ziarra) VALUES (101, 'Huber', '7', 'Vegetarier', '1015', ?, ?, '4712', '', 'ZF')",
                DateTime.Today.AddDays(-2).ToString("yyMMdd"), heute);
            Eingeben(code, "txtPassword", "5");
            Klicke(code, "OK");
        }

        private static object Sql(string sql, params string[] werte)
        {
            using (PsqlConnection con = new PsqlConnection("Server Name=localhost;Database Name=KASSE;"))
            using (PsqlCommand cmd = new PsqlCommand(sql, con))
            {
                con.Open();
                foreach (string wert in werte)
                    cmd.Parameters.Add(new PsqlParameter("@p" + cmd.Parameters.Count, wert));
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Nach Zimmer sortiert steht 101.5 (kazisql hält das Zehnfache, 1015) mit Tisch 7 vor 102.
        /// </summary>
        [Fact]
        public void ZimmerlisteSchicktZimmerUndTisch()
        {
            StarteZimmer("0Z0");
            DboxZimmer zimmer = Maske<DboxZimmer>();
            DataGridView liste = Bedienung.Feld<DataGridView>(zimmer, "dgZimmer");
            Assert.Equal("Huber", (string)zimmer.Invoke(new Func<string>(() => liste.Rows[0].Cells[0].Value.ToString())));
            Klicke(zimmer, "OK");
            Assert.Equal("OK| 101.5|0007|", Antworten(5)[4]);
        }

        /// <summary>
        /// Ohne Zahl meldet die Maske den Fehler, setzt 0 ein und schreibt nichts; Bild ab wählt die zweite Zeile, und mit Tisch 12 (auf den
        /// Tasten 1 und 2) stehen Gast und Tisch in kaztsql und der Tisch beim Zimmer in kazisql.
        /// </summary>
        [Fact]
        public void TischZumZimmerUebernehmen()
        {
            StarteZimmer("0N1");
            DboxZimmer zimmer = Maske<DboxZimmer>();
            DataGridView liste = Bedienung.Feld<DataGridView>(zimmer, "dgZimmer");
            zimmer.Invoke(new Action(() => liste.CurrentCell = liste.Rows[1].Cells[0]));
            Assert.Equal("Mueller", (string)zimmer.Invoke(new Func<string>(() => liste.SelectedRows[0].Cells[0].Value.ToString())));
            Eingeben(zimmer, "txtTischUebernehmen", "zwölf");
            zimmer.BeginInvoke(new Action(Bedienung.Feld<Button>(zimmer, "btnTiUebernehemen").PerformClick));
            Meldung("Tischnummer", DialogResult.OK);
            Maske<DboxZimmer>(f => Bedienung.Feld<TextBox>(f, "txtTischUebernehmen").Text == "0");
            Assert.Null(Sql("SELECT zttinr FROM kaztsql"));
            zimmer.Invoke(new Action(() => liste.CurrentCell = liste.Rows[0].Cells[0]));
            foreach (string taste in new[] { "Bild ↓", "123" }) Klicke(zimmer, taste);
            Klicke(zimmer, "1");
            Klicke(zimmer, "2");
            zimmer.Invoke(new Action(Bedienung.Feld<Button>(zimmer, "btnTiUebernehemen").PerformClick));
            Assert.Equal(12L, Convert.ToInt64(Sql("SELECT zttinr FROM kaztsql WHERE ztganr = '4711' AND ztzinr = 102")));
            Assert.Equal(12m, Convert.ToDecimal(Sql("SELECT zitinr FROM kazisql WHERE ziganr = '4711'"), System.Globalization.CultureInfo.InvariantCulture));
            Klicke(zimmer, "Abbrechen");
            Assert.Equal("C", Antworten(5)[4]);
        }

        /// <summary>
        /// Ein leeres Feld schreibt nichts: nach Tisch 12 für Mueller bekommt Huber ohne Zahl keinen Tisch, die Maske meldet es.
        /// </summary>
        [Fact]
        public void LeeresTischfeldSchreibtNichts()
        {
            StarteZimmer("0N1");
            DboxZimmer zimmer = Maske<DboxZimmer>();
            DataGridView liste = Bedienung.Feld<DataGridView>(zimmer, "dgZimmer");
            zimmer.Invoke(new Action(() => liste.CurrentCell = liste.Rows[1].Cells[0]));
            Eingeben(zimmer, "txtTischUebernehmen", "12");
            zimmer.Invoke(new Action(Bedienung.Feld<Button>(zimmer, "btnTiUebernehemen").PerformClick));
            Assert.Equal(12L, Convert.ToInt64(Sql("SELECT zttinr FROM kaztsql WHERE ztganr = '4711'")));
            zimmer.Invoke(new Action(() => liste.CurrentCell = liste.Rows[0].Cells[0]));
            Assert.Equal("Huber", (string)zimmer.Invoke(new Func<string>(() => liste.SelectedRows[0].Cells[0].Value.ToString())));
            zimmer.BeginInvoke(new Action(Bedienung.Feld<Button>(zimmer, "btnTiUebernehemen").PerformClick));
            Meldung("nicht eingetragen", DialogResult.OK);
            Assert.Null(Sql("SELECT zttinr FROM kaztsql WHERE ztganr = '4712'"));
        }

        /// <summary>
        /// Die Zimmerliste im Bonformat auf dem Bildschirm, dann die Tischkarten des Arbeitsplatzes:
        /// nur Gäste mit Tisch, die Gruppe vor dem Namen.
        /// </summary>
        [Fact]
        public void ZimmerberichtUndTischkartenAufDemBildschirm()
        {
            StarteZimmer("0Z1");
            DboxZimmer zimmer = Maske<DboxZimmer>();
            zimmer.Invoke(new Action(Bedienung.Feld<Button>(zimmer, "btnShowReport").PerformClick));
            string bericht = Berichtsfenster("Zimmerliste");
            Assert.Contains("Mueller", bericht);
            Assert.Contains("Huber", bericht);
            zimmer.Invoke(new Action(() => Bedienung.Feld<CheckBox>(zimmer, "chkTischkarte").Checked = true));
            zimmer.Invoke(new Action(Bedienung.Feld<Button>(zimmer, "btnShowReport").PerformClick));
            string karten = Berichtsfenster("Tischkarten");
            Assert.Contains(" Huber", karten);
            Assert.DoesNotContain("Mueller", karten);
        }

        /// <summary>
        /// Die Liste der Kasse, der erste Bediener gewählt; OK ohne Wahl gibt einen Hinweis; Ende, ↑, Bild ↓, Bild ↑, ↓ wählen den zweiten.
        /// </summary>
        [Fact]
        public void BedienerUebersichtOhneUndMitWahl()
        {
            Starte(Init + "?SHOW-DBOXKEDISP\n0012|Anna|0000|01|1\n0000|Kasse|0000|01|0\n0007|Bernd|0003|02|0\n--\n");
            DboxBedienerUebersicht uebersicht = Maske<DboxBedienerUebersicht>();
            ListView liste = Bedienung.Feld<ListView>(uebersicht, "lstBediener");
            Assert.Equal("12|Anna||01|J 7|Bernd|3|02|N", (string)uebersicht.Invoke(new Func<string>(() =>
                string.Join(" ", liste.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(t => t.Text)))))));
            Assert.Equal(1, (int)uebersicht.Invoke(new Func<int>(() => liste.SelectedItems.Count)));
            uebersicht.Invoke(new Action(() => liste.SelectedItems.Clear()));
            uebersicht.BeginInvoke(new Action(Bedienung.Feld<Button>(uebersicht, "btnOK").PerformClick));
            Klicke(Maske<frmShowMessageBox>(), "OK");
            uebersicht.Invoke(new Action(Bedienung.Feld<Button>(uebersicht, "btnDwn").PerformClick));
            foreach (string taste in new[] { "Anfang", "Ende", "↑", "Bild ↓", "Bild ↑", "↓" })
                Klicke(uebersicht, taste);
            Assert.Equal(1, (int)uebersicht.Invoke(new Func<int>(() => liste.SelectedItems.Count)));
            Klicke(uebersicht, "OK");
            Assert.Equal(new[] { "OK", "OK|0007|" }, Antworten(2));
        }

        /// <summary>
        /// Ohne Daten zeigt die Druck-Engine den Bericht, den vbdru1.bew nennt, mit Auswahl und Formeln.
        /// </summary>
        [Fact]
        public void BerichtAufDenBildschirmUeberDieDruckEngine()
        {
            Directory.CreateDirectory(Path.Combine(verzeichnis, "Reports"));
            File.WriteAllText(Path.Combine(verzeichnis, "Reports", "RECHNUNG.RPT"), "Rechnung");
            File.WriteAllLines(Path.Combine(verzeichnis, "vbdru1.bew"), new[] { "ReportFileName=Reports\\RECHNUNG.RPT", "Title=Rechnungskopie",
                "SelectionFormula={kare.renr} = 1234", "Left=0", "Top=0", "Width=800", "Height=600", "Style=0", "Formulas=Firma='Gasthof Beispiel'" });
            Starte(Init + "SHOW-REPORT\n--\n" + Init);
            Antworten(2);
            Type druck = typeof(frmMaskenMain).Assembly.GetType("AlmeDex.clsCrwOutPutToWindows");
            Assert.NotEqual(0, (int)druck.GetField("jobnum", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            Assert.Equal("Rechnungskopie", (string)druck.GetField("title", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        }

        /// <summary>
        /// Mit Daten zeigt ReportDRABELIO den Bericht aus REPORTS (es schreibt den Namen groß) mit den
        /// Bondaten, die die Kasse in C:\mfserver\DRABELIO1.BEW ablegt; der Test schließt das Fenster.
        /// </summary>
        [Fact]
        public void BerichtAufDenBildschirmMitDaten()
        {
            Directory.CreateDirectory(Path.Combine(verzeichnis, "REPORTS"));
            File.Copy(Path.Combine(KAGASQLTests.Quelle(), "AlmeDex", "REPORTS", "TAGES.DRABELIO"), Path.Combine(verzeichnis, "REPORTS", "TAGES.DRABELIO"));
            Directory.CreateDirectory(Path.Combine(verzeichnis, "C:", "mfserver"));
            Directory.CreateDirectory(Path.Combine(verzeichnis, "c:", "mfserver"));
            File.WriteAllText(Path.Combine(verzeichnis, "C:", "mfserver", "DRABELIO1.BEW"), "000815;4711;Weißbier;2\r\n", System.Text.Encoding.GetEncoding(1252));
            Starte(Init + "SHOW-REPORT\nReports\\Tages.drabelio||+|0\n--\n");
            Form fenster = Maske<Form>(f => f.Text.EndsWith(" - Tagesbericht"));
            string bericht = (string)fenster.Invoke(new Func<string>(() => Bedienung.Alle<TextBox>(fenster).Single().Text));
            fenster.Invoke(new Action(fenster.Close));
            Assert.Matches(@"000815 +4711 +Weißbier +2", bericht);
        }

        /// <summary>Der Text des Berichtsfensters, das der Stimulsoft-Stand-in für den Bericht zeigt.</summary>
        private static string Berichtsfenster(string bericht)
        {
            Form fenster = Maske<Form>(f => f.Text.EndsWith(" - " + bericht));
            return (string)fenster.Invoke(new Func<string>(() => Bedienung.Alle<TextBox>(fenster).Single().Text));
        }
    }
}
