/*
 * Carries one table reservation between the reservation table and the display code. An instance is
 * built empty, from a PsqlDataReader row, from enum-typed arguments, or as a copy of another
 * instance, and the one-letter status code is kept next to its German label in _status and
 * _statusBez. The parameter builders hand the fields back as PsqlParameter arrays for insert and
 * update, plus single parameters for ID and gesRaumID. The reader constructor and both arrays
 * depend on the same fixed column order, so adding or moving a column means changing all three
 * together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Reservierung;

namespace Pelrivex.Kasse.Display
{
	/// <summary>
	/// Enthaelt die Daten der Tischreservierungen.
  /// Das ist der Datenkorb fuer die SQL-Tabelle.
	/// </summary>
	public class ReservationData
	{
    #region fields

    /// <summary>
    /// Stored as a Guid, exposed as a string through ID and sent to the database in that string
    /// form.
    /// </summary>
    private System.Guid _ID;
    private string _art;
    private DateTime _DateFrom;
    private DateTime _DateTo;
    /// <summary>
    /// TimeFrom and TimeTo are full DateTime values; ToString shows only their time part, through
    /// ToShortTimeString.
    /// </summary>
    private DateTime _TimeFrom;
    private DateTime _TimeTo;
    private long _Table;
    private long _RoomNumber;
    /// <summary>
    /// Backs both GuestID1 and GuestID, so writing either property changes the other.
    /// </summary>
    private string _GuestID;
    private string _status;
    /// <summary>
    /// Label derived from _status; it has no public property, so it changes only through the Status
    /// setter or a constructor.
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
    private string _gesRaumID;
    private string _resTische;

    #endregion

    /// <summary>
    /// Builds four lines: table number, start and end as short times in the current culture, first
    /// name then surname, and the note; for table 5 from 18:30 to 20:00 the first lines read "Tisch
    /// 5" and "Beginn: 18:30 Ende: 20:00". No space follows "Gast:", and dates and all other fields
    /// are left out.
    /// </summary>
    public override string ToString()
    {
      return "Tisch " +
             this.Table.ToString() +
             System.Environment.NewLine +
             "Beginn: " +
             this._TimeFrom.ToShortTimeString() +
             " Ende: " +
             this._TimeTo.ToShortTimeString() +
             System.Environment.NewLine +
             "Gast:" + 
             this._vorname + 
             " " + 
             this._name + 
             System.Environment.NewLine + 
             "Bemerkung: " +
             this._notiz;
    }

    #region public properties

    /// <summary>
    /// The getter returns the Guid's default string form; the setter parses with the Guid
    /// constructor, which throws on null or on text that is not a Guid.
    /// </summary>
    public string ID
    {
      get
      {
        return _ID.ToString();
      }
      set
      {
        _ID = new Guid(value);
      }
    }

    public string Art
    {
      get
      {
        return _art;
      }
      set
      {
        _art = value;
      }
    }
    public DateTime DateFrom
    {
      get
      {
        return _DateFrom;
      }
      set
      {
        _DateFrom = value;
      }
    }
   public DateTime DateTo
    {
      get
      {
        return _DateTo;
      }
      set
      {
        _DateTo = value;
      }
    }
    public DateTime TimeFrom
    {
      get
      {
        return _TimeFrom;
      }
      set
      {
        _TimeFrom = value;
      }
    }
    public DateTime TimeTo
    {
      get
      {
        return _TimeTo;
      }
      set
      {
        _TimeTo = value;
      }
    }
    /// <summary>
    /// clsReservationData uses this value, boxed as a long, as the key of its active-table
    /// Hashtable.
    /// </summary>
    public long Table
    {
      get
      {
        return _Table;
      }
      set
      {
        _Table = value;
      }
    }

    public long RoomNumber
    {
      get
      {
        return _RoomNumber;
      }
      set
      {
        _RoomNumber = value;
      }
    }

    public string GuestID1
    {
      get
      {
        return _GuestID;
      }
      set
      {
        _GuestID = value;
      }
    }

    public string Status
    {
      get
      {
        return _status;
      }
      set
      {
        _status = value;
        // Keeps the label in step with the new code; a code other than A, V, E, U or N leaves
        // _statusBez at its previous value.
        switch (_status)
        {
          case "A":
            _statusBez = "Offen";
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
          case "N":
            _statusBez = "Angekommen";
            break;
        }
      }
    }
    public string Titel
    {
      get
      {
        return _titel;
      }
      set
      {
        _titel = value;
      }
    }
    public string Anrede
    {
      get
      {
        return _anrede;
      }
      set
      {
        _anrede = value;
      }
    }
    public string Name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = value;
      }
    }

    public string Vorname
    {
      get
      {
        return _vorname;
      }
      set
      {
        _vorname = value;
      }
    }

    public string Telefon
    {
      get
      {
        return _telefon;
      }
      set
      {
        _telefon = value;
      }
    }

    public string Email
    {
      get
      {
        return _email;
      }
      set
      {
        _email = value;
      }
    }

    public long Kinder
    {
      get
      {
        return _kinder;
      }
      set
      {
        _kinder = value;
      }
    }

    public long Kleinkinder
    {
      get
      {
        return _klkinder;
      }
      set
      {
        _klkinder = value;
      }
    }

    public long  PersonenAnzahl
    {
      get
      {
        return _personen;
      }
      set
      {
        _personen = value;
      }
    }

    public string Notiz
    {
      get
      {
        return _notiz;
      }
      set
      {
        _notiz = value;
      }
    }

    public string Notizservice
    {
      get
      {
        return _notizservice;
      }
      set
      {
        _notizservice = value;
      }
    }

    public bool  Raucher
    {
      get
      {
        return _raucher;
      }
      set
      {
        _raucher = value;
      }
    }
    public string GuestID
    {
      get
      {
        return _GuestID;
      }
      set
      {
        _GuestID = value;
      }
    }

    public long GesRaum
    {
      get
      {
        return _gesRaum;
      }
      set
      {
        _gesRaum = value;
      }
    }

    public string GesRaumID
    {
      get
      {
        return _gesRaumID;
      }
      set
      {
        _gesRaumID = value;
      }
    }

    public string ResTische
    {
      get
      {
        return _resTische;
      }
      set
      {
        _resTische = value;
      }
    }
    #endregion

    #region public methods

    /// <summary>
    /// Starts a reservation with a fresh Guid, all four date and time fields at the current moment
    /// including its time of day, numbers at zero, strings empty and Raucher false, so no field is
    /// null.
    /// </summary>
    public ReservationData()
    {
      _ID = System.Guid.NewGuid();
      _art = string.Empty;
      _DateFrom = System.DateTime.Now;
      _DateTo = System.DateTime.Now;
      _TimeFrom = System.DateTime.Now;
      _TimeTo = System.DateTime.Now;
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
    }

    /// <summary>
    /// Reads columns by ordinal, so the query must return them in exactly this order: ID as a Guid
    /// string at 0, Art and Status at 1 and 2, the four date and time columns at 3 to 6, then
    /// table, room, guest and name fields, Personen before Kinder and KlKinder at 16 to 18, and
    /// StatusBez at 22 after Raucher. A malformed ID string makes the Guid constructor throw.
    /// </summary>
    public ReservationData(PsqlDataReader rd)
    {
      _ID = new Guid(rd.GetString(0));
      _art = rd.GetString(1);
      _status = rd.GetString(2);
      _DateFrom = rd.GetDateTime(3);
      _DateTo = rd.GetDateTime(4);
      _TimeFrom = rd.GetDateTime(5);
      _TimeTo = rd.GetDateTime(6);
      _Table = rd.GetInt64(7);
      _RoomNumber = rd.GetInt64(8);
      _GuestID = rd.GetString(9);
      _titel = rd.GetString(10);
      _anrede = rd.GetString(11);
      _name = rd.GetString(12);
      _vorname = rd.GetString(13);
      _telefon = rd.GetString(14);
      _email = rd.GetString(15);
      _personen = rd.GetInt64(16);
      _kinder = rd.GetInt64(17);
      _klkinder = rd.GetInt64(18);
      _notiz = rd.GetString(19);
      _notizservice = rd.GetString(20);
      _raucher = rd.GetBoolean(21);
      // The label comes from the row as stored, not from Status, so it shows whatever text was
      // saved with the row.
      _statusBez = rd.GetString(22);
      _gesRaum = rd.GetInt64(23);
      _gesRaumID = rd.GetString(24);
      _resTische = rd.GetString(25);
    }


    /// <summary>
    /// Maps the enums to the one-letter codes stored in the table; gesRaum and resTische keep their
    /// default values (zero, null); gesRaumID starts empty.
    /// </summary>
    public ReservationData(DateTime datef, DateTime datet, DateTime timef, DateTime timet, int table, int room, string guestid, 
      ResArt art, ResStatus status, string titel, string anrede, string name, string vorname, string telefon, string email, 
      long personen, long kinder, long klkinder, string notiz, string notizservice, bool raucher)
    {
      // Maps Anfrage to A and every other value, Reservierung included, to R.
      switch (art)
      {
        case ResArt.Anfrage:
          _art = "A";
          break;
        case ResArt.Reservierung:
          _art = "R";
          break;
        default:
          _art = "R";
          break;
      }

      // Each case sets code and label together; an unlisted value falls back to A with Offen, the
      // same as Aktiv.
      switch (status)
      {
        case ResStatus.Aktiv:
          _status = "A";
          _statusBez = "Offen";
          break;
       
        case ResStatus.Erledigt:
          _status = "E";
          _statusBez = "Erledigt";
          break;
        
        case ResStatus.Ueberfallig:
          _status = "U";
          _statusBez = "Überfällig";
          break;

        case ResStatus.Verspaetet:
          _status = "V";
          _statusBez = "Verspätet";
          break;

        case ResStatus.Angekommen:
          _status = "N";
          _statusBez = "Angekommen";
          break;

        default:
          _status = "A";
          _statusBez = "Offen";
          break;
       }

      // A new Guid is drawn on each call, so two reservations built from identical arguments still
      // get separate IDs.
      this._ID = System.Guid.NewGuid();
      this._DateFrom = datef;
      this._DateTo = datet;
      this._TimeFrom = timef;
      this._TimeTo = timet;
      // The int table and room numbers widen to long without loss.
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
      this._gesRaumID = string.Empty;
    }

    /// <summary>
    /// Copies every field except the ID, which gets a new Guid, so the copy never shares the
    /// source's key.
    /// </summary>
    public ReservationData (ReservationData data)
    {

      // The label is rebuilt from the source's code because _statusBez has no public getter; a
      // code outside the five listed leaves the label null.
      switch(data.Status)
      {
        case "A":
          _status = "A";
          _statusBez = "Offen";
          break;

        case "E":
          _status = "E";
          _statusBez = "Erledigt";
          break;

        case "U":
          _status = "U";
          _statusBez = "Überfällig";
          break;

        case "V":
          _status = "V";
          _statusBez = "Verspätet";
          break;

       case "N":
          _status = "N";
          _statusBez = "Angekommen";
          break;

      }

      _ID = System.Guid.NewGuid();
      _art = data.Art;
      _status = data.Status;
      _DateFrom = data.DateFrom;
      _DateTo = data.DateTo;
      _TimeFrom = data.TimeFrom;
      _TimeTo = data.TimeTo;
      _Table = data.Table;
      _RoomNumber = data.RoomNumber;
      _GuestID = data.GuestID;
      _titel = data.Titel;
      _anrede = data.Anrede;
      _name = data.Name;
      _vorname = data.Vorname;
      _telefon = data.Telefon;
      _email = data.Email;
      _personen = data.PersonenAnzahl;
      _kinder = data.Kinder;
      _klkinder = data.Kleinkinder;
      _notiz = data.Notiz;
      _notizservice = data.Notizservice;
      _raucher = data.Raucher;
      _gesRaum = data.GesRaum;
      _gesRaumID = data.GesRaumID;
      _resTische = data.ResTische;
    }

    /// <summary>
    /// Returns 26 parameters in the reader's column order with ID first; the sizes cap the text
    /// columns, for example 8 characters for GuestID, 30 for Name and 200 for each note.
    /// </summary>
    public PsqlParameter[] GetInsertSqlParameters()
    {
      PsqlParameter[] parameters = new PsqlParameter[26];
      parameters[0] = new PsqlParameter(":ID", PsqlDbType.PsqlChar, 50);
      parameters[0].Value = _ID.ToString();
      parameters[1] = new PsqlParameter(":ART", PsqlDbType.PsqlNChar, 1);
      parameters[1].Value = _art;
      parameters[2] = new PsqlParameter(":Status", PsqlDbType.PsqlNChar, 1);
      parameters[2].Value = _status;
      parameters[3] = new PsqlParameter(":DateFrom", PsqlDbType.PsqlTimeStamp);
      parameters[3].Value = _DateFrom;
      parameters[4] = new PsqlParameter(":DateTo", PsqlDbType.PsqlTimeStamp);
      // Only DateTo is cut to its date, so a DateTo holding 18:45 is sent as midnight of that day
      // while DateFrom keeps its time.
      parameters[4].Value = _DateTo.Date;
      parameters[5] = new PsqlParameter(":TimeFrom", PsqlDbType.PsqlTime);
      parameters[5].Value = _TimeFrom;
      parameters[6] = new PsqlParameter(":TimeTo", PsqlDbType.PsqlTime);
      parameters[6].Value = _TimeTo;
      parameters[7] = new PsqlParameter(":TableNr", PsqlDbType.PsqlInteger);
      parameters[7].Value = _Table;
      parameters[8] = new PsqlParameter(":RoomNumber", PsqlDbType.PsqlInteger);
      parameters[8].Value = _RoomNumber;
      parameters[9] = new PsqlParameter(":GuestID", PsqlDbType.PsqlChar, 8);
      parameters[9].Value = _GuestID;
      parameters[10] = new PsqlParameter(":Titel", PsqlDbType.PsqlChar, 25);
      parameters[10].Value = _titel;
      parameters[11] = new PsqlParameter(":Anrede", PsqlDbType.PsqlChar, 25);
      parameters[11].Value = _anrede;
      parameters[12] = new PsqlParameter(":Name", PsqlDbType.PsqlChar, 30);
      parameters[12].Value = _name;
      parameters[13] = new PsqlParameter(":Vorname", PsqlDbType.PsqlChar, 30);
      parameters[13].Value = _vorname;
      parameters[14] = new PsqlParameter(":Telefon", PsqlDbType.PsqlChar, 25);
      parameters[14].Value = _telefon;
      parameters[15] = new PsqlParameter(":Email", PsqlDbType.PsqlChar, 30);
      parameters[15].Value = _email;
      parameters[16] = new PsqlParameter(":Personen", PsqlDbType.PsqlInteger);
      parameters[16].Value = _personen;
      parameters[17] = new PsqlParameter(":Kinder", PsqlDbType.PsqlInteger);
      parameters[17].Value = _kinder;
      parameters[18] = new PsqlParameter(":KlKinder", PsqlDbType.PsqlInteger);
      parameters[18].Value = _klkinder;
      parameters[19] = new PsqlParameter(":Notiz", PsqlDbType.PsqlChar, 200);
      parameters[19].Value = _notiz;
      parameters[20] = new PsqlParameter(":Notizs", PsqlDbType.PsqlChar, 200);
      parameters[20].Value = _notizservice;
      parameters[21] = new PsqlParameter(":Raucher", PsqlDbType.PsqlBoolean);
      parameters[21].Value = _raucher;
      parameters[22] = new PsqlParameter(":StatusBez", PsqlDbType.PsqlChar, 20);
      parameters[22].Value = _statusBez;
      parameters[23] = new PsqlParameter(":gesRaum", PsqlDbType.PsqlInteger);
      parameters[23].Value = _gesRaum;
      parameters[24] = new PsqlParameter(":gesRaumID", PsqlDbType.PsqlChar, 50);
      parameters[24].Value = _gesRaumID;
      parameters[25] = new PsqlParameter(":resTische", PsqlDbType.PsqlChar, 50);
      parameters[25].Value = _resTische;

      return parameters;
    }

     /// <summary>
     /// Same 26 parameters and sizes as the insert set, but each value moves down one index (ART at
     /// 0, resTische at 24) and ID comes last at 25, so a positionally bound statement must take
     /// its ID placeholder after all the others.
     /// </summary>
     public PsqlParameter[] GetUpdateSqlParameters()
     {
       PsqlParameter[] parameters = new PsqlParameter[26];
      
       parameters[0] = new PsqlParameter(":ART", PsqlDbType.PsqlNChar, 1);
       parameters[0].Value = _art;
       parameters[1] = new PsqlParameter(":Status", PsqlDbType.PsqlNChar, 1);
       parameters[1].Value = _status;
       parameters[2] = new PsqlParameter(":DateFrom", PsqlDbType.PsqlTimeStamp);
       parameters[2].Value = _DateFrom;
       parameters[3] = new PsqlParameter(":DateTo", PsqlDbType.PsqlTimeStamp);
       parameters[3].Value = _DateTo.Date;
       parameters[4] = new PsqlParameter(":TimeFrom", PsqlDbType.PsqlTime);
       parameters[4].Value = _TimeFrom;
       parameters[5] = new PsqlParameter(":TimeTo", PsqlDbType.PsqlTime);
       parameters[5].Value = _TimeTo;
       parameters[6] = new PsqlParameter(":TableNr", PsqlDbType.PsqlInteger);
       parameters[6].Value = _Table;
       parameters[7] = new PsqlParameter(":RoomNumber", PsqlDbType.PsqlInteger);
       parameters[7].Value = _RoomNumber;
       parameters[8] = new PsqlParameter(":GuestID", PsqlDbType.PsqlChar, 8);
       parameters[8].Value = _GuestID;
       parameters[9] = new PsqlParameter(":Titel", PsqlDbType.PsqlChar, 25);
       parameters[9].Value = _titel;
       parameters[10] = new PsqlParameter(":Anrede", PsqlDbType.PsqlChar, 25);
       parameters[10].Value = _anrede;
       parameters[11] = new PsqlParameter(":Name", PsqlDbType.PsqlChar, 30);
       parameters[11].Value = _name;
       parameters[12] = new PsqlParameter(":Vorname", PsqlDbType.PsqlChar, 30);
       parameters[12].Value = _vorname;
       parameters[13] = new PsqlParameter(":Telefon", PsqlDbType.PsqlChar, 25);
       parameters[13].Value = _telefon;
       parameters[14] = new PsqlParameter(":Email", PsqlDbType.PsqlChar, 30);
       parameters[14].Value = _email;
       parameters[15] = new PsqlParameter(":Personen", PsqlDbType.PsqlInteger);
       parameters[15].Value = _personen;
       parameters[16] = new PsqlParameter(":Kinder", PsqlDbType.PsqlInteger);
       parameters[16].Value = _kinder;
       parameters[17] = new PsqlParameter(":KlKinder", PsqlDbType.PsqlInteger);
       parameters[17].Value = _klkinder;
       parameters[18] = new PsqlParameter(":Notiz", PsqlDbType.PsqlChar, 200);
       parameters[18].Value = _notiz;
       parameters[19] = new PsqlParameter(":Notizs", PsqlDbType.PsqlChar, 200);
       parameters[19].Value = _notizservice;
       parameters[20] = new PsqlParameter(":Raucher", PsqlDbType.PsqlBoolean);
       parameters[20].Value = _raucher;
       parameters[21] = new PsqlParameter(":StatusBez", PsqlDbType.PsqlChar, 20);
       parameters[21].Value = _statusBez;
       parameters[22] = new PsqlParameter(":gesRaum", PsqlDbType.PsqlInteger);
       parameters[22].Value = _gesRaum;
       parameters[23] = new PsqlParameter(":gesRaumID", PsqlDbType.PsqlChar, 50);
       parameters[23].Value = _gesRaumID;
       parameters[24] = new PsqlParameter(":resTische", PsqlDbType.PsqlChar, 50);
       parameters[24].Value = _resTische;
   
       parameters[25] = new PsqlParameter(":ID", PsqlDbType.PsqlChar, 50);
       parameters[25].Value = _ID.ToString();


       return parameters;
     }

     /// <summary>
     /// Same name, type and size as the ID entry of the insert and update arrays, for commands that
     /// need only the key.
     /// </summary>
     public PsqlParameter GetIDSqlParameter()
     {
       PsqlParameter parameter = new PsqlParameter(":ID", PsqlDbType.PsqlChar, 50);
       parameter.Value = _ID.ToString();
       return parameter;
     }

     /// <summary>
     /// The default and enum constructors set _gesRaumID to an empty string; the reader constructor
     /// sets it to the stored value.
     /// </summary>
     public PsqlParameter GetGesRaumIDSqlParameter()
     {
       PsqlParameter parameter = new PsqlParameter(":gesRaumID", PsqlDbType.PsqlChar, 50);
       // Throws NullReferenceException when _gesRaumID is null.
       parameter.Value = _gesRaumID.ToString();
       return parameter;
     }

    #endregion
  }
}
