/*
 * Checks how clsReadParam parses a PARAM.INI file written into a fresh temporary working
 * directory. It covers sections, keys, fields split by ';', and the error numbers for a missing
 * file and for an incomplete entry. The constructor creates the folder and points both the working
 * directory and PSQL_DATA at it, so the relative file name resolves there. Dispose restores the
 * previous directory and deletes the folder. Each test writes its own file, so no parameter state
 * carries over between tests.
 */
using System;
using System.IO;
using System.Windows.Forms;
using readParam;
using Xunit;

namespace Kasse.Tests
{
    public class ReadParamTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes the working directory, so Dispose can restore
        /// it. xUnit builds a new instance for every test, so each test gets its own copy and its
        /// own folder.
        /// </summary>
        readonly string sAlt = Environment.CurrentDirectory;
        /// <summary>
        /// Format "N" gives 32 hex digits without hyphens, so concurrent or leftover runs never
        /// share a folder.
        /// </summary>
        readonly string sDir = Path.Combine(Path.GetTempPath(), "readparam-" + Guid.NewGuid().ToString("N"));

        public ReadParamTests()
        {
            // Creating the psql subfolder also creates sDir, so PSQL_DATA names an existing
            // directory.
            Directory.CreateDirectory(Path.Combine(sDir, "psql"));
            Environment.CurrentDirectory = sDir;
            Environment.SetEnvironmentVariable("PSQL_DATA", Path.Combine(sDir, "psql"));
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = sAlt;
            // Any failure while deleting is swallowed, so cleanup can never fail a test.
            try { Directory.Delete(sDir, true); } catch { }
        }

        [Fact]
        public void ParamIni_ergibt_Verbindungen_Pfade_und_Schalter()
        {
            // Upper-cased because the main connection string is expected in upper case. Naming
            // this machine as SQLSERVER is what makes MachineIsServer true.
            string sRechner = SystemInformation.ComputerName.ToUpper();
            // The REM line and the unknown section show that such lines are passed over without
            // setting an error.
            File.WriteAllText("PARAM.INI",
                "REM Kasse 1\r\n[SYSTEM]\r\nPRSTART=c:\\kasse\r\nWG-3STELLIG=1\r\nStammgaeste=Gast=Stamm\r\n" +
                "[SQL]\r\nSQLDB=1\r\nSQLSERVER=" + sRechner + "\r\nSQLDATENBANK=Kasse;d:\\srv;e:\\cl\r\n" +
                "SQLDATENBANKOFF=KasseOff;c:\\off\r\nSQLDATENBANKEXTERN=Ext;x:\\s;y:\\c;z:\\z\r\nEXTERNAR=1\r\nEXTERNZI=0\r\n" +
                "[UNBEKANNT]\r\nEXTERNBD=1\r\n" +
                "[FILIALVERWALTUNG-ZENTRALE]\r\nSRVPFAD=\\\\s\\f\r\nSRVPORT=4711\r\n" +
                "[FILIALVERWALTUNG-FILIALE]\r\nCLPFAD=p:\\fil;q:\\fil\r\nSRVIP=127.0.0.1\r\n");

            clsReadParam param = new clsReadParam("PARAM.INI");

            Assert.Equal(0, param.ErrorNumber);
            // The value is upper-cased and gets a trailing backslash: c:\kasse becomes C:\KASSE\.
            Assert.Equal(@"C:\KASSE\", param.PRSTART);
            Assert.True(param.WG_dreistellig);
            // Only the first '=' separates key from value, so Gast=Stamm stays whole before it is
            // upper-cased.
            Assert.Equal("GAST=STAMM", param.TelveVexStammgaesteText);
            Assert.Equal(1, param.SQLDB);
            Assert.True(param.MachineIsServer);
            // The OFF and EXTERN lines leave the main database alone.
            Assert.Equal("KASSE", param.DatabaseName);
            // Kasse;d:\srv;e:\cl is split on ';' into database name, server path and client path.
            Assert.Equal(@"D:\SRV", param.DataPath_Server);
            Assert.Equal(@"E:\CL", param.DataPath_Client);
            Assert.Equal("Server Name=" + sRechner + ";Database Name=KASSE;", param.ConnectionString);
            // Unlike the main string, the OFF string uses the computer name exactly as returned,
            // without upper-casing.
            Assert.Equal("Server Name=" + SystemInformation.ComputerName + ";Database Name=KASSEOFF;", param.ConnectionStringOFF);
            Assert.Equal(@"C:\OFF", param.DataPathOFF);
            Assert.Equal("Server Name=" + sRechner + ";Database Name=EXT;", param.ConnectionStringEX);
            // Four fields: the client path falls back to the server path.
            Assert.Equal(@"X:\S", param.DataPathEX_Client);
            Assert.True(param.ExternAR);
            Assert.False(param.ExternZI);
            // A key under an unknown section is skipped.
            Assert.False(param.ExternBD);
            Assert.Equal(@"\\S\F", param.FilVerwPfadZentrale_Client);
            // SRVPORT is read as an integer.
            Assert.Equal(4711, param.FilVerwPortZentrale);
            // With two CLPFAD fields, the second one becomes the client path.
            Assert.Equal(@"Q:\FIL", param.FilVerwPfadFiliale_Client);
            Assert.Equal("127.0.0.1", param.FilVerwServerIP);
        }

        [Fact]
        public void Fehlende_Datei_und_fehlerhafter_Wert_setzen_die_Fehlernummern()
        {
            // When no PARAM.INI exists, the constructor reports -1 instead of throwing.
            Assert.Equal(-1, new clsReadParam("PARAM.INI").ErrorNumber);

            // SQLDATENBANK without ';' has no server path: -2, and the name read so far stays.
            File.WriteAllText("PARAM.INI", "[SQL]\r\nSQLSERVER=PC1\r\nSQLDATENBANK=KASSE\r\nEXTERNGA=1\r\n");
            clsReadParam param = new clsReadParam("PARAM.INI");
            Assert.Equal(-2, param.ErrorNumber);
            Assert.Equal("KASSE", param.DatabaseName);
            // Reading continues after the -2 error: the EXTERNGA key that follows the faulty line
            // is still applied.
            Assert.True(param.ExternGA);
        }
    }
}
