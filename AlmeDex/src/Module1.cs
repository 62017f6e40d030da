/*
 * Turns pipe-separated configuration strings into settings objects for the login box and the table
 * plan. It also loads guest records for the guest lookup, either from a pipe-separated text file
 * or from a Pervasive PSQL table. DataDboxAnmeldung and DataTischplan do all their work in their
 * constructors: the string is split on '|' and each field is read by its fixed position, so the
 * field order is the contract with whatever produces the string. clsGadispDaten works in one of
 * two modes, chosen by clsVariablen.IsPsqlData. In file mode, CreateTableGadispDaten must run
 * first, because it publishes the guest table in clsVariablen.tabGastDetails that the filtering
 * overloads select from. In PSQL mode, the second constructor borrows or opens the connection that
 * the query overloads then use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;

using Pervasive.Data.SqlClient;
using Stimulsoft.Report;

namespace AlmeDex
{
    #region DataDboxAnmeldung
    /// <summary>
    /// Holds login-box settings: display flags, an optional lock (Schloss) with its serial-port
    /// parameters, the business date, the day-change time and two idle timeouts in minutes. Values
    /// come only from the constructor string; the setters just overwrite them.
    /// </summary>
    public class DataDboxAnmeldung
    {
        /// <summary>
        /// Set to true once the constructor finds a non-empty lock field; while it is false the
        /// serial-port fields below keep their type defaults.
        /// </summary>
        private Boolean m_schlossaktiv;
        private String m_schloss;

        /// <summary>
        /// Serial-port settings for the lock, read from the string only when the lock field is
        /// non-empty.
        /// </summary>
        private String m_com;
        private int m_baud;
        private int m_databit;
        private System.IO.Ports.StopBits m_stopbit;
        private String m_protokoll;
        private System.IO.Ports.Parity m_paritaet;
        private int m_timeout;

        private Boolean m_manuellanmelden;
        private Boolean m_hauptmaske;
        private Boolean m_showAltTab;

        /// <summary>
        /// m_tagesdatum is parsed from field 9 through clsHelpFunc.GetDateFromString, while
        /// m_tagesdatumorig keeps that field's raw text.
        /// </summary>
        private DateTime m_tagesdatum;
        private String m_tagesdatumorig;
        private Boolean m_zurueckHauptmaske;
        /// <summary>
        /// Today's date combined with the HHmm time from field 11: "0530" gives 05:30 on the day
        /// the object was built.
        /// </summary>
        private DateTime m_uhrzeittageswechsel;

        /// <summary>
        /// Minute values from fields 12 and 13; they stay 0 if the constructor fails before
        /// reaching them.
        /// </summary>
        private int tischnachxminutenverlassen = 0;
        private int manuellnachxminutenverlassen = 0;
        private Boolean showbdbuttons = false;
        /// <summary>
        /// Not filled by the constructor; stays null until the BdList setter is used.
        /// </summary>
        private List<String> m_bdList;
       
        /// <summary>
        /// Flags from positions 4 and 5 of field 0; they keep false when the flag field is shorter.
        /// </summary>
        private bool checkLokal = false;
        private bool checkJourn = false;

        public Boolean Schlossaktiv
        {
            get { return m_schlossaktiv; }
            set { m_schlossaktiv = value; }
        }

        public String Schloss
        {
            get { return m_schloss; }
            set { m_schloss = value; }
        }

        public String Com
        {
            get { return m_com; }
            set { m_com = value; }
        }

        public int Baud
        {
            get { return m_baud; }
            set { m_baud = value; }
        }

        public int Databit
        {
            get { return m_databit; }
            set { m_databit = value; }
        }

        public System.IO.Ports.StopBits Stopbit
        {
            get { return m_stopbit; }
            set { m_stopbit = value; ; }
        }

        public String Protokoll
        {
            get { return m_protokoll; }
            set { m_protokoll = value; }
        }

        public System.IO.Ports.Parity Paritaet
        {
            get { return m_paritaet; }
            set { m_paritaet = value; }
        }

        public int Timeout
        {
            get { return m_timeout; }
            set { m_timeout = value; }
        }

        public Boolean Manuellanmelden
        {
            get { return m_manuellanmelden; }
            set { m_manuellanmelden = value; }
        }

        public Boolean Hauptmaske
        {
            get { return m_hauptmaske; }
            set { m_hauptmaske = value; }
        }
        public Boolean ShowAltTab
        {
            get { return m_showAltTab; }
            set { m_showAltTab = value; }
        }

        public DateTime Tagesdatum
        {
            get { return m_tagesdatum; }
            set { m_tagesdatum = value; }
        }

        public String TagesdatumOrig
        {
            get { return m_tagesdatumorig; }
            set { m_tagesdatumorig = value; }
        }

        public Boolean ZurueckHauptmaske
        {
            get { return m_zurueckHauptmaske; }
            set { m_zurueckHauptmaske = value; }
        }

        public DateTime Uhrzeittageswechsel
        {
            get { return m_uhrzeittageswechsel; }
            set { m_uhrzeittageswechsel = value; }
        }
        public int Tischnachxminutenverlassen
        {
            get
            {
                return tischnachxminutenverlassen;
            }

            set
            {
                tischnachxminutenverlassen = value;
            }
        }
        public int Manuellnachxminutenverlassen
        {
            get
            {
                return manuellnachxminutenverlassen;
            }

            set
            {
                manuellnachxminutenverlassen = value;
            }
        }
        public Boolean Showbdbuttons
        {
            get
            {
                return showbdbuttons;
            }

            set
            {
                showbdbuttons = value;
            }
        }
       
        public List<String> BdList
        {
            get
            {
                return m_bdList;
            }
            set
            {
                m_bdList = value;
            }
        }
    
        public Boolean CheckLokal
        {
            get
            {
                return checkLokal;
            }
            set
            {
                checkLokal = value;
            }
        }

        public Boolean CheckJourn
        {
            get
            {
                return checkJourn;
            }
            set
            {
                checkJourn = value;
            }
        }

        /// <summary>
        /// Expects at least 14 '|'-separated fields: 0 flags, 1 lock, 2 COM port, 3 baud, 4 data
        /// bits, 5 stop bits, 6 parity, 7 protocol, 8 timeout, 9 date, 10 return flag, 11 HHmm, 12
        /// and 13 minutes. Any exception is logged, for example too few fields, a flag field under
        /// two characters, or a non-numeric minute value. The object then keeps whatever was set up
        /// to that point.
        /// </summary>
        public DataDboxAnmeldung(String data)
        {
            try
            {
                string[] info = data.Split('|');

                // Each character of field 0 is a flag where only '1' means true. Example "110101":
                // main mask on, manual login on, Alt-Tab off, BD buttons on, local check off,
                // journal check on.
                char[] ch01 = info[0].ToCharArray();
                if (ch01[0] == '1')
                {
                    this.m_hauptmaske = true;
                }
                else
                {
                    this.m_hauptmaske = false;
                }

                if (ch01[1] == '1')
                {
                    this.m_manuellanmelden = true;
                }
                else
                {
                    this.m_manuellanmelden = false;
                }
                // Positions 2 to 5 are optional. When one is missing, its flag keeps the default
                // false, and for position 2 clsVariablen.UseAltTab is left as it was.
                if (ch01.Length > 2)
                {
                    if (ch01[2] == '1')
                    {
                        this.m_showAltTab = true;
                        // The Alt-Tab flag is mirrored into the global clsVariablen.UseAltTab, so
                        // building this object changes application-wide state.
                        clsVariablen.UseAltTab = true;
                    }
                    else
                    {
                        clsVariablen.UseAltTab = false;
                        this.m_showAltTab = false;
                    }
                }
                if (ch01.Length > 3)
                {
                    if (ch01[3] == '1') showbdbuttons = true;
                    else showbdbuttons = false;
                }
                if (ch01.Length > 4)
                {
                    if (ch01[4] == '1') checkLokal = true;
                    else checkLokal = false;
                }
                if (ch01.Length > 5)
                {
                    if (ch01[5] == '1') checkJourn = true;
                    else checkJourn = false;
                }

                this.m_schloss = info[1].Trim();

                this.m_tagesdatum = clsHelpFunc.GetDateFromString(info[9]);
                this.m_tagesdatumorig = info[9];
                // Only an exact "1" after trimming counts as true; anything else, including an
                // empty field, means false.
                if (info[10].Trim() == "1")
                {
                    this.m_zurueckHauptmaske = true;
                }
                else
                {
                    this.m_zurueckHauptmaske = false;
                }

                // HHmm
                DateTime d = DateTime.Now;
                // Field 11 must start with four digits in HHmm form. A shorter or non-numeric
                // field throws here, before the lock fields, so the serial settings are then never
                // read.
                int hh = Int32.Parse(info[11].Substring(0, 2));
                int mm = Int32.Parse(info[11].Substring(2, 2));
                this.tischnachxminutenverlassen = Int32.Parse(info[12].Trim());
                this.manuellnachxminutenverlassen = Int32.Parse(info[13].Trim());
                this.m_uhrzeittageswechsel = new DateTime(d.Year, d.Month, d.Day, hh, mm, 0);
                this.m_tagesdatum = clsHelpFunc.GetDateFromString(info[9]);

                // An empty lock field ends parsing here. Com stays null, Baud 0 and Protokoll
                // null, so the serial values only mean something when Schlossaktiv is true.
                if (!String.IsNullOrEmpty(info[1].Trim())) this.m_schlossaktiv = true;
                else
                {
                    m_schlossaktiv = false;
                    return;
                }

                this.m_com = info[2].Trim();
                // The protocol starts as "N"; field 7 can change it to "X" or "R", and any other
                // value keeps "N".
                this.m_protokoll = "N";
                // An unparsable baud rate or timeout falls back to 0, and unparsable data bits
                // fall back to 8.
                if (!Int32.TryParse(info[3].Trim(), out this.m_baud)) this.m_baud = 0;
                if (!Int32.TryParse(info[4].Trim(), out this.m_databit)) this.m_databit = 8;

                // Stop bits "1", "2" or "0"; any other value leaves the enum default, which is
                // StopBits.None.
                switch (info[5].Trim())
                {
                    case "1":
                        this.m_stopbit = System.IO.Ports.StopBits.One;
                        break;
                    case "2":
                        this.m_stopbit = System.IO.Ports.StopBits.Two;
                        break;
                    case "0":
                        this.m_stopbit = System.IO.Ports.StopBits.None;
                        break;
                }

                // Parity "E", "N" or "O"; any other value leaves the default Parity.None.
                switch (info[6].Trim())
                {
                    case "E":
                        this.m_paritaet = System.IO.Ports.Parity.Even;
                        break;
                    case "N":
                        this.m_paritaet = System.IO.Ports.Parity.None;
                        break;
                    case "O":
                        this.m_paritaet = System.IO.Ports.Parity.Odd;
                        break;
                }

                switch (info[7].Trim())
                {
                    case "X":
                        this.m_protokoll = "X";
                        break;
                    case "R":
                        this.m_protokoll = "R";
                        break;
                    case "":
                        this.m_protokoll = "N";
                        break;
                }

                if (!Int32.TryParse(info[8].Trim(), out this.m_timeout)) this.m_timeout = 0;


            }
            catch (Exception ex)
            {
                // The exception is only logged, so the caller still receives a partly filled
                // object.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "DataDboxAnmeldung", ex.Message, "clsAnmeldung"));
            }
        }
    }
    #endregion DataDboxAnmeldung

    #region clsTischplan
    
    /// <summary>
    /// Table-plan settings for the signed-in waiter, built from one '|'-separated string. Unlike
    /// DataDboxAnmeldung, the constructor has no try/catch, so a malformed string throws to the
    /// caller.
    /// </summary>
    class DataTischplan
    {

        private string bedienername;
        private int bedienerkurzbez;
        private int bedienerkurzbez2;
        private bool tischgestaltung;
        private bool raumgestaltung;
        private bool zimmer;
        private bool chip;
        private bool tischverschieben;
        private int raumnummer;
        private bool mitZimmerstarten;
        private bool zimmergrafischstarten;
        private bool stammgaestegrafischstarten;
        private bool kellnerschloss;
        private string erlaubteRaumnummern;
        /// <summary>
        /// Filled from clsVariablen.GetPathOfKasse(true), not from the data string.
        /// </summary>
        private string pfadangabe;
        private bool zimmernr_zuordnen;
        private bool alleBedieneraufjedenTi;
        private bool mittischbelegungstarten;
        private bool screenshot_erlauben;
        private bool stammgastalphabetisch;
        private bool automatischetischzuordnung;
        private string text1;
        private string text2;
        private string text3;
        private int bonsteuerung;
        private bool rekorr;
        private bool tischbedienergeladen;
        private int paramXpos;
        private int paramYpos;
        private int paramVollbild;
        private bool tiReservierung;
        /// <summary>
        /// Holds the whole-number part of field 2 divided by 100.
        /// </summary>
        private Decimal vorgabetischnummer;
        private bool nureigenetische;
        private bool nureigenetischeonoff;
        private bool grafischertischplan;
        private bool showButtonKartei;
        private bool showButtonZimmer;
        private bool uebungskellner;
        private int timeOutTische;
        private String _datumKasse;
        private bool tischfueralleBedienerzugaenglich;
        private bool enableOrderCardReaderButton;
        private bool showLockButton = false;
        private bool lockButtonONOFF = false;

        public string Bedienername
        {
            get
            {
                return bedienername;
            }

            set
            {
                bedienername = value;
            }
        }

        public int Bedienerkurzbez
        {
            get
            {
                return bedienerkurzbez;
            }

            set
            {
                bedienerkurzbez = value;
            }
        }

        public int Bedienerkurzbez2
        {
            get
            {
                return bedienerkurzbez2;
            }

            set
            {
                bedienerkurzbez2 = value;
            }
        }

        public bool Tischgestaltung
        {
            get
            {
                return tischgestaltung;
            }

            set
            {
                tischgestaltung = value;
            }
        }

        public bool Raumgestaltung
        {
            get
            {
                return raumgestaltung;
            }

            set
            {
                raumgestaltung = value;
            }
        }

        public bool Zimmer
        {
            get
            {
                return zimmer;
            }

            set
            {
                zimmer = value;
            }
        }

        public bool Chip
        {
            get
            {
                return chip;
            }

            set
            {
                chip = value;
            }
        }

        public bool Tischverschieben
        {
            get
            {
                return tischverschieben;
            }

            set
            {
                tischverschieben = value;
            }
        }

        public int Raumnummer
        {
            get
            {
                return raumnummer;
            }

            set
            {
                raumnummer = value;
            }
        }

        public bool MitZimmerstarten
        {
            get
            {
                return mitZimmerstarten;
            }

            set
            {
                mitZimmerstarten = value;
            }
        }

        public bool Zimmergrafischstarten
        {
            get
            {
                return zimmergrafischstarten;
            }

            set
            {
                zimmergrafischstarten = value;
            }
        }

        public bool Stammgaestegrafischstarten
        {
            get
            {
                return stammgaestegrafischstarten;
            }

            set
            {
                stammgaestegrafischstarten = value;
            }
        }

        public bool Kellnerschloss
        {
            get
            {
                return kellnerschloss;
            }

            set
            {
                kellnerschloss = value;
            }
        }

        public string ErlaubteRaumnummern
        {
            get
            {
                return erlaubteRaumnummern;
            }

            set
            {
                erlaubteRaumnummern = value;
            }
        }

        public string Pfadangabe
        {
            get
            {
                return pfadangabe;
            }

            set
            {
                pfadangabe = value;
            }
        }

        public bool Zimmernr_zuordnen
        {
            get
            {
                return zimmernr_zuordnen;
            }

            set
            {
                zimmernr_zuordnen = value;
            }
        }

        public bool AlleBedieneraufjedenTi
        {
            get
            {
                return alleBedieneraufjedenTi;
            }

            set
            {
                alleBedieneraufjedenTi = value;
            }
        }

        public bool Mittischbelegungstarten
        {
            get
            {
                return mittischbelegungstarten;
            }

            set
            {
                mittischbelegungstarten = value;
            }
        }

        public bool Screenshot_erlauben
        {
            get
            {
                return screenshot_erlauben;
            }

            set
            {
                screenshot_erlauben = value;
            }
        }

        public bool Stammgastalphabetisch
        {
            get
            {
                return stammgastalphabetisch;
            }

            set
            {
                stammgastalphabetisch = value;
            }
        }

        public bool Automatischetischzuordnung
        {
            get
            {
                return automatischetischzuordnung;
            }

            set
            {
                automatischetischzuordnung = value;
            }
        }

        public string Text1
        {
            get
            {
                return text1;
            }

            set
            {
                text1 = value;
            }
        }

        public string Text2
        {
            get
            {
                return text2;
            }

            set
            {
                text2 = value;
            }
        }

        public string Text3
        {
            get
            {
                return text3;
            }

            set
            {
                text3 = value;
            }
        }

        public int Bonsteuerung
        {
            get
            {
                return bonsteuerung;
            }

            set
            {
                bonsteuerung = value;
            }
        }

        public bool Rekorr
        {
            get
            {
                return rekorr;
            }

            set
            {
                rekorr = value;
            }
        }

        public bool Tischbedienergeladen
        {
            get
            {
                return tischbedienergeladen;
            }

            set
            {
                tischbedienergeladen = value;
            }
        }

        public int ParamXpos
        {
            get
            {
                return paramXpos;
            }

            set
            {
                paramXpos = value;
            }
        }

        public int ParamYpos
        {
            get
            {
                return paramYpos;
            }

            set
            {
                paramYpos = value;
            }
        }

        public int ParamVollbild
        {
            get
            {
                return paramVollbild;
            }

            set
            {
                paramVollbild = value;
            }
        }

        public bool TiReservierung
        {
            get
            {
                return tiReservierung;
            }

            set
            {
                tiReservierung = value;
            }
        }

        public Decimal Vorgabetischnummer
        {
            get
            {
                return vorgabetischnummer;
            }

            set
            {
                vorgabetischnummer = value;
            }
        }

        public bool Nureigenetische
        {
            get
            {
                return nureigenetische;
            }

            set
            {
                nureigenetische = value;
            }
        }

        public bool Nureigenetischeonoff
        {
            get
            {
                return nureigenetischeonoff;
            }

            set
            {
                nureigenetischeonoff = value;
            }
        }

        public bool Grafischertischplan
        {
            get
            {
                return grafischertischplan;
            }

            set
            {
                grafischertischplan = value;
            }
        }

        public bool ShowButtonKartei
        {
            get
            {
                return showButtonKartei;
            }

            set
            {
                showButtonKartei = value;
            }
        }

        public bool ShowButtonZimmer
        {
            get
            {
                return showButtonZimmer;
            }

            set
            {
                showButtonZimmer = value;
            }
        }

        public bool Uebungskellner
        {
            get
            {
                return uebungskellner;
            }

            set
            {
                uebungskellner = value;
            }
        }

        public int TimeOutTische
        {
            get
            {
                return timeOutTische;
            }

            set
            {
                timeOutTische = value;
            }
        }

        public string DatumKasse
        {
            get
            {
                return _datumKasse;
            }

            set
            {
                _datumKasse = value;
            }
        }

        public bool TischfueralleBedienerzugaenglich
        {
            get
            {
                return tischfueralleBedienerzugaenglich;
            }

            set
            {
                tischfueralleBedienerzugaenglich = value;
            }
        }

        public bool EnableOrderCardReaderButton
        {
            get
            {
                return enableOrderCardReaderButton;
            }

            set
            {
                enableOrderCardReaderButton = value;
            }
        }

        public bool ShowLockButton
        {
            get
            {
                return showLockButton;
            }

            set
            {
                showLockButton = value;
            }
        }

        public bool LockButtonONOFF
        {
            get
            {
                return lockButtonONOFF;
            }

            set
            {
                lockButtonONOFF = value;
            }
        }

        #region constructor

        /// <summary>
        /// Konstruktor für einfachen Tischplan.
        /// </summary>
        /// <param name="data">
        /// Alle nötigen Informationen für den einfachen Tischplan.
        /// </param>


        public DataTischplan(string data)
        {
            // Field layout: 0 flag string, 1 room number, 2 default table number in hundredths, 3
            // and 4 waiter short codes, 5 waiter name, 6 allowed room numbers, 7 text, 8 table
            // timeout, 9 register date. At least 10 fields are needed, otherwise indexing throws.
            string[] daten = data.Split('|');
            char[] firstparam = daten[0].ToString().ToCharArray();

            // The flags are read only when field 0 is exactly 22 characters long; any other length
            // leaves every flag false. Position 21 is never read.
            if (firstparam.Length == 22)
            {
                // Positions 0 to 17 only ever switch a flag on and rely on the false default of a
                // new object.
                if (firstparam[0] == '1') this.tischgestaltung = true;
                if (firstparam[1] == '1') this.raumgestaltung = true;
                if (firstparam[2] == '1') this.chip = true;
                if (firstparam[3] == '1') this.tischverschieben = true;
                if (firstparam[4] == '1') this.mitZimmerstarten = true;
                if (firstparam[5] == '1') this.zimmergrafischstarten = true;
                if (firstparam[6] == '1') this.stammgaestegrafischstarten = true;
                if (firstparam[7] == '1') this.alleBedieneraufjedenTi= true;
                if (firstparam[8] == '1') this.mittischbelegungstarten = true;
                if (firstparam[9] == '1') this.screenshot_erlauben = true;
                if (firstparam[10] == '1') this.uebungskellner = true;
                if (firstparam[11] == '1') this.rekorr = true;
                if (firstparam[12] == '1') this.nureigenetische = true;
                if (firstparam[13] == '1') this.nureigenetischeonoff = true;
                if (firstparam[14] == '1') this.tiReservierung = true;
                if (firstparam[15] == '1') this.grafischertischplan = true;
                if (firstparam[16] == '1') this.showButtonKartei = true;
                // Position 17 switches on both the room flag and the room button.
                if (firstparam[17] == '1') { this.zimmer = true; ShowButtonZimmer = true; }
                // Positions 18 to 20 are assigned explicitly in both directions.
                if (firstparam[18] == '1') this.enableOrderCardReaderButton = true;
                else this.enableOrderCardReaderButton = false;
                if (firstparam[19] == '1') this.showLockButton = true;
                else this.showLockButton = false;
                if (firstparam[20] == '1') this.lockButtonONOFF = true;
                else this.lockButtonONOFF = false;

                this.automatischetischzuordnung = false;
            }

            // The integer division by 100 happens before the cast, so "1250" gives 12 and "99"
            // gives 0. An empty field also gives 0.
            if (string.IsNullOrEmpty(daten[2].Trim())) this.vorgabetischnummer = 0;
            else this.vorgabetischnummer = (Decimal)(Int64.Parse(daten[2].ToString()) / 100);

            // An empty room field means room 0; a non-numeric one throws.
            if (String.IsNullOrEmpty(daten[1].Trim()))
            {
                raumnummer = 0;
            }
            else
            {
                raumnummer = Int32.Parse(daten[1]);
            }
            // Both short codes must be numeric; there is no fallback value.
            bedienerkurzbez = Int32.Parse(daten[3].ToString());
            bedienerkurzbez2 = Int32.Parse(daten[4].ToString());
           
            this.bedienername = daten[5].ToString().Trim();
            this.erlaubteRaumnummern = daten[6].ToString().Trim();
            /// 0 = deaktiviert, 1 = online, 2 = offline
            this.bonsteuerung = 0;
            this.text1 = daten[7].ToString().Trim();
            // The table timeout must be numeric; the register date is kept as the trimmed string.
            this.timeOutTische = Int32.Parse(daten[8].Trim());
            this._datumKasse = daten[9].Trim();

            this.pfadangabe = clsVariablen.GetPathOfKasse(true);
        }

        #endregion constructor
    }

    #endregion clsTischplan


    #region clsGadispDaten

    /// <summary>
    /// Supplies guest rows for the guest lookup. The first constructor fills a ListView straight
    /// from the workstation's guest file; the second prepares PSQL access. Afterwards the
    /// GetDataTableGaeste overloads either query the KAGASQL table or filter the in-memory
    /// clsVariablen.tabGastDetails, depending on usePsqlData.
    /// </summary>
    class clsGadispDaten
    {
        #region m-Var

        /// <summary>
        /// Connection and command used by the PSQL query overloads. m_pCon may be the shared
        /// connection from clsVariablen.sqlHandler, and it is not closed anywhere in this class.
        /// </summary>
        PsqlConnection m_pCon;
        PsqlCommand m_cmd;
        DataTable m_dtGa;
        private SqlDataAdapter m_daGa;
        private ListView m_lsv;
        private List<string> m_datenliste;
        private bool showlocked;

        #endregion m-Ver

        public DataTable DtGa
        {
            get { return m_dtGa; }
            set { m_dtGa = value; }
        }

        public bool UsePsqlData
        {
            get { return usePsqlData; }
            set { usePsqlData = value; }
        }

        public bool AnzSaTische
        {
            get { return anzSaTische; }
            set { anzSaTische = value; }
        }

        public ListView GaDispListView
        {
            get { return m_lsv; }
            set { m_lsv = value; }
        }

        public bool Showlocked
        {
            get
            {
                return showlocked;
            }

            set
            {
                showlocked = value;
            }
        }

        /// <summary>
        /// usePsqlData becomes true only when the second constructor runs with
        /// clsVariablen.IsPsqlData set. anzSaTische limits results to guests whose table number is
        /// above 0.
        /// </summary>
        private bool usePsqlData = false;
        private bool anzSaTische = false;

        /// <summary>
        /// Kreiert für Gästerabfrage ListViewItems anhand der Datenliste.
        /// </summary>
        /// <param name="lsv">
        /// ListView welches ausgefüllt wird.
        /// </param>

        public clsGadispDaten(ListView lsv)
        {
            StreamReader sr = null;

            this.m_datenliste = new List<string>();

            try
            {
                // Reads ga<Workstation>.txt under clsVariablen.GetPath in Windows-1252 encoding. A
                // missing file throws; the exception is logged and the ListView is left untouched.
                sr = new StreamReader(clsVariablen.GetPath + "ga" + clsVariablen.Workstation + ".txt", Encoding.GetEncoding(1252));
                string zeile;

                this.m_datenliste.Clear();
                while ((zeile = sr.ReadLine()) != null)
                {
                    this.m_datenliste.Add(zeile);
                }

                // The ListView reference is stored only after the whole file has been read.
                this.m_lsv = lsv;

                foreach (string item in this.m_datenliste)
                {
                    if (!String.IsNullOrEmpty(item))
                    {
                        string[] info = item.Split('|');

                        // Only lines with exactly seven fields become rows; other lines are
                        // skipped. Fields 0 to 5 become trimmed columns, and field 6 becomes the
                        // lock text: "gesperrt" only for "1", "nicht gesperrt" otherwise.
                        if (info.Length == 7)
                        {
                            ListViewItem lvi = new ListViewItem(info[0].Trim());
                            lvi.SubItems.Add(info[1].Trim());
                            lvi.SubItems.Add(info[2].Trim());
                            lvi.SubItems.Add(info[3].Trim());
                            lvi.SubItems.Add(info[4].Trim());
                            lvi.SubItems.Add(info[5].Trim());
                            if (info[6].Trim() == "1")
                            {
                                lvi.SubItems.Add("gesperrt");
                            }
                            else
                            {
                                lvi.SubItems.Add("nicht gesperrt");
                            }
                            lsv.Items.Add(lvi);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "clsGadispDaten", ex.Message, "clsKedispDaten-Konstruktor"));
            }
            finally
            {
                // The reader is closed whether reading succeeded or failed.
                if (sr != null) sr.Close();
            }
        }

        /// <summary>
        /// Kreiert für Gästeabfrage ListViewItems anhand der Datenbank TINRGAE
        /// </summary>
        /// <param name="anzsati">
        /// Filtert nach excl. Selektierten Tischgästen wenn true
        /// </param>

        public clsGadispDaten(bool anzsati, bool test)
        {
            // Only anzsati is stored from the arguments. When PSQL is not in use, no connection is
            // made and the overloads work on the in-memory table.
            this.anzSaTische = anzsati;
            if (clsVariablen.IsPsqlData)
            {
                this.usePsqlData = clsVariablen.IsPsqlData;
                try
                {
                    // Reuses the shared connection of clsVariablen.sqlHandler when there is one;
                    // otherwise opens its own using the DSN and server name from clsVariablen.
                    if (clsVariablen.sqlHandler.con != null)
                    {
                        this.m_pCon = clsVariablen.sqlHandler.con;
                    }
                    else
                    {
                        this.m_pCon = new PsqlConnection();
                        this.m_pCon.ConnectionString =
                            "ServerDSN=" + clsVariablen.PsqlDatabase + ";ServerName=" + clsVariablen.PsqlServer;
                        this.m_pCon.Open();
                    }
                }
                catch (PsqlException ex)
                {
                    // On a PSQL error the user sees a message and the exception is logged. m_pCon
                    // may then hold a connection that failed to open; the query overloads try to
                    // open it again whenever its state is Closed.
                    MessageBox.Show("Fehler beim Aufruf der Gästekartei " + ex.Message);
                    clsLogException logException = new clsLogException(ex, clsVariablen.Workstation);
                }

            }
            else this.usePsqlData = false;

        }

        /// <summary>
        /// Holt Datatable welche für Gästekartei verwendet wird.
        /// </summary>
        /// <param name="dt">
        /// Datatable welche extracted wird.
        /// </param>
        /// <param name="anzgesperrte">
        /// Anzahl der zu filternden gesperrten Gäste in der Datatable.
        /// </param>
        /// <param name="dest">
        /// Datatable welche mit Daten befüllt wird, die aus def Quelldatatable extracted wurden.
        /// </param>

        public void GetDataTableGaeste(DataTable dt, int anzgesperrte, DataTable dest)
        {
            // In PSQL mode, loads every KAGASQL row into dest under the aliases gname, gplz,
            // gasqltinrka and gasqlgesperrt that the RowFilter overload below expects; neither
            // anzgesperrte nor anzSaTische is applied on that path. In file mode, copies the rows
            // of dt that match the lock state into dest, optionally limited to a table number
            // above 0 and ordered by short code.
            try
            {
                string tischangemeldet = string.Empty;
                string exclTtischangemeldet = string.Empty;
                int i = 0;
                // The table name is prefixed with DB_NameEX_GA from the shared SQL helper.
                var query = "SELECT gasqlkurz, (RTRIM(gasqlnachname) + ' ' + RTRIM(gasqlvorname)) as gname, RTRIM(gasqlname2) as gname2, RTRIM(gasqlstr) as gstr, (RTRIM(gasqlstaat) + '-' + RTRIM(gasqlplz) +  RTRIM(gasqlort)) as gplz, gasqltinrka, gasqlgesperrt FROM " + clsVariablen.sqlHandler.help.DB_NameEX_GA + "KAGASQL ";
               
                if (this.usePsqlData)
                {
                    if (this.m_pCon.State == ConnectionState.Closed) this.m_pCon.Open();

                       
                        this.m_cmd = new PsqlCommand(query, this.m_pCon);
                        PsqlDataAdapter psqlAdapter = new PsqlDataAdapter(this.m_cmd);
                        // Fill adds rows to dest without clearing it first.
                        psqlAdapter.Fill(dest);
                }
                else
                {
                    // Example: anzSaTische true and anzgesperrte 0 give the filter " gtinr > 0 AND
                    // ggesperrt = 0".
                    if (this.anzSaTische) tischangemeldet = " gtinr > 0 AND ";
                    string filter = exclTtischangemeldet + tischangemeldet + "ggesperrt = " + anzgesperrte;
                    string sort = "gkurz ASC";

                    // A null dest is replaced by an empty clone of tabGastDetails so that
                    // ImportRow finds matching columns. That new table exists only inside this
                    // call.
                    if (dest == null) dest = clsVariablen.tabGastDetails.Clone();
                    DataRow[] rows = dt.Select(filter, sort);
                    // Rows are cleared before the import so that repeated calls do not pile up
                    // results.
                    dest.Rows.Clear();
                    foreach (DataRow row in rows)
                    {
                        dest.ImportRow(row);
                        ++i;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "GetDataTableGaeste", ex.Message, "clsGadispDaten-Konstruktor"));
            }
        }

        /// <summary>
        /// Holt Datatable welche für Gästekartei verwendet wird und filtert sie.
        /// </summary>
        /// <param name="anzgesperrte">
        /// Anzahl zu filternd gesperrter Gäste in der Datatable.
        /// </param>
        /// <param name="auswahl">
        /// Bsp. "gasqlkurz". Kann ebenfalls "gasqlplz2" sein.
        /// </param>
        /// <param name="filter">
        /// Filterinformation für SQL-Query.
        /// </param>
        /// <param name="dest">
        /// Datatable, welche gefüllt wird anhand der Quelldatatable.
        /// </param>
        /// <param name="nachanfang">
        /// Sortiert nach Namensanfang bspw.
        /// </param>

        public void GetDataTableGaeste(int anzgesperrte, string auswahl, string filter, DataTable dest, bool nachanfang)
        {
            // Filters only the view of dest, which must already hold the columns loaded by the
            // PSQL overload above; the rows themselves stay in place. If the expression is
            // invalid, the error is logged and the previous RowFilter remains.
            try
            {
                string rowFilter = string.Empty;
                // Example: anzSaTische true, auswahl "gasqlname", filter "Mü", nachanfang true and
                // anzgesperrte 0 give "gasqltinrka > 0 AND gname LIKE 'mü%' AND gasqlgesperrt =
                // 0".
                if (this.anzSaTische) rowFilter += "gasqltinrka > 0 AND ";

                long ltest;

                if (auswahl == "gasqltinrka")
                {
                    // A numeric filter on the table-number column becomes a lower bound, so "12"
                    // gives "gasqltinrka >= 12". A non-numeric one filters only by lock state.
                    if (Int64.TryParse(filter, out ltest))
                    {
                        rowFilter = rowFilter + auswahl + " >= " + ltest + " AND gasqlgesperrt = " + anzgesperrte.ToString();
                    }
                    else { rowFilter = rowFilter + "gasqlgesperrt = " + anzgesperrte; }
                }
                else
                {
                    switch (auswahl)
                    {
                        case "gasqlname":
                            // With nachanfang the name must start with the text; otherwise the
                            // text may appear anywhere in it.
                            if (nachanfang)
                                rowFilter = rowFilter + string.Format("gname LIKE '{0}%'", filter.ToLower()) + " AND gasqlgesperrt = " + anzgesperrte;
                            else
                                rowFilter = rowFilter + string.Format("gname LIKE '%{0}%'", filter.ToLower()) + " AND gasqlgesperrt = " + anzgesperrte;
                            break;
                        case "gasqlplz2":
                            // gplz is the combined country-postcode-town column built by the
                            // query.
                            rowFilter = rowFilter + "gplz like '%" + filter.ToLower() + "%' AND gasqlgesperrt = " + anzgesperrte;
                            break;
                        default:
                            // Any other auswahl is used directly as the column name. The filter
                            // text goes between quotes, so a quote inside it makes the expression
                            // invalid and the exception is logged.
                            rowFilter = rowFilter + auswahl + " like '%" + filter.ToLower() + "%' AND gasqlgesperrt = " + anzgesperrte;
                            break;
                    }
                }

                dest.DefaultView.RowFilter = rowFilter;
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "GetDataTableGaeste", ex.Message, "clsGadispDaten-Konstruktor"));
            }
        }

        /// <summary>
        /// Kreiert DataTable FÜR ZEITSCHNELLEN GÄSTERABRUF
        /// </summary>
        /// <param name="filename"></param>

        public static void CreateTableGadispDaten(string filename)
        {
            // Builds the "GAST" table from a '|'-separated file. The finally block always
            // publishes it in clsVariablen.tabGastDetails: an empty table with columns when the
            // file is missing, or the rows read so far when a line fails.
            DataTable dt = null;
            StreamReader sr = null;
            if (dt == null) dt = new DataTable("GAST");
            try
            {
                dt.Columns.Add("gkurz", typeof(String));
                dt.Columns.Add("gname", typeof(String));
                dt.Columns.Add("gname-2", typeof(String));
                dt.Columns.Add("gstr", typeof(String));
                dt.Columns.Add("gplz", typeof(String));
                dt.Columns.Add("gtinr", typeof(decimal));
                dt.Columns.Add("ggesperrt", typeof(Int32));

                if (File.Exists(filename))
                {
                    // Windows-1252 matches the encoding used for the workstation guest file above.
                    sr = new StreamReader(filename, Encoding.GetEncoding(1252));
                }
                else
                {
                    return;
                }

                string item;
                while ((item = sr.ReadLine()) != null)
                {
                    string[] info = item.Split('|');
                    DataRow dr = dt.NewRow();
                    // ItemArray copies all fields at once, which fails if a line has more than the
                    // seven columns. The following lines then overwrite the values with trimmed or
                    // converted ones.
                    dr.ItemArray = info;
                    // The integer division happens before the conversion to double. "12345"
                    // becomes 123, which the F format writes with two decimals, such as 123.00,
                    // before it lands in the decimal table-number column.
                    double amtsat = (Int64.Parse(info[5]) / 100);
                    dr[5] = string.Format("{0:F}", amtsat);
                    dr[0] = info[0].Trim(); //Kurzwahl
                    dr[1] = info[1].Trim(); //Nachname
                    dr[2] = info[2].Trim(); //Vorname
                    dr[3] = info[3].Trim(); //Straße
                    dr[4] = info[4].Trim(); //Lnd-PLZ-Ort
                    int i = 0;
                    // The lock column keeps the parsed number when the value taken over by
                    // ItemArray reads as an integer; otherwise it is set to 0.
                    if (Int32.TryParse(dr[6].ToString(), out i))
                    {
                        dr[6] = Int32.Parse(info[6].Trim()); //gesperrt
                    }
                    else dr[6] = 0;
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "clsGadispDaten", ex.Message, "clsKedispDaten-Konstruktor"));
            }
            finally
            {
                if (sr != null) sr.Close();
                // Publishing happens in finally, so the filtering overloads always find a table
                // here after this method has run.
                clsVariablen.tabGastDetails = dt;
            }
        }

        public void GetDataTableGaeste(DataTable dt, int anzgesperrte, string auswahl, string filter, DataTable dest)
        {
            // Like the first overload, but with a search. In PSQL mode it builds a WHERE query and
            // runs it into dest; in file mode it selects the matching rows of dt into dest.
            try
            {
                string tischangemeldet = string.Empty;
                string exclTtischangemeldet = string.Empty;
                string sort = string.Empty;

                long ltest;

                // The aliases here (gasqlname, gasqlplz2, ...) differ from the first overload's
                // gname and gplz, and auswahl refers to these names.
                var query = "SELECT gasqlkurz, (RTRIM(gasqlnachname) + ' ' + RTRIM(gasqlvorname)) as gasqlname, RTRIM(gasqlname2) as gasqlname2, RTRIM(gasqlstr) as gasqlstr, (RTRIM(gasqlstaat) + '-' + RTRIM(gasqlplz) +  RTRIM(gasqlort)) as gasqlplz2, gasqltinrka, gasqlgesperrt FROM " + clsVariablen.sqlHandler.help.DB_NameEX_GA + "KAGASQL WHERE ";

                if (this.usePsqlData)
                {
                    if (this.anzSaTische)
                        tischangemeldet = "gasqltinrka > 0 AND ";
                    string sqlQuery01 = string.Empty;
                    string sqlQuery02 = string.Empty;
                    string likeValue = null;

                    if (auswahl == "gasqltinrka")
                    {
                        // A numeric table-number filter gives a lower bound such as "gasqltinrka
                        // >= 12". A non-numeric one filters only by lock state, and no parameter
                        // is added.
                        if (Int64.TryParse(filter, out ltest))
                        {
                            query = query + exclTtischangemeldet + tischangemeldet + auswahl + " >= " + ltest + " AND gasqlgesperrt = " + anzgesperrte;
                        }
                        else { query = query + exclTtischangemeldet + tischangemeldet + "gasqlgesperrt = " + anzgesperrte; }
                    }
                    else
                    {
                        string gname = string.Empty;
                        // The search text is lowercased, wrapped as "%text%" and passed as the
                        // single ? parameter. It is compared against columns lowercased with
                        // LCASE, so the match ignores case.
                        likeValue = "%" + filter.ToLower() + "%";

                        switch (auswahl)
                        {
                            case "gasqlname":
                                // The name is matched in first-name-then-surname order, whereas
                                // the selected gasqlname column puts the surname first.
                                gname = "(LCASE(gasqlvorname) + ' ' + LCASE(gasqlnachname))";
                                query = query + exclTtischangemeldet + tischangemeldet + gname + " like ? AND gasqlgesperrt = " + anzgesperrte;
                                break;
                            case "gasqlplz2":

                                gname = "(LCASE(gasqlstaat) + '-' + LCASE(gasqlplz) +  LCASE(gasqlort))";
                                query = query + exclTtischangemeldet + tischangemeldet + gname + " like ? AND gasqlgesperrt = " + anzgesperrte;
                                break;
                            default:
                                // Any other column name is written into the SQL text itself, so it
                                // must pass IsColumnName. Otherwise an ArgumentException is thrown
                                // and logged, and no query runs.
                                if (!IsColumnName(auswahl))
                                    throw new ArgumentException("Ungültiger Spaltenname", "auswahl");
                                query = query + exclTtischangemeldet + tischangemeldet + " LCASE(" + auswahl + ") like ? AND gasqlgesperrt = " + anzgesperrte;
                                break;
                        }
                    }

                    
                    if (this.m_pCon.State == ConnectionState.Closed) this.m_pCon.Open();

                    this.m_cmd = new PsqlCommand(query, this.m_pCon);
                    // The parameter is added only for LIKE queries; the numeric branch leaves
                    // likeValue null.
                    if (likeValue != null)
                        this.m_cmd.Parameters.Add(new PsqlParameter("filter", likeValue));
                        PsqlDataAdapter psqlAdapter = new PsqlDataAdapter(this.m_cmd);
                        // dest is not cleared before Fill on this path.
                        psqlAdapter.Fill(dest);
                }
                else
                {

                    // File mode works on dt's column names (gtinr, ggesperrt, gkurz), not the SQL
                    // aliases.
                    if (this.anzSaTische) tischangemeldet = " gtinr > 0 AND ";
                    string result = string.Empty;
                    string order = string.Empty;
                    if (auswahl == "gtinr")
                    {
                        if (Int64.TryParse(filter, out ltest))
                        {
                            // Example: auswahl "gtinr", filter "12" and anzgesperrte 0 give "
                            // [gtinr] >= 12 AND ggesperrt = 0", ordered by gtinr.
                            result = tischangemeldet + " [" + auswahl + "] >= " + ltest + " AND ggesperrt = " + anzgesperrte;
                            order = auswahl + " ASC";
                        }
                        else
                        {
                            result = exclTtischangemeldet + tischangemeldet + "[ggesperrt] = " + anzgesperrte;
                            order = "gkurz ASC";
                        }
                    }
                    else
                    {
                        // Other columns use LIKE '%filter%' in the DataTable expression syntax,
                        // with the filter inserted as typed and the result ordered by that column.
                        result = tischangemeldet + auswahl + " like '%" + filter + "%' AND ggesperrt = " + anzgesperrte;
                        order = auswahl + " ASC";
                    }
                    // dest is emptied before the select, so if the expression fails, dest stays
                    // empty once the exception has been logged.
                    dest.Rows.Clear();
                    DataRow[] rows = dt.Select(result, order);
                    foreach (DataRow row in rows)
                    {
                        dest.ImportRow(row);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "GetDataTableGaeste", ex.Message, "clsGadispDaten-Konstruktor"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Accepts only non-empty names made of letters, digits and underscores: "gasqlort" passes,
        /// while "gasql ort" and "a,b" fail.
        /// </summary>
        private static bool IsColumnName(string name)
        {
            if (String.IsNullOrEmpty(name)) return false;
            foreach (char c in name)
            {
                if (!(Char.IsLetterOrDigit(c) || c == '_')) return false;
            }
            return true;
        }
    }

    #endregion

}
