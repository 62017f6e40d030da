/*
 * Starts and stops a workstation's till program, using prstart.bew in the workstation folder as a
 * marker. The till starts only if that file can be opened for reading and writing. mpr.exe is
 * started with no such check.
 */
using System.Diagnostics;
using System.IO;

namespace AlmeDex
{
    internal class clsCheckKasse
    {

        /// <summary>
        /// The marker is opened and closed at once only as a test. If it is missing or another
        /// process holds it, the open throws an IOException and the method returns without starting
        /// anything.
        /// </summary>
        public static void StartKasseIfNotRunning(string ws)
        {
            string strFileName = string.Empty;
            strFileName = clsVariablen.GetPathOfWS(ws) + "prstart.bew";
            string strKassenpfad = clsVariablen.GetPathOfKasse(false) + "kassa.exe";

            try
            {
                FileStream fs = File.Open(strFileName, FileMode.Open, FileAccess.ReadWrite);
                fs.Close();

                // When c:\wkckasse exists, kassa.exe is started from there with that folder as a
                // second argument. The working directory is set to the till folder for the launch
                // and then to PathMfServer, not back to its earlier value.
                if (Directory.Exists("c:\\wkckasse"))
                {
                    System.Environment.CurrentDirectory = clsVariablen.GetPathOfKasse(true);
                    strKassenpfad = "c:\\wkckasse\\kassa.exe";
                    Process.Start(strKassenpfad, ws + " c:\\wkckasse");
                    System.Environment.CurrentDirectory = clsVariablen.PathMfServer;
                }
                else
                {
                    System.Environment.CurrentDirectory = clsVariablen.GetPathOfKasse(true);
                    Process.Start(strKassenpfad, ws);
                    System.Environment.CurrentDirectory = clsVariablen.PathMfServer;
                }
            }
            catch (IOException)
            {
            }
            catch (System.Exception exc)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(exc, "StartKasseIfNotRunning", exc.Message, "clsCheckKasse"));
            }

        }

        public static void StartMprExe(string ws)
        {
            string strFileName = string.Empty;
            string strMprexe = clsVariablen.GetPath + "mpr.exe";

            try
            {
                Process.Start(strMprexe, ws);
            }
            catch (System.Exception exc)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(exc, "StartMprExe", exc.Message, "clsCheckKasse"));
            }

        }

        /// <summary>
        /// With usePath the path is fixed, e.g. ws "3" gives c:\mfserver\ws3\prstart.bew.
        /// File.Delete does not throw for a missing file, so true can also mean there was nothing
        /// to delete. A file in use gives false.
        /// </summary>
        public static bool EndMaskeIfKasseNotRunning(string ws, frmMaskenMain frmMaske, bool usePath)
        {
            string strFileName = string.Empty;
            if (usePath)
            {
                strFileName = "c:\\mfserver\\ws" + ws + "\\prstart.bew";
            }
            else
                strFileName = clsVariablen.GetPathOfWS(ws) + "prstart.bew";
            try
            {
                File.Delete(strFileName);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.Exception exc)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(exc, "EndMaskeIfNotRunning", exc.Message, "clsCheckKasse"));
                return false;
            }
        }

    }
}
