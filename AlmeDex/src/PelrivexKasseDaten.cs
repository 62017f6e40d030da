/*
 * Holds the mutable state of one register session: references to the current forms and masks,
 * table numbers, key and message-box values, item lists, and the settings taken from one
 * configuration line. Nearly every member is a plain get/set pair over a private field, and no
 * setter checks the value it is given. SetInitData holds the only real parsing logic. It splits a
 * pipe-separated line, turns the characters of field 0 into on/off flags, and parses screen
 * offsets and device settings, writing several of the results to static members of clsVariablen
 * rather than to this instance. All three constructors create KasseList and omListWG, while the
 * other lists stay null until a caller assigns them. A few getters reshape their value on the way
 * out, and the bill counter can change only through its increment and decrement methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Session state shared by the mask handlers, together with the settings read from one
    /// pipe-separated configuration line.
    /// </summary>
    public class PelrivexKasseDaten
    {
        /// <summary>
        /// Every constructor sets this to an empty string, and only DBoxAnmeldungDaten changes it
        /// afterwards.
        /// </summary>
        private string m_DboxAnmeldungDaten;

        private DataDboxAnmeldung dataanmeldung;

        private frmMaskenMain maskeMain;

        private Form formBringToFront;

        private bool isChipButtonBoniersystem;

        private BonierBefehle _bonierBefehleEnum;

        private bool tischplanIsOpen = false;

        private bool tischplanButtonsAktualisieren = false;

        private bool lockingFormAktiv = false;

        private PelrivexKasseMessageBox m_messageboxdaten;

        private System.Drawing.Image kasseImage;

        private string m_DboxTischplanDaten;

        private Form actualForm = null;

        /// <summary>
        /// Default exit command used until a caller sets another one.
        /// </summary>
        private string exitCode = "EXITKEY";

        /// <summary>
        /// Starts true, so this stays on unless SetInitData reads a flag string of at least four
        /// characters that has something other than '1' at index 3.
        /// </summary>
        private bool useHardColor = true;

        /// <summary>
        /// Starts false; SetInitData changes it only when the flag string has at least six
        /// characters, because it is driven by index 5.
        /// </summary>
        private bool isEkistVk = false;

        /// <summary>
        /// Driven by flag index 7, so the flag string must have at least eight characters before
        /// SetInitData touches it.
        /// </summary>
        private bool m_ausgabeA4Format = false;

        private Forms.frmLockScreen lockingForm;

        private System.Windows.Forms.Timer tmSchlossTimer;

        private DateTime m_Tagedatum;

        private long m_gadisptinr = 0;

        public bool _doNotStartGa = false;

        #region Custom
        public DataDboxAnmeldung DataAnmeldung
        {
            get { return dataanmeldung; }
            set { dataanmeldung = value; }
        }

        public frmMaskenMain MaskeMain
        {
            get { return maskeMain; }
            set { maskeMain = value; }
        }

        public Form FormBringToFront
        {
            get { return formBringToFront; }
            set { formBringToFront = value; }
        }

        public bool IsChipButtonBoniersystem
        {
            get { return isChipButtonBoniersystem; }
            set { isChipButtonBoniersystem = value; }
        }

        public BonierBefehle BonierBefehleEnum
        {
            get { return _bonierBefehleEnum; }
            set { _bonierBefehleEnum = value; }
        }

        public PelrivexKasseMessageBox Messageboxdaten
        {
            get { return m_messageboxdaten; }
            set { m_messageboxdaten = value; }
        }

        public System.Drawing.Image KasseImage
        {
            get { return kasseImage; }
            set { kasseImage = value; }
        }

        public string DboxTischplanDaten
        {
            get { return m_DboxTischplanDaten; }
            set { m_DboxTischplanDaten = value; }
        }

        public Form ActualForm
        {
            get { return actualForm; }
            set { actualForm = value; }
        }

        public bool TischplanIsOpen
        {
            get { return tischplanIsOpen; }
            set { tischplanIsOpen = value; }
        }

        public bool TischplanButtonsAktualisieren
        {
            get { return tischplanButtonsAktualisieren; }
            set { tischplanButtonsAktualisieren = value; }
        }

        public Forms.frmLockScreen LockingForm
        {
            get { return lockingForm; }
            set { lockingForm = value; }
        }

        public bool LockingFormAktiv
        {
            get { return lockingFormAktiv; }
            set { lockingFormAktiv = value; }
        }

        public System.Windows.Forms.Timer TmSchlossTimer
        {
            get { return tmSchlossTimer; }
            set { tmSchlossTimer = value; }
        }

        public DateTime Tagedatum
        {
            get { return m_Tagedatum; }
            set { m_Tagedatum = value; }
        }

        public long Gadisptinr
        {
            get { return m_gadisptinr; }
            set { m_gadisptinr = value; }
        }

        public string ExitCode
        {
            get { return exitCode; }
            set { exitCode = value; }
        }

        /// <summary>
        /// SetInitData sets this from field 1 of the configuration line, trimmed.
        /// </summary>
        private string arbeitsverzeichnis;

        /// <summary>
        /// SetInitData stores field 2 here after trimming only, so a trailing backslash is kept;
        /// only the Artikeldateipfad getter cuts it off.
        /// </summary>
        private string artikeldateipfad;

        private bool vollbild;

        private bool autoAbmelden;

        /// <summary>
        /// SetInitData never assigns this, so it stays '\0' until set through SortierungNumBez.
        /// </summary>
        private char sortierungNumBez;

        private bool tischnacheinerminuteverlassen;

        /// <summary>
        /// SetInitData assigns neither this field nor the next one; both stay 0 until set through
        /// their properties.
        /// </summary>
        private int tischnachxminutenverlassen;

        private int manuellanmeldennachxminutenverlassen;

        /// <summary>
        /// SetInitData stores the signed quarter value of fields 3 and 4 here; ypos works the same
        /// way with fields 5 and 6.
        /// </summary>
        private int xpos;

        private int ypos;

        /// <summary>
        /// These are separate from xpos and ypos. SetInitData leaves this field and YposForm at 0,
        /// and only XposForm1 and YposForm1 change them.
        /// </summary>
        private int XposForm;

        private int YposForm;

        private string m_faname;

        private string m_hersteller;

        private string m_produktname;

        private string hotelpfad;

        private bool m_chipPolling;

        /// <summary>
        /// Only the default constructor sets this to empty. The other two constructors leave it
        /// null until SetInitData reads a line with at least twelve fields.
        /// </summary>
        private string m_chipleser;

        private string m_ChipLeserCom;

        /// <summary>
        /// Zero after construction. SetInitData replaces a zero with 9600 only inside its
        /// twelve-field block, so after a shorter line this value stays 0.
        /// </summary>
        private int m_ChipBaud;

        private int m_ChipDatenBit;

        public string Arbeitsverzeichnis
        {
            get { return arbeitsverzeichnis; }
            set { arbeitsverzeichnis = value; }
        }

        public string Artikeldateipfad
        {
            get 
            {
                // Null and empty both come back as an empty string. Only one trailing backslash is
                // cut, so "C:\\Art\\" becomes "C:\\Art" and "C:\\Art\\\\" becomes "C:\\Art\\".
                if (!string.IsNullOrEmpty(artikeldateipfad))
                {
                    if (artikeldateipfad.EndsWith("\\"))
                    {
                        // The value is known to end with a backslash, so LastIndexOf finds that
                        // final character and Remove cuts from there to the end.
                        return artikeldateipfad.Remove(artikeldateipfad.LastIndexOf("\\"));
                    }
                    else
                        return artikeldateipfad;
                }
                else
                    return string.Empty;
            }
            set { artikeldateipfad = value; }
        }

        public bool Vollbild
        {
            get { return vollbild; }
            set { vollbild = value; }
        }

        public bool AutoAbmelden
        {
            get { return autoAbmelden; }
            set { autoAbmelden = value; }
        }

        public bool UseHardColor
        {
            get { return useHardColor; }
            set { useHardColor = value; }
        }

        public bool IsEkistVk
        {
            get { return isEkistVk; }
            set { isEkistVk = value; }
        }

        public char SortierungNumBez
        {
            get { return sortierungNumBez; }
            set { sortierungNumBez = value; }
        }

        public bool Tischnacheinerminuteverlassen
        {
            get { return tischnacheinerminuteverlassen; }
            set { tischnacheinerminuteverlassen = value; }
        }

        public int Tischnachxminutenverlassen
        {
            get { return tischnachxminutenverlassen; }
            set { tischnachxminutenverlassen = value; }
        }

        public int Manuellanmeldennachxminutenverlassen
        {
            get { return manuellanmeldennachxminutenverlassen; }
            set { manuellanmeldennachxminutenverlassen = value; }
        }

        public int Xpos
        {
            get { return xpos; }
            set { xpos = value; }
        }

        public int Ypos
        {
            get { return ypos; }
            set { ypos = value; }
        }

        public int XposForm1
        {
            get { return XposForm; }
            set { XposForm = value; }
        }

        public int YposForm1
        {
            get { return YposForm; }
            set { YposForm = value; }
        }

        public string Faname
        {
            get { return m_faname; }
            set { m_faname = value; }
        }

        public string Hersteller
        {
            get { return m_hersteller; }
            set { m_hersteller = value; }
        }

        public string Produktname
        {
            get { return m_produktname; }
            set { m_produktname = value; }
        }

        public string Hotelpfad
        {
            get { return hotelpfad; }
            set { hotelpfad = value; }
        }

        public bool ChipPolling
        {
            get { return m_chipPolling; }
            set { m_chipPolling = value; }
        }

        public bool AusgabeA4Format
        {
            get { return m_ausgabeA4Format; }
            set { m_ausgabeA4Format = value; }
        }

        public string Chipleser
        {
            get { return m_chipleser; }
            set { m_chipleser = value; }
        }

        public string ChipLeserCom
        {
            get { return m_ChipLeserCom; }
            set { m_ChipLeserCom = value; }
        }

        public int ChipBaud
        {
            get { return m_ChipBaud; }
            set { m_ChipBaud = value; }
        }

        public int ChipDatenBit
        {
            get { return m_ChipDatenBit; }
            set { m_ChipDatenBit = value; }
        }

        #endregion Custom

        /// <summary>
        /// Backs Daten. The one- and two-argument constructors fill it with their first argument,
        /// and the default constructor sets it empty.
        /// </summary>
        private string m_OMDaten;

        private string m_OMDaten2;

        /// <summary>
        /// Backs MSGBoxDaten and is empty after every constructor.
        /// </summary>
        private string m_OMDaten3;

        /// <summary>
        /// Initialised here and again in the default constructor; the other two constructors keep
        /// this initial empty value.
        /// </summary>
        private string m_boniermenge = string.Empty;

        private string m_KarteKurzZuOrdnung;

        private int m_keycode;

        private int m_msgboxmode;

        private bool m_bSchlossAktiviert = false;

        /// <summary>
        /// Can be read from outside only through BonCounter, and only IncrBonCounter and
        /// DecrBonCounter change it.
        /// </summary>
        private int m_boncounter = 0;

        private int m_savedKeyCode = 0;

        private bool m_messageempfangen = false;

        private long m_tischnummer;

        private long m_tischnummer_funktionen;

        private int m_listindex;

        private string m_sutisch;

        private string m_filenameSignWithoutPath;

        private string m_tipos1Zeile = string.Empty;

        public bool m_CreateMaskOK = false;

        string m_filenameSign = string.Empty;

        string m_signStream = string.Empty;

        bool m_bshowArtikelNummerInList = false;

        string m_bedienername;

        int m_tiposHauptBeilageIndex = 0;

        /// <summary>
        /// Every constructor creates this list, so KasseList is non-null unless a caller assigns
        /// null.
        /// </summary>
        List<string> m_kasseList;

        

        /// <summary>
        /// No constructor creates this list or m_omZaList; both stay null until assigned through
        /// BDList and OMZaList.
        /// </summary>
        List<string> m_bdlist;

        List<string> m_omZaList;
        
        List<KasseDatenArtikel> m_omlistWG;

        /// <summary>
        /// Holds whatever port a caller assigns; nothing in this class opens, configures or closes
        /// it.
        /// </summary>
        System.IO.Ports.SerialPort m_serialPortSchloss;

        /// <summary>
        /// This list, m_listBonierung and m_BeilagenListe also start null. Callers must assign them
        /// before adding items.
        /// </summary>
        List<string> m_listebonierteartikel;

        List<KasseBonierung> m_listBonierung;

        private List<string> m_BeilagenListe;

        private bool m_artikelsuchebetriebpruefen;

        /// <summary>
        /// Besides the data slots and the two lists, this constructor also empties the operator
        /// name and the reader type, and clears the message flag. The other two constructors leave
        /// the name and the reader type null.
        /// </summary>
        public PelrivexKasseDaten()
        {
            m_OMDaten = string.Empty;
            m_OMDaten2 = string.Empty;
            m_OMDaten3 = string.Empty;
            m_boniermenge = string.Empty;
            m_DboxAnmeldungDaten = string.Empty;
            m_keycode = 0;
            m_msgboxmode = 0;
            m_listindex = 0;
            m_tischnummer = 0;
            m_kasseList = new List<string>();
            m_omlistWG = new List<KasseDatenArtikel>();
            m_bedienername = string.Empty;
            m_messageempfangen = false;
            m_chipleser = string.Empty;
        }

        /// <summary>
        /// Stores the given text unchanged, without a null check, and leaves Daten2 and MSGBoxDaten
        /// empty.
        /// </summary>
        public PelrivexKasseDaten(string daten)
        {
            m_OMDaten = daten;
            m_OMDaten2 = string.Empty;
            m_OMDaten3 = string.Empty;
            m_DboxAnmeldungDaten = string.Empty;
            m_keycode = 0;
            m_msgboxmode = 0;
            m_listindex = 0;
            m_tischnummer = 0;
            m_kasseList = new List<string>();
            m_omlistWG = new List<KasseDatenArtikel>();
        }
        /// <summary>
        /// Same as the one-argument form, but the second argument fills Daten2. Neither argument is
        /// checked, so null is stored as given.
        /// </summary>
        public PelrivexKasseDaten(string daten, string daten2)
        {
            m_OMDaten = daten;
            m_OMDaten2 = daten2;
            m_OMDaten3 = string.Empty;
            m_DboxAnmeldungDaten = string.Empty;
            m_keycode = 0;
            m_msgboxmode = 0;
            m_listindex = 0;
            m_tischnummer = 0;
            m_kasseList = new List<string>();
            m_omlistWG = new List<KasseDatenArtikel>();
        }

        public System.IO.Ports.SerialPort SerialPortSchloss
        {
            get
            {
                return m_serialPortSchloss;
            }
            set
            {
                m_serialPortSchloss = value;
            }
        }

        public bool SchlossAktiviert
        {
            get
            {
                return m_bSchlossAktiviert;
            }
            set
            {
                m_bSchlossAktiviert = value;
            }
        }

        /// <summary>
        /// Backed by a different field from KeyCode, so setting one leaves the other unchanged.
        /// </summary>
        public int SaveKeyCode
        {
            get
            {
                return m_savedKeyCode;
            }
            set
            {
                m_savedKeyCode = value;
            }
        }

        public string DBoxAnmeldungDaten
        {
            get
            {
                return m_DboxAnmeldungDaten;
            }
            set
            {
                m_DboxAnmeldungDaten = value;
            }
        }

        public string FilenameSign
        {
            get
            {
                return m_filenameSign;
            }
            set
            {
                m_filenameSign = value;
            }
        }

        public string FilenameSignWithoutPath
        {
            get
            {
                return m_filenameSignWithoutPath;
            }
            set
            {
                m_filenameSignWithoutPath = value;
            }
        }

        public string SignStream
        {
            get
            {
                return m_signStream;
            }
            set
            {
                m_signStream = value;
            }
        }

        /// <summary>
        /// This property has no setter; the count moves by one at a time through the two methods
        /// below.
        /// </summary>
        public int BonCounter
        {
            get { return m_boncounter; }
        }

        /// <summary>
        /// Adds one without any upper-limit check.
        /// </summary>
        public void IncrBonCounter()
        {
            m_boncounter++;
        }

        public void DecrBonCounter()
        {
            // The counter never drops below zero, so extra decrements have no effect.
            if(m_boncounter > 0)
                m_boncounter--;
        }

        public bool ShowArtikelNummerInList
        {
            set { m_bshowArtikelNummerInList = value; }
            get { return m_bshowArtikelNummerInList; }
        }

        public string Bedienername
        {
            set { m_bedienername = value; }
            // The name is returned trimmed and upper-case, so " meier " reads back as "MEIER";
            // null reads back as empty.
            get { if (!string.IsNullOrEmpty(m_bedienername)) return m_bedienername.Trim().ToUpper(); else return string.Empty; }
        }

        public bool MessageEmpfangen
        {
            set { m_messageempfangen = value; }
            get { return m_messageempfangen; }
        }

        public string Daten
        {
            set { m_OMDaten = value; }
            get { return m_OMDaten; }
        }

        public string Daten2
        {
            set { m_OMDaten2 = value; }
            get { return m_OMDaten2; }
        }

        public int KeyCode
        {
            set { m_keycode = value; }
            get { return m_keycode; }
        }

        public int MsgBoxMode
        {
            set { m_msgboxmode = value; }
            get { return m_msgboxmode; }
        }

        /// <summary>
        /// MSGBoxDaten and the two Daten fields are separate slots; MSGBoxDaten is what the MBOX
        /// requests send back to the register.
        /// </summary>
        public string MSGBoxDaten
        {
            set { m_OMDaten3 = value; }
            get { return m_OMDaten3; }
        }

        public string KartenZuOrdnungKurz
        {
            set { m_KarteKurzZuOrdnung = value; }
            get { return m_KarteKurzZuOrdnung; }
        }

        public int ListIndex
        {
            set { m_listindex = value; }
            get { return m_listindex; }
        }

        /// <summary>
        /// The setter replaces the list object itself. A caller that kept the old reference then
        /// adds to a list this object no longer holds.
        /// </summary>
        public List<string> KasseList
        {
            set { m_kasseList = value; }
            get { return m_kasseList; }
        }

        public List<string> BDList
        {
            set { m_bdlist = value; }
            get { return m_bdlist; }
        }

        public List<KasseBonierung> ListBonierung
        {
            set { m_listBonierung = value; }
            get { return m_listBonierung; }
        }

        public List<KasseDatenArtikel> omListWG
        {
            set { m_omlistWG = value; }
            get { return m_omlistWG; }
        }

        /// <summary>
        /// Separate from Tischnummer_funktionen; setting one does not change the other.
        /// </summary>
        public long Tischnummer
        {
            get { return m_tischnummer; }
            set { m_tischnummer = value; }
        }

        public List<string> ListeBonierteArtikel
        {
            set { m_listebonierteartikel = value; }
            get { return m_listebonierteartikel; }
        }

        public string SuTisch
        {
            set { m_sutisch = value; }
            get { return m_sutisch; }
        }

        public List<string> OMZaList
        {
            set { m_omZaList = value; }
            get { return m_omZaList; }
        }

        public string Tipos1Zeile
        {
            get { return m_tipos1Zeile; }
            set { m_tipos1Zeile = value; }
        }

        public string BonierMenge
        {
            get { return m_boniermenge; }
            set { m_boniermenge = value; }
        }

        public int TiposHauptBeilageIndex
        {
            set { m_tiposHauptBeilageIndex = value; }
            get { return m_tiposHauptBeilageIndex; }
        }

        public long Tischnummer_funktionen
        {
            get { return m_tischnummer_funktionen; }
            set { m_tischnummer_funktionen = value; }
        }

        public List<string> BeilagenListe
        {
            get { return m_BeilagenListe; }
            set { m_BeilagenListe = value; }
        }

        /// <summary>
        /// SetInitData sets this together with BonsortierungBegrenzung, both driven by flag index
        /// 11.
        /// </summary>
        private bool m_Bonsortierung = false;

        public bool Bonsortierung
        {
            get { return m_Bonsortierung; }
            set { m_Bonsortierung = value; }
        }

        public bool Artikelsuchebetriebpruefen
        {
            get { return m_artikelsuchebetriebpruefen; }
            set { m_artikelsuchebetriebpruefen = value; }
        }

        private bool m_BonierzeilenGroß = false;

        public bool BonierzeilenGroß
        {
            get { return m_BonierzeilenGroß; }
            set { m_BonierzeilenGroß = value; }
        }

        /// <summary>
        /// Stays 0 unless flag index 11 is '1', in which case field 24 supplies it. When that flag
        /// is present but not '1', SetInitData resets this to 0.
        /// </summary>
        private int m_BonsortierungBegrenzung = 0;

        public int BonsortierungBegrenzung
        {
            get { return m_BonsortierungBegrenzung; }
            set { m_BonsortierungBegrenzung = value; }
        }

        /// <summary>
        /// Initialisiert die Properties mit den Daten aus der Konfigurationsdatei.
        /// </summary>
        /// <param name="data">Inhalt der Konfigurationsdatei.</param>
        public void SetInitData(string data)
        {
            // Settings are written in the order they are read. A null line throws at Split and
            // goes straight to the catch, so nothing changes.
            try
            {
                // Field 0 is a row of one-character flags where '1' means on; fields 1 to 25 hold
                // paths, positions and device settings.
                string[] data_inifile = data.Split('|');

                // Fields 1 and 2 are read before any flag. A line with a single field changes
                // nothing, and a line with exactly two fields sets only arbeitsverzeichnis before
                // the index error.
                arbeitsverzeichnis = data_inifile[1].Trim();
                artikeldateipfad = data_inifile[2].Trim();
                // The first three flags are read without a length check, so field 0 must have at
                // least three characters.
                char[] ch_motorola = data_inifile[0].ToCharArray();
                // For example, a field 0 of "101" turns vollbild on, the one-minute table setting
                // off and autoAbmelden on. Because that string has only three characters, no later
                // flag changes.
                if (ch_motorola[0] == '1')
                    vollbild = true;
                else
                    vollbild = false;
                if (ch_motorola[1] == '1')
                    tischnacheinerminuteverlassen = true;
                else
                    tischnacheinerminuteverlassen = false;
                if (ch_motorola[2] == '1')
                    autoAbmelden = true;
                else
                    autoAbmelden = false;
                // Longer flag strings enable more settings; a shorter string leaves the later
                // settings at their previous values.
                if (ch_motorola.GetLength(0) > 3)
                {
                    // Each flag compares only against '1', so '0', a space or any other character
                    // switches the setting off instead of leaving it as it was.
                    if (ch_motorola[3] == '1')
                        useHardColor = true;
                    else
                        useHardColor = false;
                    if (ch_motorola.GetLength(0) > 4)
                    {
                        if (ch_motorola[4] == '1')
                        {
                            // This flag and several below write static members of clsVariablen, so
                            // they change that shared state rather than this instance.
                            clsVariablen.isWeakProcessor = true;
                        }
                        else
                            clsVariablen.isWeakProcessor = false;
                    }
                }
                if (ch_motorola.GetLength(0) > 5)
                {
                    if (ch_motorola[5] == '1')
                        isEkistVk = true;
                    else
                        isEkistVk = false;
                }
                if (ch_motorola.GetLength(0) > 6)
                {
                    if (ch_motorola[6] == '1')
                        ChipPolling = true;
                    else
                        ChipPolling = false;
                }
                if (ch_motorola.GetLength(0) > 7)
                {
                    if (ch_motorola[7] == '1')
                        m_ausgabeA4Format = true;
                    else
                        m_ausgabeA4Format = false;
                }
                if (ch_motorola.GetLength(0) > 8)
                {
                    if (ch_motorola[8] == '1')
                        clsVariablen.showBetragBoniersystem = true;
                    else
                        clsVariablen.showBetragBoniersystem = false;
                }
                if (ch_motorola.GetLength(0) > 9)
                {
                    if (ch_motorola[9] == '1')
                    {
                        clsVariablen.eftPepper = true;
                    }
                    else
                        clsVariablen.eftPepper = false;
                    // Flag 9 selects one card terminal: '1' sets one and '2' the other; any other
                    // value turns both off.
                    if (ch_motorola[9] == '2')
                    {
                        clsVariablen.eftElPay = true;
                    }
                    else
                        clsVariablen.eftElPay = false;
                }
                if (ch_motorola.GetLength(0) > 10)
                {
                    if (ch_motorola[10] == '1')
                    {
                        clsVariablen.chipNurUidlesen = true;
                    }
                    else
                        clsVariablen.chipNurUidlesen = false;
                }
                // Flags 12 to 15 are read only when the flag string contains them.
                if (ch_motorola.GetLength(0) > 11)
                {
                    if (ch_motorola[11] == '1')
                    {
                        // m_Bonsortierung is already true when field 24 is parsed. If that field
                        // is missing or not a number, sorting stays on and the limit keeps its old
                        // value. Surrounding spaces are fine, because int.Parse accepts them by
                        // default.
                        m_Bonsortierung = true;
                        // Bill sorting also needs field 24 as its limit, so the line must have at
                        // least 25 fields when this flag is set.
                        m_BonsortierungBegrenzung = int.Parse(data_inifile[24].ToString());
                    }
                    else
                    {
                        m_BonsortierungBegrenzung = 0;
                        m_Bonsortierung = false;
                    }
                    // Indexes 12 to 15 are nested in the index-11 block, so they are read whenever
                    // that block runs, whatever character index 11 holds.
                    if (ch_motorola.GetLength(0) > 12)
                    {
                        if (ch_motorola[12] == '1')
                        {
                            m_BonierzeilenGroß = true;
                        }
                        else
                            m_BonierzeilenGroß = false;
                    }
                    if (ch_motorola.GetLength(0) > 13)
                    {
                        if (ch_motorola[13] == '1')
                            clsVariablen.BetriebsnummerPruefenArtikelsuche = true;
                        else
                            clsVariablen.BetriebsnummerPruefenArtikelsuche = false;
                    }
                    if (ch_motorola.GetLength(0) > 14)
                    {
                        if (ch_motorola[14] == '1')
                            clsVariablen.LeseKaarLautBetrieb = true;
                        else
                            clsVariablen.LeseKaarLautBetrieb = false;
                    }
                    if (ch_motorola.GetLength(0) > 15)
                    {
                        if (ch_motorola[15] == '1')
                            clsVariablen.MerkeKartenzuordnung = true;
                        else
                            clsVariablen.MerkeKartenzuordnung = false;
                    }
                }
                // Screen offsets are stored as a quarter of the configured value, with the sign
                // taken from its own field: "-" and "400" give -100.
                xpos = int.Parse(data_inifile[4].Trim()) / 4;
                // Only a field that is exactly "-" after trimming makes the value negative; "+",
                // an empty field or anything else keeps it positive. The division runs first and
                // truncates toward zero, so "402" gives 100 and "3" gives 0.
                if (data_inifile[3].Trim() == "-")
                    xpos *= (-1);
                // A line with fewer than eight fields throws by field 7, after xpos and possibly
                // ypos have already been set.
                ypos = int.Parse(data_inifile[6].Trim()) / 4;
                if (data_inifile[5].Trim() == "-")
                    ypos *= (-1);
                m_faname = data_inifile[7].Trim();
                // Later fields are read only when the line is long enough, so shorter
                // configuration lines stay valid.
                if (data_inifile.GetUpperBound(0) > 8)
                {
                    // The bound test needs at least ten fields, since the highest index must be 9
                    // or more. A line with exactly nine fields therefore skips field 8 as well.
                    m_hersteller = data_inifile[8].Trim();
                    m_produktname = data_inifile[9].Trim();
                }
                if (data_inifile.GetUpperBound(0) > 10)
                {
                    // This block needs at least twelve fields. The reader type and port are stored
                    // untrimmed, and the comparison with "A" is exact.
                    m_chipleser = data_inifile[10];
                    // Reader type "A" is handled the same as "E".
                    if (m_chipleser == "A")
                        m_chipleser = "E";
                    m_ChipLeserCom = data_inifile[11];
                    // Baud rate and data bits need thirteen and fourteen fields. When those fields
                    // are absent, both keep their current values, and the zero checks below
                    // replace them only if they are still 0.
                    if (data_inifile.GetUpperBound(0) > 11)
                        m_ChipBaud = int.Parse(data_inifile[12]);
                    if (data_inifile.GetUpperBound(0) > 12)
                        m_ChipDatenBit = int.Parse(data_inifile[13]);
                    // Zero means unset and falls back to 9600 baud and 7 data bits.
                    if (m_ChipBaud == 0)
                        m_ChipBaud = 9600;
                    if (m_ChipDatenBit == 0)
                        m_ChipDatenBit = 7;
                }

                if (data_inifile.GetUpperBound(0) > 17)
                {
                    // Field 18 needs at least nineteen fields; field 19 below likewise needs
                    // twenty.
                    clsVariablen.nextFreeTableNumber = int.Parse(data_inifile[18]);
                }
                if (data_inifile.GetUpperBound(0) > 18)
                {
                    clsVariablen.ColorNumberKarten = int.Parse(data_inifile[19]);
                }
                // This block reads fields up to 25; each field after 20 is read only when the line
                // contains it.
                if (data_inifile.GetUpperBound(0) > 19)
                {
                    // Fields 20 to 22 are stored exactly as read, without trimming. A
                    // terminal-type field made only of zeros becomes an empty string once its
                    // leading zeros are removed.
                    clsVariablen.ElPayClient = data_inifile[20];
                    if (data_inifile.GetUpperBound(0) > 20)
                        clsVariablen.IPCC = data_inifile[21];
                    if (data_inifile.GetUpperBound(0) > 21)
                        clsVariablen.ComCC = data_inifile[22];
                    // Leading zeros are dropped from the terminal type, so "007" becomes "7".
                    if (data_inifile.GetUpperBound(0) > 22)
                        clsVariablen.PepperTerminalTyp = data_inifile[23].TrimStart('0');
                    // An empty company-number field leaves the current value unchanged.
                    if (data_inifile.GetUpperBound(0) > 24 && !string.IsNullOrEmpty(data_inifile[25].Trim()))
                    {
                        // Needs twenty-six fields. The emptiness test trims the field, but the
                        // parse does not; int.Parse still accepts digits with surrounding spaces.
                        clsVariablen.Betriebsnummer = int.Parse(data_inifile[25]);
                    }
                }
            }
            catch (Exception e)
            {
                // Any parse or index failure stops reading at that point: earlier settings are
                // kept, and the rest keep their old values.
                clsLogException _log = new clsLogException(e, clsVariablen.Workstation);
            }
        }
    }
}
