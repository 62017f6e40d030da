/*
 * Tests a helper class's date and time parsing and its database-backed queries against a throwaway
 * working directory. Kassenumgebung builds that directory and points the process and the PSQL_DATA
 * variable at it. It then writes a PARAM.INI, opens and sets up a new database and exposes its
 * connection. Tests seed rows through its Sql method and then read the helper's properties.
 * Disposing the environment closes the database, restores the earlier current directory and
 * deletes the whole folder, so each environment is used inside a using block.
 */
using System;
using System.IO;
using kahelp;
using kalog;
using DorraVo;
using Pervasive.Data.SqlClient;
using readParam;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Frisches Arbeitsverzeichnis mit einer neuen Datenbank, wie der Kassen-Wirt sie mit
    /// "TillHost.exe 0" anlegt: Tabellenprüfung von DorraVo, dann die Einrichtung der Kasse
    /// </summary>
    internal class Kassenumgebung : IDisposable
    {
        /// <summary>
        /// Read when the object is created, before the constructor changes the current directory,
        /// so Dispose can restore it.
        /// </summary>
        private readonly string sAltesVerzeichnis = Environment.CurrentDirectory;
        public readonly string Verzeichnis;
        public readonly string DataPath;
        public readonly string PRSTART;
        public readonly PsqlConnection con;
        private readonly clsSqlHandler sqlHandler;

        public Kassenumgebung()
        {
            // A GUID in "N" format (32 hex digits without dashes) gives each environment its own
            // folder, so repeated runs never share a database.
            Verzeichnis = Path.Combine(Path.GetTempPath(), "kasse-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "c:", "mfserver"));
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "prstart"));
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "PSQL"));
            // The current directory is process-wide; the relative PARAM.INI written next, and the
            // one clsReadParam reads below, resolve inside the new folder.
            Environment.CurrentDirectory = Verzeichnis;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(Verzeichnis, "PSQL"));
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=localhost\r\nSQLDATENBANK=KASSE;./PSQL;./PSQL\r\n");
            PRSTART = Verzeichnis + "\\prstart";

            // The handler opens the database before Einrichten runs, and Einrichten takes its
            // connection string from the PARAM.INI written above, so both steps depend on the
            // preceding setup.
            sqlHandler = new clsSqlHandler("1", 0, Verzeichnis);
            sqlHandler.OpenDatabase(1);
            TillHost.Program.Einrichten(new clsReadParam("PARAM.INI").ConnectionString, 1);
            con = sqlHandler.con;
            DataPath = sqlHandler.DataPath;
        }

        public object Sql(PsqlConnection verbindung, string sSQL, params object[] werte)
        {
            using (PsqlCommand cmd = new PsqlCommand(sSQL, verbindung))
            {
                for (int i = 0; i < werte.Length; i++) cmd.Parameters.Add(new PsqlParameter("@p" + i, werte[i]));
                if (sSQL.StartsWith("SELECT")) return cmd.ExecuteScalar();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Startet die Hilfsklasse so, wie das Programm sie für einen Arbeitsplatz anlegt
        /// </summary>
        public clsKahelp Kahelp(string WSNR)
        {
            // Each call builds a fresh helper on the environment's shared connection, with its own
            // log object for the given workstation number.
            return new clsKahelp(con, null, DataPath, string.Empty, false, false, false, false, false, false, false, false,
                PRSTART, WSNR, new clsKalog(WSNR, Verzeichnis));
        }

        public void Dispose()
        {
            // The connection is closed before the folder holding the database is deleted; a
            // failing delete is not caught here.
            sqlHandler.CloseDB_Connection();
            Environment.CurrentDirectory = sAltesVerzeichnis;
            Directory.Delete(Verzeichnis, true);
        }
    }

    public class KahelpTests
    {
        [Fact]
        public void DatumUndUhrzeitParsen()
        {
            clsKahelp help = new clsKahelp();
            // A five-digit date is expected to be read as yMMdd, so "50312" gives 12 March 2005,
            // while month 13 in "241331" must throw.
            Assert.Equal(new DateTime(2005, 3, 12), help.DatumParsen("50312"));
            Assert.Equal(new DateTime(2024, 12, 31), help.DatumParsen("241231"));
            Assert.Throws<FormatException>(() => help.DatumParsen("241331"));

            Assert.Equal(new TimeSpan(9, 30, 0), help.UhrzeitParsen("930").TimeOfDay);
            // Short times count from the right: "930" is 9:30 and "5" is 0:05. In "14050937" the
            // last two digits are hundredths, so 37 gives 370 ms.
            Assert.Equal(new TimeSpan(0, 5, 0), help.UhrzeitParsen("5").TimeOfDay);
            Assert.Equal(new TimeSpan(0, 14, 5, 9, 370), help.UhrzeitParsen("14050937").TimeOfDay);
        }

        [Fact]
        public void KassendatumAusDemFirmenstamm()
        {
            using (Kassenumgebung umgebung = new Kassenumgebung())
            {
                // The company date is stored as an integer, so 50312 must come back zero-padded to
                // six digits as "050312".
                umgebung.Sql(umgebung.con, "UPDATE kafasql SET fadatum = ? WHERE fakey = ?", 50312, "FA");
                clsKahelp help = umgebung.Kahelp("001");
                Assert.Equal("050312", help.KassendatumYYMMDD);

                // The same helper instance must show the changed row, so the date is not fixed
                // when the helper is created.
                umgebung.Sql(umgebung.con, "UPDATE kafasql SET fadatum = ? WHERE fakey = ?", 241231, "FA");
                Assert.Equal(new DateTime(2024, 12, 31), help.KassendatumDateTime);
            }
        }

        [Fact]
        public void HeuteBereitsBoniertUndRechnungenAbgeschlossen()
        {
            using (Kassenumgebung umgebung = new Kassenumgebung())
            {
                umgebung.Sql(umgebung.con, "UPDATE kafasql SET fadatum = ? WHERE fakey = ?", 241216, "FA");
                // A zenlavio row dated like the register date counts as bookings made today; with
                // no karzsql row yet, no invoices are closed.
                umgebung.Sql(umgebung.con, "INSERT INTO zenlavio (prdatum) VALUES (?)", 241216);
                clsKahelp help = umgebung.Kahelp("1");
                Assert.True(help.HeuteBereitsBoniert);
                Assert.False(help.HeuteBereitsRgAbgeschlossen);

                // This row is added after the helper exists, and the same instance must now report
                // invoices closed for that date.
                umgebung.Sql(umgebung.con, "INSERT INTO karzsql (rzdatum, rzrenr) VALUES (?, ?)", 241216, 1);
                Assert.True(help.HeuteBereitsRgAbgeschlossen);
            }
        }

        [Fact]
        public void BmfArtikelstammArtikelOhneEinkaufszeileHatAlleSpalten()
        {
            using (Kassenumgebung umgebung = new Kassenumgebung())
            {
                umgebung.Sql(umgebung.con, "INSERT INTO obrovik (arnr, arbez) VALUES (?, ?)", 10, "Bier");
                // Article 10 gets a kaarxsql row with group 5 and article 11 gets none, so the
                // export must handle an article that lacks that row.
                umgebung.Sql(umgebung.con, "INSERT INTO kaarxsql (arxnr, arxzeilennr, arxwgnr) VALUES (?, ?, ?)", 10, 1, 5);
                umgebung.Sql(umgebung.con, "INSERT INTO obrovik (arnr, arbez) VALUES (?, ?)", 11, "Wein");
                clsKahelp help = umgebung.Kahelp("1");
                Bedienung.Bedienen(() => help.Write_BMF_Journal("1", umgebung.Verzeichnis, 241216, 241216));
                // The file is read as Windows-1252, and its name ends with the "1" passed as the
                // first argument.
                string[] zeilen = File.ReadAllLines(Path.Combine(umgebung.Verzeichnis, "BMF-ARTIKELSTAMM1.TXT"), System.Text.Encoding.GetEncoding(1252));
                // The file holds a header line plus one line per article. Field 12 of article 10
                // holds its group as two digits, and article 11's line must have the same field
                // count.
                Assert.Equal(3, zeilen.Length);
                Assert.Equal("05", zeilen[1].Split(';')[12]);
                Assert.Equal(zeilen[1].Split(';').Length, zeilen[2].Split(';').Length);
            }
        }
    }
}
