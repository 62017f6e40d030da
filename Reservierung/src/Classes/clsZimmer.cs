/*
 * Holds a room record with its number, name, table number, arrival and departure dates kept as
 * yyMMdd text, guest number and info texts. Two constructors fill it from a query result, one from
 * a PsqlDataReader and one from a DataRow. Both then derive the guest type from the name and
 * append the note that clsGastInfo.GetGastinfo returns for the guest number. That lookup runs one
 * extra query per room on the stored connection. A parameterless constructor builds a placeholder
 * with fixed values and no connection. clsZiRes pairs such a room with a ReservationData.
 */
using System;
using Pervasive.Data.SqlClient;
using System.Data;

namespace Reservierung.Classes
{
    public class clsZimmer
    {

        /// <summary>
        /// Zimmernummer 4-stellig
        /// </summary>
        int _zimmernummer;

        /// <summary>
        /// Used by GetZiNotiz. It stays null when the parameterless constructor is used.
        /// </summary>
        PsqlConnection _pCon;

        /// <summary>
        /// Zimmernummer mit nachkomma
        /// </summary>
        int _zimmermitnachkomma;

        /// <summary>
        /// der ganze Zimmer-Name
        /// </summary>
        string _name;

        /// <summary>
        /// Tischnummer
        /// </summary>
        int _tischnummer;

        /// <summary>
        /// Anreisedatum (yyMMdd)
        /// </summary>
        string _anreise;

        /// <summary>
        /// Abreisedatum (yyMMdd)
        /// </summary>
        string _abreise;

        string _gastnummer;

        /// <summary>
        /// Infotext
        /// </summary>
        string _info;

        ZimmerGastArt _gastart;



        /// <summary>
        /// Holds column 10 of the row, then a space, then the note from GetZiNotiz.
        /// </summary>
        string _gastinfo;
        /// <summary>
        /// No constructor here sets the flags or the six times; they change only through their
        /// properties.
        /// </summary>
        bool _useZeitNF;
        bool _useZeitME;
        bool _useZeitAE;

        string _zeitNFVon;
        string _zeitNFBis;
        string _zeitMEVon;
        string _zeitMEBis;
        string _zeitAEVon;
        string _zeitAEBis;

        /// <summary>
        /// Gibt die Zimmernummer
        /// </summary>
        public int Zimmernummer
        {
            get { return _zimmernummer; }
            set { _zimmernummer = value; }
        }



        /// <summary>
        /// Gibt den Namen des Zimmers (z.B. 3010/E/ES/G))
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// die Tischnummer
        /// </summary>
        public int Tischnummer
        {
            get { return _tischnummer; }
            set { _tischnummer = value; }
        }

        /// <summary>
        /// Anreisedatum
        /// </summary>
        public DateTime AnreiseDatum
        {
            // string.Format leaves a string argument unchanged, because the D specifier applies
            // only to formattable types. The text is then cut as yyMMdd and 2000 is added to the
            // year, so "240315" gives 15 March 2024. An empty or shorter text makes Substring
            // throw.
            get
            {
                string str = string.Format("{0:D}", _anreise);
                int year = int.Parse(str.Substring(0, 2)) + 2000;
                int month = int.Parse(str.Substring(2, 2));
                int day = int.Parse(str.Substring(4, 2));
                return new DateTime(year, month, day);
            }
            set
            {
                // Only two year digits are kept, so a value read back through the getter lands in
                // 2000 to 2099.
                _anreise = value.ToString("yyMMdd");
            }
        }


        /// <summary>
        /// Abreisedatum
        /// </summary>
        public DateTime AbreiseDatum
        {
            get
            {
                // Same parsing as AnreiseDatum, with the same failure on empty text.
                string str = string.Format("{0:D}", _abreise);
                int year = int.Parse(str.Substring(0, 2)) + 2000;
                int month = int.Parse(str.Substring(2, 2));
                int day = int.Parse(str.Substring(4, 2));
                return new DateTime(year, month, day);
            }
            set
            {
                _abreise = value.ToString("yyMMdd");
            }
        }

        /// <summary>
        /// Gastnummer
        /// </summary>
        public string Gastnummer
        {
            get { return _gastnummer; }
            set { _gastnummer = value; }
        }

        /// <summary>
        /// Infotext
        /// </summary>
        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// Gastart, aus dem Zimmernamen ermittelt
        /// </summary>
        public ZimmerGastArt Gastart
        {
            get { return _gastart; }
            set { _gastart = value; }
        }

        /// <summary>
        /// Gastinfo mit Zimmernotiz
        /// </summary>
        public string Gastinfo
        {
            get { return _gastinfo; }
            set { _gastinfo = value; }
        }


        public bool UseZeitNF
        {
            get { return _useZeitNF; }
            set { _useZeitNF = value; }
        }

        public bool UseZeitME
        {
            get { return _useZeitME; }
            set { _useZeitME = value; }
        }

        public bool UseZeitAE
        {
            get { return _useZeitAE; }
            set { _useZeitAE = value; }
        }

        public string ZeitNFVon
        {
            get { return _zeitNFVon; }
            set { _zeitNFVon = value; }
        }

        public string ZeitNFBis
        {
            get { return _zeitNFBis; }
            set { _zeitNFBis = value; }
        }

        public string ZeitMEVon
        {
            get { return _zeitMEVon; }
            set { _zeitMEVon = value; }
        }

        public string ZeitMEBis
        {
            get { return _zeitMEBis; }
            set { _zeitMEBis = value; }
        }

        public string ZeitAEVon
        {
            get { return _zeitAEVon; }
            set { _zeitAEVon = value; }
        }

        public string ZeitAEBis
        {
            get { return _zeitAEBis; }
            set { _zeitAEBis = value; }
        }



        public override string ToString()
        {
            // Calls the date getters only when both dates are set, since the parameterless
            // constructor leaves them empty.
            if (string.IsNullOrEmpty(_anreise) || string.IsNullOrEmpty(_abreise))
                return _zimmernummer.ToString().PadRight(6) + " " + _name;
            return _zimmernummer.ToString().PadRight(6) + " " + _name + " " + AnreiseDatum.ToShortDateString() + "-" + AbreiseDatum.ToShortDateString();
        }



        /// <summary>
        /// Konstruktor1 Zimmer
        /// </summary>
        /// <param name="reader"></param>
        public clsZimmer(PsqlDataReader reader, PsqlConnection pCon)
        {
            try
            {
                _pCon = pCon;
                // Reads columns by position: 0 number, 1 name, 2 table, 3 info, 4 number with
                // decimal part as an int, 5 and 6 dates, 7 guest number, 10 guest info. Another
                // order or type, or a null field, makes the Get calls throw.
                _zimmernummer = reader.GetInt32(0);
                _name = reader.GetString(1);
                _tischnummer = reader.GetInt32(2);
                _info = reader.GetString(3);
                _zimmermitnachkomma = reader.GetInt32(4);
                _anreise = reader.GetString(5);
                _abreise = reader.GetString(6);
                _gastnummer = reader.GetString(7).Trim();
                // Comes after _name is set, because the guest type is derived from it.
                _gastart = GetGastart(_name);
                _gastinfo = reader.GetString(10).Trim();
                // Needs _gastnummer and _pCon set first, since GetZiNotiz queries with them. When
                // no note exists, the text ends in a single space.
                _gastinfo += " " + GetZiNotiz();
            }
            catch (Exception err)
            {
                // Rethrows, so a failing column read or note lookup aborts construction.
                throw err;
            }
        }

        public string GetZiNotiz()
        {
            // GetGastinfo always returns an object. Its Gainfo is empty when no row exists and a
            // fixed text when the query fails.
            return clsGastInfo.GetGastinfo(_gastnummer, _pCon).Gainfo;
        }


        /// <summary>
        /// Any name containing "/S" gives RehaKurgast unless it also contains "/SH"; "/SK" and
        /// "/SB" already contain "/S". Every other path returns NormalerGast, so the second list
        /// does not change the result. Example: "3010/SK" gives RehaKurgast, while "3010/SH" and
        /// "3010/E/ES/G" give NormalerGast.
        /// </summary>
        ZimmerGastArt GetGastart(string name)
        {
            if (name.Contains("/S") || name.Contains("/SK") || name.Contains("/SB"))
            {
                if (name.Contains("/SH"))
                {
                    return ZimmerGastArt.NormalerGast;
                }     
                return ZimmerGastArt.RehaKurgast;
            }
            if (name.Contains("/DS") || name.Contains("/HG") || name.Contains("/HS") || name.Contains("/K") || name.Contains("/K") || name.Contains("/KG") || name.Contains("/PG") || name.Contains("/R1") || name.Contains("/R2") || name.Contains("/R3") || name.Contains("/SH") || name.Contains("/T") || name.Contains("/TS") || name.Contains("/SH"))
            {
                return ZimmerGastArt.NormalerGast;
            }
            return ZimmerGastArt.NormalerGast;
        }

        /// <summary>
        /// Konstruktor 2 Zimmer
        /// </summary>
        public clsZimmer()
        {
            try
            {
                // Fixed values mark that no room exists. The dates stay empty, so ToString leaves
                // them out, and the date getters would throw.
                _zimmernummer = 9999;
                _name = "Kein Zimmer vorhanden";
                _tischnummer = 999;
                _info = string.Empty;
                _zimmermitnachkomma = 0;
                _anreise = string.Empty;
                _abreise = string.Empty;
                _gastnummer = string.Empty;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Konstruktor 3 Zimmer
        /// </summary>
        public clsZimmer(DataRow r, PsqlConnection pCon)
        {
            try
            {
                _pCon = pCon;
                // Fields are read by position, except the table number, which is looked up by the
                // column name zitinr.
                _zimmernummer = int.Parse(r[0].ToString());
                _name = r[1].ToString().Trim();
                // Parsed as a decimal. Values of zero or less become 0, and the cast truncates
                // positive ones, so 12.7 gives 12. A null or non-numeric field gives empty or bad
                // text, and the parse throws.
                decimal dTischnummer = decimal.Parse(r["zitinr"].ToString());

                if (dTischnummer > 0) 
                    _tischnummer = (int)dTischnummer;
                else
                    _tischnummer = 0;

                _info = r[3].ToString();
                _zimmermitnachkomma = int.Parse(r[4].ToString());
                _anreise = r[5].ToString();
                _abreise = r[6].ToString();
                // Unlike the reader constructor, the guest number is kept untrimmed.
                _gastnummer = r[7].ToString();
                _gastinfo = r[10].ToString().Trim();
                _gastart = GetGastart(_name);
                _gastinfo += " " + GetZiNotiz();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
    /// <summary>
    /// In dieser Klasse liegen die Werte des Zimmers sowie der Reservierung
    /// </summary>
    class clsZiRes
    {
        ReservationData _resData;
        clsZimmer _zimmer;

        public ReservationData ResData
        {
            get { return _resData; }
            set { _resData = value; }
        }

        public clsZimmer Zimmer
        {
            get { return _zimmer; }
            set { _zimmer = value; }
        }

        /// <summary>
        /// Keeps a reservation and its room together so they can be handled as one item.
        /// </summary>
        public clsZiRes(ReservationData data, clsZimmer zimmer)
        {
            _resData = data;
            _zimmer = zimmer;
        }
    }
}
