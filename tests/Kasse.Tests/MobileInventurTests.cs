/*
 * Runs the mobile stock-count program as a desktop program, start to finish. The constructor
 * builds a scratch working directory with a device folder that holds one store list and the
 * article list for that store. The single test counts two articles, corrects one from the history
 * and exports the count file. It then checks that a second start leaves that file in place, and
 * finally opens the article master against a database to import the file as actual stock. The
 * working directory and PSQL_DATA are process-wide, so they stay switched for the whole test until
 * Dispose restores the directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DorraVo;
using MobileInventurSymbol;
using OBROVIK;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Das Inventurprogramm des mobilen Geräts als Desktop-Programm: das Gerät ist der Ordner
    /// "device" im Arbeitsverzeichnis, dorthin legt die Lagerkorrektur ihre Dateien; der
    /// Artikelstamm (Istbestand eintragen) liest die Zählung von dort ein
    /// </summary>
    public class MobileInventurTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor switches the working directory, so Dispose can return to
        /// it.
        /// </summary>
        private readonly string sAltesVerzeichnis = Environment.CurrentDirectory;
        /// <summary>
        /// A new GUID-named folder under the temp path for each test instance, so runs never share
        /// files; Dispose deletes it with everything inside.
        /// </summary>
        private readonly string sVerzeichnis = Path.Combine(Path.GetTempPath(), "mobinv-" + Guid.NewGuid().ToString("N"));
        private readonly string sMobil;

        public MobileInventurTests()
        {
            // The count program reads its lists from this folder and writes MobileInventur.txt
            // here, and the import in the article master reads that file from the same place.
            sMobil = Path.Combine(sVerzeichnis, "device", "Application", "MobileInventur");
            Directory.CreateDirectory(sMobil);
            Directory.CreateDirectory(Path.Combine(sVerzeichnis, "PSQL"));
            // The mfserver folder is created under both C: and c: as ordinary subfolders of the
            // scratch folder; on a case-sensitive file system these are two distinct paths, so a
            // path built with either spelling exists.
            Directory.CreateDirectory(Path.Combine(sVerzeichnis, "C:", "mfserver"));
            Directory.CreateDirectory(Path.Combine(sVerzeichnis, "c:", "mfserver"));
            // From here on, relative names such as PARAM.INI, ./PSQL and the device folder resolve
            // inside the scratch folder.
            Environment.CurrentDirectory = sVerzeichnis;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sVerzeichnis, "PSQL"));
            // The INI declares database KASSE with ./PSQL paths, the same folder that PSQL_DATA
            // names.
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
            // so schreibt sie die Lagerkorrektur (KAWEBASQLTests): Bier 0,5 l, 6 je Gebinde, offen in cl; Zitronen Stück
            File.WriteAllText(Path.Combine(sMobil, "MobileInventurLager.txt"), "01|Keller\r\n", Encoding.GetEncoding(1252));
            // The article file's name ends in 01, the store number listed in
            // MobileInventurLager.txt. Both files use code page 1252 and put one record per line
            // with fields separated by |.
            File.WriteAllText(Path.Combine(sMobil, "MobileInventurArtikel01.txt"),
                "00010|Bier                |Fl        |000000500|L |CL|00006|9001234567890|0000000000000|0000000000000|0000000000000|0000000000000|0|000000000|000000000|GETR\r\n" +
                "00012|Zitronen            |Stk       |000001000|ST|ST|00000|0000000000000|0000000000000|0000000000000|0000000000000|0000000000000|0|000000000|000000000|OBST\r\n",
                Encoding.GetEncoding(1252));
        }

        /// <summary>
        /// The current directory is moved out of the scratch folder before that folder is deleted
        /// recursively.
        /// </summary>
        public void Dispose()
        {
            Environment.CurrentDirectory = sAltesVerzeichnis;
            Directory.Delete(sVerzeichnis, true);
        }

        /// <summary>
        /// Returns a step for the count-entry form that fills containers, units and open quantity
        /// and then clicks sButton. An empty string leaves a field empty, as with Zitronen, which
        /// are counted in units only.
        /// </summary>
        private static Func<Form, bool> Eingabe(string sGeb, string sEinh, string sOffene, string sButton)
        {
            return f =>
            {
                // The step waits while the form shows no article name, so it never fills a
                // formEingabe that has not loaded its article yet.
                if (!(f is formEingabe) || Bediener.Feld<Label>(f, "lblBezeichnung").Text == string.Empty) return false;
                Bediener.Feld<TextBox>(f, "tbGeb").Text = sGeb;
                Bediener.Feld<TextBox>(f, "tbEinh").Text = sEinh;
                Bediener.Feld<TextBox>(f, "tbOffene").Text = sOffene;
                Bediener.Klick(f, sButton);
                return true;
            };
        }

        /// <summary>
        /// Waits for a form of type T and, if Bedingung is given, for it to hold, then clicks. The
        /// test passes the OK button's Enabled state so the click waits until the master form
        /// enables it.
        /// </summary>
        private static Func<Form, bool> Klick<T>(string sButton, Func<Form, bool> Bedingung = null)
        {
            return f =>
            {
                if (!(f is T) || Bedingung != null && !Bedingung(f)) return false;
                Bediener.Klick(f, sButton);
                return true;
            };
        }

        [Fact]
        public void Zaehlen_Korrigieren_Exportieren_UndZweiterStartMitExportdatei_ImportInDenArtikelbestand()
        {
            // Filled inside a step and asserted after the dialogs have closed.
            string sBier = null;
            Bediener.Bedienen(() => { using (formMaster m = new formMaster()) m.ShowDialog(); },
                Klick<formMaster>("btnOK", f => Bediener.Feld<Button>(f, "btnOK").Enabled),
                f =>
                {
                    // erster Artikel der Liste
                    if (!(f is formEingabe)) return false;
                    sBier = Bediener.Feld<Label>(f, "lblBezeichnung").Text;
                    return true;
                },
                // Bier: 1 Gebinde, 2 Flaschen, 10 cl offen = 8 x 500 ml + 100 ml; weiter zu den Zitronen
                Eingabe("1", "2", "10", "btnSpeichern"),
                Eingabe("", "5", "", "btnSpeichern"),
                Klick<formEingabe>("btnBeenden"),
                Klick<formMaster>("btnHistory"),
                // neueste Zählung zuerst: Zitronen auf 7 und eine halbe korrigieren
                Klick<formHistorySelect>("btnKorrektur"),
                f => f is formEingabe && Bediener.Feld<Label>(f, "lblBezeichnung").Text == "Zitronen" && Eingabe("", "7", "0,5", "btnSpeichern")(f),
                Klick<formHistorySelect>("btnZurueck"),
                Klick<formMaster>("btnBeenden"),
                f =>
                {
                    if (!(f is formBeenden)) return false;
                    // linkLabelExportieren_Click is private, so it is found by reflection.
                    // BeginInvoke runs it after this step returns, because it asks a question that
                    // the next step answers.
                    MethodInfo mi = f.GetType().GetMethod("linkLabelExportieren_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                    f.BeginInvoke(new Action(() => mi.Invoke(f, new object[] { f, EventArgs.Empty })));
                    return true;
                },
                Bediener.Meldung("Exportieren und beenden?", DialogResult.Yes));

            // Worked numbers for the export: for Bier, 1 container of 6 plus 2 bottles gives 8 ×
            // 500 = 4000, plus 10 cl = 100, which makes 4100, written with three decimals as
            // 000004100000. Zitronen were first counted as 5 and then corrected to 7 + 0,5 = 7.5,
            // written as 000000007500.
            Assert.Equal("Bier", sBier);
            // so liest sie der Import im Artikelstamm: Nr 0-4, Lager 6-7, Menge ab 9 mit drei Nachkommastellen
            Assert.Equal(new[] { "00010|01|000004100000", "00012|01|000000007500" }, File.ReadAllLines(Path.Combine(sMobil, "MobileInventur.txt")));

            // zweiter Start, solange die Exportdatei nicht verarbeitet ist
            Bediener.Bedienen(() => { using (formMaster m = new formMaster()) m.ShowDialog(); },
                Bediener.Meldung("existiert bereits eine Datei", DialogResult.OK));
            // The refused second start leaves the export file untouched.
            Assert.True(File.Exists(Path.Combine(sMobil, "MobileInventur.txt")));

            // Der Artikelstamm holt die Zählung auf Lagern mit abgespeichertem Bestand als Istbestand
            clsSqlHandler sql = new clsSqlHandler("1", 0, sVerzeichnis);
            sql.OpenDatabase(1);
            // die Kennzeichen, die der Artikelstamm als Zahl liest, stehen in CHAR-Spalten
            foreach (string s in new[] { "INSERT INTO kafasql (fakey, faname, famobileinv, famoduletiketten, faautoeanarnrv, faautoeanarnrb, faautoeanpraefix) VALUES ('FA', 'Testhaus', 1, '0', '0', '0', '0')",
                "INSERT INTO kalasql (lasqlnr, lasqlbez) VALUES (1, 'Keller')",
                // die Farben der Kartengruppen, die der Artikel-Dialog liest
                "INSERT INTO obvarofarben (id) VALUES (1)",
                "INSERT INTO obrovik (arnr, arbez, arme, arinhalt, areinheit, areinheitoffen, areinkauf) VALUES (10, 'Bier', 'Fl', 0.5, 'L', 'CL', 1), (12, 'Zitronen', 'Stk', 1, 'ST', 'ST', 1)",
                "INSERT INTO kaarlasql (arlanr, arlalagernr, arlabestinkle, arlaistinkle, arlaeinheitengebinde, arlaistdatum) VALUES (10, 1, 5000, 5000, 6, 241216), (12, 1, 9, 9, 0, 241216)" })
                new Pervasive.Data.SqlClient.PsqlCommand(s, sql.con).ExecuteNonQuery();
            // The run opens at the store selection. OK there leads to the import question and then
            // to the detail and list forms, which are closed in turn.
            Bediener.Bedienen(() => sql.ShowArtikel(false, false, formOBROVIK.AufrufAus.StartProg),
                f =>
                {
                    if (!(f is formOBROVIKinventurLager)) return false;
                    f.BeginInvoke(new Action(((Button)f.Controls["btnOK"]).PerformClick));
                    return true;
                },
                Bediener.Meldung("Istbestand laut Pocket PC importieren?", DialogResult.Yes),
                Bediener.Meldung("Import abgeschlossen", DialogResult.OK),
                Klick<formOBROVIKdetails>("btnSchliessen"),
                Klick<formOBROVIK>("btnSchliessen"));
            // The imported values equal the exported quantities, 4100.000 and 7.500. Once
            // imported, the file is removed from the device folder.
            Assert.Equal(4100d, Convert.ToDouble(new Pervasive.Data.SqlClient.PsqlCommand("SELECT arlaistinkle FROM kaarlasql WHERE arlanr = 10", sql.con).ExecuteScalar()));
            Assert.Equal(7.5, Convert.ToDouble(new Pervasive.Data.SqlClient.PsqlCommand("SELECT arlaistinkle FROM kaarlasql WHERE arlanr = 12", sql.con).ExecuteScalar()));
            Assert.False(File.Exists(Path.Combine(sMobil, "MobileInventur.txt")));
            sql.CloseDB_Connection();
        }
    }
}
