/*
 * Sets up a workstation's database handler: each constructor fixes the working directory and calls
 * Initialize, which clears error state and the external-database flags, derives offline mode from
 * the mode number, creates the logger and reads PARAM.INI through ReadParam. ReadParam copies
 * server, database, data-path and connection-string settings into fields, checks that the
 * configured folders exist, and returns false on any problem, which Initialize turns into
 * ErrorNumber -1. The read-only properties then expose those settings and the connections to
 * callers. StopSplashScreen closes the splash form and joins splashthread, swallowing any
 * exception.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


using Pervasive.Data.SqlClient;
using enumTelvevexReturnValue = Tischplan.formTischplan.enumReturnValue;

namespace DorraVo
{
    public partial class clsSqlHandler
    {
        /// <summary>
        /// _conExec is exposed as con, and _conEX backs every one of conAR, conBD, conGA and conLI,
        /// so those four share one connection object.
        /// </summary>
        PsqlConnection _con, _conOFF, _conEX, _conExec;
        PsqlCommand cmd;
        PsqlDataReader _dr;
        string sSQL, sParam;

        readParam.clsReadParam param;
        string sLockfile;
        string sServer, sServerOFF;
        string sDatabase, sDatabaseOFF, sDatabaseEX;
        string sDataPath, sDataPathOFF, sDataPathEX, sDataPathExec;
        string sConnectionString, sConnectionStringOFF, sConnectionStringEX;
        string sPRSTART;

        // Kasse:
        private int iModusKonstruktor;
        private int iModusOpenDB;
        private string sWSNR;
        /// <summary>
        /// bOffline is true only for constructor mode 2, and bKasseoff only while a C:\kasseoff
        /// folder exists and PARAM.INI names an offline connection string. bDB_extern and the
        /// per-area flags are set by ReadParam only in online mode, and only when an external
        /// connection string is configured.
        /// </summary>
        private bool bOffline, bKasseoff, bDB_extern, bDB_extern_AR, bDB_extern_BD, bDB_extern_CD, bDB_extern_GA, bDB_extern_GS, bDB_extern_KI, bDB_extern_LI, bDB_extern_ZI;
        private string sWorkingDirectory;
        private int iArtRetVal;
        private string sGaestekarteiRetVal;

        // Kassenmodule:
        QUANERIX.formQUANERIX frmDaldaVik;
        OBDALIN.formOBDALIN frmKafaEAp;
        KAFANRSQL.formKAFANRSQL frmKafaNr; 
        KAFAUPSQL.formKAFAUPSQL frmKafaUp;
        KAFASTSQL.formKAFASTSQL frmKafaSt;
        KAFAWAESQL.formKAFAWAESQL frmKafaWae;
        OBROVIK.formOBROVIK frmKaar;
        LORVORO.formLORVORO frmKabd;
        KABESQL.formKABESQL frmKabe;
        KACDSQL.formKACDSQL frmKacd;
        KACGSQL.formKACGSQL frmKacg;
        KAGASQL.formKAGASQL frmKaga;
        OBVARO.formOBVARO frmKaka;
        KAKISQL.formKAKISQL frmKaki;
        KALASQL.formKALASQL frmKala;
        DALNENOR.formDALNENOR frmKali;
        KATGSQL.formKATGSQL frmKatg;
        KAWGSQL.formKAWGSQL frmKawg;
        KAWHSQL.formKAWHSQL frmKawh;
        KAZASQL.formKAZASQL frmKaza;
        ZENLAVIO.formZENLAVIO frmKapr;
        KAPRARSQL.formKAPRARSQL frmKaprAr;
        KAPRWGSQL.formKAPRWGSQL frmKaprWg;
        KAPRSTSQL.formKAPRSTSQL frmKaprSt;
        KAPRTGSQL.formKAPRTGSQL frmKaprTg;
        KAPRZASQL.formKAPRZASQL frmKaprZa;
        KAPRZESQL.formKAPRZESQL frmKaprZe;
        KAPRBASQL.formKAPRBASQL frmKaprBa;
        KAPRTASQL.formKAPRTASQL frmKaprTa;
        TELDANIA.formTELDANIA frmKawe;
        KAWEBASQL.formKAWEBASQL frmKaweBa;
        KAWEBVSQL.formKAWEBVSQL frmKaweBv;
        KAWEIVSQL.formKAWEIVSQL frmKaweIv;
        Tischplan.formTischplan frmTischplan;
        KAGSSQL.formKAGSSQL frmKags;
        KAKBSQL.formKAKBSQL frmKakb;

        kalog.clsKalog log;
        public kahelp.clsKahelp help;

        /// <summary>
        /// Starts at 0; Initialize sets -1 when ReadParam fails, and ReadParam also sets -1
        /// directly when offline mode has no offline database. Callers should check ErrorNumber
        /// after construction, because the constructor does not throw on bad parameters.
        /// </summary>
        int _errorNumber = 0;
        Thread splashthread;
        formSplashScreen splash;
        string sStatusText;

        public int ErrorNumber
        { 
            get { return _errorNumber; }
        }

        private string sTable;
        private string sDictionaryTable;
        private string sDictionaryIndex;

        private bool bSuppressDialogCancel;

        private StreamWriter sw;

        private List<string> sListDatatypesWithDefault;
        private DataTable dtTables;
        private DataTable dtTablesEX;
        private DataTable dtColumns;
        private DataTable dtColumnsEX;
        private List<string> sTableList;
        private List<string> sTableListEX;
        private string sColumnDefault;
        private string sNullable;
        private string sFiller;
        private string sSQL1;
        private string sSQL2;
        private string sFieldNameExist;
        private bool bModify;
        private bool bKaprKorr;
        private bool bBedienerNum;
        private bool bKabdShutDown;
        private bool bKaprKey3;
        private bool bFormulareRotInversDruck;
        private bool bKafasqlAuswFrueherDatum;
        private bool bFaModulWawi;
        private bool bArxrabattgruppe;
        private bool bArEanPruefziffer;
        private bool bPasswArtikelEK;
        private bool bArEan6_20;
        private bool bKabdStartModus;
        private bool bPreisProGramm;
        private bool bKaarRzzu;
        private bool bKazaSummeCash;
        private bool bKazeZeuhrz;
        /// <summary>
        /// Static, so one value is shared by every instance of the handler in the process.
        /// </summary>
        public static bool bCreateIndexKapr;

        // Filialverwaltung:
        private string sFilVerwPfadZentrale_Server;
        private string sFilVerwPfadZentrale_Client;
        private string sFilVerwClients;
        private string sFilVerwPfadFiliale_Server;
        private string sFilVerwPfadFiliale_Client;
        private string sFilVerwServerIP;
        private int iFilVerwPortZentrale;
        private int iFilVerwPortFiliale;

        private Form formParent;
        private bool bWSistKassenplatz;
        private string sFidelioBedAbgerechnet;
        private string sFidelioDatumVon;
        private string sFidelioDatumBis;
        private int iBedAbrAufrufAus;
        private bool bTA_TransProg;
        private string sDatenexportDatumVon;
        private string sDatenexportDatumBis;
        private TA_Rueck _TagesabschlussRueckgabe;
        private formMonatsAuswertungen frmMonatsAuswertungen;
        private int iPasswortEbeneAktiv;

        // Tischplan:
        private enumTelvevexReturnValue telvevexReturnValue;
        private string sTelvevexRaumNr;
        private string sTelvevexTischNr;
        private string sTelvevexTischname;
        private string sTelvevexOrdercardID;
        private bool bTelvevexSchlossOUT;

        private string[,] sArrayKalock;
        private string[,] sArrayKafa;
        private string[,] sArrayKafaX;
        private string[,] sArrayKafaLw;
        private string[,] sArrayKafaNr;
        private string[,] sArrayKafaE;
        private string[,] sArrayKafaUp;
        private string[,] sArrayKafaSt;
        private string[,] sArrayKafaWae;
        private string[,] sArrayKafaP;
        private string[,] sArrayKafaPx;
        private string[,] sArrayKafaPpr;
        private string[,] sArrayKafaPbs;
        private string[,] sArrayKafaPcom;
        private string[,] sArrayKaar;
        private string[,] sArrayKaarX;
        private string[,] sArrayKaarPr;
        private string[,] sArrayKaarLa;
        private string[,] sArrayKaarGr;
        private string[,] sArrayKaarRz;
        private string[,] sArrayKaarRzzu;
        private string[,] sArrayKaarSc;
        private string[,] sArrayKaarScar;
        private string[,] sArrayKaarSczu;
        private string[,] sArrayKaarPrBz;
        private string[,] sArrayKaarSg;
        private string[,] sArrayKaarBx;
        private string[,] sArrayKawg;
        private string[,] sArrayKawgX;
        private string[,] sArrayKawh;
        private string[,] sArrayKabd;
        private string[,] sArrayKabdti;
        private string[,] sArrayKabdra;
        private string[,] sArrayKabdBx;
        private string[,] sArrayKabe;
        private string[,] sArrayKacg;
        private string[,] sArrayKacd;
        private string[,] sArrayKacdar;
        private string[,] sArrayKaga;
        private string[,] sArrayKagamo;
        private string[,] sArrayKagara;
        private string[,] sArrayKagamotive;
        private string[,] sArrayKagaorte;
        private string[,] sArrayKagatitel;
        private string[,] sArrayKagaanreden;
        private string[,] sArrayKagastaaten;
        private string[,] sArrayKagabem;
        private string[,] sArrayKagabm;
        private string[,] sArrayKaki;
        private string[,] sArrayKala;
        private string[,] sArrayKali;
        private string[,] sArrayKatg;
        private string[,] sArrayKatgti;
        private string[,] sArrayKati;
        private string[,] sArrayKatix;
        private string[,] sArrayKaza;
        private string[,] sArrayKazati;
        private string[,] sArrayKazt;
        private string[,] sArrayKatpsqltipl;
        private string[,] sArrayKatpsqlraum;
        private string[,] sArrayKatpsqllabel;
        private string[,] sArrayKatpsqlbitm;
        private string[,] sArrayKazi;
        private string[,] sArrayKares;
        private string[,] sArrayKaressqlsettings;
        private string[,] sArrayKaressqlgainfo;
        private string[,] sArrayBondisplay;
        private string[,] sArrayBonDisplayEinst;
        private string[,] sArrayKaka;
        private string[,] sArrayKakaek;
        private string[,] sArrayKakaku;
        private string[,] sArrayKakafarben;
        private string[,] sArrayKakabs;
        private string[,] sArrayKalk;
        private string[,] sArrayKapr;
        private string[,] sArrayKaprbo;
        private string[,] sArrayKaprbox;
        private string[,] sArrayKaprzl;
        private string[,] sArrayKaprzlqu;
        private string[,] sArrayKarp;
        private string[,] sArrayKarpx;
        private string[,] sArrayKarz;
        private string[,] sArrayKarzx;
        private string[,] sArrayKawz;
        private string[,] sArrayKawp;
        private string[,] sArrayKaketi;
        private string[,] sArrayFilter;
        private string[,] sArrayFilterDetails;
        private string[,] sArrayFilterArtikel;
        private string[,] sArrayKaze;
        private string[,] sArrayKaprFilter;
        private string[,] sArrayKaweivFilter;
        private string[,] sArrayKaCctj;
        private string[,] sArrayKags;
        private string[,] sArrayKakb;
        private string[,] sArrayKakbX;
        private string[,] sArrayKakbBu;
        private string[,] sArrayKakbKo;
        private string[,] sArrayKaarMm;
        private string[,] sArrayKaarMmzu;

        /// <summary>
        /// The only settable link to the main form. Nothing in Initialize assigns it, so it stays
        /// null until a caller sets it.
        /// </summary>
        public Form FormHauptmaske
        {
            get { return formParent; }
            set { formParent = value; }
        }
        public PsqlConnection con
        {
            // Returns _conExec as it stands, without opening or creating it, so it may be null or
            // closed.
            get { return _conExec; }
        }
        public PsqlConnection conAR
        {
            // conAR, conBD, conGA and conLI all hand out the same external connection, regardless
            // of which area flags were enabled.
            get { return _conEX; }
        }
        public PsqlConnection conBD
        {
            get { return _conEX; }
        }
        public PsqlConnection conGA
        {
            get { return _conEX; }
        }
        public PsqlConnection conLI
        {
            get { return _conEX; }
        }

        // Kasse
        public string DataPath
        {
            // Holds the server or client data path chosen in ReadParam from MachineIsServer. In
            // offline mode it is still filled, but only the offline path is checked for existence.
            get { return sDataPath; }
        }
        public string DataPathEX
        {
            get { return sDataPathEX; }
        }
        public int ArtikelReturnValue
        {
            get { return iArtRetVal; }
        }
        public string GaestekarteiReturnValue
        {
            get { return sGaestekarteiRetVal; }
        }

        // Filialverwaltung
        public string FilVerwPfadZentrale_Server
        {
            // The branch-management values are copied at the end of ReadParam, so they stay at
            // their defaults (null or 0) whenever ReadParam returns early.
            get { return sFilVerwPfadZentrale_Server; }
        }
        public string FilVerwPfadZentrale_Client
        {
            get { return sFilVerwPfadZentrale_Client; }
        }
        public string FilVerwClients
        {
            get { return sFilVerwClients; }
        }
        public int FilVerwPortZentrale
        {
            get { return iFilVerwPortZentrale; }
        }
        public string FilVerwPfadFiliale_Server
        {
            get { return sFilVerwPfadFiliale_Server; }
        }
        public string FilVerwPfadFiliale_Client
        {
            get { return sFilVerwPfadFiliale_Client; }
        }
        public string FilVerwServerIP
        {
            get { return sFilVerwServerIP; }
        }
        public int FilVerwPortFiliale
        {
            get { return iFilVerwPortFiliale; }
        }

        public string FidelioBedAbgerechnet
        {
            get { return sFidelioBedAbgerechnet; }
        }
        public string FidelioDatumVon
        {
            get { return sFidelioDatumVon; }
        }
        public string FidelioDatumBis
        {
            get { return sFidelioDatumBis; }
        }
        public string DatenexportDatumVon
        {
            get { return sDatenexportDatumVon; }
        }
        public string DatenexportDatumBis
        {
            get { return sDatenexportDatumBis; }
        }
        public TA_Rueck TagesabschlussRueckgabe
        {
            get { return _TagesabschlussRueckgabe; }
        }
        public int PasswortEbeneAktiv
        {
            get { return iPasswortEbeneAktiv; }
            // Settable by callers; nothing in Initialize or ReadParam touches it.
            set { iPasswortEbeneAktiv = value; }
        }

        // Tischplan
        public Tischplan.formTischplan TelvevexForm
        {
            get { return frmTischplan; }
        }
        public enumTelvevexReturnValue TelvevexReturnValue
        {
            get { return telvevexReturnValue; }
        }
        public string TelvevexRaumNr
        {
            get { return sTelvevexRaumNr; }
        }
        public string TelvevexTischNr
        {
            get { return sTelvevexTischNr; }
        }
        public string TelvevexTischName
        {
            get { return sTelvevexTischname; }
        }
        public string TelvevexOrdercardID
        {
            get { return sTelvevexOrdercardID; }
        }

        /// <summary>
        /// Uses the process's current directory, so PARAM.INI and the log location depend on where
        /// the program was started.
        /// </summary>
        public clsSqlHandler(string WSNR, int Modus)
        {
            sWorkingDirectory = System.IO.Directory.GetCurrentDirectory();
            Initialize(WSNR, Modus);
        }

        /// <summary>
        /// Lets the caller name the folder that holds PARAM.INI instead of relying on the current
        /// directory.
        /// </summary>
        public clsSqlHandler(string WSNR, int Modus, string WorkingDirectory)
        {
            sWorkingDirectory = WorkingDirectory;
            Initialize(WSNR, Modus);
        }

        private void Initialize(string WSNR, int Modus)
        {
            // The error number and external flags are reset before ReadParam runs, so after
            // construction each flag is true only if ReadParam set it.
            _errorNumber = 0;
            sStatusText = string.Empty;

            bDB_extern_AR = false;
            bDB_extern_BD = false;
            bDB_extern_CD = false;
            bDB_extern_GA = false;
            bDB_extern_GS = false;
            bDB_extern_KI = false;
            bDB_extern_LI = false;
            bDB_extern_ZI = false;

            bOffline = false;

            sWSNR = WSNR;
            iModusKonstruktor = Modus;
            // Any mode other than 2 is treated as online. iModusKonstruktor keeps the raw value
            // for other code.
            bOffline = (Modus == 2);
            // Only the folder's existence is checked here. ReadParam later clears bKasseoff again
            // if PARAM.INI lacks an offline connection string.
            bKasseoff = Directory.Exists("C:\\kasseoff");

            BtLib.Record rec = null;
            // The logger is created before ReadParam because every failure path in ReadParam
            // writes through log. A null record is passed in.
            log = new kalog.clsKalog(sWSNR, sWorkingDirectory, rec);

            CreateColumnArrays();

            sParam = Path.Combine(sWorkingDirectory, "PARAM.INI");
            // On success the lock file is plain concatenation with PRSTART, so PRSTART needs a
            // trailing backslash: X:\start\ gives X:\start\CheckDB.bew. In offline mode PRSTART is
            // never read, so the result is just CheckDB.bew.
            if (ReadParam())
                sLockfile = sPRSTART + @"CheckDB.bew";
            else
                _errorNumber = -1;

            // The command object is created whether or not the parameters were read, so cmd exists
            // even when ErrorNumber is -1.
            cmd = new PsqlCommand();
        }

        private void ShowSplashScreen()
        {
            // The splash form takes the current sStatusText as its message and is kept on top of
            // other windows.
            splash = new formSplashScreen(sStatusText);
            splash.TopMost = true;
            splash.ShowSplashScreen();
        }
        private void StopSplashScreen()
        {
            // Any exception is swallowed, for example a NullReferenceException when splash was
            // never shown. In that case the Join is skipped.
            try
            {
                // The splash is closed before the join; otherwise Join would wait on a thread that
                // is still showing the form.
                // Die Spaltenprüfung läuft über tab1501 und zeigt dort ihr eigenes Wartefenster
                if (tab1501 != null) tab1501.StopSplashScreen();
                // Clearing splash allows a later ShowSplashScreen to build a fresh form.
                splash.CloseSplashScreen();
                splash = null;
                splashthread.Join();
            }
            catch {  }
        }

        /// <summary>
        /// Returns false on the first missing setting or folder, after logging with dialogs
        /// suppressed. Every exception from clsReadParam or DirectoryInfo is caught and also yields
        /// false.
        /// </summary>
        private bool ReadParam()
        {
            // Parameter auslesen:
            try
            {
                param = new readParam.clsReadParam(sParam);
                // clsReadParam reports -1 for a missing file and -2 for a read error. Both stop
                // the read before any field is assigned.
                if (param.ErrorNumber == -1)
                {
                    log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "Datei nicht vorhanden: " + sParam, kalog.clsKalog.enumLogModus.suppressDialogs);
                    return false;
                }
                else if (param.ErrorNumber == -2)
                {
                    log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "Fehler beim Auslesen der Datei " + sParam, kalog.clsKalog.enumLogModus.suppressDialogs);
                    return false;
                }

                sServer = param.ServerName;
                sDatabase = param.DatabaseName;

                // A server machine uses the server-side data path and any other machine the
                // client-side one. The external path below is chosen the same way.
                if (param.MachineIsServer)
                    sDataPath = param.DataPath_Server;
                else
                    sDataPath = param.DataPath_Client;

                sConnectionString = param.ConnectionString;
                // An empty offline connection string disables the kasseoff switch even when the
                // C:\kasseoff folder exists.
                if (string.IsNullOrEmpty(param.ConnectionStringOFF))
                    bKasseoff = false;

                // The offline server, database, path and connection string are loaded either for
                // true offline mode or for the kasseoff switch. Only true offline mode treats a
                // missing offline connection string as fatal.
                if (bOffline || bKasseoff)
                {
                    if (bOffline && string.IsNullOrEmpty(param.ConnectionStringOFF))
                    {
                        log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "In der Datei '" + sParam + "' wurde keine Offline-Datenbank angegeben!", kalog.clsKalog.enumLogModus.suppressDialogs);
                        _errorNumber = -1;
                        return false;
                    }

                    sServerOFF = param.ServerNameOFF;
                    sDatabaseOFF = param.DatabaseNameOFF;
                    sDataPathOFF = param.DataPathOFF;
                    sConnectionStringOFF = param.ConnectionStringOFF;
                }

                // External databases are considered only online. In offline mode every bDB_extern
                // flag keeps the false value set in Initialize.
                if (!bOffline)
                {
                    // The external connection is enabled when its connection string is set and at
                    // least one of AR, BD, CD, GA, KI, LI or ZI is on. ExternGS is not in this
                    // test, so GS alone enables nothing, but GS is copied once another flag
                    // qualifies.
                    if (!string.IsNullOrEmpty(param.ConnectionStringEX)
                        && (param.ExternAR ||
                            param.ExternBD ||
                            param.ExternCD ||
                            param.ExternGA ||
                            param.ExternKI ||
                            param.ExternLI ||
                            param.ExternZI))
                    {
                        bDB_extern = true;

                        bDB_extern_AR = param.ExternAR;
                        bDB_extern_BD = param.ExternBD;
                        bDB_extern_CD = param.ExternCD;
                        bDB_extern_GA = param.ExternGA;
                        bDB_extern_GS = param.ExternGS;
                        bDB_extern_KI = param.ExternKI;
                        bDB_extern_LI = param.ExternLI;
                        bDB_extern_ZI = param.ExternZI;

                        sDatabaseEX = param.DatabaseNameEX;

                        if (param.MachineIsServer)
                            sDataPathEX = param.DataPathEX_Server;
                        else
                            sDataPathEX = param.DataPathEX_Client;

                        sConnectionStringEX = param.ConnectionStringEX;
                    }
                }

                if (!bOffline)
                {
                    // PRSTART is read only online. An empty value skips the folder check, and the
                    // lock file then becomes a bare file name.
                    sPRSTART = param.PRSTART;
                    if (!String.IsNullOrEmpty(sPRSTART))
                    {
                        DirectoryInfo di_PRSTART = new DirectoryInfo(sPRSTART);
                        if (!di_PRSTART.Exists)
                        {
                            log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "PRSTART: Der Pfad " + sPRSTART + " ist nicht erreichbar!", kalog.clsKalog.enumLogModus.suppressDialogs);
                            return false;
                        }
                    }
                }
                else
                {
                    // Offline mode validates only the offline data path. The online and external
                    // paths are not checked in that mode.
                    DirectoryInfo di_sqldatenbank = new DirectoryInfo(sDataPathOFF);
                    if (!di_sqldatenbank.Exists)
                    {
                        log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "SQLDATENBANKOFF: Der Pfad " + sDataPathOFF + " existiert nicht!", kalog.clsKalog.enumLogModus.suppressDialogs);
                        return false;
                    }
                }

                if (!bOffline)
                {
                    // Online mode checks the main data path first. The external data path is
                    // checked only if the main path exists and an external database was enabled
                    // above.
                    DirectoryInfo di_sqldatenbank = new DirectoryInfo(sDataPath);
                    if (!di_sqldatenbank.Exists)
                    {
                        // In a C# literal "\\" is a single backslash, so any path starting with
                        // one, such as a UNC share, is logged as an unreachable network path
                        // rather than a missing folder.
                        if (sDataPath.StartsWith("\\"))
                            log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "SQLDATENBANK: Der Neztwerkpfad " + sDataPath + " ist nicht erreichbar!", kalog.clsKalog.enumLogModus.suppressDialogs);
                        else
                            log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "SQLDATENBANK: Der Pfad " + sDataPath + " existiert nicht!", kalog.clsKalog.enumLogModus.suppressDialogs);
                        return false;
                    }
                    else if (bDB_extern)
                    {
                        di_sqldatenbank = new DirectoryInfo(sDataPathEX);
                        if (!di_sqldatenbank.Exists)
                        {
                            if (sDataPathEX.StartsWith("\\"))
                                log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "SQLDATENBANKAR: Der Neztwerkpfad " + sDataPathEX + " ist nicht erreichbar!", kalog.clsKalog.enumLogModus.suppressDialogs);
                            else
                                log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, "SQLDATENBANKAR: Der Pfad " + sDataPathEX + " existiert nicht!", kalog.clsKalog.enumLogModus.suppressDialogs);

                            return false;
                        }
                    }
                }

                // Filialverwaltung:
                sFilVerwPfadZentrale_Server = param.FilVerwPfadZentrale_Server;
                // These values are copied only after every folder check has passed, and they are
                // copied in both online and offline mode.
                sFilVerwPfadZentrale_Client = param.FilVerwPfadZentrale_Client;
                sFilVerwClients = param.FilVerwClients;

                sFilVerwPfadFiliale_Server = param.FilVerwPfadFiliale_Server;
                sFilVerwPfadFiliale_Client = param.FilVerwPfadFiliale_Client;
                sFilVerwServerIP = param.FilVerwServerIP;

                iFilVerwPortZentrale = param.FilVerwPortZentrale;
                iFilVerwPortFiliale = param.FilVerwPortFiliale;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Fields assigned before the exception keep
                // their new values.
                log.Logfiles_write(kalog.clsKalog.enumTabellen.allgemein, ex.Message, kalog.clsKalog.enumLogModus.suppressDialogs);
                return false;
            }

            // Reaching this point means the parameter file was read and every required folder
            // exists for the chosen mode.
            return true;
        }
    }
}
