using System;
using System.IO;
using kahelp;
using kalog;
using Pervasive.Data.SqlClient;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Frisches Arbeitsverzeichnis mit einer neuen Datenbank, in der alle Tabellen stehen,
    /// die clsKahelp beim Start über BtLib öffnet
    /// </summary>
    internal class Kassenumgebung : IDisposable
    {
        private static readonly string[] Tabellen = {
            "dalnenor", "kaarbxsql", "kaargrsql", "kaarlasql", "kaarmmsql", "kaarmmzusql", "kaarprbzsql", "kaarprsql", "kaarrzsql",
            "kaarrzzusql", "kaarscarsql", "kaarscsql", "kaarsczusql", "kaarsgsql", "kaarxsql", "kabdbxsql", "kabdrasql", "kabdtisql",
            "kabesql", "kacdarsql", "kacdsql", "kacgsql", "kafalwsql", "kafanrsql", "kafapbssql", "kafapcomsql", "kafapprsql",
            "kafapxsql", "kafastsql", "kafaupsql", "kafawaesql", "kafaxsql", "kagabemsql", "kagamosql", "kagarasql", "kagasql",
            "kagasqlanreden", "kagasqlmotive", "kagasqlorte", "kagasqlstaaten", "kagasqltitel", "kagssql", "kakabssql", "kakaeksql",
            "kakakusql", "kakbbusql", "kakbkosql", "kakbsql", "kaketisql", "kakisql", "kalasql", "kalksql", "kaprbosql", "kaprboxsql",
            "kaprzlqusql", "kaprzlsql", "karpsql", "karpxsql", "karzsql", "katgsql", "katgtisql", "katisql", "katpsqlbitm",
            "katpsqlraum", "katpsqltipl", "kawgsql", "kawgxsql", "kawhsql", "kawpsql", "kawzsql", "kazasql", "kazatisql", "kazesql",
            "kazisql", "lorvoro", "obrovik", "obvaro", "zenlavio" };

        private readonly string sAltesVerzeichnis = Environment.CurrentDirectory;
        public readonly string Verzeichnis;
        public readonly string DataPath;
        public readonly string PRSTART;
        public readonly string Datenbank = "kasse" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly PsqlConnection con;

        public Kassenumgebung()
        {
            Verzeichnis = Path.Combine(Path.GetTempPath(), "kasse-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "c:", "mfserver"));
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "prstart"));
            Directory.CreateDirectory(Path.Combine(Verzeichnis, "psql"));
            Environment.CurrentDirectory = Verzeichnis;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(Verzeichnis, "psql"));
            DataPath = Verzeichnis + "\\daten";
            PRSTART = Verzeichnis + "\\prstart";

            using (PsqlConnection server = new PsqlConnection("Server Name=localhost;"))
            {
                server.Open();
                Sql(server, "CREATE DATABASE " + Datenbank + " DICTIONARY_PATH '" + DataPath + "'");
            }
            con = new PsqlConnection("Server Name=localhost;Database Name=" + Datenbank + ";");
            con.Open();
            foreach (string sTabelle in Tabellen)
            {
                Sql(con, "CREATE TABLE " + sTabelle + " (id INTEGER, filler CHAR(10))");
                Sql(con, "CREATE UNIQUE INDEX key0 ON " + sTabelle + " (id)");
            }
            Sql(con, "CREATE TABLE kafasql (fakey CHAR(2), fadatum INTEGER, filler CHAR(10))");
            Sql(con, "CREATE UNIQUE INDEX key0 ON kafasql (fakey)");
            Sql(con, "CREATE TABLE kafapsql (fapwsnr INTEGER, fapbez CHAR(30), filler CHAR(10))");
            Sql(con, "CREATE UNIQUE INDEX key0 ON kafapsql (fapwsnr)");
            Sql(con, "CREATE TABLE kalocksql (locksqlkey CHAR(40), locksqlwsnr INTEGER, locksqlwsname CHAR(30), locksqlhostname CHAR(64), filler CHAR(10))");
            Sql(con, "CREATE UNIQUE INDEX key0 ON kalocksql (locksqlkey)");
            Sql(con, "CREATE INDEX key1 ON kalocksql (locksqlwsnr)");
            Sql(con, "INSERT INTO kafasql (fakey, fadatum, filler) VALUES (?, ?, '')", "FA", 50312);
            Sql(con, "INSERT INTO kafapsql (fapwsnr, fapbez, filler) VALUES (?, ?, '')", 1, "Theke");
            Sql(con, "INSERT INTO kafapsql (fapwsnr, fapbez, filler) VALUES (?, ?, '')", 2, "Büro");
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
            return new clsKahelp(con, null, DataPath, string.Empty, false, false, false, false, false, false, false, false,
                PRSTART, WSNR, new clsKalog(WSNR, Verzeichnis));
        }

        public void Dispose()
        {
            con.Close();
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
            Assert.Equal(new DateTime(2005, 3, 12), help.DatumParsen("50312"));
            Assert.Equal(new DateTime(2024, 12, 31), help.DatumParsen("241231"));
            Assert.Throws<FormatException>(() => help.DatumParsen("241331"));

            Assert.Equal(new TimeSpan(9, 30, 0), help.UhrzeitParsen("930").TimeOfDay);
            Assert.Equal(new TimeSpan(0, 5, 0), help.UhrzeitParsen("5").TimeOfDay);
            Assert.Equal(new TimeSpan(0, 14, 5, 9, 370), help.UhrzeitParsen("14050937").TimeOfDay);
        }

        [Fact]
        public void KassendatumAusDemFirmenstamm()
        {
            using (Kassenumgebung umgebung = new Kassenumgebung())
            {
                clsKahelp help = umgebung.Kahelp("001");
                Assert.Equal("050312", help.KassendatumYYMMDD);

                umgebung.Sql(umgebung.con, "UPDATE kafasql SET fadatum = ? WHERE fakey = ?", 241231, "FA");
                Assert.Equal(new DateTime(2024, 12, 31), help.KassendatumDateTime);
            }
        }
    }
}
