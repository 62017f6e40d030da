/*
 * Holds the display's settings and working lists as static fields. They are filled at start-up and
 * shared by every form of the process.
 */
using System.Collections.Generic;
using DorraVo;
using Pelrivex.Kasse.Display.Classes;

namespace Pelrivex.Kasse.Display.Utils
{
    /// <summary>
    /// Werte des Kuechendisplays, beim Start aus KDISP.INI und PARAM.INI gesetzt
    /// </summary>
    public static class Variablen
    {
        public static string Kennzeichen = "001";
        public static string PfadKdisp = ".";
        public static string messagepath = string.Empty;
        public static bool IsVersion1601 = false;
        public static bool WriteKontrollLog = false;
        public static bool bBonsSofortLoeschen = false;
        public static bool bTischgruppenBez = false;
        public static long BonReihe = 0;
        public static int Sortierkennzeichen = 0;
        public static string IDBeilage = string.Empty;
        /// <summary>
        /// ImportBons replaces this with an empty list for each register and reads it right after
        /// CheckBonFile.CheckFile, so lines of one register are not read again for the next.
        /// </summary>
        public static List<string> bonList = new List<string>();
        public static List<string> bonSlaveList = new List<string>();
        /// <summary>
        /// Keyed by bon item ID; bon_BonsReady removes an item's entry once its marked amount has
        /// been reported ready.
        /// </summary>
        public static Dictionary<string, cColorAmount> dicPrintMenge = new Dictionary<string, cColorAmount>();
        public static List<BonDisplayData> listStornoBons = new List<BonDisplayData>();
        /// <summary>
        /// Null until Main creates and opens it, so nothing may use it before that.
        /// </summary>
        public static clsSqlHandler sqlHandler;
    }
}
