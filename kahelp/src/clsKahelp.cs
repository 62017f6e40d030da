/*
 * Holds the database connections, table-record handles and settings that the program's helper code
 * shares, built once by the constructor from a main and an external Pervasive connection, data
 * paths, a workstation number and a logger. The constructor records which table groups live in the
 * external database and derives a dotted name prefix for each group. It then binds a command to
 * the main connection, captures the thread culture's number separators, calls OpenBtrieve, derives
 * the working directory and only then creates the lock helper from record fields. Most public
 * properties store nothing and call a Refresh_ method on every read, so each access repeats that
 * work. Fixed upper limits, settable monthly-report options and a splash screen shown on a
 * background thread make up the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Printing;
using System.Drawing;
using Stimulsoft.Report;

namespace kahelp
{
    public partial class clsKahelp
    {
        /// <summary>
        /// Main database connection; the constructor binds the shared command cmd to this one, not
        /// to the external connection.
        /// </summary>
        private Pervasive.Data.SqlClient.PsqlConnection _con;
        /// <summary>
        /// External database connection. Only its Database name is read here, and only for table
        /// groups whose external flag is set, so nothing in this code touches it when every flag is
        /// false.
        /// </summary>
        private Pervasive.Data.SqlClient.PsqlConnection _conEX;
        private string sSQL;
        private Pervasive.Data.SqlClient.PsqlCommand cmd;
        private Pervasive.Data.SqlClient.PsqlDataAdapter _da;
        private Pervasive.Data.SqlClient.PsqlDataReader _dr;

        /// <summary>
        /// Per-group prefix: the external database name followed by a dot when that group's
        /// external flag is set, otherwise empty. With an external database named KX the prefix is
        /// "KX.", so prepending it to a table name gives "KX.name", while an empty prefix leaves
        /// the name unchanged.
        /// </summary>
        private string sDB_NameEX_AR;
        private string sDB_NameEX_BD;
        private string sDB_NameEX_CD;
        private string sDB_NameEX_GA;
        private string sDB_NameEX_GS;
        private string sDB_NameEX_KI;
        private string sDB_NameEX_LI;
        private string sDB_NameEX_ZI;
        private string sDataPath;
        private string sDataPathEX;
        private string sPRSTART;
        /// <summary>
        /// Set once in the constructor by OR-ing the per-group external flags listed there; it is
        /// not updated afterwards.
        /// </summary>
        private bool bDB_extern;
        /// <summary>
        /// Per-group external flags, copied unchanged from the constructor arguments and exposed
        /// read-only through the DB_EX_ properties.
        /// </summary>
        private bool bDB_EX_AR;
        private bool bDB_EX_BD;
        private bool bDB_EX_CD;
        private bool bDB_EX_GA;
        private bool bDB_EX_GS;
        private bool bDB_EX_KI;
        private bool bDB_EX_LI;
        private bool bDB_EX_ZI;
        private Int16 retval;
        private BtLib.Ddf _ddf;
        private BtLib.Ddf _ddfEX;

        /// <summary>
        /// Record handles. The constructor assigns none of them itself; four of them (_recKalock,
        /// _recKalockEX, _recKafa, _recKafaP) are handed to the lock helper after OpenBtrieve has
        /// run.
        /// </summary>
        private BtLib.Record _recKafa;
        private BtLib.Record _recKafaX;
        private BtLib.Record _recKafaSt;
        private BtLib.Record _recKafaLw;
        private BtLib.Record _recKafaNr;
        private BtLib.Record _recKafaUp;
        private BtLib.Record _recKafaP;
        private BtLib.Record _recKafaPx;
        private BtLib.Record _recKafaPbs;
        private BtLib.Record _recKafaPpr;
        private BtLib.Record _recKafaPcom;
        private BtLib.Record _recKafaWae;
        private BtLib.Record _recKaar;
        private BtLib.Record _recKaar2;
        private BtLib.Record _recKaarX;
        private BtLib.Record _recKaarPr;
        private BtLib.Record _recKaarLa;
        private BtLib.Record _recKaarGr;
        private BtLib.Record _recKaarRz;
        private BtLib.Record _recKaarRzZu;
        private BtLib.Record _recKaarSc;
        private BtLib.Record _recKaarScAr;
        private BtLib.Record _recKaarScZu;
        private BtLib.Record _recKaarMm;
        private BtLib.Record _recKaarMmZu;
        private BtLib.Record _recKaarPrBz;
        private BtLib.Record _recKaarSg;
        private BtLib.Record _recKaarBx;
        private BtLib.Record _recKalk;
        private BtLib.Record _recKawg;
        private BtLib.Record _recKawgX;
        private BtLib.Record _recKawh;
        private BtLib.Record _recKaka;
        private BtLib.Record _recKakaKu;
        private BtLib.Record _recKakaEk;
        private BtLib.Record _recKakaBs;
        private BtLib.Record _recKaki;
        private BtLib.Record _recKaga;
        private BtLib.Record _recKagaMo;
        private BtLib.Record _recKagaRa;
        private BtLib.Record _recKagaBem;
        private BtLib.Record _recKagaAnreden;
        private BtLib.Record _recKagaTitel;
        private BtLib.Record _recKagaMotive;
        private BtLib.Record _recKagaStaaten;
        private BtLib.Record _recKagaOrte;
        private BtLib.Record _recKags;
        private BtLib.Record _recKapr;
        private BtLib.Record _recKaprBo;
        private BtLib.Record _recKaprBoX;
        private BtLib.Record _recKaprZl;
        private BtLib.Record _recKaprZlqu;
        private BtLib.Record _recKarp;
        private BtLib.Record _recKarpX;
        private BtLib.Record _recKarz;
        private BtLib.Record _recKaza;
        private BtLib.Record _recKazaTi;
        private BtLib.Record _recKabd;
        private BtLib.Record _recKabdTi;
        private BtLib.Record _recKabdRa;
        private BtLib.Record _recKabdBx;
        private BtLib.Record _recKabe;
        private BtLib.Record _recKacd;
        private BtLib.Record _recKacdAr;
        private BtLib.Record _recKacg;
        private BtLib.Record _recKala;        
        private BtLib.Record _recKali;
        private BtLib.Record _recKatg;
        private BtLib.Record _recKatgTi;
        private BtLib.Record _recKawp;        
        private BtLib.Record _recKawz;
        private BtLib.Record _recKatpRaum;
        private BtLib.Record _recKatpIxvaza;
        private BtLib.Record _recKatpBitm;
        private BtLib.Record _recKazi;
        private BtLib.Record _recKaze;
        private BtLib.Record _recKati;
        private BtLib.Record _recKaketi;        
        private BtLib.Record _recKalock;
        private BtLib.Record _recKalockEX;
        private BtLib.Record _recKakb;        
        private BtLib.Record _recKakbKo;
        private BtLib.Record _recKakbBu;

        /// <summary>
        /// Lock helper, created as the constructor's second-to-last step and null until then.
        /// </summary>
        public kalock.clsKalock kalock;

        /// <summary>
        /// Logger supplied by the caller and stored as given.
        /// </summary>
        public kalog.clsKalog log;

        private BtrvRecDictionary _BtrvRec;
        /// <summary>
        /// Returns the stored dictionary reference itself, not a copy, so a change one caller makes
        /// is seen by every other user of this instance.
        /// </summary>
        public BtrvRecDictionary BtrvRec 
        {
            get
            {
                return _BtrvRec;
            }
        }

        private Dictionary<Table, string> _BtrvFiller;
        /// <summary>
        /// Like BtrvRec, this hands out the shared dictionary itself rather than a copy.
        /// </summary>
        public Dictionary<Table, string> BtrvFiller
        {
            get
            {
                return _BtrvFiller;
            }
        }

        /// <summary>
        /// The DB_EX_ and DB_NameEX_ properties are read-only views of values fixed in the
        /// constructor, and nothing in this class changes them afterwards.
        /// </summary>
        public bool DB_EX_AR
        {
            get
            {
                return bDB_EX_AR;
            }
        }

        public bool DB_EX_BD
        {
            get
            {
                return bDB_EX_BD;
            }
        }

        public bool DB_EX_CD
        {
            get
            {
                return bDB_EX_CD;
            }
        }

        public bool DB_EX_GA
        {
            get
            {
                return bDB_EX_GA;
            }
        }

        public bool DB_EX_GS
        {
            get
            {
                return bDB_EX_GS;
            }
        }

        public bool DB_EX_KI
        {
            get
            {
                return bDB_EX_KI;
            }
        }

        public bool DB_EX_LI
        {
            get
            {
                return bDB_EX_LI;
            }
        }

        public bool DB_EX_ZI
        {
            get
            {
                return bDB_EX_ZI;
            }
        }

        public string DB_NameEX_AR
        {
            get
            {
                return sDB_NameEX_AR;
            }
        }

        public string DB_NameEX_BD
        {
            get
            {
                return sDB_NameEX_BD;
            }
        }

        public string DB_NameEX_CD
        {
            get
            {
                return sDB_NameEX_CD;
            }
        }

        public string DB_NameEX_GA
        {
            get
            {
                return sDB_NameEX_GA;
            }
        }

        public string DB_NameEX_GS
        {
            get
            {
                return sDB_NameEX_GS;
            }
        }

        public string DB_NameEX_KI
        {
            get
            {
                return sDB_NameEX_KI;
            }
        }

        public string DB_NameEX_LI
        {
            get
            {
                return sDB_NameEX_LI;
            }
        }

        public string DB_NameEX_ZI
        {
            get
            {
                return sDB_NameEX_ZI;
            }
        }

        /// <summary>
        /// Calls Refresh_Kassendatum on every read and returns its string unchanged.
        /// </summary>
        public string KassendatumYYMMDD
        {
            get
            {
                return Refresh_Kassendatum();
            }
        }

        /// <summary>
        /// Prefixes "20" to the six-character result and parses it exactly as yyyyMMdd, so the year
        /// always falls between 2000 and 2099. A result that is not six digits, or not a valid
        /// date, makes ParseExact throw a FormatException.
        /// </summary>
        public DateTime KassendatumDateTime
        {
            get
            {
                return DateTime.ParseExact("20"+Refresh_Kassendatum(),"yyyyMMdd",null);
            }
        }

        /// <summary>
        /// Workstation number from the constructor, passed on to the lock helper.
        /// </summary>
        private string sMyWSNR;

        /// <summary>
        /// Working fields for price and unit conversion. The constructor sets only
        /// bKlEinhUmrechnArtikelLesen, to true, and leaves the others at their default values.
        /// </summary>
        private double dblEK_PreisLief;
        private double dblWE_MengeWE;
        private double dblWE_PreisWE;
        private double dblEK_PreisWE;
        private int iMinusFaktor;
        private int iEinheitInhaltFaktor;
        private int iEinheitOffeneFaktor;
        private double dblInhalt;
        private string sEinheitInhalt;
        private double dblSchwund;
        private string sEinheitSchwund;
        private string sEinheitOffene;
        private int iEinhProGebinde;
        private double dblGebindeInKlEinh;
        private double dblGanzeInKlEinh;
        private bool bKlEinhUmrechnArtikelLesen;
        private double dblKlEinh;

        /// <summary>
        /// Parent directory of the data path, derived once in the constructor.
        /// </summary>
        private string sWorkingDirectory;
        public string WorkingDirectory
        {
            get
            {
                return sWorkingDirectory;
            }
        }

        /// <summary>
        /// Lower-cases the working directory and compares it with a fixed offline path literal.
        /// Only that exact directory, in any letter case, counts as offline; a trailing separator
        /// or a different drive letter gives false.
        /// </summary>
        public bool Offline
        {
            get
            {
                return sWorkingDirectory.ToLower()=="c:\\kasseoff";
            }
        }

        private string sFaName;
        /// <summary>
        /// Calls Refresh_FaName before returning sFaName, so the value returned is whatever that
        /// call leaves in the field.
        /// </summary>
        public string FaName
        {
            get
            {
                Refresh_FaName();
                return sFaName;
            }
        }

        /// <summary>
        /// From here on, most getters call their Refresh_ method on every read and keep no cached
        /// copy, so reading a property twice repeats the lookup. Store the result in a local
        /// variable when it is needed several times.
        /// </summary>
        public string TextLautStammdaten1und2
        {
            get
            {
                return Refresh_TextLautStammdaten1und2();
            }
        }

        public bool Kassenplatz
        {
            get
            {
                return Refresh_Kassenplatz();
            }
        }

        public bool KorrekturMoeglich
        {
            get
            {
                return Refresh_KorrekturMoeglich();
            }
        }

        public string Staat_Vorgabe
        {
            get
            {
                return Refresh_Staat_Vorgabe();
            }
        }

        public List<string> WaehrungenKurzBez
        {
            get
            {
                return Refresh_WaehrungenKurzBez();
            }
        }

        public string Heimatwaehrung
        {
            get
            {
                return Refresh_Heimatwaehrung();
            }
        }

        public bool LagerBasisModul
        {
            get
            {
                return Refresh_LagerBasisModul();
            }
        }

        public bool EK_gleich_VK
        {
            get
            {
                return Refresh_EK_gleich_VK();
            }
        }

        public bool LagerauswahlBeiWareneingang
        {
            get
            {
                return Refresh_LagerauswahlBeiWareneingang();
            }
        }

        public bool BestandAbspeichernNullEintragen
        {
            get
            {
                return Refresh_BestandAbspeichernNullEintragen();
            }
        }

        public bool Modul_CC_Kiew
        {
            get
            {
                return Refresh_Modul_CC_Kiew();
            }
        }

        public string Sonderpreis_Fassung
        {
            get
            {
                return Refresh_Sonderpreis_Fassung();
            }
        }

        public bool MobileInventurPPC
        {
            get
            {
                return Refresh_MobileInventurPPC();
            }
        }

        public bool Betriebsverwaltung
        {
            get
            {
                return Refresh_Betriebsverwaltung();
            }
        }

        public bool Filialverwaltung
        {
            get
            {
                return Refresh_Filialverwaltung();
            }
        }

        public bool FilialverwaltungZentrale
        {
            get
            {
                return Refresh_FilialverwaltungZentrale();
            }
        }

        /// <summary>
        /// The list is untyped; the meaning and order of its elements are set by
        /// Refresh_ParameterArtikelstammKAFA, not here.
        /// </summary>
        public List<object> ParameterArtikelstammKAFA
        {
            get
            {
                return Refresh_ParameterArtikelstammKAFA();
            }
        }

        public int Betriebszuordnung
        {
            get
            {
                return Refresh_Betriebszuordnung();
            }
        }

        private double dblPreisrundung;
        /// <summary>
        /// Same pattern as FaName: the field is read only after Refresh_Preisrundung has run.
        /// </summary>
        public double Preisrundung
        {
            get
            {
                Refresh_Preisrundung();
                return dblPreisrundung;
            }
        }

        private List<double> dblListMwSt_Saetze;
        /// <summary>
        /// Returns the list field reference after Refresh_MwSt_Saetze has run; the list is not
        /// copied here.
        /// </summary>
        public List<double> MwSt_Saetze
        {
            get
            {
                Refresh_MwSt_Saetze();
                return dblListMwSt_Saetze;
            }
        }

        public int SammeltischAb
        {
            get
            {
                return Refresh_SammeltischAb();
            }
        }

        public bool Warenwirtschaft_Necta
        {
            get
            {
                return Refresh_WawiNecta();
            }
        }

        private bool bEtikettenDruck;
        /// <summary>
        /// Same pattern: Refresh_EtikettenDruck runs first, then the field is returned.
        /// </summary>
        public bool EtikettenDruck
        {
            get
            {
                Refresh_EtikettenDruck();
                return bEtikettenDruck;
            }
        }

        public bool Hotelverbund
        {
            get
            {
                return Refresh_Hotelverbund();
            }
        }

        public bool Hotelverbund_HS3_Komfort
        {
            get
            {
                return Refresh_Hotelverbund_HS3_Komfort();
            }
        }

        public List<int> HotelPseudozimmer
        {
            get
            {
                return Refresh_HotelPseudozimmer();
            }
        }

        public bool Modul_GS_Incert
        {
            get
            {
                return Refresh_Modul_GS_Incert();
            }
        }

        public List<bool> HotelverbundFidelioUndVerbuchungHotel
        {
            get
            {
                return Refresh_HotelverbundFidelioUndVerbuchungHotel();
            }
        }

        public bool TischplanZimmeruebersicht
        {
            get
            {
                return Refresh_TischplanZimmeruebersicht();
            }
        }

        public int TischplanStammgaesteSort
        {
            get
            {
                return Refresh_TischplanStammgaesteSort();
            }
        }

        private string sTelveVexStammgaesteText;
        /// <summary>
        /// Plain stored text with no refresh call; it is null until a caller sets it.
        /// </summary>
        public string TelveVexStammgaesteText
        {
            get
            {
                return sTelveVexStammgaesteText;
            }
            set
            {
                sTelveVexStammgaesteText=value;
            }
        }

        public string PfadFibu
        {
            get
            {
                return Refresh_PfadFibu();
            }
        }

        public List<int> Warengruppenstatistik_Protokollketten
        {
            get
            {
                return Refresh_Warengruppenstatistik_Protokollketten();
            }
        }
        /// <summary>
        /// One-line form of the same pattern, delegating to Refresh_Tagesabschluss_Protokollketten
        /// on every read.
        /// </summary>
        public List<int> Tagesabschluss_Protokollketten { get{ return Refresh_Tagesabschluss_Protokollketten(); } }

        public bool TischeAbgerechnetAusserSammelt
        {
            get
            {
                return Refresh_TischeAbgerechnetAusserSammelt();
            }
        }

        public bool SammelTischeAbgerechnet
        {
            get
            {
                return Refresh_SammelTischeAbgerechnet();
            }
        }

        public bool HeuteBereitsBoniert
        {
            get
            {
                return Refresh_HeuteBereitsBoniert();
            }
        }

        public bool HeuteBereitsRgAbgeschlossen
        {
            get
            {
                return Refresh_HeuteBereitsRgAbgeschlossen();
            }
        }

        /// <summary>
        /// Like the other List&lt;object&gt; properties, the element order and types are defined by
        /// the Refresh_ method alone.
        /// </summary>
        public List<object> TagesabschlussParameter
        {
            get
            {
                return Refresh_TagesabschlussParameter();
            }
        }

        public List<object> BedAbrechnungParameter
        {
            get
            {
                return Refresh_BedAbrechnungParameter();
            }
        }

        public List<bool> PasswoerterParameter
        {
            get
            {
                return Refresh_PasswoerterParameter();
            }
        }

        public bool Vollbild
        {
            get
            {
                return Refresh_Vollbild();
            }
        }

        public bool AusgabeA4
        {
            get
            {
                return Refresh_AusgabeA4();
            }
        }

        public bool SB_Modus
        {
            get
            {
                return Refresh_SB_Modus();
            }
        }

        public List<object> ProtokollParameter
        {
            get
            {
                return Refresh_ProtokollParameter();
            }
        }

        public List<object> OrdercardSettings
        {
            get
            {
                return Refresh_OrdercardSettings();
            }
        }

        /// <summary>
        /// The property is spelled Chip_QickACR but delegates to Refresh_Chip_QuickACR; callers
        /// must use the property's own spelling.
        /// </summary>
        public List<bool> Chip_QickACR
        {
            get
            {
                return Refresh_Chip_QuickACR();
            }
        }

        public bool BedAbrechnungPasswort2Code
        {
            get
            {
                return Refresh_BedAbrechnungPasswort2Code();
            }
        }

        public List<string> ZahlungsartenBedAbrRgEinzeln
        {
            get
            {
                return Refresh_ZahlungsartenBedAbrRgEinzeln();
            }
        }

        public List<object> XBonusParameter
        {
            get
            {
                return Refresh_XBonusParameter();
            }
        }

        #region Monatsauswertungen

        /// <summary>
        /// The monthly-report settings below are plain fields with public setters. They hold
        /// whatever the caller last assigned, and no setter checks its value.
        /// </summary>
        private bool bMonatsauswertungen;
        public bool Monatsauswertungen
        {
            get
            {
                return bMonatsauswertungen;
            }
            set
            {
                bMonatsauswertungen=value;
            }
        }

        private DateTime dtMonatsauswertungenVon;
        /// <summary>
        /// Stays DateTime.MinValue until set. Neither setter compares the from date with the to
        /// date.
        /// </summary>
        public DateTime MonatsauswertungenDatumVon
        {
            get
            {
                return dtMonatsauswertungenVon;
            }
            set
            {
                dtMonatsauswertungenVon=value;
            }
        }

        private DateTime dtMonatsauswertungenBis;
        public DateTime MonatsauswertungenDatumBis
        {
            get
            {
                return dtMonatsauswertungenBis;
            }
            set
            {
                dtMonatsauswertungenBis=value;
            }
        }

        private bool bMonatsauswertungenAutom;

        private bool bMonatsauswertungenDrucker;
        public bool MonatsauswertungenDrucker
        {
            get
            {
                return bMonatsauswertungenDrucker;
            }
            set
            {
                bMonatsauswertungenDrucker=value;
            }
        }

        private bool bMonatsauswertungenEmail;
        public bool MonatsauswertungenEmail
        {
            get
            {
                return bMonatsauswertungenEmail;
            }
            set
            {
                bMonatsauswertungenEmail=value;
            }
        }

        private string bMonatsauswertungenGUID;
        /// <summary>
        /// Stored as given; null until set.
        /// </summary>
        public string MonatsauswertungenGUID
        {
            get
            {
                return bMonatsauswertungenGUID;
            }
            set
            {
                bMonatsauswertungenGUID=value;
            }
        }

        private string sMonatsauswertungenDruckerName;
        public string MonatsauswertungenDruckerName
        {
            get
            {
                return sMonatsauswertungenDruckerName;
            }
            set
            {
                sMonatsauswertungenDruckerName=value;
            }
        }

        private PrinterSettings printsetMonatsauswertungen;
        /// <summary>
        /// Created in the constructor as a new PrinterSettings, which starts on the system default
        /// printer. The setter replaces the whole object.
        /// </summary>
        public PrinterSettings MonatsauswertungenPrinterSettings
        {
            get
            {
                return printsetMonatsauswertungen;
            }
            set
            {
                printsetMonatsauswertungen=value;
            }
        }

        public bool MonatsauswertungenAutomatisch
        {
            get
            {
                return bMonatsauswertungenAutom;
            }
            set
            {
                bMonatsauswertungenAutom=value;
            }
        }

        private uint uiMonatsauswertungenTimeout;
        /// <summary>
        /// Stored as given; zero until set.
        /// </summary>
        public uint MonatsauswertungenTimeout
        {
            get
            {
                return uiMonatsauswertungenTimeout;
            }
            set
            {
                uiMonatsauswertungenTimeout = value;
            }
        }

        private List<Int32> iListMonatsauswertungenProtokollKetten;
        /// <summary>
        /// Null until set. The setter stores the caller's list reference, not a copy, so later
        /// changes to that list show through here.
        /// </summary>
        public List<Int32> MonatsauswertungenProtokollKetten
        {
            get
            {
                return iListMonatsauswertungenProtokollKetten;
            }
            set
            {
                iListMonatsauswertungenProtokollKetten=value;
            }
        }

        #endregion

        /// <summary>
        /// Untyped list; the position of the company name, cash date and flag is defined by the
        /// Refresh_ method.
        /// </summary>
        public List<object> Auswertungen_FaName_Kassendatum_AuswFrueherNurChef
        {
            get { return Refresh_Auswertungen_FaName_Kassendatum_AuswFrueherNurChef(); }
        }

        public List<object> BedienerstammParameter
        {
            get { return Refresh_BedienerstammParameter(); }
        }

        public int GutscheinGueltigAnzahlTage
        {
            get { return Refresh_GutscheinGueltigAnzahlTage(); }
        }

        private string sDecSep;
        /// <summary>
        /// Decimal separator of the thread culture at construction time. A later change of the
        /// thread's culture is not reflected here.
        /// </summary>
        public string DecSep
        {
            get
            {
                return sDecSep;
            }
        }

        private string sGroupSep;
        /// <summary>
        /// Group separator, captured at the same moment and with the same limitation as DecSep.
        /// </summary>
        public string GroupSep
        {
            get
            {
                return sGroupSep;
            }
        }

        #region Param. PosEdit und Protokolldruck

        /// <summary>
        /// Order matters: flags and prefixes, the command, paths and separators first, then
        /// OpenBtrieve, then the working directory, then the lock helper that needs both. DataPath
        /// must contain a slash or a backslash.
        /// </summary>
        public clsKahelp(Pervasive.Data.SqlClient.PsqlConnection con, Pervasive.Data.SqlClient.PsqlConnection conEX, string DataPath, string DataPathEX,
                            bool DB_extern_AR, bool DB_extern_BD, bool DB_extern_CD, bool DB_extern_GA, bool DB_extern_GS, bool DB_extern_KI, bool DB_extern_LI, bool DB_extern_ZI,
                            string PRSTART, string WSNR, kalog.clsKalog log)
        {
            _con=con;
            _conEX=conEX;
            bDB_EX_AR=DB_extern_AR;
            bDB_EX_BD=DB_extern_BD;
            bDB_EX_CD=DB_extern_CD;
            bDB_EX_GA=DB_extern_GA;
            bDB_EX_GS=DB_extern_GS;
            bDB_EX_KI=DB_extern_KI;
            bDB_EX_LI=DB_extern_LI;
            bDB_EX_ZI=DB_extern_ZI;
            // The non-short-circuit | on bool operands gives the same result as ||; every operand
            // is already evaluated as a parameter.
            bDB_extern=DB_extern_AR|DB_extern_BD|DB_extern_CD|DB_extern_GA|DB_extern_KI|DB_extern_LI|DB_extern_ZI;
            // The conditional operator evaluates only the chosen branch, so _conEX.Database is
            // read only for groups whose flag is true.
            sDB_NameEX_AR=(DB_extern_AR ? _conEX.Database+"." : String.Empty);
            sDB_NameEX_BD=(DB_extern_BD ? _conEX.Database+"." : String.Empty);
            sDB_NameEX_CD=(DB_extern_CD ? _conEX.Database+"." : String.Empty);
            sDB_NameEX_GA=(DB_extern_GA ? _conEX.Database+"." : String.Empty);
            sDB_NameEX_GS=(DB_extern_GS ? _conEX.Database+"." : String.Empty);
            sDB_NameEX_KI=(DB_extern_KI ? _conEX.Database+"." : String.Empty);
            sDB_NameEX_LI=(DB_extern_LI ? _conEX.Database+"." : String.Empty);
            sDB_NameEX_ZI=(DB_extern_ZI ? _conEX.Database+"." : String.Empty);

            // One command object for the whole instance, bound to _con; it is never pointed at
            // _conEX here.
            cmd=new Pervasive.Data.SqlClient.PsqlCommand();
            cmd.Connection=_con;

            sDataPath=DataPath;
            sDataPathEX=DataPathEX;
            sPRSTART=PRSTART;
            sMyWSNR=WSNR;
            this.log=log;
            // Separators come from the current thread's culture, which may differ from the culture
            // of other threads.
            sDecSep=System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            sGroupSep=System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            // Initial value of the conversion flag; the other conversion fields keep their
            // defaults.
            bKlEinhUmrechnArtikelLesen=true;

            // Runs before the lock helper is built. The helper receives the record fields as they
            // stand after this call, so creating it earlier would hand it whatever those fields
            // held beforehand.
            OpenBtrieve();

            // Cuts DataPath at its last slash or backslash, dropping the separator and everything
            // after it: "C:\kasse\daten" gives "C:\kasse", and "C:\kasse\daten\" gives
            // "C:\kasse\daten". A path with neither separator makes LastIndexOfAny return -1, and
            // Substring then throws ArgumentOutOfRangeException.
            sWorkingDirectory=DataPath.Substring(0,DataPath.LastIndexOfAny(new char[] { '\\', '/' }));

            // Needs sWorkingDirectory and the record fields, so it must stay after the two
            // preceding steps.
            kalock = new kalock.clsKalock(sMyWSNR, sPRSTART, sWorkingDirectory, _recKalock, _recKalockEX, _recKafa, _recKafaP);

            // Ensures MonatsauswertungenPrinterSettings is never null right after construction,
            // even if no caller sets it.
            printsetMonatsauswertungen=new PrinterSettings();

        }

        #endregion Param. PosEdit und Protokolldruck

        #region Maximale Bereichsgrenzen

        //KAFA-EDV-Nummer (Int32)
        public Int32 MaxArtikelNummer
        {
            get
            {
                return 99999;
            }
        }

        //PosEdit und Protokolldruck
        public Int32 MaxZeilenArtikel
        {
            get
            {
                return 40;
            }
        }

        //PosEdit und Protokolldruck
        public Int32 MaxZeilenKaarX
        {
            get
            {
                return 40;
            }
        }

        //Artikelstamm
        public Int32 MaxArtikelPreisebenen
        {
            get
            {
                return 9;
            }
        }

        //Artikelstamm
        public Int32 MaxArtikelLieferanten
        {
            get
            {
                return 9;
            }
        }

        //Artikelstamm
        public Int32 MaxArtikelFolgeArt
        {
            get
            {
                return 10;
            }
        }

        //PosEdit und Protokolldruck
        public Int32 MaxArtikelGleich
        {
            get
            {
                return 10;
            }
        }

        //PosEdit und Protokolldruck
        public Int32 MaxArtikelPauschalen
        {
            get
            {
                return 10;
            }
        }

        //PosEdit und Protokolldruck
        public Int32 MaxArtikelBeilagen
        {
            get
            {
                return 40;
            }
        }

        //PosEdit und Protokolldruck
        public Int32 MaxArtikelVS_Tasten
        {
            get
            {
                return 20;
            }
        }

        //PosEdit und Protokolldruck
        public Int32 MaxArtikelKonditionen
        {
            get
            {
                return 5;
            }
        }

        //PosEdit und Protokolldruck
        public Int32 MaxArtikelRezepturen
        {
            get
            {
                return 30;
            }
        }

        public Int32 MaxArtikelEAN_Codes
        {
            get
            {
                return 20;
            }
        }

        public Char MaxArtikelEAN_Char
        {
            get
            {
                return 't';
            }
        }

        //Artikelstamm
        public Int32 MaxFilialen
        {
            get
            {
                return 30;
            }
        }

        //Artikelstamm
        public Int32 MaxLager
        {
            get
            {
                return 30;
            }
        }

        //Artikelstamm
        public Int32 MaxArtikelKartenZuordnungen
        {
            get
            {
                return 14;
            }
        }

        //Lieferanten
        public Int32 MaxLieferanten
        {
            get
            {
                return 999;
            }
        }

        //Kundenstamm
        public Int32 MaxChipNrStellen
        {
            get
            {
                return 18;
            }
        }

        //Kundenstamm
        public Int32 MaxChipPersonalNrStellen
        {
            get
            {
                return 16;
            }
        }

        //Chipgruppen
        public Int32 MaxChipGruppenNrStellen
        {
            get
            {
                return 9;
            }
        }

        //Chipgruppen
        public Int32 MaxChipGruppenPreiskategorieStellen
        {
            get
            {
                return 6;
            }
        }

        //Chipgruppen
        public Int32 MaxChipGruppenBenutzerkategorieStellen
        {
            get
            {
                return 6;
            }
        }

        //Chipgruppen
        public Int32 MaxChipGruppenKostenstellenNrStellen
        {
            get
            {
                return 6;
            }
        }

        public Int32 MaxRabattStaffeln
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// False by default, so MaxWG is 99 until a caller sets this to true.
        /// </summary>
        private bool bWG_dreistellig;
        public bool WG_dreistellig
        {
            get
            {
                return bWG_dreistellig;
            }
            set
            {
                bWG_dreistellig = value;
            }
        }

        /// <summary>
        /// Follows WG_dreistellig at each read: 999 when it is true, 99 otherwise.
        /// </summary>
        public Int32 MaxWG
        {
            get
            {
                return bWG_dreistellig ? 999 : 99;
            }
        }

        //Kasse/Allgemeine Einstellungen
        public Int32 MaxComSchnittstellen
        {
            get
            {
                return 32;
            }
        }

        /// <summary>
        /// Untyped array, rebuilt by Refresh_ProtokollFilter on every read.
        /// </summary>
        public object[] ProtokollFilter
        {
            get
            {
                return Refresh_ProtokollFilter();
            }
        }

        #endregion Maximale Bereichsgrenzen

        #region Mail

        /// <summary>
        /// The mail sender settings are fixed literals returned by the getters; they are not read
        /// from the database.
        /// </summary>
        public string MailAdresse
        {
            get
            {
                return "mailservice@possupport.example";
            }
        }

        public string MailDisplayName
        {
            get
            {
                return "Example POS Systems";
            }
        }

        public string MailSMTP
        {
            get
            {
                return "mail.possupport.example";
            }
        }

        public string MailPasswort
        {
            get
            {
                return "<MAIL_PASSWORD>";
            }
        }

        #endregion

        #region SplashScreens

        /// <summary>
        /// Splash form reference, also used as the "already shown" marker. SplashIsNull reports its
        /// state.
        /// </summary>
        private formSplashScreen splash = null;
        private formSplashScreen2 splash2 = null;

        /// <summary>
        /// Position and size are stored first because StartSplashThread builds the form from these
        /// fields.
        /// </summary>
        public void SplashScreenShow(Point location, Size size)
        {
            splashLocation = location;
            splashSize = size;

            StartSplashThread();
        }

        /// <summary>
        /// Thread that runs ShowSplashScreen; SplashScreenClose joins it.
        /// </summary>
        private Thread splashthread;
        private Point splashLocation;
        private Size splashSize;

        private void StartSplashThread()
        {
            // Das Fenster entsteht vor dem Thread, damit ein schnelles SplashScreenClose es findet
            if (splash != null) return;
            splash = new formSplashScreen(splashLocation, splashSize);
            //the splash screen thread is a background worker
            splashthread = new Thread(new ThreadStart(splash.ShowSplashScreen));
            // As a background thread it does not keep the process alive once the foreground
            // threads have ended.
            splashthread.IsBackground = true;
            splashthread.Start();
            // Erst weiter, wenn das Fenster steht: Mono zählt die offenen Fenster sonst, während der Thread eins anlegt
            splash.Angezeigt.WaitOne(5000);
        }
        
        /// <summary>
        /// Builds and shows the form on the calling thread without starting a separate thread. Like
        /// StartSplashThread, it does nothing when a splash already exists.
        /// </summary>
        private void SplashScreenShow()
        {
            if (splash == null)
            {
                //show the splash dialog box and activate it
                splash = new formSplashScreen(splashLocation, splashSize);
                splash.ShowSplashScreen();
            }
        }

        public void SplashScreenClose()
        {
            //Close the splash screen if it exists by closing it
            if (splash != null)
            {
                // The reference is cleared before the join, so a later show creates a fresh form.
                // The join then blocks until ShowSplashScreen has returned on the splash thread.
                splash.CloseSplashScreen();
                splash = null;

                //And wait for the thread to exit
                splashthread.Join();
            }
        }

        private Thread splashthread2;
        private Point splash2location;

        /// <summary>
        /// True before any splash is shown and again after SplashScreenClose.
        /// </summary>
        public bool SplashIsNull
        {
            get
            {
                return splash==null;
            }
        }

        #endregion

    }
}
