/*
 * Holds one table reservation in memory and moves it to and from the Pervasive database. Two
 * constructors read a 29-column row, either from a PsqlDataReader or from a DataRow.
 * GetInsertSqlParameters and GetUpdateSqlParameters write the same fields back in the same order.
 * For hotel guests, the semicolon-separated guest numbers are resolved through the static
 * ReservationHandler into a room list, and that list drives the tooltip, info and hotel text
 * builders. The handler must be assigned through RHandler before a hotel-guest row is loaded or
 * private-guest text is built, because those paths call it. Group reservations fill their table
 * list later, from semicolon-separated table ids.
 */
using Pervasive.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Reservierung.Classes;

namespace Reservierung
{
    public class ReservationData
    {
        /// <summary>
        /// Static, so one handler is shared by every instance. GetZimmer, GetInfoText and
        /// GetToolTipText use it without a null check.
        /// </summary>
        private static ReservationHandler _rHandler;
        public static ReservationHandler RHandler
        {
            // Write-only, and the only way to set the shared handler. It must be called before any
            // instance loads hotel guests or builds private-guest text.
            set { _rHandler = value; }
        }

        #region Felder...
        /// <summary>
        /// Reservation key. ID exposes it as a string, and every SQL parameter method writes it as
        /// a 50-character VarChar.
        /// </summary>
        private Guid _ID;
        /// <summary>
        /// One-letter kind code. The full-value constructor writes only "A" or "R".
        /// </summary>
        private string _art;
        private DateTime _DateFrom;
        private DateTime _DateTo;
        /// <summary>
        /// Stored as a full DateTime, but only the time of day is used by IsMittagsZeit and by the
        /// text builders' short time strings.
        /// </summary>
        private DateTime _TimeFrom;
        private DateTime _TimeTo;
        private long _Table;
        /// <summary>
        /// Filled from the table's Roomnr in the hotel-guest constructor and persisted as
        /// RoomNumber.
        /// </summary>
        private long _RoomNumber;
        private string _GuestID;
        /// <summary>
        /// One-letter status code. The Status setter keeps _statusBez in step for A, N, V, E and U.
        /// </summary>
        private string _status;
        /// <summary>
        /// Display text for the status. It is persisted as its own StatusBez column and read back
        /// as stored, not rebuilt from the code.
        /// </summary>
        private string _statusBez;
        private string _titel;
        private string _anrede;
        private string _name;
        private string _vorname;
        private string _telefon;
        private string _email;
        private long _kinder;
        private long _klkinder;
        private long _personen;
        private string _notiz;
        private string _notizservice;
        private bool _raucher;
        private long _gesRaum;
        /// <summary>
        /// For group reservations, the reader constructors copy this value into _resgruppenID, so
        /// both fields carry the same group key.
        /// </summary>
        private string _gesRaumID;
        /// <summary>
        /// Semicolon-separated table ids, for example "3;7;12". GetResTablesGruppe turns them into
        /// ResTables objects.
        /// </summary>
        private string _resTische;

        private string _wordFile;

        private bool _resgruppe;
        /// <summary>
        /// Filled by GetResTablesGruppe or SetGruppenTische. The copy constructor shares the same
        /// list instance rather than copying it.
        /// </summary>
        private List<ResTables> _resgruppenTische;
        private string _resgruppenID;

        private bool _hotelgast;
        /// <summary>
        /// GetZimmer splits this at ';' to build _zimmerList, one lookup per part.
        /// </summary>
        private string _hotelganr; //TEXT! mehrere mit ";"

        /// <summary>
        /// One room entry per guest number in _hotelganr, in the same order. It is null unless a
        /// reader constructor loaded it, and every method that reads it checks for null first.
        /// </summary>
        public List<Classes.clsZimmer> _zimmerList;

        /// <summary>
        /// GetZimmer replaces this with a new empty list on each call.
        /// </summary>
        public List<string> _guestsNotExist = new List<string>();
        #endregion
        #region Überschreiben
        /// <summary>
        /// Delegates to GetToolTipText. Converting a reservation to a string therefore builds the
        /// full tooltip, and for private hotel guests this runs one guest-time lookup per room.
        /// </summary>
        public override string ToString()
        {
            return this.GetToolTipText();
        }
        #endregion
        #region Methoden...
        /// <summary>
        /// gibt eine Liste aller Hotelgastnummern im zimmerListe zurück
        /// </summary>
        /// <returns></returns>
        public List<string> GetGastnummern()
        {
            // Returns an empty list, never null, when no rooms are loaded. Order follows
            // _zimmerList, including placeholder rooms for missing guests.
            List<string> list = new List<string>();
            if (_zimmerList != null && _zimmerList.Count > 0)
            {
                foreach (var item in _zimmerList)
                {
                    list.Add(item.Gastnummer);
                }
            }
            return list;
        }

        public Hashtable GetTextHotel()
        {
            // Keyed by guest number, with one text block per room. The table stays empty for
            // non-hotel reservations or when no rooms are loaded.
            Hashtable list = new Hashtable();
            if (_hotelgast)
            {
                if (_zimmerList != null && _zimmerList.Count > 0)
                {
                    StringBuilder txt;
                    foreach (var zimmer in _zimmerList)
                    {
                        txt = new StringBuilder();
                        // Rehab guests and all other guests get different prefixes. Both use the
                        // reservation's own time range, unlike GetInfoText, which looks up
                        // per-guest times for private guests.
                        if (zimmer.Gastart == ZimmerGastArt.RehaKurgast)
                        {
                            txt.Append("REHA/KUR-Gast: " + this.TimeFrom.ToShortTimeString() + "-" + this.TimeTo.ToShortTimeString() + " Zimmer: " + zimmer.Zimmernummer.ToString() + " Name: " + zimmer.Name + " Abreise: " + zimmer.AbreiseDatum.ToShortDateString() + Environment.NewLine);
                        }
                        else
                        {
                            txt.Append("Privater Gast:  " + this.TimeFrom.ToShortTimeString() + "-" + this.TimeTo.ToShortTimeString() + " Zimmer: " + zimmer.Zimmernummer.ToString() + " Name: " + zimmer.Name + " Abreise: " + zimmer.AbreiseDatum.ToShortDateString() + Environment.NewLine);
                        }
                        // Gastinfo must not be null, because Trim is called before the emptiness
                        // test. Info that is empty or all blanks is skipped.
                        if (!string.IsNullOrEmpty(zimmer.Gastinfo.Trim())) txt.Append(" Info: " + zimmer.Gastinfo + Environment.NewLine);

                        // Each block ends with "|und " plus the time range. For 12:00 to 13:30 the
                        // block's last part reads "|und 12:00-13:30", with the time format taken
                        // from the current culture.
                        txt.Append("|und " + this.TimeFrom.ToShortTimeString() + "-" + this.TimeTo.ToShortTimeString());
                        // Hashtable.Add throws ArgumentException on a key that is already present.
                        // If two rooms carry the same guest number, for example from "1001;1001"
                        // in _hotelganr, the whole call fails.
                        list.Add(zimmer.Gastnummer, txt.ToString());
                    }
                }
            }
            return list;
        }

        public string GetInfoText()
        {
            string txt;
            // Hotel reservations get a "HOTEL" header plus one line per room. All other
            // reservations get a single line with status, names and appointment date and time.
            if (_hotelgast)
            {
                txt = "HOTEL " + Environment.NewLine;
                if (_zimmerList != null && _zimmerList.Count > 0)
                {
                    foreach (var item in _zimmerList)
                    {
                        if (item.Gastart == ZimmerGastArt.RehaKurgast)
                        {
                            txt = txt + "REHA/KUR-Gast -> " + TimeFrom.ToShortTimeString() + "-" + TimeTo.ToShortTimeString() + " Zimmer: " + item.Zimmernummer.ToString() + " " + item.Name + " Abr.: " + item.AbreiseDatum.ToShortDateString() + " " + Environment.NewLine;
                        }
                        else
                        {                            
                            // For private guests, a stored time for this reservation ID and guest
                            // number replaces the reservation's own range. The lookup goes through
                            // the static handler's PCon, so _rHandler must be set first.
                            clsGastZeit zeit = clsGastZeit.GetGastZeit(this._ID.ToString(), item.Gastnummer, _rHandler.PCon);
                            if (zeit != null)
                            {
                                txt = txt + "Privater Gast -> " + zeit.ZeitVon.ToShortTimeString() + "-" + zeit.ZeitBis.ToShortTimeString() + " Zimmer: " + item.Zimmernummer.ToString() + " " + item.Name + " Abr.: " + item.AbreiseDatum.ToShortDateString() + " " + Environment.NewLine;
                            }
                            else
                            {
                                // Used when no per-guest time is found: the same line, built from
                                // the reservation's own times.
                                txt = txt + "Privater Gast -> " + this.TimeFrom.ToShortTimeString() + "-" + this.TimeTo.ToShortTimeString() + " Zimmer: " + item.Zimmernummer.ToString() + " " + item.Name + " Abr.: " + item.AbreiseDatum.ToShortDateString() + " " + Environment.NewLine;
                            }

                        }
                        if (!string.IsNullOrEmpty(item.Gastinfo.Trim())) txt = txt + "Info: " + item.Gastinfo + Environment.NewLine;
                    }
                    // The note is appended only when rooms exist. With no rooms, the result is
                    // just the "HOTEL" header and a line break.
                    if (!string.IsNullOrEmpty(this._notiz.Trim())) txt = txt + "Bemerkung: " + this._notiz + Environment.NewLine;
                }               
                return txt;
            }
            else
            {
                if (_resgruppe)
                {
                    // The group line puts Vorname after the status and Name after "Termin:",
                    // whereas the single-reservation line below puts both names before "Termin:".
                    return "Gruppenreservierung: " + this._statusBez + " " + this._vorname + " Termin: " + this._name + " " + this.DateFrom.ToShortDateString() + " " + this.TimeFrom.ToShortTimeString() + "-" + this.TimeTo.ToShortTimeString();
                }
                else
                {
                    return this._statusBez + " " + this._vorname + " " + this._name + " Termin: " + this.DateFrom.ToShortDateString() + " " + this.TimeFrom.ToShortTimeString() + "-" + this.TimeTo.ToShortTimeString();
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one room is a normal guest, and false for a null or empty list.
        /// Placeholders that GetZimmer creates for missing guests count as normal guests.
        /// </summary>
        public bool IsNormalerGast()
        {
            if (_zimmerList != null)
            {
                foreach (clsZimmer z in _zimmerList)
                {
                    if (z.Gastart == ZimmerGastArt.NormalerGast) return true;
                }
            }
            return false;
        }

        public string GetToolTipText()
        {
            string txt;
            // The hotel branch repeats GetInfoText's per-room lines without the header, so an
            // empty room list gives an empty string. Non-hotel text is split into lines with "\n"
            // rather than Environment.NewLine.
            if (_hotelgast)
            {
                txt = string.Empty;
                if (_zimmerList != null && _zimmerList.Count > 0)
                {
                    foreach (var item in _zimmerList)
                    {
                        if (item.Gastart == ZimmerGastArt.RehaKurgast)
                        {
                            txt = txt + "REHA/KUR-Gast -> " + TimeFrom.ToShortTimeString() + "-" + TimeTo.ToShortTimeString() + " Zimmer: " + item.Zimmernummer.ToString() + " " + item.Name + " Abr.: " + item.AbreiseDatum.ToShortDateString() + " " + Environment.NewLine;
                        }
                        else
                        {
                            clsGastZeit zeit = clsGastZeit.GetGastZeit(this._ID.ToString(), item.Gastnummer, _rHandler.PCon);
                            if (zeit != null)
                            {
                                txt = txt + "Privater Gast -> " + zeit.ZeitVon.ToShortTimeString() + "-" + zeit.ZeitBis.ToShortTimeString() + " Zimmer: " + item.Zimmernummer.ToString() + " " + item.Name + " Abr.: " + item.AbreiseDatum.ToShortDateString() + " " + Environment.NewLine;
                            }
                            else
                            {
                                txt = txt + "Privater Gast -> " + TimeFrom.ToShortTimeString() + "-" + TimeTo.ToShortTimeString() + " Zimmer: " + item.Zimmernummer.ToString() + " " + item.Name + " Abr.: " + item.AbreiseDatum.ToShortDateString() + " " + Environment.NewLine;
                            }
                        }                        
                        if (!string.IsNullOrEmpty(item.Gastinfo.Trim())) txt = txt + "Info: " + item.Gastinfo + Environment.NewLine;
                    }
                    // The note is added only after at least one room line, matching GetInfoText.
                    if (!string.IsNullOrEmpty(this._notiz.Trim())) txt = txt + "Bemerkung: " + this._notiz + Environment.NewLine;
                }
                return txt;
            }
            else
            {
                if (_resgruppe)
                {
                    // The group tooltip shows persons and both notes but never the children count.
                    return "Gruppenreservierung: " + this._statusBez + " \n" + this._anrede + " " + this._titel + " " + this._vorname + " " + this._name + "\n" + this.TimeFrom.ToShortTimeString() + "-" + this.TimeTo.ToShortTimeString() + "\nPersonen: " + this._personen.ToString() + "\nBemerkung: " + this._notiz + "\nBemerkung intern: " + this._notizservice;
                }
                else
                {
                    string kinder = "Kinder: " + this._kinder.ToString() + "\n";
                    // The children line appears only for a positive count. For example, 2 inserts
                    // "Kinder: 2\n" between the note and the internal note, while 0 or a negative
                    // value inserts nothing.
                    if (this._kinder <= 0) kinder = "";
                    return this._statusBez + " \n" + this._anrede + " " + this._titel + " " + this._vorname + " " + this._name + "\n" + this.TimeFrom.ToShortTimeString() + "-" + this.TimeTo.ToShortTimeString() + "\nPersonen: " + this._personen.ToString() + "\nBemerkung: " + this._notiz + "\n" + kinder + "Bemerkung intern: " + this._notizservice;
                }
            }
        }

        #endregion
        #region Properties...
        public string ID
        {
            get { return _ID.ToString(); }
            // Parsed with the Guid constructor, so a null or non-GUID string throws and the
            // previous key stays in place.
            set { _ID = new Guid(value); }
        }
        public void SetNewID()
        {
            // Gives the object a new key. The other fields are unchanged, so the same data can be
            // written under a different ID.
            this._ID = Guid.NewGuid();
        }
        public string Art
        {
            get { return _art; }
            set { _art = value; }
        }
        public DateTime DateFrom
        {
            get { return _DateFrom; }
            set { _DateFrom = value; }
        }
        public DateTime DateTo
        {
            get { return _DateTo; }
            set { _DateTo = value; }
        }
        public DateTime TimeFrom
        {
            get { return _TimeFrom; }
            set { _TimeFrom = value; }
        }
        public DateTime TimeTo
        {
            get { return _TimeTo; }
            set { _TimeTo = value; }
        }
        public long Table
        {
            get { return _Table; }
            set { _Table = value; }
        }
        public long RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }
        /// <summary>
        /// GuestID1 and GuestID read and write the same _GuestID field.
        /// </summary>
        public string GuestID1
        {
            get { return _GuestID; }
            set { _GuestID = value; }
        }
        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;
                // Unknown codes, including an empty string, fall to the default case and leave
                // _statusBez as it was. For example, "V" sets "Verspätet", while "X" keeps the
                // previous text.
                switch (_status)
                {
                    case "A":
                        _statusBez = "Offen";
                        break;
                    case "N":
                        _statusBez = "Angekommen";
                        break;
                    case "V":
                        _statusBez = "Verspätet";
                        break;
                    case "E":
                        _statusBez = "Erledigt";
                        break;
                    case "U":
                        _statusBez = "Überfällig";
                        break;
                    default:
                        break;
                }
            }
        }
        public string StatusBez
        {
            get { return _statusBez; }
            // Can be set on its own, independent of Status, so callers decide whether the two stay
            // consistent.
            set { _statusBez = value; }
        }
        public string Titel
        {
            get { return _titel; }
            set { _titel = value; }
        }
        public string Anrede
        {
            get { return _anrede; }
            set { _anrede = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Vorname
        {
            get { return _vorname; }
            set { _vorname = value; }
        }
        public string Telefon
        {
            get { return _telefon; }
            set { _telefon = value; }
        }
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        public long Kinder
        {
            get { return _kinder; }
            set { _kinder = value; }
        }
        public long Kleinkinder
        {
            get { return _klkinder; }
            set { _klkinder = value; }
        }
        public long PersonenAnzahl
        {
            get { return _personen; }
            set { _personen = value; }
        }
        public string Notiz
        {
            get { return _notiz; }
            set { _notiz = value; }
        }
        public string Notizservice
        {
            get { return _notizservice; }
            set { _notizservice = value; }
        }
        public bool Raucher
        {
            get { return _raucher; }
            set { _raucher = value; }
        }
        public string GuestID
        {
            get { return _GuestID; }
            set { _GuestID = value; }
        }
        public long GesRaum
        {
            get { return _gesRaum; }
            set { _gesRaum = value; }
        }
        public string GesRaumID
        {
            get { return _gesRaumID; }
            set { _gesRaumID = value; }
        }
        public string ResTische
        {
            get { return _resTische; }
            set { _resTische = value; }
        }
        public string WordFile
        {
            get { return _wordFile; }
            set { _wordFile = value; }
        }
        public bool Gruppe
        {
            get { return _resgruppe; }
            set { _resgruppe = value; }
        }
        public List<ResTables> GruppenTische
        {
            get { return _resgruppenTische; }
            set { _resgruppenTische = value; }
        }
        public string GruppenID
        {
            get { return _resgruppenID; }
            set { _resgruppenID = value; }
        }
        public bool Hotelgast
        {
            get { return _hotelgast; }
            set { _hotelgast = value; }
        }
        public string Hotelganr
        {
            get { return _hotelganr; }
            set { _hotelganr = value; }
        }
        #endregion
        #region Konstruktoren
        public ReservationData()
        {
            // Starts with a fresh GUID. _hotelgast stays false, and _hotelganr and _zimmerList
            // stay null.
            _ID = Guid.NewGuid();
            _art = string.Empty;
            // All four date and time fields start at the current moment, so an unfilled
            // reservation has a zero-length time range.
            _DateFrom = DateTime.Now;
            _DateTo = DateTime.Now;
            _TimeFrom = DateTime.Now;
            _TimeTo = DateTime.Now;
            _Table = 0;
            _RoomNumber = 0;
            _personen = 0;
            _GuestID = string.Empty;
            _status = string.Empty;
            _statusBez = string.Empty;
            _titel = string.Empty;
            _anrede = string.Empty;
            _name = string.Empty;
            _vorname = string.Empty;
            _telefon = string.Empty;
            _email = string.Empty;
            _kinder = 0;
            _klkinder = 0;
            _notiz = string.Empty;
            _notizservice = string.Empty;
            _raucher = false;
            _gesRaum = 0;
            _gesRaumID = string.Empty;
            _resTische = string.Empty;

            _resgruppe = false;
            _resgruppenID = string.Empty;
            _resgruppenTische = new List<ResTables>();
            _wordFile = string.Empty;
        }
        public ReservationData(PsqlDataReader rd)
        {
            // Reads columns by ordinal 0 to 28. The query's column list must have exactly this
            // order and these types, matching the parameter order used for insert.
            this._ID = new Guid(rd.GetString(0));
            this._art = rd.GetString(1);
            this._status = rd.GetString(2);
            this._DateFrom = rd.GetDateTime(3);
            this._DateTo = rd.GetDateTime(4);
            this._TimeFrom = rd.GetDateTime(5);
            this._TimeTo = rd.GetDateTime(6);
            this._Table = rd.GetInt64(7);
            this._RoomNumber = rd.GetInt64(8);
            this._GuestID = rd.GetString(9);
            this._titel = rd.GetString(10);
            this._anrede = rd.GetString(11);
            this._name = rd.GetString(12);
            this._vorname = rd.GetString(13);
            this._telefon = rd.GetString(14);
            this._email = rd.GetString(15);
            this._personen = rd.GetInt64(16);
            this._kinder = rd.GetInt64(17);
            this._klkinder = rd.GetInt64(18);
            this._notiz = rd.GetString(19);
            this._notizservice = rd.GetString(20);
            this._raucher = rd.GetBoolean(21);
            // StatusBez comes from its own column rather than from the status code, so the stored
            // text is kept even if it does not match the code.
            this._statusBez = rd.GetString(22);
            this._gesRaum = rd.GetInt64(23);
            this._gesRaumID = rd.GetString(24);
            this._resTische = rd.GetString(25);

            this._resgruppe = rd.GetBoolean(26);
            this._hotelgast = rd.GetBoolean(27);
            this._hotelganr = rd.GetString(28);
            // Group reservations use gesRaumID as their group key. Their table list starts empty
            // and is filled later by GetResTablesGruppe.
            if (_resgruppe)
            {
                this._resgruppenID = this._gesRaumID;
                this._resgruppenTische = new List<ResTables>();
            }
            else
            {
                this._resgruppenID = string.Empty;
            }
            // A hotel guest with no guest numbers keeps a null room list, so the text builders
            // print no room lines for it.
            if (_hotelgast)
            {
                if (string.IsNullOrEmpty(this._hotelganr))
                {
                    this._zimmerList = null;
                }
            }
            this._wordFile = "";
            // This loads rooms through the static handler, so RHandler must be set before
            // constructing from a hotel-guest row.
            if (_hotelgast && !string.IsNullOrEmpty(this._hotelganr))
            {
                this._zimmerList = this.GetZimmer();
            }           
        }
        public ReservationData(DataRow r)
        {
            // Uses the same column layout as the reader constructor, but every value goes through
            // ToString and a parse. A DBNull cell becomes an empty string, which DateTime.Parse,
            // long.Parse and bool.Parse reject with a FormatException.
            this._ID = new Guid(r[0].ToString());
            this._art = r[1].ToString();
            this._status = r[2].ToString();
            // DateTime.Parse uses the current culture. A date string written under another culture
            // may fail to parse or may swap day and month.
            this._DateFrom = DateTime.Parse(r[3].ToString());
            this._DateTo = DateTime.Parse(r[4].ToString());
            this._TimeFrom = DateTime.Parse(r[5].ToString());
            this._TimeTo = DateTime.Parse(r[6].ToString());
            this._Table = long.Parse(r[7].ToString());
            this._RoomNumber = long.Parse(r[8].ToString());
            this._GuestID = r[9].ToString();
            this._titel = r[10].ToString();
            this._anrede = r[11].ToString();
            this._name = r[12].ToString();
            this._vorname = r[13].ToString();
            this._telefon = r[14].ToString();
            this._email = r[15].ToString();
            this._personen = long.Parse(r[16].ToString());
            this._kinder = long.Parse(r[17].ToString());
            this._klkinder = long.Parse(r[18].ToString());
            this._notiz = r[19].ToString();
            this._notizservice = r[20].ToString();
            // bool.Parse accepts only "True" or "False", ignoring case and surrounding whitespace.
            // For example, a stored "1" throws.
            this._raucher = bool.Parse(r[21].ToString());
            this._statusBez = r[22].ToString();
            this._gesRaum = long.Parse(r[23].ToString());
            this._gesRaumID = r[24].ToString();
            this._resTische = r[25].ToString();

            this._resgruppe = bool.Parse(r[26].ToString());
            this._hotelgast = bool.Parse(r[27].ToString());
            this._hotelganr = r[28].ToString();
            if (_resgruppe)
            {
                this._resgruppenID = this._gesRaumID;
                this._resgruppenTische = new List<ResTables>();
            }
            else
            {
                this._resgruppenID = string.Empty;
            }
            if (_hotelgast)
            {
                if (string.IsNullOrEmpty(this._hotelganr))
                {
                    this._zimmerList = null;
                }
            }
            this._wordFile = "";
            if (_hotelgast && !string.IsNullOrEmpty(this._hotelganr))
            {
                this._zimmerList = this.GetZimmer();
            }
        }
        /// <summary>
        /// Hotelgast
        /// </summary>
        public ReservationData(DateTime datef, DateTime datet, DateTime timef, DateTime timet, clsZimmer zimmer, ResTables resTable)
        {
            // Builds an open single hotel-guest reservation for one room. The names are set to
            // HOTELGAST and all three counts to 1, and table, room and smoking flag come from
            // resTable. The room list is not loaded here, and _resgruppenTische, _resgruppe and
            // _gesRaum keep their defaults of null, false and 0.
            this._art = "R";
            this._status ="A";
            this._statusBez = "Offen";
            this._ID = Guid.NewGuid();
            this._DateFrom = datef;
            this._DateTo = datet;
            this._TimeFrom = timef;
            this._TimeTo = timet;
            this._Table = resTable.Tablenr;
            this._RoomNumber = resTable.Roomnr;
            this._GuestID = string.Empty;
            this._titel = string.Empty;
            this._anrede = "HOTELGAST";
            this._name = "HOTELGAST";
            this._vorname = string.Empty;
            this._telefon = string.Empty;
            this._email = string.Empty;
            this._personen = 1;
            this._kinder = 1;
            this._klkinder = 1;
            this._notiz = string.Empty;
            this._notizservice = string.Empty;
            this._raucher = resTable.Raucher;

            this._hotelgast = true;
            // Holds exactly one guest number here. Further guests would have to be joined with ';'
            // so that GetZimmer splits them.
            this._hotelganr = zimmer.Gastnummer;
            this._gesRaumID = string.Empty;
            this._resTische = string.Empty;
            this._wordFile = string.Empty;
        }
        public ReservationData(DateTime datef, DateTime datet, DateTime timef, DateTime timet, int table, int room, string guestid, ResArt art, ResStatus status, string titel, string anrede, string name, string vorname, string telefon, string email, long personen, long kinder, long klkinder, string notiz, string notizservice, bool raucher, bool hotelgast, string hotelganr)
        {
            // Maps the enum to the one-letter code. Any kind other than Anfrage is stored as "R".
            switch (art)
            {
                case ResArt.Anfrage:
                    this._art = "A";
                    break;
                case ResArt.Reservierung:
                    this._art = "R";
                    break;
                default:
                    this._art = "R";
                    break;
            }
            // Sets code and display text together. An unlisted status falls back to "A" with
            // "Offen".
            switch (status)
            {
                case ResStatus.Aktiv:
                    this._status = "A";
                    this._statusBez = "Offen";
                    break;
                case ResStatus.Erledigt:
                    this._status = "E";
                    this._statusBez = "Erledigt";
                    break;
                case ResStatus.Ueberfallig:
                    this._status = "U";
                    this._statusBez = "Überfällig";
                    break;
                case ResStatus.Verspaetet:
                    this._status = "V";
                    this._statusBez = "Verspätet";
                    break;
                case ResStatus.Angekommen:
                    this._status = "N";
                    this._statusBez = "Angekommen";
                    break;
                default:
                    this._status = "A";
                    this._statusBez = "Offen";
                    break;
            }
            this._ID = Guid.NewGuid();
            this._DateFrom = datef;
            this._DateTo = datet;
            this._TimeFrom = timef;
            this._TimeTo = timet;
            // The int table and room arguments are widened to the long fields.
            this._Table = table;
            this._RoomNumber = room;
            this._GuestID = guestid;
            this._titel = titel;
            this._anrede = anrede;
            this._name = name;
            this._vorname = vorname;
            this._telefon = telefon;
            this._email = email;
            this._personen = personen;
            this._kinder = kinder;
            this._klkinder = klkinder;
            this._notiz = notiz;
            this._notizservice = notizservice;
            this._raucher = raucher;

            // _gesRaumID, _resTische, _wordFile and the group fields are not set by this
            // constructor, so they stay null or false.
            this._hotelgast = hotelgast;
            this._hotelganr = hotelganr;
        }
        public ReservationData(ReservationData data)
        {
            // _statusBez is derived from the code here rather than copied from data. An
            // unrecognised code leaves it null, and _status is then reassigned from data below
            // anyway.
            switch (data.Status)
            {
                case "A":
                    this._status = "A";
                    this._statusBez = "Offen";
                    break;
                case "N":
                    this._status = "N";
                    this._statusBez = "Angekommen";
                    break;
                case "V":
                    this._status = "V";
                    this._statusBez = "Verspätet";
                    break;
                case "E":
                    this._status = "E";
                    this._statusBez = "Erledigt";
                    break;
                case "U":
                    this._status = "U";
                    this._statusBez = "Überfällig";
                    break;
                default:
                    break;
            }

            // The copy gets a new GUID, so saving it creates a second row instead of overwriting
            // the source.
            this._ID = Guid.NewGuid();
            this._art = data.Art;
            this._status = data.Status;
            this._DateFrom = data.DateFrom;
            this._DateTo = data.DateTo;
            this._TimeFrom = data.TimeFrom;
            this._TimeTo = data.TimeTo;
            this._Table = data.Table;
            this._RoomNumber = data.RoomNumber;
            this._GuestID = data.GuestID;
            this._titel = data.Titel;
            this._anrede = data.Anrede;
            this._name = data.Name;
            this._vorname = data.Vorname;
            this._telefon = data.Telefon;
            this._email = data.Email;
            this._personen = data.PersonenAnzahl;
            this._kinder = data.Kinder;
            this._klkinder = data.Kleinkinder;
            this._notiz = data.Notiz;
            this._notizservice = data.Notizservice;
            this._raucher = data.Raucher;
            this._gesRaum = data.GesRaum;
            this._gesRaumID = data.GesRaumID;
            this._resTische = data.ResTische;

            this._resgruppe = data._resgruppe;
            this._resgruppenID = data._resgruppenID;
            // The list reference is shared, so adding tables to either reservation changes both.
            // _zimmerList is not copied and stays null in the copy.
            this._resgruppenTische = data._resgruppenTische;
            this._wordFile = data.WordFile;

            this._hotelgast = data.Hotelgast;
            this._hotelganr = data.Hotelganr;
        }
        #endregion
        #region private Methoden

        /// <summary>
        /// returned je nach Anzahl der Hotelgäste eine Liste der Zimmerobjekte
        /// bzw. leere objekte falls gast nicht in tabelle ist (ausgecheckt - etc.)
        /// </summary>
        /// <returns></returns>
        private List<clsZimmer> GetZimmer()
        {
            List<clsZimmer> list = new List<clsZimmer>();
            // Split keeps empty entries. For example, "1001;;1002" or a trailing ';' produces an
            // empty guest number, and that empty number is still looked up.
            string[] guest = _hotelganr.Split(';');
            _guestsNotExist = new List<string>();
            foreach (var item in guest)
            {
                // A null result means the handler found no room for this guest number. The entry
                // is then replaced by a placeholder, so the list always has one element per split
                // part.
                clsZimmer zim = _rHandler.GetZimmer(item);                
                if (zim == null)
                {
                    // The placeholder keeps the guest number, so it still appears in
                    // GetGastnummern and as a GetTextHotel key. Because it is marked as a normal
                    // guest, IsNormalerGast returns true and the text builders look up a
                    // private-guest time for it.
                    zim = new clsZimmer();
                    zim.Name = "Gast nicht verfügbar!";
                    zim.Tischnummer = 999;
                    zim.Gastnummer = item;
                    zim.Gastart = ZimmerGastArt.NormalerGast;
                    zim.Gastinfo = "Hotelgast ist nicht verfügbar (ausgecheckt?)!";
                    zim.AbreiseDatum = DateTime.Now;
                    zim.AnreiseDatum = DateTime.Now;
                    list.Add(zim);
                }
                else
                {
                    list.Add(zim);
                }
            }
            return list;
        }

        /// <summary>
        /// Methode prüft ob die Reservierung am Vormittag liegt (zeit bis 14 Uhr )
        /// </summary>
        /// <returns></returns>
        public bool IsMittagsZeit()
        {
            // Only TimeOfDay is compared, so the date part of start has no effect. A start of
            // 13:30 or exactly 14:00 returns true, and 14:01 returns false.
            DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 14, 0, 0);
            if (this._TimeFrom.TimeOfDay <= start.TimeOfDay)
            {
                return true;
            }
            return false;
        }
        public void GetResTablesGruppe(ReservationHandler resHandler)
        {
            try
            {                
                // For each numeric id in _resTische, the matching table from the handler's
                // hashtable is appended to the existing list. Calling this twice adds the same
                // tables twice.
                Hashtable list= resHandler.GetExistingTablesHashTable(0,"A",0,string.Empty);
                string[] arr = this._resTische.Split(';');
                //oft null reference exception
                if (_resgruppenTische == null) _resgruppenTische = new List<ResTables>();
                foreach (string tisch in arr)
                {
                    long id = 0;
                    if (long.TryParse(tisch, out id))
                    {
                        // The id is a boxed long, so it matches only keys stored as long. A boxed
                        // int key with the same numeric value is not equal under Hashtable's
                        // Equals comparison, and non-numeric ids are skipped by TryParse above.
                        if (list.Contains(id))
                        {
                            _resgruppenTische.Add((ResTables)list[id]);                            
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including one from the handler call, replaces the list with an
                // empty one and drops tables already added before the failure.
                _resgruppenTische = new List<ResTables>();
            }
        }
        #endregion
        #region SQL Methoden..
        public PsqlParameter[] GetInsertSqlParameters()
        {
            // Builds 29 parameters in the same field order as reader columns 0 to 28. DateTo is
            // reduced to its date part, while DateFrom is passed with its time. The sizes, such as
            // 8 for GuestID and 200 for the notes, limit each string parameter.
            PsqlParameter[] para = new PsqlParameter[29];
            para[0] = new PsqlParameter(":ID", PsqlDbType.VarChar, 50);
            para[0].Value = _ID.ToString();
            para[1] = new PsqlParameter(":ART", PsqlDbType.Char, 1);
            para[1].Value = _art;
            para[2] = new PsqlParameter(":Status", PsqlDbType.Char, 1);
            para[2].Value = _status;
            para[3] = new PsqlParameter(":DateFrom", PsqlDbType.Date);
            para[3].Value = _DateFrom;
            para[4] = new PsqlParameter(":DateTo", PsqlDbType.Date);
            para[4].Value = _DateTo.Date;
            para[5] = new PsqlParameter(":TimeFrom", PsqlDbType.TimeStamp);
            para[5].Value = _TimeFrom;
            para[6] = new PsqlParameter(":TimeTo", PsqlDbType.TimeStamp);
            para[6].Value = _TimeTo;
            para[7] = new PsqlParameter(":TableNr", PsqlDbType.Integer);
            para[7].Value = _Table;
            para[8] = new PsqlParameter(":RoomNumber", PsqlDbType.Integer);
            para[8].Value = _RoomNumber;
            para[9] = new PsqlParameter(":GuestID", PsqlDbType.VarChar, 8);
            para[9].Value = _GuestID;
            para[10] = new PsqlParameter(":Titel", PsqlDbType.VarChar, 25);
            para[10].Value = _titel;
            para[11] = new PsqlParameter(":Anrede", PsqlDbType.VarChar, 25);
            para[11].Value = _anrede;
            para[12] = new PsqlParameter(":Name", PsqlDbType.VarChar, 30);
            para[12].Value = _name;
            para[13] = new PsqlParameter(":Vorname", PsqlDbType.VarChar, 30);
            para[13].Value = _vorname;
            para[14] = new PsqlParameter(":Telefon", PsqlDbType.VarChar, 25);
            para[14].Value = _telefon;
            para[15] = new PsqlParameter(":Email", PsqlDbType.VarChar, 30);
            para[15].Value = _email;
            para[16] = new PsqlParameter(":Personen", PsqlDbType.Integer);
            para[16].Value = _personen;
            para[17] = new PsqlParameter(":Kinder", PsqlDbType.Integer);
            para[17].Value = _kinder;
            para[18] = new PsqlParameter(":KlKinder", PsqlDbType.Integer);
            para[18].Value = _klkinder;
            para[19] = new PsqlParameter(":Notiz", PsqlDbType.VarChar, 200);
            para[19].Value = _notiz;
            para[20] = new PsqlParameter(":Notizs", PsqlDbType.VarChar, 200);
            para[20].Value = _notizservice;
            para[21] = new PsqlParameter(":Raucher", PsqlDbType.Logical);
            para[21].Value = _raucher;
            para[22] = new PsqlParameter(":StatusBez", PsqlDbType.VarChar, 20);
            para[22].Value = _statusBez;
            para[23] = new PsqlParameter(":gesRaum", PsqlDbType.Integer);
            para[23].Value = _gesRaum;
            para[24] = new PsqlParameter(":gesRaumID", PsqlDbType.VarChar, 50);
            para[24].Value = _gesRaumID;            
            para[25] = new PsqlParameter(":resTische", PsqlDbType.VarChar, 50);
            para[25].Value = _resTische;

            para[26] = new PsqlParameter(":resgruppe", PsqlDbType.Logical);
            para[26].Value = _resgruppe;
            para[27] = new PsqlParameter(":hotelgast", PsqlDbType.Logical);
            para[27].Value = _hotelgast;
            para[28] = new PsqlParameter(":hotelganr", PsqlDbType.VarChar,200);
            para[28].Value = _hotelganr;
            return para;
        }
        public PsqlParameter[] GetUpdateSqlParameters()
        {
            // Holds the same values as the insert set, but ID moves from first to last position.
            // The array order must match the placeholder order in the update statement.
            PsqlParameter[] para = new PsqlParameter[29];
            para[0] = new PsqlParameter(":ART", PsqlDbType.Char, 1);
            para[0].Value = _art;
            para[1] = new PsqlParameter(":Status", PsqlDbType.Char, 1);
            para[1].Value = _status;
            para[2] = new PsqlParameter(":DateFrom", PsqlDbType.Date);
            para[2].Value = _DateFrom;
            para[3] = new PsqlParameter(":DateTo", PsqlDbType.Date);
            para[3].Value = _DateTo.Date;
            para[4] = new PsqlParameter(":TimeFrom", PsqlDbType.TimeStamp);
            para[4].Value = _TimeFrom;
            para[5] = new PsqlParameter(":TimeTo", PsqlDbType.TimeStamp);
            para[5].Value = _TimeTo;
            para[6] = new PsqlParameter(":TableNr", PsqlDbType.Integer);
            para[6].Value = _Table;
            para[7] = new PsqlParameter(":RoomNumber", PsqlDbType.Integer);
            para[7].Value = _RoomNumber;
            para[8] = new PsqlParameter(":GuestID", PsqlDbType.VarChar, 8);
            para[8].Value = _GuestID;
            para[9] = new PsqlParameter(":Titel", PsqlDbType.VarChar, 25);
            para[9].Value = _titel;
            para[10] = new PsqlParameter(":Anrede", PsqlDbType.VarChar, 25);
            para[10].Value = _anrede;
            para[11] = new PsqlParameter(":Name", PsqlDbType.VarChar, 30);
            para[11].Value = _name;
            para[12] = new PsqlParameter(":Vorname", PsqlDbType.VarChar, 30);
            para[12].Value = _vorname;
            para[13] = new PsqlParameter(":Telefon", PsqlDbType.VarChar, 25);
            para[13].Value = _telefon;
            para[14] = new PsqlParameter(":Email", PsqlDbType.VarChar, 30);
            para[14].Value = _email;
            para[15] = new PsqlParameter(":Personen", PsqlDbType.Integer);
            para[15].Value = _personen;
            para[16] = new PsqlParameter(":Kinder", PsqlDbType.Integer);
            para[16].Value = _kinder;
            para[17] = new PsqlParameter(":KlKinder", PsqlDbType.Integer);
            para[17].Value = _klkinder;
            para[18] = new PsqlParameter(":Notiz", PsqlDbType.VarChar, 200);
            para[18].Value = _notiz;
            para[19] = new PsqlParameter(":Notizs", PsqlDbType.VarChar, 200);
            para[19].Value = _notizservice;
            para[20] = new PsqlParameter(":Raucher", PsqlDbType.Logical);
            para[20].Value = _raucher;
            para[21] = new PsqlParameter(":StatusBez", PsqlDbType.VarChar, 20);
            para[21].Value = _statusBez;
            para[22] = new PsqlParameter(":gesRaum", PsqlDbType.Integer);
            para[22].Value = _gesRaum;
            para[23] = new PsqlParameter(":gesRaumID", PsqlDbType.VarChar, 50);
            para[23].Value = _gesRaumID;
            para[24] = new PsqlParameter(":resTische", PsqlDbType.VarChar, 50);
            para[24].Value = _resTische;

            para[25] = new PsqlParameter(":resgruppe", PsqlDbType.Logical);
            para[25].Value = _resgruppe;

            para[26] = new PsqlParameter(":hotelgast",PsqlDbType.Logical);
            para[26].Value = _hotelgast;
            para[27] = new PsqlParameter(":hotelganr", PsqlDbType.VarChar,200);
            para[27].Value = _hotelganr;

            para[28] = new PsqlParameter(":ID", PsqlDbType.VarChar, 50);
            para[28].Value = _ID.ToString();
            return para;
        }
        public PsqlParameter GetIDSqlParameter()
        {
            // Key-only parameter with the same name, type and size as the ID entry in the insert
            // and update sets.
            PsqlParameter para = new PsqlParameter(":ID", PsqlDbType.VarChar, 50);
            para.Value = _ID.ToString();
            return para;
        }
        public PsqlParameter GetGesRaumIDSqlParameter()
        {
            // Both this method and GetGruppeIDSqlParameter build a ":gesRaumID" parameter from
            // _gesRaumID. For loaded group reservations that value equals _resgruppenID.
            PsqlParameter para = new PsqlParameter(":gesRaumID", PsqlDbType.VarChar, 50);
            para.Value = this._gesRaumID.ToString();
            return para;
        }
        public PsqlParameter GetGruppeIDSqlParameter()
        {
            PsqlParameter para = new PsqlParameter(":gesRaumID", PsqlDbType.VarChar, 50);
            para.Value = this._gesRaumID.ToString();
            return para;
        }
        #endregion
        #region Gruppenproperties...
        public void SetGruppenTische(List<ResTables> list)
        {
            // Stores the caller's list instance, not a copy, so later changes by either side are
            // visible to both.
            this._resgruppenTische = list;
        }
        public void GetGruppenTisch(string guid)
        {

        }
        #endregion

        #region Prüfung
        public bool CheckReservation(ReservationHandler rHandler, bool isIdStringEmpty)
        {
            //ID bei neuen Res Leer keine Prüfung "/IDNeu"
            string s = this._ID.ToString();
            // With isIdStringEmpty set, the handler receives an empty ID instead of this
            // reservation's GUID, together with its date, time range and own table. The handler's
            // result is returned unchanged.
            if (isIdStringEmpty) s = string.Empty;
            return rHandler.CheckReservationDataReader(this._DateFrom, this._TimeFrom, this._TimeTo, this._Table, s);
        }
        public bool CheckReservation(ReservationHandler rHandler, bool isIdStringEmpty,long tablenumber)
        {
            //ID bei neuen Res Leer keine Prüfung "/IDNeu"
            string s = this._ID.ToString();
            if (isIdStringEmpty) s = string.Empty;
            // Same check, but against the given table number instead of _Table. This lets one
            // reservation be tested against any other table, such as each table of a group.
            return rHandler.CheckReservationDataReader(this._DateFrom, this._TimeFrom, this._TimeTo, tablenumber, s);
        }
        #endregion
    }
}
