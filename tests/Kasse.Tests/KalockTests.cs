/*
 * Exercises record locking between two workstations that share one database. Each test gets a
 * fresh Kassenumgebung, names workstation 1 and adds workstation 2. It then builds a clsKahelp per
 * workstation and uses its kalock to set, check and release locks, counting kalocksql rows per
 * workstation. Whether workstation 1 still runs is shown by its PRSTART001.BEW in the prstart
 * folder. Making that file immutable with chattr keeps it from being deleted, and Dispose lifts
 * the flag before the folder is removed.
 */
using System;
using System.Diagnostics;
using System.IO;
using kahelp;
using kalock;
using Xunit;

namespace Kasse.Tests
{
    public class KalockTests : IDisposable
    {
        /// <summary>
        /// Created with the instance, so each test has its own database and folder.
        /// </summary>
        private readonly Kassenumgebung umgebung = new Kassenumgebung();
        private string sLebtDatei;

        public KalockTests()
        {
            // Workstation 1 is named Theke, and the name shows up later in its lock rows.
            // Workstation 2 is added.
            umgebung.Sql(umgebung.con, "UPDATE kafapsql SET fapbez = ? WHERE fapwsnr = ?", "Theke", 1);
            umgebung.Sql(umgebung.con, "INSERT INTO kafapsql (fapwsnr, fapbez) VALUES (?, ?)", 2, "Büro");
        }

        public void Dispose()
        {
            // The immutable flag must be removed first; otherwise deleting the folder fails on
            // that file.
            if (sLebtDatei != null) Unloeschbar(sLebtDatei, false);
            umgebung.Dispose();
        }

        /// <summary>
        /// Ein laufender Arbeitsplatz hält seine PRSTARTnnn.BEW offen, sodass andere sie nicht löschen
        /// können; unter Linux leistet das das Attribut "immutable"
        /// </summary>
        private static void Unloeschbar(string sDatei, bool bAn)
        {
            // Runs chattr +i or -i on the file and fails the test on a non-zero exit code.
            Process p = Process.Start(new ProcessStartInfo("chattr", (bAn ? "+i " : "-i ") + "\"" + sDatei + "\"") { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        private long AnzahlLocks(int iWSNR)
        {
            return Convert.ToInt64(umgebung.Sql(umgebung.con, "SELECT COUNT(*) FROM kalocksql WHERE locksqlwsnr = ?", iWSNR));
        }

        [Fact]
        public void SperreSetzenFindenAbweisenFreigeben()
        {
            clsKahelp theke = umgebung.Kahelp("001");
            clsKahelp buero = umgebung.Kahelp("002");
            sLebtDatei = Path.Combine(umgebung.Verzeichnis, "prstart", "PRSTART001.BEW");
            // Marks workstation 1 as running: its file exists and cannot be deleted.
            File.WriteAllText(sLebtDatei, "1");
            Unloeschbar(sLebtDatei, true);

            // An Artikel lock on 4711 is stored under key AR04711, together with the workstation
            // name.
            Assert.True(theke.kalock.Try_insert_lock("4711", clsKalock.enumTabellen.Artikel, false));
            Assert.Equal("Theke", umgebung.Sql(umgebung.con, "SELECT RTRIM(locksqlwsname) FROM kalocksql WHERE locksqlkey = ?", "AR04711").ToString().Trim());
            // Die eigene Sperre wird erneuert
            Assert.True(theke.kalock.Try_insert_lock("4711", clsKalock.enumTabellen.Artikel, false));
            Assert.False(theke.kalock.Check_lock_exists("4711", clsKalock.enumTabellen.Artikel, clsKalock.enumShowMessage.NoMessage));

            // Workstation 2 sees the lock and is refused. The file of workstation 1 survives, so
            // the lock is kept.
            Assert.True(buero.kalock.Check_lock_exists("4711", clsKalock.enumTabellen.Artikel, clsKalock.enumShowMessage.NoMessage));
            Assert.False(buero.kalock.Try_insert_lock("4711", clsKalock.enumTabellen.Artikel, false));
            Assert.True(File.Exists(sLebtDatei));

            // Once the owner releases the lock, workstation 2 can take it, and the remaining row
            // belongs only to workstation 2.
            theke.kalock.Delete_lock("4711", clsKalock.enumTabellen.Artikel);
            Assert.False(buero.kalock.Check_lock_exists("4711", clsKalock.enumTabellen.Artikel, clsKalock.enumShowMessage.NoMessage));
            Assert.True(buero.kalock.Try_insert_lock("4711", clsKalock.enumTabellen.Artikel, false));
            Assert.Equal(0, AnzahlLocks(1));
            Assert.Equal(1, AnzahlLocks(2));
        }

        [Fact]
        public void TischsperreHatNachAnderenSperrenDenselbenSchluessel()
        {
            clsKahelp theke = umgebung.Kahelp("001");
            // Deleting the Tisch lock removes all TI rows but leaves the Artikel lock of the same
            // workstation in place.
            Assert.True(theke.kalock.Try_insert_lock("12", clsKalock.enumTabellen.Tisch, false));
            Assert.True(theke.kalock.Try_insert_lock("4711", clsKalock.enumTabellen.Artikel, false));
            theke.kalock.Delete_lock("12", clsKalock.enumTabellen.Tisch);
            Assert.Equal(0L, Convert.ToInt64(umgebung.Sql(umgebung.con, "SELECT COUNT(*) FROM kalocksql WHERE locksqlkey LIKE ?", "TI%")));
            Assert.Equal(1, AnzahlLocks(1));
        }

        [Fact]
        public void SperrenEinesBeendetenArbeitsplatzesWerdenEntfernt()
        {
            clsKahelp theke = umgebung.Kahelp("001");
            clsKahelp buero = umgebung.Kahelp("002");
            // No PRSTART001.BEW exists here, so workstation 1 counts as not running.
            Assert.True(theke.kalock.Try_insert_lock("4711", clsKalock.enumTabellen.Artikel, false));
            Assert.True(theke.kalock.Try_insert_lock("12", clsKalock.enumTabellen.Bediener, false));
            Assert.Equal(2, AnzahlLocks(1));

            // Ohne PRSTART001.BEW läuft Arbeitsplatz 1 nicht mehr: alle seine Sperren fallen weg
            Assert.True(buero.kalock.Try_insert_lock("4711", clsKalock.enumTabellen.Artikel, false));
            // Both rows of workstation 1, the Artikel and the Bediener lock, are gone after
            // workstation 2's insert.
            Assert.Equal(0, AnzahlLocks(1));
            Assert.Equal(1, AnzahlLocks(2));
        }
    }
}
