/*
 * Holds process-wide state as static fields of a single class: paths and the workstation
 * identifier, cached data tables, handles to card readers, payment and database objects,
 * references to shared forms, and flags that forms read and set to coordinate with each other. For
 * example, DboxSchluessel writes bNoPollingKey, twNichtdurchführen, Kassendatum and
 * ConfigureTMR900Key. Fields without an initializer stay null, false or zero until other code
 * assigns them. The static helpers build paths from curExePath or PathMfServer, raise the
 * bon-timer events and test the operating system version.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.Collections;
using System.Drawing;

using AlmeDex.Forms;

using ICSharpCode.SharpZipLib.Zip;

using Klik.Windows.Forms.SizeLib.v3;
using BtrvAccessIxvaza;
using DorraVo;
using Pervasive.Data.SqlClient;

namespace AlmeDex
{
    public class clsVariablen
    {
        public static string AccKey;
        public static string AccCode;
        public static string PathMfServer;
        /// <summary>
        /// Base directory for GetPathOfWS, GetPathOfKasse and GetPathOfKasseBitmaps. It must be
        /// assigned before GetPathOfKasse(true) is called, because that calls EndsWith on it.
        /// </summary>
        public static string curExePath;
        /// <summary>
        /// Workstation identifier passed to WriteKasseFile and to clsLogException.
        /// </summary>
        public static string Workstation;
        public static bool DoNotCheckKasseStart;
        public static bool schweiz;

        public static DateTime gaFilenameDatum;

        //Referenz auf die Bonieren-Taste
        public static Button BonierSparteButton;

        public static DataTable tabArtikel;
        public static DataTable tabArtikelSuche;
        public static DataTable tabKarten;
        public static DataTable tabSubSparten;
        public static Hashtable hashFarben;
        public static DataTable tabZimmer;
        public static DataTable tabChipDetails;
        public static DataTable tabGastDetails;


        /// <summary>
        /// Image that DboxSchluessel stretches over its picture box.
        /// </summary>
        public static Image KasseBitmap;

        //Variable zum Verhindern, dass die MS-Tastatur beim Bonieren mit MouKeyToWindows versucht wird zu senden
        public static bool bNoPollingKey;
        public static bool doNotSendExitKey;
        public static bool forceRefreshBonierungen;
        public static bool isWpfForms = false;
        public static long Chipnummer = 0;

        public static bool DonotShowBoniersystem = false;
        public static bool openTablesPrinted = false;
        public static bool isBonsteuerung = false;
        public static bool doNotSendEmail = false;
        public static bool LogSuTischEinstellung = false;

        public static bool isSofortReservierung = false;

        public static List<String> HeaderList;
        public static bool isNotToWrite;
        public static bool isSBModus = false;

        public static float FontSizeListView = 0;

        public static int SchlossIntervall = 200;

        /// <summary>
        /// Written by the resizer in DboxSchluessel; the default of 1 means no scaling has happened
        /// yet.
        /// </summary>
        public static double XScale = 1;
        public static double YScale = 1;

        public static  int lagerTbox = 0;
        public static string WSName = string.Empty;
        public static string BtrvDataPath = string.Empty;

        public static Hashtable hashArtikelPanel = null;

        public static string strDelimit = "|";
        public static bool writeToAnotherFile = false;

        public static bool tabZimmerChanged = false;

        public static List<string> lGaengeListe = null;

        public static clsMprChipMicrotronic m_mprChipLeser = null;
        public static clsChipEvis m_ChipEvis = null;
        public static Ordercard.frmOrdercard frmOrderCard = null;
        public static clsChipSipass m_ChipSipass = null;

        public static KassePelrivexGatWriter.frmGatWriterAdvanced m_gatadvanced = null;

        public static IKaufmannActiveXLeser.KaufmannMR1 m_ChipKaufmann = null;
        public static SyveVel.cInformARC89QOT informACR89QOT = null;

        //Farben für die Zimmerliste
        public static Color FormBackColor = System.Drawing.Color.FromArgb(231, 235, 239);
        public static Color littleFormsColor = System.Drawing.Color.LightGray;
        
        /// <summary>
        /// ConfigureTMR900Key is set only when TMR900Key is true and the name item in
        /// DboxSchluessel is clicked six times; its Load clears it again.
        /// </summary>
        public static bool TMR900Key = false;
        public static bool ConfigureTMR900Key = false;
        
        public static bool dboxCodeisRead = false;
        public static string aktualCode = string.Empty;

        //für Bonieren-Registerkarte
        public static string SetToNull2NachKomma = "0,00";
        public static string SetToNull3NachKomma = "0";

        public static bool is120dpi = false;
        public static bool isDebug = false;
        public static bool isKeyOnSchloss = false;

        public static bool isButtonAktiv = false;

        public static bool isTischuebergabeMA = false;
        public static bool isManuelleAnmeldung = false;

        public static bool isArtikelChanged = false;

        public static bool isWeakProcessor = false;

        public static bool IsPsqlData = false;
        
        public static string PsqlServer = string.Empty;
        public static string PsqlDatabase = string.Empty;
        /// <summary>
        /// Text of field 0 of the general settings, refreshed on every DboxSchluessel timer tick.
        /// </summary>
        public static string Kassendatum = string.Empty;

        public static bool isChipLogActivated = false; //log.Ordnung.txt/log.Unterordnung.txt
        public static bool logTischplan = false;

        public static string PrStart = string.Empty;
        public static bool isOCColumbus = false;
        public static bool isAssiProg = false;
        public static int WaitTimeoutIfServerNotAvailable = 0;
        public static bool isNeueHauptmaske = false;

        public static bool isLoggingVelrera = false;

        public static bool changelstposcolor = false;

        public static int BedienerKurzbezeichnung = 0;

        /// <summary>
        /// Shared database access object; it is null until assigned, and DboxSchluessel calls it
        /// only inside try blocks that log failures.
        /// </summary>
        public static BtrvAccessIxvaza.BtrvAccessIxvaza btrvAccess = null;

        public static bool UseGaestekarteiNeu = false;
        public static bool renewBtrvAcess = false;

        public static bool showBetragBoniersystem = false;

        public static bool initFormsInitialised = false;

        public static bool eftPepper = false;
        public static bool chipNurUidlesen = false;

        public static bool eftElPay = false;

        public static MaskeEFTPepper.clsPepperAssemblyHandler pepperHandler = null;

        public static KasseElPayInterface.cElPayInterface elPayInterface = null;

        public static int nextFreeTableNumber = 0;
        public static int ColorNumberKarten = 0;

        public static bool UseAltTab = false;
        public static bool SchlossDeactivated = false;
        public static string ElPayClient = string.Empty;
        public static string IPCC = string.Empty; //IP-Credit-Card-Terminal
        public static string ComCC = string.Empty; //Com-Credit-Card-Terminal
        public static string PepperTerminalTyp = string.Empty; //Pepper-Terminaltyp

        public static int Betriebsnummer = 0;

        public static bool LeseKaarLautBetrieb = false;
        public static bool BetriebsnummerPruefenArtikelsuche = false;

        public static Ordercard.OrdercardExtern _ordercard = null;

        public static bool MerkeKartenzuordnung = false;

        public static bool showMessageboxCentral = false;

        public static bool isLagerAlt = false;
        /// <summary>
        /// DboxSchluessel shows or hides FormHauptmaske only while isHauptmaskeAlt is false,
        /// FormHauptmaske is not null and its window has been shown.
        /// </summary>
        public static bool isHauptmaskeAlt = false;

        public static frmHauptmaske FormHauptmaske = null;
        public static DboxBonieren FormBonieren = null;
        public static Form sqlHandlerForm = null;
        
        /// <summary>
        /// Start screen that DboxSchluessel hides when shown and shows again on a permitted close.
        /// </summary>
        public static DboxStart Hintergrundmaske = null;

        public static string VollBildDialogSystem = "0";

        public static List<String> EnabledProgList = null;
        public static Hashtable hashEnabledProgList = null;
        public static bool Kassenplatz = false;

        /// <summary>
        /// Set when the user declines the automatic day change in DboxSchluessel, which then stops
        /// asking.
        /// </summary>
        public static bool twNichtdurchführen = false;

        //There are cases within "allowed times" where calling InitDevices is
        //necessary, e. g. when a letter keyboard is started with "ws1.kas"
        //This flag is set to false by calling Boniergaengle.InitDevices
        public static bool InitDevicesAgain = false;

        public static bool isPgmModus = false;

        public static PsqlConnection psqlCon = null;

        public static string FileArtikel2010 = string.Empty;

        /// <summary>
        /// Raised only through RaiseBonTimerEvent.
        /// </summary>
        public static event BonTimerEventDelegate BonTimerEnableEvent;
        public static event BonTimerEventDelegate BonTimerDisableEvent;

        public static clsSqlHandler sqlHandler = null;

        /// <summary>
        /// True raises BonTimerEnableEvent and false raises BonTimerDisableEvent; with no
        /// subscribers the call does nothing.
        /// </summary>
        public static void RaiseBonTimerEvent(bool enable)
        {
            if (enable)
            {
                if (BonTimerEnableEvent != null)
                {
                    BonTimerEnableEvent();
                }
            }
            else
            {
                if (BonTimerDisableEvent != null)
                    BonTimerDisableEvent();
            }
        }

        /// <summary>
        /// Returns true only on the Win32NT platform with major version 6 or 7, whatever the minor
        /// version, and false for every other platform or version or if reading the version throws.
        /// Example: version 6.1 reaches case 6 and returns true, while 5.1 breaks out and returns
        /// false.
        /// </summary>
        public static bool IsWin7Version()
        {
            try {
                OperatingSystem os = Environment.OSVersion;
                String osName = "";

                if (os.Platform == PlatformID.Win32Windows)
                {
                    switch (os.Version.Minor)
                    {
                        case 10:
                            osName = "Windows 98";
                            break;
                        case 90:
                            osName = "Windows Me";
                            break;
                    }
                }
                if (os.Platform == PlatformID.Win32NT)
                {
                    switch (os.Version.Major)
                    {
                        case 4:
                            break;
                        case 5:
                            switch (os.Version.Minor)
                            {
                                case 0:
                                    break;
                                case 1:
                                    break;
                                case 2:
                                    break;
                            }
                            break;
                        case 6:
                            switch (os.Version.Minor)
                            {
                                case 0:
                                    break;
                            }
                            return true;
                        case 7:
                            switch (os.Version.Minor)
                            {
                                case 0:
                                    break;
                            }
                            return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns PathMfServer plus a separator when it is non-empty, otherwise the process's
        /// current directory plus a separator; a value "P" becomes "P\". PathMfServer must not be
        /// null, since its Length is read.
        /// </summary>
        public static string GetPath
        {
            get 
            {
                if (PathMfServer.Length > 0)
                {
                    return PathMfServer + System.IO.Path.DirectorySeparatorChar;
                }
                else
                {
                    return System.Environment.CurrentDirectory + System.IO.Path.DirectorySeparatorChar;
                }
            }
        }
        /// <summary>
        /// Builds a workstation subfolder under curExePath: ws "1" gives curExePath followed by
        /// "\WS1\".
        /// </summary>
        public static string GetPathOfWS(string ws)
        {
            return curExePath + "\\WS" + ws + "\\";
        }

        /// <summary>
        /// With withoutDirDelimiter true, curExePath is returned unchanged, except that a bare
        /// drive such as "C:" gets a trailing backslash, because "C:" alone refers to the current
        /// directory on that drive. With false, a separator is always appended.
        /// </summary>
        public static string GetPathOfKasse(bool withoutDirDelimiter)
        {
            if (withoutDirDelimiter)
            {
                if (curExePath.EndsWith(":"))
                    return curExePath + "\\"; 

                return curExePath;
            }
            else
            {
                return curExePath + System.IO.Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// Bitmap folder under curExePath, always ending in a backslash.
        /// </summary>
        public static string GetPathOfKasseBitmaps()
        {
            return curExePath + "\\BITMAPS\\";
        }
    }
}
