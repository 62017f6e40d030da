/*
 * Loads the connection settings that a database table check needs and reports through ErrorNumber
 * whether they could be used. The constructor stores the working directory and then runs
 * Initialize. Initialize works out offline mode, creates the logger, builds the column arrays and
 * calls ReadParam on PARAM.INI in the working directory. ReadParam fills the server, database,
 * data path and connection string fields for the main, offline and external databases, and checks
 * that the configured directories exist. Two helpers show and stop a splash form that runs on its
 * own thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using System.IO;
using BtLib;
using System.Threading;
using readParam;
using kalog;

namespace DorraVo
{
    partial class clsCheckTables1501
    {
        /// <summary>
        /// Reads 0 after a successful Initialize and -1 when ReadParam fails for any reason.
        /// </summary>
        public int ErrorNumber { get { return _errorNumber; } }
        public Form FormHauptmaske { get { return formParent; } set { formParent = value; } }

        // this is the connection that is used in the calling programm for all SQL methods
        public PsqlConnection con { get { return _conExec; } }
        /// <summary>
        /// Exposes _conEX, the connection meant for the external database that ReadParam configures
        /// when ConnectionStringEX is set.
        /// </summary>
        public PsqlConnection conEX { get { return _conEX; } }
        /// <summary>
        /// Holds the server path when PARAM.INI marks this machine as the server, otherwise the
        /// client path.
        /// </summary>
        public string DataPath { get { return sDataPath; } }
        /// <summary>
        /// Stays null unless ReadParam enables the external database.
        /// </summary>
        public string DataPathEX { get { return sDataPathEX; } }

        private formSplashScreen splash = null;
        /// <summary>
        /// These are four separate connections: main, offline, external, and the one exposed to
        /// callers as con.
        /// </summary>
        internal PsqlConnection _con, _conOFF, _conEX, _conExec;
        private PsqlCommand cmd;
        private PsqlDataReader _dr;
        private string sSQL, sParam;
        private readParam.clsReadParam param;
        private Form formParent;
        private string sLockfile;
        private string sServer, sServerOFF;
        private string sDatabase, sDatabaseOFF, sDatabaseEX;
        private string sDataPath, sDataPathOFF, sDataPathEX, sDataPathExec;
        private string sConnectionString, sConnectionStringOFF, sConnectionStringEX;
        private string sPRSTART;
        private string sWSNR;
        /// <summary>
        /// bOffline is set only when Modus is 2. bKasseoff is set when the directory C:\kasseoff
        /// exists. Both can be true at once, and otherwise each keeps its default of false.
        /// </summary>
        private bool bOffline, bKasseoff;
        /// <summary>
        /// This is true only when the external connection string is non-empty and ExternAR or
        /// ExternLI is set.
        /// </summary>
        private bool bDB_extern;
        private bool bDB_extern_AR;
        private bool bDB_extern_LI;
        private string sWorkingDirectory;
        private clsKalog log;
        internal int _errorNumber;
        private Thread splashthread;
        private string sStatusText;
        private string sTable, sDictionaryTable, sDictionaryIndex;
        private bool bSuppressDialogCancel;
        private List<string> sListDatatypesWithDefault;
        private DataTable dtTables, dtTablesEX, dtColumns, dtColumnsEX;
        private List<string> sTableList, sTableListEX;
        private string sTableName;
        private int iStatus;
        private string sColumnDefault, sNullable, sFiller;
        private bool bModify;
        private string sSQL1, sSQL2;
        private string sFieldNameExist;
        private bool bPrsort, bPrsort2;
        private bool bKabdIK, bKabdKetteUms0, bKabdRekorrAendZA, bKabdRekorrRename, bKabdZeiterfassung;
        private bool bKazaOffenePosten;
        private bool bKawzBereitsGedruckt;
        private bool bKawpSortArbez;
        private bool bKafaTibar989Formular;

        // Tabellenarrays
        private string[,] sArrayKalock;
        private string[,] sArrayKafa, sArrayKafaX, sArrayKafaLw, sArrayKafaNr, sArrayKafaE, sArrayKafaUp, sArrayKafaSt, sArrayKafaWae, sArrayKafaP, sArrayKafaPx, sArrayKafaPpr, sArrayKafaPbs, sArrayKafaPcom;
        private string[,] sArrayKaar, sArrayKaarX, sArrayKaarPr, sArrayKaarLa, sArrayKaarGr, sArrayKaarSc, sArrayKaarScar, sArrayKaarSczu;
        private string[,] sArrayKawg, sArrayKawgX;
        private string[,] sArrayKabd, sArrayKabdti, sArrayKabdra;
        private string[,] sArrayKabe;
        private string[,] sArrayKacg;
        private string[,] sArrayKacd, sArrayKacdar;
        private string[,] sArrayKaga, sArrayKagamo, sArrayKagara, sArrayKagamotive, sArrayKagaorte, sArrayKagatitel, sArrayKagaanreden, sArrayKagastaaten, sArrayKagabem;
        private string[,] sArrayKaki;
        private string[,] sArrayKala, sArrayKali;
        private string[,] sArrayKatg, sArrayKatgti;
        private string[,] sArrayKati, sArrayKatix;
        private string[,] sArrayKaza, sArrayKazati, sArrayKazt;
        private string[,] sArrayKatpsqltizu, sArrayKatpsqltipl, sArrayKatpsqlraum, sArrayKatpsqllabel, sArrayKatpsqlbitm;
        private string[,] sArrayKazi;
        private string[,] sArrayKares, sArrayKaressqlsettings, sArrayKaressqlgainfo;
        private string[,] sArrayBondisplay, sArrayBonDisplayEinst;
        private string[,] sArrayKaka, sArrayKakaek, sArrayKakaku, sArrayKakafarben, sArrayKakabs;
        private string[,] sArrayKalk;
        private string[,] sArrayKapr, sArrayKaprbo, sArrayKaprbox, sArrayKaprzl, sArrayKaprzlqu;
        private string[,] sArrayKarp, sArrayKarpx;
        private string[,] sArrayKarz, sArrayKarzx;
        private string[,] sArrayKawz;
        private string[,] sArrayKawp;
        private string[,] sArrayKaketi;
        private string[,] sArrayFilter, sArrayFilterDetails, sArrayFilterArtikel;
        private string[,] sArrayKaze;
        private string[,] sArrayKaprFilter;
        private string[,] sArrayKaweivFilter;
        private string[,] sArrayKaCctj;

        /// <summary>
        /// Modus 2 starts in offline mode; any other value uses the online database unless
        /// C:\kasseoff exists.
        /// </summary>
        public clsCheckTables1501(string WSNR, int Modus, string WorkingDirectory)
        {
            // ReadParam auslesen
            sWorkingDirectory = WorkingDirectory;
            // The working directory must be stored before this call, because the logger and the
            // PARAM.INI path are both built from it.
            Initialize(WSNR, Modus);   
        }

        /// <summary>
        /// Callers should check ErrorNumber after construction, since a failed parameter read does
        /// not throw.
        /// </summary>
        private void Initialize(string WSNR, int Modus)
        {
            _errorNumber = 0;
            sWSNR = WSNR;

            // Offlineparameter
            if (Modus == 2) bOffline = true;

            // Kasseoffline
            if (System.IO.Directory.Exists(@"C:\kasseoff")) bKasseoff = true;


            // No record is passed, so the logger gets null for its third argument.
            Record rec = null;
            log = new clsKalog(sWSNR, sWorkingDirectory, rec);

            // Die Spaltendefinitionen aufrufen
            CreateColumnArrays();


            /*--------------------------------------------------------------------
             - 
             - Abarbeitung der Tabellen
             - 
             - -------------------------------------------------------------------*/

            sParam = Path.Combine(sWorkingDirectory, "PARAM.INI");

            // This depends on log and sParam being set above, because ReadParam logs every failure
            // and opens sParam.
            if (ReadParam() == true)
            {
                // The file name is appended with no separator, so PRSTART must end in a backslash.
                // For example, "P:\prstart\" gives "P:\prstart\CheckDB.bew". In offline mode
                // sPRSTART is never assigned, and concatenating null gives just "CheckDB.bew".
                sLockfile = sPRSTART + "CheckDB.bew";
            }
            else
            {
                // This sets the error even on ReadParam failures that did not set it themselves.
                _errorNumber = -1;
            }

            // Das SQL-Command ist immer gleich, deshalb außerhalb der Funktion einmalig starten
            cmd = new PsqlCommand();
        }

        // Der SplashScreen läuft einem dedizierten Thread
        private void ShowSplashScreen()
        {
            // TopMost keeps the splash above the other forms. splash must already be assigned
            // before this runs.
            splash.TopMost = true;
            splash.ShowSplashScreen();
        }

        /// <summary>
        /// If the splash was never started, the first call throws and the catch ends the method
        /// silently, so Join is skipped.
        /// </summary>
        internal void StopSplashScreen()
        {
            // Splashscreen ausblenden, falls gestartet worden war
            // hide splash screen
            try
            {
                splash.CloseSplashScreen();
                splash = null;
                // This blocks until the splash thread has finished, so no splash window outlives
                // the call.
                splashthread.Join();
            }
            catch { }
        }

        /// <summary>
        /// Returns false after logging a message in the Kainf log. It sets _errorNumber itself only
        /// for a missing offline database, and Initialize sets it for all other failures.
        /// </summary>
        private bool ReadParam()
        {
            try
            {
                param = new readParam.clsReadParam(sParam);

                // The reader reports -1 when the file is missing and -2 when it cannot be parsed.
                if (param.ErrorNumber == -1)
                {
                    log.Logfiles_write(clsKalog.enumTabellen.Kainf, "Datei nicht vorhanden: " + sParam);
                    return false;
                }

                if (param.ErrorNumber == -2)
                {
                    log.Logfiles_write(clsKalog.enumTabellen.Kainf, "Fehler beim Auslesen der Datei " + sParam);
                    return false;
                }

                sServer = param.ServerName;
                sDatabase = param.DatabaseName;
                if (param.MachineIsServer) sDataPath = param.DataPath_Server; else sDataPath = param.DataPath_Client;
                sConnectionString = param.ConnectionString;

                // Offline settings are read in either offline case: Modus 2 or the C:\kasseoff
                // directory.
                if (bOffline || bKasseoff)
                {
                    // When both flags are true, the C:\kasseoff check runs first, so only its
                    // message is logged.
                    if (string.IsNullOrEmpty(param.ConnectionStringOFF))
                    {
                        // Wird die Kasse im Offlinemodus gestartet, muß ein Pfad für die Offline-Datenbank existieren
                        if (bKasseoff)
                        {
                            log.Logfiles_write(clsKalog.enumTabellen.Kainf, @"Es existiert ein Verzeichnis C:\KASSEOFF, in der Datei '" + sParam + "' wurde jedoch keine Offline-Datenbank angegeben!");
                            _errorNumber = -1;
                            return false;
                        }

                        if (bOffline)
                        {
                            log.Logfiles_write(clsKalog.enumTabellen.Kainf, "In der Datei '" + sParam + "' wurde keine Offline-Datenbank angegeben!");
                            _errorNumber = -1;
                            return false;
                        }
                    }

                    sServerOFF = param.ServerNameOFF;
                    sDatabaseOFF = param.DatabaseNameOFF;
                    sDataPathOFF = param.DataPathOFF;
                    sConnectionStringOFF = param.ConnectionStringOFF;
                }

                // The external database is used only when a connection string exists and at least
                // one of the AR or LI flags is set. A string without a flag is ignored.
                if (!string.IsNullOrEmpty(param.ConnectionStringEX) && (param.ExternAR || param.ExternLI))
                {
                    bDB_extern = true;
                    bDB_extern_AR = param.ExternAR;
                    bDB_extern_LI = param.ExternLI;
                    sDatabaseEX = param.DatabaseNameEX;
                    // This uses the same server or client choice as the main data path.
                    sDataPathEX = param.MachineIsServer ? param.DataPathEX_Server : param.DataPathEX_Client;
                    sConnectionStringEX = param.ConnectionStringEX;
                }

                // Pfad prstart ist erreichbar?
                if (!bOffline)
                {
                    // PRSTART is read only online. An empty value skips the check, and the lock
                    // file name then has no directory.
                    sPRSTART = param.PRSTART;
                    if (!string.IsNullOrEmpty(sPRSTART))
                    {
                        DirectoryInfo dirPRSTART = new DirectoryInfo(sPRSTART);
                        if (!dirPRSTART.Exists)
                        {
                            log.Logfiles_write(clsKalog.enumTabellen.Kainf, "PRSTART: Der Pfad " + sPRSTART + " ist nicht erreichbar!");
                            return false;
                        }
                    }
                }

                // Pfad sqldatenbank ist erreichbar?
                if (bOffline)
                {
                    // In offline mode only the offline path is checked. With only bKasseoff set,
                    // the online path below is checked instead, even though offline settings were
                    // read.
                    DirectoryInfo dirDATAOFF = new DirectoryInfo(sDataPathOFF);
                    if (!dirDATAOFF.Exists)
                    {
                        log.Logfiles_write(clsKalog.enumTabellen.Kainf, "SQLDATENBANKOFF: Der Pfad " + sDataPathOFF + " existiert nicht!");
                        return false;
                    }
                }
                else
                {
                    DirectoryInfo dirDATA = new DirectoryInfo(sDataPath);
                    if (!dirDATA.Exists)
                    {
                        // A leading backslash is taken to mean a network path, which only changes
                        // the log wording.
                        if (sDataPath.StartsWith(@"\")) log.Logfiles_write(clsKalog.enumTabellen.Kainf, "SQLDATENBANK: Der Neztwerkpfad " + sDataPath + " ist nicht erreichbar!");
                        else log.Logfiles_write(clsKalog.enumTabellen.Kainf, "SQLDATENBANK: Der Pfad " + sDataPath + " existiert nicht!");
                        return false;
                    }

                    // The external path is checked only online, after the main path has passed.
                    if (bDB_extern)
                    {
                        dirDATA = new DirectoryInfo(sDataPathEX);
                        if (!dirDATA.Exists)
                        {
                            if (sDataPathEX.StartsWith(@"\")) log.Logfiles_write(clsKalog.enumTabellen.Kainf, "SQLDATENBANKAR: Der Neztwerkpfad " + sDataPathEX + " ist nicht erreichbar!");
                            else log.Logfiles_write(clsKalog.enumTabellen.Kainf, "SQLDATENBANKAR: Der Pfad " + sDataPathEX + " existiert nicht!");
                            return false;
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                // Any exception, for example from a null or malformed path given to DirectoryInfo,
                // is logged by its message and reported as a failed read.
                log.Logfiles_write(clsKalog.enumTabellen.Kainf, ex.Message);
                return false;
            }

            // Reached only when every required directory exists.
            return true;
        }

    }
}
