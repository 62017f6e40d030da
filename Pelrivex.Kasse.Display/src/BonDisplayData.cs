/*
 * Models one order line for a kitchen display, along with the helpers that feed and configure it.
 * BonDisplayData is filled in one of two ways: from a stored DataRow by fixed column positions, or
 * by parsing one pipe-separated till line. The parsing constructor shares state through static
 * Variablen values and the static counters reihen and bonreihen. Side lines marked "J" therefore
 * pick up the ID, sort key and order value of the last line without "J", so lines must be parsed
 * in file order. CheckBonFile claims the till's transfer files by renaming them, reads their lines
 * into Variablen lists and deletes them. BonDisplayEinst holds display colours, font and options,
 * while WriteMessageFile and ClsWriteLog append text lines to message and log files.
 */
using System;
using Pelrivex.Kasse.Display.Utils;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;
using System.Drawing.Drawing2D;

namespace Pelrivex.Kasse.Display
{
    /// <summary>
    ///  Klasse Bons
    /// </summary>
    ///

    [Serializable()]
    public class  BonDisplayData
    {

        /// <summary>
        /// Key of the line: copied from column 0 of a stored row, or a fresh GUID text for a parsed
        /// till line. SetNewID replaces it.
        /// </summary>
        private string id;
        private DateTime datumVon;
        private DateTime datumBis;
        private string arnr;
        private string arbez;
        private double preis;
       
        private string kekurz;
        private string kebez;
        private int tisch ;
        private int tischumbu;
        private decimal bon ;
        private decimal bon2;
        private int bonOriginal;       
        private int sortkz;
        private string umbukz;
        private string status;
        private string beilage;
        private string idBeilage;
        private int menge;
        /// <summary>
        /// Unsigned quantity. For stored rows it is the absolute value of column 13; for till lines
        /// it is the raw thousandths value of field 3, taken before the sign is applied.
        /// </summary>
        private int stornoMenge = 0;
        /// <summary>
        /// Signed quantity in whole units, set only by the till-line constructor. For example,
        /// field 3 "00001500" with sign "-" gives -1.5. It stays 0 for stored rows.
        /// </summary>
        private double dmenge;
        
        private bool _umbuchung = false;
        private bool _umbuchungPlusBon = false;
        private bool _abrufsortkz = false;

        private bool _isCombiBon = false;

        private bool isOnToDoListe = false;

        /// <summary>
        /// Part of menge already handled; AddMenge2 advances it and GetRestMenge compares against
        /// it. Parsed lines start at 0, and stored rows take column 20, or 0 when that column is
        /// empty.
        /// </summary>
        private int menge2 = 0;
        private int printMenge = 0;
        private string kennzeichen = "B";
        private string tischgruppenbez = string.Empty;
        private string zimmernummer = string.Empty;
        private bool printmengeProSorzkz = false; 
        private bool storno;
        /// <summary>
        /// Position of a side line within its group: 0 for the main line, then 1, 2 and so on for
        /// each following "J" line, copied from reihen.
        /// </summary>
        private int reiheBeil; 
        private long bonReihe;
        private int fertigZeitMin;
        /// <summary>
        /// Shared by all instances. The parsing constructor uses it to count the "J" lines since
        /// the last main line, and each main line resets it to 0.
        /// </summary>
        private static int reihen;

        private string filenameBeilage = string.Empty;

        private bool _vipBon = false;
        private bool _visible = false;
        private bool _newBon = false;

        private string _vorz = string.Empty;
        private string _mengeRaw = string.Empty;

        private bool isGrafBeilage = false;
        /// <summary>
        /// Last image loaded by BitmapBeilage; every read of that property overwrites it with a new
        /// load.
        /// </summary>
        private Image _bitmapBeilage = null;

        public UltraLabel label;
        public UltraLabel labelMe; // Label fürs Drucken
        public string Kekurz
        {
            get { return kekurz; }
            set { kekurz = value; }
        }

        public int Tischumbu
        {
            get { return tischumbu; }
            set { tischumbu = value; }
        }

        public int Sortkz
        {
            get { return sortkz; }
            set { sortkz = value; }
        }

        public bool Abrufsortkz
        {
            get { return _abrufsortkz; }
            set { _abrufsortkz = value; }
        }


        public string Umbukz
        {
            get { return umbukz; }
            set { umbukz = value; }
        }

        public bool IsCombiBon
        {
            get { return _isCombiBon; }
            set { _isCombiBon = value; }
        }

        public string sIsBeilage
        {

            get { return beilage; }
            set { beilage = value; }
        }

        public int StornoMenge
        {
            get { return stornoMenge; }
            set { stornoMenge = value; }
        }

        public int Menge2
        {

            get { return menge2; }
            set { menge2 = value; }
        }

        public int PrintMenge
        {
            get { return printMenge; }
            set { printMenge = value; }
        }
        public bool Umbuchung
        {
            get { return _umbuchung; }
            set { _umbuchung = value; }
        }

        public bool UmbuchungPlusBon
        {
            get { return _umbuchungPlusBon; }
            set { _umbuchungPlusBon = value; }
        }

        public string Tischgruppenbez
        {
            get { return tischgruppenbez; }
            set { tischgruppenbez = value; }
        }

        public string Zimmernummer
        {
            get { return zimmernummer; }
            set { zimmernummer = value; }
        }

        /// <summary>
        /// Drops the first and last character of the room number and prefixes "Zi: ", so "(12)"
        /// becomes "Zi: 12". A blank room number gives an empty string. The second Remove works on
        /// the already shortened text, where index Length - 2 of the original is its last
        /// character.
        /// </summary>
        public string GetFormatedZimmernummer
        {
            get
            {
                if (string.IsNullOrEmpty(zimmernummer.Trim()))
                    return string.Empty;
                string zimmernr = zimmernummer.Remove(0, 1);
                zimmernr = zimmernr.Remove(zimmernummer.Length - 2, 1);
                return "Zi: " + zimmernr;
            }
        }

        public bool PrintmengeProSorzkz
        {
            get { return printmengeProSorzkz; }
            set { printmengeProSorzkz = value; }
        }

        public string FilenameBeilage
        {
            get { return filenameBeilage; }
            set { filenameBeilage = value; }
        }

        /// <summary>
        /// Returns only the file name part of the side-line image path. FileInfo is used just to
        /// split the path, and the file need not exist.
        /// </summary>
        public string FilenameBeilageOnly
        {
            get
            {
                if (!string.IsNullOrEmpty(filenameBeilage))
                {
                    FileInfo fi = new System.IO.FileInfo(filenameBeilage);
                    return fi.Name;
                }
                else
                    return string.Empty;

            }
        }

        /// <summary>
        /// Price as whole cents, zero-padded to seven digits: 5.20 gives 520, which gives
        /// "0000520". Math.Round uses banker's rounding on exact half cents, and a negative price
        /// gets a leading minus before the digits.
        /// </summary>
        public string RawPreis
        {
            get {
                int cInt = (int)Math.Round(preis * 100);
               return  string.Format("{0:D7}", cInt);
            }
        }

        /// <summary>
        /// The sign is derived from menge rather than from the received sign text, and zero counts
        /// as "+".
        /// </summary>
        public string Vorz
        {
            get {
                if (menge < 0)            
                    return "-";
                else
                    return "+";
            }
        }

        /// <summary>
        /// Pads the article text to at least 20 characters. Longer text is not cut, so fixed-width
        /// output grows.
        /// </summary>
        public string ArbezRaw
        {
            get {
                return arbez.PadRight(20);
            }
        }

        /// <summary>
        /// Five-digit zero-padded quantity. For till lines menge holds thousandths, so 1 unit gives
        /// "01000" and -1 unit gives "-01000".
        /// </summary>
        public string MengeRaw
        {
            get { return string.Format("{0:D5}",menge); }
        }

        public string Menge2Raw
        {
            get { return string.Format("{0:D5}", menge); }
        }

        /// <summary>
        /// Table number padded with zeros to 16 digits.
        /// </summary>
        public string TischRaw
        {
            get { return string.Format("{0:D16}", tisch); }
        }

        /// <summary>
        /// True when the side-line image path names an existing file. An empty path gives false,
        /// because File.Exists returns false for empty or invalid paths.
        /// </summary>
        public bool IsGrafBeilage
        {
            get
            {
                if (File.Exists(filenameBeilage))
                { 
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Loads the image from disk on every read and returns a new Image each time.
        /// Image.FromFile keeps the file open until that image is disposed, so the caller owns and
        /// should dispose the result. Returns null when the file is missing.
        /// </summary>
        public Image BitmapBeilage
        {
            get
            {
                if (File.Exists(filenameBeilage))
                {                  
                    isGrafBeilage = true;
                    _bitmapBeilage = Image.FromFile(filenameBeilage);
                    return _bitmapBeilage;
                
                }
                else
                {
                    isGrafBeilage = false;
                    return null;             
                }
            }
        }

        public decimal Bon2
        {
            get { return bon2; }
            set { bon2 = value; }
        }

        public bool VipBon
        {
            get { return _vipBon; }
            set { _vipBon = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        public bool NewBon
        {
            get { return _newBon; }
            set { _newBon = value; }
        }

        /// <summary>
        /// Constrctur Bonklasse
        /// </summary>
        /// <param name="row">Datarow aus Datenbankablage</param>
        public BonDisplayData(DataRow row)
        {
            // Reads a stored line by fixed column positions 0 to 31, skipping 18 and 27. Every
            // numeric, date and bool column must parse, or the constructor throws. A null row
            // leaves all fields at their defaults, so string fields without an initialiser stay
            // null.
            if(row != null)
            {      
                id = row[0].ToString();        
                datumVon = DateTime.Parse(row[1].ToString());
                datumBis = DateTime.Parse(row[2].ToString()); 
                arnr = row[3].ToString();
                arbez = row[4].ToString();
                preis = double.Parse(row[5].ToString());       
                kekurz = row[6].ToString();
                kebez = row[7].ToString();
                tisch = int.Parse(row[8].ToString());
                bon = decimal.Parse(row[9].ToString());
                status = row[10].ToString(); 
                beilage = row[11].ToString();
                idBeilage =row[12].ToString();
                menge = int.Parse(row[13].ToString());
                // The cancel quantity is the absolute value, so -2 and 2 both give 2.
                stornoMenge = Math.Abs(menge);
                reiheBeil = int.Parse(row[14].ToString());                
                bonReihe = long.Parse(row[15].ToString());  
                fertigZeitMin = int.Parse(row[16].ToString());
                kennzeichen = row[17].ToString();
                filenameBeilage = row[19].ToString();               
                
                // An empty column 20 means nothing has been handled yet.
                if (!string.IsNullOrEmpty(row[20].ToString()))
                    menge2 = int.Parse(row[20].ToString());
                else
                    menge2 = 0;

                // Column 21 must hold integer text; it is parsed as int and widened to decimal.
                bon2 = int.Parse(row[21].ToString());

                // DBNull in column 22 counts as not on the to-do list.
                if (row[22] != null && row[22] != DBNull.Value)
                    isOnToDoListe = bool.Parse(row[22].ToString());
                else
                    IsOnToDoListe = false;

                sortkz = int.Parse(row[23].ToString());
                umbukz = row[24].ToString();
                tischumbu = int.Parse(row[25].ToString());
                tischgruppenbez = row[26].ToString();
                _visible = bool.Parse(row[28].ToString());
                _newBon = bool.Parse(row[29].ToString());
                _isCombiBon = bool.Parse(row[30].ToString());
                // The room number is trimmed here, so GetFormatedZimmernummer strips its
                // characters from the trimmed text.
                zimmernummer = row[31].ToString().Trim();

                // Lines flagged "U" are transfers. A negative quantity marks the outgoing side,
                // and zero or positive marks the incoming line with a bon. Only lines without "U"
                // can be Storno, which happens when their quantity is negative.
                if (umbukz == "U" && menge <0)
                    _umbuchung = true;
                else if (umbukz == "U" && menge >= 0)
                {
                    _umbuchungPlusBon = true;
                }
                else
                {
                    if (menge < 0)
                        storno = true;
                    else
                        storno = false;
                }
            }
        }

        /// <summary>
        /// Parses one pipe-separated till line. Field 0 is the date as yyMMdd, field 1 the time as
        /// HHmm, field 2 the sign, and field 3 the quantity in thousandths. Any parse error is
        /// shown in a message box and passed on to the caller.
        /// </summary>
        public BonDisplayData(string data)
        {
            
            // Field layout by index: 0 date, 1 time, 2 sign, 3 quantity, 4 article number, 5
            // article text, 6 price in cents, 7 and 8 waiter short and long name, 9 table, 10 bon
            // number, 11 side-line flag, 12 image file name, 13 sort key, 14 transfer flag, 15
            // table group, and 16 to 20 only in the newer format.
            try
            {
                //13.02.2008 => bon schind am 2008-02-13
                string zeile = data;
                int jahr, monat, tag, stunde, minute;
                string[] spalten = zeile.Split('|');
                int pos = 0;  
                
                // The two-digit year gets "20" prepended, so only years 2000 to 2099 can result.
                string sjahr = spalten[0].Substring(pos,2);
                sjahr = "20" + sjahr;
                jahr =int.Parse(sjahr);
                pos = pos + 2;

                string smonat = spalten[0].Substring(pos, 2);
                monat = int.Parse(smonat);
                pos = pos + 2;

                string stag = spalten[0].Substring(pos, 2);
                tag = int.Parse(stag);
                // pos is reset because the time is read from its own field 1.
                pos = 0;

                string sstunde = spalten[1].Substring(pos, 2);
                stunde = int.Parse(sstunde);
                pos = pos + 2;

                string sminute = spalten[1].Substring(pos, 2);
                minute = int.Parse(sminute);
             
                // Seconds are always 0, and DatumBis equals DatumVon for till lines. An impossible
                // date or time throws ArgumentOutOfRangeException here.
                datumVon = new DateTime(jahr, monat, tag,stunde,minute,0);

                datumBis = datumVon;

                //08|B|00001000|001|00000000|KAFFEE 1TASSE|0520|K|BEDIENUNG|0501|0|00000048|00|J|U|000|150

                menge = int.Parse(spalten[3].Trim());
                // menge keeps the raw thousandths value, so "00002000" gives 2000 while dmenge
                // holds 2.0. StornoMenge is copied before the sign is applied, so it stays
                // positive.
                stornoMenge = menge;
                
                _mengeRaw = spalten[3];
                dmenge = Math.Round(double.Parse(spalten[3]) / 1000.0, 3);
                // Only the exact text "-" in field 2 negates the quantity; anything else is
                // treated as positive.
                if (spalten[2] == "-")
                { 
                    dmenge = dmenge * -1;
                    menge = menge * -1;
                }

                _vorz = spalten[2];

                arnr = spalten[4].Trim();
                arbez = spalten[5].Trim();

                // The price field is in cents, so "0520" gives 5.2. The zero branch gives the same
                // result the division would.
                if (double.Parse(spalten[6].Trim()) == 0)
                    preis = 0;
                else
                    preis = double.Parse(spalten[6].Trim())/ 100;
                
                kekurz = spalten[7].Trim();
                kebez = spalten[8].Trim();
           
                tisch = int.Parse(spalten[9].Trim());
                // The bon number must be integer text here, unlike the decimal column of stored
                // rows.
                bon = int.Parse(spalten[10].Trim());

                umbukz = spalten[14].Trim();

                // Unlike the DataRow constructor, a positive "U" line here does not set
                // UmbuchungPlusBon. It ends up neither a transfer-out nor Storno.
                _umbuchung = false;
                if (_vorz == "-" && umbukz == "U")
                {
                    _umbuchung = true;
                }
                else
                {
                    if (dmenge < 0)
                    {
                        storno = true;
                    }
                    else
                    {
                        storno = false;
                    }                        
                }

                status = "O";
                beilage = spalten[11].Trim();
                sortkz = int.Parse(spalten[13].Trim());   
                // The table group text is kept untrimmed.
                tischgruppenbez = spalten[15];

                // Fields 16 to 20 exist only in the newer line format. Reading them from an older
                // line throws an index error, which the catch shows and passes on.
                if (Variablen.IsVersion1601)
                {
                    if (spalten[16].Trim() == "1") _vipBon = true; else _vipBon = false;
                    if (spalten[17].Trim() == "1") _visible = true; else _visible = false;
                    if (spalten[18] == "1") _abrufsortkz = true; else _abrufsortkz = false;
                    if (spalten[19] == "1") _isCombiBon = true; else _isCombiBon = false;
                    zimmernummer = spalten[20].Trim();
                }
                else
                {
                    // Older format defaults: not VIP, visible, no Abruf flag. CombiBon keeps false
                    // and the room number stays empty.
                    _vipBon = false;
                    _visible = true;
                    _abrufsortkz = false;
                }

                // Every parsed line is marked new; stored rows take this flag from column 29.
                _newBon = true;

                // Side-line grouping: a "J" line inherits the ID and sort key that the last main
                // line stored in Variablen, and increments reihen. For example, a main line M
                // followed by two "J" lines gives reiheBeil 0, 1, 2, and both side lines carry M's
                // ID in IDBeilage and M's sort key.
                if (beilage == "J")
                {
                    idBeilage = Variablen.IDBeilage;
                    sortkz = Variablen.Sortierkennzeichen;
                    reihen = reihen + 1;
                }
                else
                {
                    idBeilage = string.Empty;
                    // This reset is followed further down by storing this main line's own sort
                    // key.
                    Variablen.Sortierkennzeichen = 0;
                    reihen = 0;
                }

                if(!string.IsNullOrEmpty(spalten[12].Trim()))
                {   
                  // Image files are looked up in BITMAPSFAX under the current working directory.
                  filenameBeilage = GetPathOfBitmapsFax()+ spalten[12].Trim();
                }
          
                GetDisplayBonsPvsw gebons = new GetDisplayBonsPvsw();
                // The value returned by GetMaxBonReihenFolge("O") is kept in the static bonreihen,
                // and the line is placed 100 after it. Side lines still run the query but then
                // reuse the main line's order value from Variablen.BonReihe, so the group sorts
                // together.
                bonreihen = gebons.GetMaxBonReihenFolge("O");    
                
                bonReihe = bonreihen + 100;

                if (beilage == "J")
                {
                    bonReihe = Variablen.BonReihe;
                }
                else
                {
                    Variablen.BonReihe = bonReihe;                 
                }    
          
                // This line's ID must exist before the block below publishes it to Variablen for
                // the side lines that follow.
                id = Guid.NewGuid().ToString();
                fertigZeitMin = 0;

                if (beilage != "J")
                {
                    Variablen.IDBeilage = id;
                    Variablen.Sortierkennzeichen = sortkz;
                    reihen = 0;
                }

                // reihen was set above: 0 for a main line, or the running count for a side line.
                reiheBeil = reihen;
                // The Kennzeichen comes from the shared setting, not from the till line.
                kennzeichen = Variablen.Kennzeichen;

                menge2 = 0;
                bon2 = 0;
                this.isOnToDoListe = false;
	
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
                throw;
            }
        }

        /// <summary>
        /// Depends on Environment.CurrentDirectory at the time of the call. It ends with a
        /// backslash so that a plain file name can be appended.
        /// </summary>
        public static string GetPathOfBitmapsFax()
        {
            return Environment.CurrentDirectory + "\\BITMAPSFAX\\";
        }

        /// <summary>
        /// Quantity still to handle. Returns 0 when all is handled, menge - menge2 when part is
        /// left, and menge itself when menge2 is larger. For example, menge 5 with menge2 2 gives
        /// 3, and menge 2 with menge2 5 gives 2.
        /// </summary>
        public int GetRestMenge()
        {
            if (menge2 == menge)
                return 0;

            if (menge > menge2)
                return menge - menge2;
            else
                return menge;
        }

        /// <summary>
        /// Adds m to the handled count only for quantities above 1. For 1 or less, the line is
        /// completed at once by setting menge2 to menge. For example, menge 3 after AddMenge2(1)
        /// twice has menge2 2, so GetRestMenge gives 1.
        /// </summary>
        public void AddMenge2(int m)
        {
            if (menge > 1)
            {              
                menge2 = menge2 + m;
            }
            else
            {
                menge2 = menge;
            }
        }

        public string Kennzeichen
        {
            get { return kennzeichen; }
            set { kennzeichen = value; }
        }
        
        public string ID
        {
            get { return id; }         
        }

        public DateTime DatumVon
        {
            get { return datumVon; }
            set { datumVon = value; }
        }

        public DateTime DatumBis
        {
            get { return datumBis; }
            set { datumBis = value; }
        }

        public int Menge
        {
            get { return menge; }
            set { menge = value; }
        }

        public double Dmenge
        {
            get { return dmenge; }           
        }

        public string Arnr
        {
            get { return arnr.Trim(); }
        }

        /// <summary>
        /// True for article numbers 9901 to 9999 inclusive. Non-numeric or null numbers make
        /// int.Parse throw, and the catch returns false.
        /// </summary>
        public bool isKommentarArtikel
        {

            get
            {
                try
                {
                    if (int.Parse(arnr) >= 9901 && int.Parse(arnr) <= 9999)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }


        public string ArBez
        {
            get { return arbez.Trim(); }
        }

        public double Preis
        {
            get { return preis; }
        }

        public string KellnerKurz
        {
            get { return kekurz.Trim(); }
        }

        public string KellnerBez
        {
            get { return kebez.Trim(); }
        }
        
        public int Tisch
        {
            get { return tisch; }
            set { tisch = value; }
        }

        /// <summary>
        /// Tischnummer im Format: TT.vv (vorne punkt)
        /// </summary>
        public string sTisch
        {
            // The table number is stored times 100, so 1205 shows as "12.05" using the current
            // culture's decimal separator.
            get { return string.Format("{0:F2}", System.Math.Round(tisch / 100.0, 2)); }
        }

        /// <summary>
        /// Umbuchungs-Tischnummer im Format: TT
        /// </summary>
        public string sTischUmbu
        {
            // Integer division drops the two sub-table digits, so 1205 gives "12".
            get { return string.Format("{0:D}", tischumbu / 100); }
        }

        /// <summary>
        /// Tischnummer im Format: TT
        /// </summary>
        public string sTischOhneKomma
        {
            get { return string.Format("{0:D}", tisch / 100); }
        }

        /// <summary>
        /// Prüfung ob kommatisch oder nicht
        /// </summary>
        public bool IsKommaTisch
        {

            get
            {
                try
                {
                    // True when the last two digits of the table number are not 00, so 1205 gives
                    // true and 1200 gives false. A one-digit number makes Substring throw, which
                    // returns false.
                    string tschge = this.tisch.ToString();
                    int t = int.Parse(tschge.Substring(tschge.Length - 2));
                    if (t > 0)
                        return true;
                    return false;
                }
                catch
                {
                    return false;
                }



            }
        }

        /// <summary>
        /// gibt Tischnummer OHNE Komma verstellt zurück
        /// </summary>
        public long lngTisch
        {
            // Same integer division as sTischOhneKomma, returned as long.
            get { return tisch / 100; }
        }

        /// <summary>
        /// der private Variable wird hier der Bonnummer übernomen
        /// </summary>
        public decimal BonNr
        {
            get { return bon; }
            set { bon = value; }
        }

        /// <summary>
        /// der private Variable wird hier der Original-Bonnummer übernomen
        /// </summary>
        public int BonNrOriginal
        {
            get { return bonOriginal; }
            set { bonOriginal = value; }
        }

        public string Status
        {
            get { return status.Trim(); }
            
        }

        /// <summary>
        /// Bon ist Beilage oder nicht
        /// </summary>
        public string Beilage
        {
            get { return beilage.Trim(); }
        }

        /// <summary>
        /// die AbschlussID der Beilage
        /// </summary>
        public string IDBeilage
        {
            get { return idBeilage; }
            set { idBeilage = value; }
        }
        public bool Storno
        {
            get { return storno; }        
        }

        /// <summary>
        /// ReiheBeil benötigt im Auftragsdrucker, alle beilagen
        /// mit gleicher abschlussid und gleicher reihenbeil gehören
        /// zusammen
        /// </summary>
        public int ReiheBeil
        {
            get { return reiheBeil; }
        }
        /// <summary>
        /// die Fertigungszeit in Minuten laut Artikelstamm
        /// </summary>
        public int FertigZeitInMin
        {

            get { return fertigZeitMin; }
        }

        public long BonReihe
        {
            get { return bonReihe; }
            set { bonReihe = value; }
        }

        public string ArnrOhneVornullen
        {
            // Removes leading zeros by integer parsing, so "0520" gives "520". Throws for
            // non-numeric article numbers.
            get { return int.Parse(arnr.Trim()).ToString(); }
        }

        public void SetNewID()
        {
            // Only this line's ID changes; side lines that already copied the old ID into
            // IDBeilage keep the old value.
            id =Guid.NewGuid().ToString();
        }
        

        public string GetTimeDiffMinuten()
        {
            // Minutes since DatumVon with two decimals, so 90 seconds gives "+1.50" in the current
            // culture's number format.
            return "+" + string.Format("{0:F2}",(DateTime.Now-this.datumVon).TotalMinutes);
        }

        /// <summary>
        /// Static: holds the last value read in the parsing constructor and is shared by all
        /// instances.
        /// </summary>
        private static int bonreihen = 0;

        public bool IsOnToDoListe
        {
            get { return isOnToDoListe; }
            set { isOnToDoListe = value; }
        }
    }

    /// <summary>
    /// Summed quantity per article, read from a row with the named columns Artikelbez, Summe and
    /// artikelnr. Summe must be integer text. A null row leaves all fields unset.
    /// </summary>
    public class BonDisplayArtikelKumuliert
    {
        private string artikelbez;
        private int menge;
        private string artikelnr;

        public string Artikelnr
        {
            get { return artikelnr; }
        }


        public BonDisplayArtikelKumuliert(DataRow row)
        {
            if(row != null)
            {
                artikelbez = row[("Artikelbez")].ToString();
                menge = int.Parse(row[("Summe")].ToString());
                artikelnr = row[("artikelnr")].ToString();
            }      
        }

        public string Artielbez
        {
            get { return artikelbez; }
        }

        public int Menge
        {
            get { return menge; }
        }
    }

    /// <summary>
    /// Groups one stored row with a quantity and the rows of its side lines.
    /// </summary>
    public class BonDisplayMenueBon
    {
        double _menge;
        System.Data.DataRow _datarow;
        List<DataRow> _listbeil;
        public double Menge
        {

            get { return _menge; }
            set { _menge = value; }
        }

        public System.Data.DataRow Datarow
        {
            get { return _datarow; }
            set { _datarow = value; }
        }

        public List<DataRow> Listbeil
        {

            get { return _listbeil; }
            set { _listbeil = value; }

        }

        public BonDisplayMenueBon()
        {

            // Listbeil starts as an empty list, so callers can add to it without a null check
            // unless they replace it.
            _listbeil = new List<DataRow>();
        }
    }

    /// <summary>
    /// Display settings with defaults set in the constructor. All properties are plain get and set
    /// except Slave.
    /// </summary>
    public class BonDisplayEinst
    {
        private string messagePath;
        private Color coffenH;
        private Color coffenV;
        private Color cfertigH;
        private Color cfertigV;
        private Color cstornoH;
        private Color cstornoV;
        private Color cwaitH;
        private Color cwaitV;
        private int ttimeWait;
        private Font dispfont;
        private long arnrbis;
        private long arnrvon;
        private bool slave;
        private string masternumber;
        private bool gesbonoption;
        private bool autmessagesend;
        private bool bonsloeschen;
        private bool neueBonsgraf;
        private int neueBonsDuration = 0;
        private bool signalbeibon; 
        private bool onlyBonListing;

        public bool Bonsloeschen
        {
            get { return bonsloeschen; }
            set { bonsloeschen = value; }

        }
        public bool NeueBonsgraf
        {
            get { return neueBonsgraf; }
            set { neueBonsgraf = value; }
        }

        public int NeueBonsDuration
        {
            get { return neueBonsDuration; }
            set { neueBonsDuration = value; }
        }

        public bool Signalbeibon
        {
            get { return signalbeibon; }
            set { signalbeibon = value; }
        }


        private string messagetext1 = string.Empty;
        private string messagetext2 = string.Empty;
        private string messagetext3 = string.Empty;
        private string messagetext4 = string.Empty;
        public string Messagetext1
        {
            get { return messagetext1; }
            set { messagetext1 = value; }
        }

        public string Messagetext2
        {
            get { return messagetext2; }
            set { messagetext2 = value; }
        }

        public string Messagetext3
        {
            get { return messagetext3; }
            set { messagetext3 = value; }
        }

        public string Messagetext4
        {
            get { return messagetext4; }
            set { messagetext4 = value; }
        }

        private bool fertigeBonsRetour = false;



        public BonDisplayEinst()
        {
            // Defaults: the message path is the working directory at construction time, the wait
            // time is 10, the font is Times New Roman 9.75 pt, the article range is 0 to 0, and
            // GesbonOptions is off. Fields not set here keep false, null or 0.
            messagePath = Environment.CurrentDirectory;
            coffenH =Color.Red;
            coffenV = Color.Black;
            cfertigH = Color.Green;
            cfertigV = Color.Black;
            cstornoH = Color.Beige;
            cstornoV = Color.Black;
            cwaitH =Color.Azure;
            cwaitV = Color.Black;
            ttimeWait = 10;
            float it = 9.75f;
            dispfont = new Font("Times New Roman", it);
            arnrvon = 0;
            arnrbis = 0;
            gesbonoption = false;
            
        }

        public string MessagePath
        {
            get { return messagePath; }
            set { messagePath = value; }
        }

        public Color COffenH
        {
            get { return coffenH; }
            set { coffenH = value; }
        }

        public Color COffenV
        {
            get { return coffenV; }
            set { coffenV = value; }
        }

        public Color CFertigH
        {
            get { return cfertigH; }
            set { cfertigH = value; }
        }

        public Color CFertigV
        {
            get { return cfertigV; }
            set { cfertigV = value; }
        }

        public Color CStornoH
        {
            get { return cstornoH; }
            set { cstornoH = value; }
        }

        public Color CStornoV
        {
            get { return cstornoV; }
            set { cstornoV = value; }
        }

        public Color CWaitH
        {
            get { return cwaitH; }
            set { cwaitH = value; }
        }

        public Color CWaitV
        {
            get { return cwaitV; }
            set { cwaitV = value; }
        }

        public int TTimeWait
        {
            get { return ttimeWait; }
            set { ttimeWait = value; }
        }

        public System.Drawing.Font DispFont
        {
            get { return dispfont; }
            set { dispfont = value; }
        }
        
        public bool Slave
        {
            // Slave always reads false and every write stores false, so this property cannot
            // switch slave mode on.
            get { 
                return false;
            }
            set 
            { 
                slave = false;
            }
        }

        public bool FertigeBonsRetour
        {
            get { return fertigeBonsRetour; }
            set { fertigeBonsRetour = value; }
        }
        public string Masternumber
        {
            get { return masternumber; }
            set { masternumber = value; }
        }

        public bool GesbonOptions
        {
            get { return gesbonoption; }
            set
            {
                gesbonoption = value;
            }
        }

        public long Arnrbis
        {
            get { return arnrbis; }
            set { arnrbis = value; }
        }


        public long Arnrvon
        {

            get { return arnrvon; }
            set { arnrvon = value; }
        }

        public bool Autmessagesend
        {
            get { return autmessagesend; }
           
            set { autmessagesend = value; }
        }

        public bool OnlyBonListing
        {
            get { return onlyBonListing; }
            set { onlyBonListing = value; }
        }
    }

   

    public class WriteMessageFile
    {
        /// <summary>
        /// Parent directory of the working directory: true returns it without a trailing backslash,
        /// false with one. For example, ...\A\B gives ...\A or ...\A\.
        /// </summary>
        public static string GetPathOfKasse(bool withoutDirDelimiter)
        {

            if (withoutDirDelimiter)
                return Environment.CurrentDirectory.Substring(0, Environment.CurrentDirectory.LastIndexOf("\\"));
           else
                return Environment.CurrentDirectory.Substring(0,Environment.CurrentDirectory.LastIndexOf("\\")+1);
        }
                
        /// <summary>
        /// Appends text as one line to a file named MESSAGE plus the trimmed ke plus .txt, encoded
        /// as Windows-1252 and created if absent. Exceptions while writing are shown in a message
        /// box and not passed on. A failure while opening the file reaches the caller, because the
        /// writer is created outside the try.
        /// </summary>
        public static void WriteMessageToFile(string text,string ke)
        {
            string  pathmessage = string.Empty;
            if(!Directory.Exists(Variablen.messagepath))
                Variablen.messagepath = Environment.CurrentDirectory;

            // The shared path is set to the working directory here regardless of the check above,
            // so the message file is written there.
            Variablen.messagepath = Environment.CurrentDirectory;

            if(string.IsNullOrEmpty(Variablen.messagepath)) 
            {
                pathmessage = Environment.CurrentDirectory +"\\MESSAGE"+ ke.Trim() +".txt";               
            }
            else
            {
                pathmessage = Variablen.messagepath + "\\MESSAGE" + ke.Trim() + ".txt";    
            }
                
            StreamWriter sw = new StreamWriter(pathmessage,true,Encoding.GetEncoding(1252));
                try
                {
                    sw.WriteLine(text);
                }catch(IOException ioe)
                {
                    MessageBox.Show(ioe.Message);
                    return;
                }
                catch(Exception e)
                {
                    MessageBox.Show(e.Message);
                    return;
                }
                finally
                {
                    sw.Close();
                }
        }
    }

    /// <summary>
    /// Klasse liest die Bondateien der Kassen aus und legt die Zeilen in Variablen ab
    /// </summary>
    
    public class CheckBonFile
    {
        private StreamReader sr;
        private string _filename;
        
         public CheckBonFile()
         {
             _filename = string.Empty;     
         }

        public void CheckFile(string ws)
        {
            // Kennzeichen must be integer text, or this throws before any file work starts.
            string kassennr = string.Format("{0:D3}", int.Parse(Variablen.Kennzeichen));

            string file = Variablen.PfadKdisp + "\\KASSE" + ws + "-KDISP" + Variablen.Kennzeichen + ".txt";
            // The pattern has no wildcards, so at most the one exact till file is found.
            string[] dispfile = System.IO.Directory.GetFiles(Variablen.PfadKdisp, "KASSE"+ ws + "-KDISP" + Variablen.Kennzeichen + ".txt");
                      
            string s = string.Empty;
            try
            {
                if (dispfile.Length > 0)
                {
                    List<string> listbons = new List<string>();

                    foreach (string f in dispfile)
                    {

                            // Renaming claims the file, so the till can start a fresh file under
                            // the original name while this copy is read. The tick count keeps each
                            // claimed name unique. If the file is still held open, Move throws an
                            // IOException, which is swallowed, and the file is tried again on the
                            // next call.
                            string guid = "_" + DateTime.Now.Ticks.ToString();
                            string file2 = f.ToUpper().Replace(".TXT", guid + ".ALT");

                            System.IO.File.Move(f, file2);
                            System.Threading.Thread.Sleep(20);
                       
                        if (File.Exists(file2))
                        {
                            
                            // Lines are read as Windows-1252 text, and the claimed file is then
                            // deleted so each line is delivered once.
                            using (StreamReader sr = new StreamReader(file2, System.Text.Encoding.GetEncoding(1252)))
                            {
                                while ((s = sr.ReadLine()) != null)
                                {
                                    listbons.Add(s);
                                }
                                sr.Close();
                            }
                            File.Delete(file2);
                        }
                    }
                    // The shared list is replaced only when a file was found; otherwise the
                    // previous Variablen.bonList stays as it was.
                    Variablen.bonList = listbons;                  
                    
                }
            }catch(IOException)
            {
            }          
        }

        /// <summary>
        /// Same claim, read and delete steps as CheckFile, but for the file KDISP plus Kennzeichen
        /// plus -MASTER plus Kennzeichen plus .txt, with the lines stored in
        /// Variablen.bonSlaveList.
        /// </summary>
        public void CheckFileSlave(string ws)
        {
            string kassennr = string.Format("{0:D3}", int.Parse(Variablen.Kennzeichen));

            string file = Variablen.PfadKdisp + "\\KDISP" + Variablen.Kennzeichen + "-MASTER" + Variablen.Kennzeichen + ".txt";
            string[] dispfile = System.IO.Directory.GetFiles(Variablen.PfadKdisp, "KDISP" + Variablen.Kennzeichen + "-MASTER" + Variablen.Kennzeichen + ".txt");
                      
            string s = string.Empty;
            try
            {
                if (dispfile.Length > 0)
                {
                    List<string> listbons = new List<string>();

                    foreach (string f in dispfile)
                    {

                        string guid = "_" + DateTime.Now.Ticks.ToString();
                        string file2 = f.ToUpper().Replace(".TXT", guid + ".ALT");

                        System.IO.File.Move(f, file2);
                        System.Threading.Thread.Sleep(20);
                       
                        if (File.Exists(file2))
                        {
                            
                            using (StreamReader sr = new StreamReader(file2, System.Text.Encoding.GetEncoding(1252)))
                            {
                                while ((s = sr.ReadLine()) != null)
                                {
                                    listbons.Add(s);
                                }
                                sr.Close();
                            }
                            File.Delete(file2);
                        }
                    }
                    Variablen.bonSlaveList = listbons;                  
                    
                }
            }catch(IOException)
            {
            }          
        }

    }
    /// <summary>
    /// klasse schreibt Exepthions im Programmverzeichnis in die datei error.log
    /// </summary>
    public class ClsWriteLog
    {
        /// <summary>
        /// Appends a line to Error.log in PfadKdisp with the long date, the long time, the message
        /// and the function name. Any exception, including one when opening the file, is swallowed,
        /// so logging does not throw.
        /// </summary>
        public static void WriteLogFile(String Message,String func)
        {
            System.IO.StreamWriter sw = null;
           try
            {
                sw = new System.IO.StreamWriter(Variablen.PfadKdisp+"\\Error.log",true);

                sw.WriteLine(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + " " + Message + " Funktion: " +  func);
            }catch(Exception)
            {
                if (sw != null)
                    sw.Close();            
            }finally
            {
                if (sw != null)
                    sw.Close();
            }
        }

        /// <summary>
        /// Control log written to Kontrolle_Bons.log only when Variablen.WriteKontrollLog is set.
        /// Uses the same timestamp format and error handling as the error log, without a function
        /// name.
        /// </summary>
        public static void WriteLogFile(String Message)
        {
            if (!Variablen.WriteKontrollLog)
                return;

            System.IO.StreamWriter sw = null;
            try
            {
                sw = new System.IO.StreamWriter(Variablen.PfadKdisp + "\\Kontrolle_Bons.log", true);

                sw.WriteLine(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + " " + Message);
            }
            catch (Exception)
            {
                if (sw != null)
                    sw.Close();
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }
    }
}
