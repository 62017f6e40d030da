/*
 * Exchanges control files with a card payment program through a shared transfer directory.
 * ElPayAbbuchungRegular writes an infile with the function code, amount and other request lines,
 * but only when CheckAktivFile succeeds. CheckOutFile lets a caller test for the result file, and
 * ReadOutFileAfterTransaktion parses it line by line. The parsed key values go into the instance
 * fields and the print lines into one StringBuilder per receipt; it then writes those receipts to
 * text files and deletes the outfile. GetPositiveAntwort and GetFehlerAntwort turn the parsed
 * fields into pipe-separated answer strings. ReadFehlerCodes looks up a text block for an error
 * code in an embedded resource, and StringUtils centres print lines.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using KasseElPayInterface.Properties;

namespace KasseElPayInterface
{
    public class cElPayInterface
    {
        /// <summary>
        /// Receipt currently being filled by ValidateOutfile; replaced by a new builder each time a
        /// print line starts a new receipt.
        /// </summary>
        StringBuilder sb = null;
        private string _uhrzeit = null;
        private string _verfalldatum = null;
        private string _pan = null;
        private string _fehlercode = null;
        private string _fehlertext = null;
        private string _belegnummer = null;
        private string _datum = null;
        private string _kartenart = null;
        private string _kartenname = null;
        private string _tracenumber = null;

        /// <summary>
        /// Set to true by WriteBelege once at least one non-empty receipt file has been written,
        /// and reset by InitVariablen at the start of each request.
        /// </summary>
        public bool BelegeVorhanden
        {
            get { return _belegeVorhanden; }
            set { _belegeVorhanden = value; }
        }


        /// <summary>
        /// Uhrzeit
        /// </summary>
        public string Uhrzeit
        {
            get { return _uhrzeit; }
            set { _uhrzeit = value; }
        }


        /// <summary>
        /// Verfalldatum
        /// </summary>
        public string Verfalldatum
        {
            get { return _verfalldatum; }
            set { _verfalldatum = value; }
        }


        /// <summary>
        /// Pan (Kartennummer)
        /// </summary>
        public string Pan
        {
            get { return _pan; }
            set { _pan = value; }
        }


        /// <summary>
        /// Fehlercode
        /// </summary>
        public string Fehlercode
        {
            get { return _fehlercode; }
            set { _fehlercode = value; }
        }


        /// <summary>
        /// Fehlercode (int)
        /// </summary>
        public int iFehlercode
        {
            // int.Parse throws when the code is empty or not numeric, for example right after
            // InitVariablen or when the outfile had no Fehlercode line.
            get { return int.Parse(_fehlercode); }
        }


        /// <summary>
        /// Fehlertext
        /// </summary>
        public string Fehlertext
        {
            get { return _fehlertext; }
            set { _fehlertext = value; }
        }


        /// <summary>
        /// Belegnnummer
        /// </summary>
        public string Belegnummer
        {
            get { return _belegnummer; }
            set { _belegnummer = value; }
        }


        /// <summary>
        /// Datum
        /// </summary>
        public string Datum
        {
            get { return _datum; }
            set { _datum = value; }
        }


        /// <summary>
        /// Kartenart
        /// </summary>
        public string Kartenart
        {
            get { return _kartenart; }
            set { _kartenart = value; }
        }


        /// <summary>
        /// Kartenname
        /// </summary>
        public string Kartenname
        {
            get { return _kartenname; }
            set { _kartenname = value; }
        }

        /// <summary>
        /// Tracenummer
        /// </summary>
        public string Tracenumber
        {
            get { return _tracenumber; }
            set { _tracenumber = value; }
        }



        /// <summary>
        /// File paths derived in the constructor; the infile and outfile names end in the client
        /// number, so each register has its own pair in the same transfer directory.
        /// </summary>
        private string _clientNumber        = string.Empty;
        private string _infile              = string.Empty;
        private string _outfile             = string.Empty;
        private string _aktivfile           = string.Empty;
        private string _transferPath        = string.Empty;
        private string _savePath            = string.Empty;
        private string _belegPath           = string.Empty;

        private string _software = string.Empty;
        private string _version = string.Empty;
        private string _druckbreite = string.Empty;
        private string _ws = string.Empty;

        /// <summary>
        /// All receipts of one outfile in order; WriteBelege writes each non-empty entry as its own
        /// file.
        /// </summary>
        private List<StringBuilder> listsb = null;
        private bool _belegeVorhanden = false;


        /// <summary>
        /// Konstruktor zur Initialisierung des ElPay-Interfaces
        /// </summary>
        /// <param name="clientnumber">Kassenummer (Kassenplatz beginnend mit 0)</param>
        /// <param name="transferpath">Transfertpfadlaufwerk für die Uebertragung der Steuerungsdatei</param>
        /// <param name="savePath">Speicherpfad</param>
        /// <param name="belegpath">Belegpfad für die Belege</param>
        public cElPayInterface(string ws, string clientnumber, string transferpath, string savePath, string belegpath, string softwarename, string version, string druckbreite)
        {
            // Any exception is only shown in a message box, so the object can be left with some
            // paths set and others still empty.
            try
            {
                _clientNumber = clientnumber;
                _transferPath = transferpath;
                _savePath = savePath;
                _ws = ws;
                // With transfer path T and client number 3 this gives T\infile.3 and T\outfile.3,
                // while the aktiv file name is shared by all clients.
                _infile = _transferPath + @"\infile." + clientnumber;
                _outfile = _transferPath + @"\outfile." + clientnumber;
                _aktivfile = _transferPath + @"\aktiv.$$$";

                _software = softwarename;
                _version = version;
                _druckbreite = druckbreite;
                // Receipts always go to a CC subfolder of the given path, which is created here if
                // it does not exist yet.
                _belegPath = belegpath + @"\CC";

                if (!Directory.Exists(_belegPath))
                    Directory.CreateDirectory(_belegPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler Konstruktor Elpay: " + ex.Message);
            }
        }


        /// <summary>
        /// Erzeugt eine Inputdatei für die Steuerungsdatei, sofern die Aktivdatei vorhanden ist.
        /// Das Transaktionsergebnis wird mit ReadOutFileAfterTransaktion gelesen; erzeugte Belege werden im Verzeichnis belegpath/CC abgelegt.
        /// </summary>
        /// <param name="elpfunktion">Auszuführende Funktion(en)->ElPayFunktionen</param>
        /// <param name="betrag">Betrag in Cent (ganze Zahl ohne Komma darum muss der Wert mit einem Faktor von 100 multipliziert werden -> 10,10€ = 1010 Cent</param>
        /// <param name="beleg">Belegnummer muss eindeutig sein (max 4 Stellen)</param>
        /// <param name="waehrung">3-stelliger Währungscode (EUR, USD...)</param>
        /// <param name="spur1">reservierter Magnetstreifencontent für Spur1, wird die ganze Transaktion ausschließlich mit der Kartenlesung sichergestellt muss hier der Spureninhalt eingelesen werden</param>
        /// <param name="spur2">reservierter Magnetstreifencontent für Spur2 ( siehe auch Spur1)</param>
        /// <param name="spur3">reservierter Magnetstreifencontent für Spur3 ( siehe auch Spur1)</param>
        /// <returns></returns>
        public bool ElPayAbbuchungRegular(ElPayFunktionen elpfunktion, string betrag, string beleg, string waehrung, string spur1, string spur2, string spur3, string druckbreite)
        {
            // Clears the results of the previous transaction so that stale values are not read
            // after this request.
            InitVariablen();

            // Replaces the width from the constructor; ValidateOutfile later parses this value to
            // centre print lines.
            _druckbreite = druckbreite;

            string eaelpfunktion = "";

            // Maps the enum to the two-digit function code written to the infile; an unmapped
            // value leaves the code empty and writes "Funktion:" with nothing after it.
            switch (elpfunktion)
            {
                case ElPayFunktionen.Autorisieren:
                    eaelpfunktion = "00";
                    break;
                case ElPayFunktionen.Stornieren:
                    eaelpfunktion = "01";
                    break;
                case ElPayFunktionen.Manuell:
                    eaelpfunktion = "10";
                    break;
                case ElPayFunktionen.ManuellStorno:
                    eaelpfunktion = "11";
                    break;
                case ElPayFunktionen.Gutschrift:
                    eaelpfunktion = "12";
                    break;
                case ElPayFunktionen.GutschriftManuell:
                    eaelpfunktion = "13";
                    break;
                case ElPayFunktionen.Trinkgeld:
                    eaelpfunktion = "50";
                    break;
                case ElPayFunktionen.TrinkgeldStorno:
                    eaelpfunktion = "51";
                    break;
                case ElPayFunktionen.TrinkgeldUpdateManuell:
                    eaelpfunktion = "52";
                    break;
                case ElPayFunktionen.TrinkgeldUpdateManuellStorno:
                    eaelpfunktion = "53";
                    break;
                case ElPayFunktionen.Diagnose:
                    eaelpfunktion = "97";
                    break;
                case ElPayFunktionen.Kassenschnitt:
                    eaelpfunktion = "99";
                    break;
            }

            try
            {
                // The infile is written only when the aktiv check passes; otherwise nothing is
                // written and the method returns false.
                if (CheckAktivFile())
                {
                    // Overwrites any existing infile for this client, written in code page 1252.
                    using (StreamWriter sw = new StreamWriter(_infile, false, Encoding.GetEncoding(1252)))
                    {
                        sw.WriteLine("Funktion:" + eaelpfunktion);

                        // Leading zeros are stripped, so "0042" becomes "42"; a value made only of
                        // zeros becomes empty and is written as "Beleg:" or "Betrag:" with no
                        // number.
                        if (!string.IsNullOrEmpty(beleg))
                            sw.WriteLine("Beleg:" + beleg.TrimStart('0'));

                        if (!string.IsNullOrEmpty(betrag))
                            sw.WriteLine("Betrag:" + betrag.TrimStart('0'));

                        if (!string.IsNullOrEmpty(waehrung))
                            sw.WriteLine("Valuta:" + waehrung);

                        if (!string.IsNullOrEmpty(spur1))
                            sw.WriteLine("Spur1:" + spur1);

                        if (!string.IsNullOrEmpty(spur2))
                            sw.WriteLine("Spur2:" + spur2);

                        if (!string.IsNullOrEmpty(spur3))
                            sw.WriteLine("Spur3:" + spur3);

                        // Width, software name and version are written unconditionally, even when
                        // empty.
                        sw.WriteLine("Druckbreite:" + druckbreite);
                        sw.WriteLine("Softwarename:" + _software);
                        sw.WriteLine("Softwareversion:" + _version);

                        sw.Close();
                    }

                    // True only means the infile was written; the transaction result has to be
                    // read later with ReadOutFileAfterTransaktion.
                    return true;
                }
            }
            catch (Exception)
            {
            }

            // Reached when the aktiv check fails or writing throws; the exception is discarded.
            return false;
        }

        /// <summary>
        /// Only tests for existence; the file may still be empty, which ReadOutFileAfterTransaktion
        /// treats as no result.
        /// </summary>
        public bool CheckOutFile()
        {
            return File.Exists(_outfile);
        }


        /// <summary>
        /// Always returns false without doing anything.
        /// </summary>
        public bool ElPayAbbuchungManuell()
        {
            return false;
        }

        /// <summary>
        /// Sets every result field to empty rather than null, so string operations on them after a
        /// new request do not hit null.
        /// </summary>
        private void InitVariablen()
        {
            _belegnummer = string.Empty;
            _datum = string.Empty;
            _uhrzeit = string.Empty;
            _verfalldatum = string.Empty;
            _pan = string.Empty;
            _kartenart = string.Empty;
            _kartenname = string.Empty;
            _fehlercode = string.Empty;
            _fehlertext = string.Empty;
            _tracenumber = string.Empty;
            _belegeVorhanden = false;
        }

        /// <summary>
        /// Returns code and text joined by a pipe, for example "05|text"; either part is empty if
        /// the outfile had no such line.
        /// </summary>
        public string GetFehlerAntwort()
        {
            return Fehlercode + "|" + Fehlertext;
        }

        /// <summary>
        /// Builds a fixed-order, pipe-terminated answer from the parsed fields; the tip fields are
        /// always empty and the checksum is always "0".
        /// </summary>
        public string GetPositiveAntwort()
        {
            StringBuilder sbout = new StringBuilder();

            int kartenart;
            int belegnummer;

            // Non-numeric or empty card type and receipt number fall back to 0 instead of
            // throwing.
            if (!int.TryParse(_kartenart, out kartenart))
            {
                kartenart = 0;
            }
            if (!int.TryParse(_belegnummer, out belegnummer))
            {
                belegnummer = 0;
            }


            // Date must have three dot-separated parts and time three colon-separated parts; with
            // fewer parts, such as an empty field, the indexing below throws.
            string[] datumdd = _datum.Split('.');
            string[] zeitddmm = _uhrzeit.Split(':');

            // The separators are dropped, so time "10:15:30" becomes "101530" and the date parts
            // are likewise joined without dots.
            string idahrtag = datumdd[0] + datumdd[1] + datumdd[2];
            string idzeit = zeitddmm[0] + zeitddmm[1] + zeitddmm[2];

            string trinkgeldfuerpersonal = "";
            string trinkgeldfuerpersonal_betrag = "";
            string trinkgeldfuerpersonal_waehrung = "";

            // Card type is zero-padded to four digits (5 becomes "0005"), card name padded with
            // spaces to 90 and PAN to 30 characters.
            sbout.Append(string.Format("{0:D4}", kartenart) + "|");                     //KartenartNummer
            sbout.Append(_kartenname.PadRight(90) + "|");                               //Kartenname
            sbout.Append(_pan.PadRight(30) + "|");                                      //Kartennummer
            sbout.Append(_verfalldatum + "|");                                          //Verfalldatum 
            // Receipt number is zero-padded to twelve digits, so 17 becomes "000000000017".
            sbout.Append(string.Format("{0:D12}", belegnummer) + "|");                  //Belegnummer
            sbout.Append(idahrtag + "|");                                               //Datum
            sbout.Append(idzeit + "|");                                                 //Uhrzeit
            sbout.Append(trinkgeldfuerpersonal + "|");                                  //Trinkgeldfürpersonal
            sbout.Append("0" + "|");                                                   //Belegchecksumme
            sbout.Append(trinkgeldfuerpersonal_betrag + "|");                           //Trinkgeldfürpersonalbetrag
            sbout.Append(trinkgeldfuerpersonal_waehrung + "|");                         //Trinkgeldfürpersonalwährung

            return sbout.ToString();
        }

        /// <summary>
        /// Lesen der OutFile (Resultfile) nach einer Transaktion, Schreiben der Belege und Löschen der OutFile.
        /// </summary>
        /// <returns></returns>
        public bool ReadOutFileAfterTransaktion()
        {
            try
            {
                // Returns false without touching any state when the outfile is missing or empty,
                // so the caller can keep checking.
                if (File.Exists(_outfile))
                {
                    FileInfo fi = new FileInfo(_outfile);

                    if (fi.Length > 0)
                    {
                        // Fresh receipt state for this outfile; print lines that arrive before any
                        // line starting a receipt go into this builder, which is not in listsb and
                        // so is never written.
                        sb = new StringBuilder();
                        listsb = new List<StringBuilder>();

                        using (StreamReader sr = new StreamReader(_outfile, Encoding.GetEncoding(1252)))
                        {
                            string line = string.Empty;
                            while ((line = sr.ReadLine()) != null)
                            {
                                // Each line is matched against all known keys independently;
                                // parsing errors in a line are swallowed there.
                                ValidateOutfile(line);
                            }
                        }

                        // Receipts are written before the outfile is deleted; if WriteBelege
                        // throws, the catch returns false and the outfile stays in place.
                        WriteBelege();
                        MoveOutFileToSaveDir();

                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the outfile so that CheckOutFile and a later read do not pick up this result
        /// again.
        /// </summary>
        private void MoveOutFileToSaveDir()
        {
            try
            {
                if (File.Exists(_outfile))
                {
                    File.Delete(_outfile);
                }
            }
            catch
            {
                // Retries the delete once; a second failure propagates to
                // ReadOutFileAfterTransaktion, which then returns false.
                File.Delete(_outfile);
            }
        }

        /// <summary>
        /// Parses one outfile line: key lines set result fields from the text after the last colon,
        /// and "Druckzeile" lines build the receipt text.
        /// </summary>
        private void ValidateOutfile(string data)
        {
            try
            {
                // Keys are matched with case-sensitive Contains, so "Verfalldatum:" does not also
                // match "Datum:".
                if (data.Contains("Fehlercode:"))
                {
                    _fehlercode = data.Substring(data.LastIndexOf(':') + 1);
                }
                if (data.Contains("Fehlertext:"))
                {
                    _fehlertext = data.Substring(data.LastIndexOf(':') + 1);
                }
                if (data.Contains("Beleg-Nr:"))
                {
                    _belegnummer = data.Substring(data.LastIndexOf(':') + 1);
                }
                if (data.Contains("Verfalldatum:"))
                {
                    _verfalldatum = data.Substring(data.LastIndexOf(':') + 1);
                }
                if (data.Contains("PAN:"))
                {
                    _pan = data.Substring(data.LastIndexOf(':') + 1);
                }
                // Time uses the first colon so a value like "10:15:30" is kept whole; only time
                // and date lines are skipped when they are print lines.
                if (data.Contains("Uhrzeit:") && !data.Contains("Druckzeile"))
                {
                    _uhrzeit = data.Substring(data.IndexOf(':') + 1);
                }
                if (data.Contains("Datum:") && !data.Contains("Druckzeile"))
                {
                    _datum = data.Substring(data.LastIndexOf(':') + 1);
                }
                if (data.Contains("Kartenart:"))
                {
                    _kartenart = data.Substring(data.LastIndexOf(':') + 1);
                }
                if (data.Contains("Karte:"))
                {
                    _kartenname = data.Substring(data.LastIndexOf(':') + 1);
                }
                if (data.Contains("Trace-Nr:"))
                {
                    _tracenumber = data.Substring(data.LastIndexOf(':') + 1);
                }

                // Print lines start a new receipt when they contain "S;" or are "Druckzeile1:";
                // all other print lines are appended to the current receipt.
                if (data.Contains("Druckzeile"))
                {
                    if (data.Contains("S;") || data.Contains("Druckzeile1:"))
                    {
                        sb = new StringBuilder();
                        listsb.Add(sb);

                        // Takes everything after the first colon, so colons inside the printed
                        // text are kept.
                        string s = data.Substring(data.IndexOf(':') + 1);

                        // Remove(0, 3) cuts the first three characters, assuming the marker sits
                        // at the start; the rest is trimmed and centred to the print width, e.g.
                        // "AB" at width 6 becomes "  AB  ".
                        if (s.Contains("ZF;"))
                        {
                            s = s.Remove(0, 3).Trim();
                            s = StringUtils.PadCenter(s, int.Parse(_druckbreite), ' ');
                        }

                        if (s.Contains("FZ;"))
                        {
                            s = s.Remove(0, 3).Trim();
                            s = StringUtils.PadCenter(s, int.Parse(_druckbreite), ' ');
                        }

                        // The two-character markers are removed the same way and the text is left
                        // uncentred.
                        if (s.Contains("F;"))
                        {
                            s = s.Remove(0, 2).Trim();
                        }

                        if (s.Contains("S;"))
                        {
                            s = s.Remove(0, 2).Trim();
                        }
                        // Only a "Druckzeile1:" line puts its own text into the new receipt; an
                        // "S;" line starts an empty receipt and its text is dropped.
                        if (data.Contains("Druckzeile1:"))
                        {
                            sb.Append(s + "\r\n");
                        }
                    }
                    else
                    {
                        string s = data.Substring(data.IndexOf(':') + 1);
                        if (s.Contains("ZF;"))
                        {
                            s = s.Remove(0, 3).Trim();
                            s = StringUtils.PadCenter(s, int.Parse(_druckbreite), ' ');
                        }

                        if (s.Contains("FZ;"))
                        {
                            s = s.Remove(0, 3).Trim();
                            s = StringUtils.PadCenter(s, int.Parse(_druckbreite), ' ');
                        }

                        if (s.Contains("F;"))
                            s = s.Remove(0, 2).Trim();

                        if (s.Contains("S;"))
                            s = s.Remove(0, 2).Trim();

                        // Each print line ends with CRLF; if _druckbreite is not numeric,
                        // int.Parse throws above and the line is dropped by the empty catch.
                        sb.Append(s + "\r\n");
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Writes receipts as beleg&lt;ws&gt;_1.txt, beleg&lt;ws&gt;_2.txt and so on, overwriting
        /// files from an earlier transaction with the same numbers.
        /// </summary>
        private void WriteBelege()
        {
            try
            {
                int bonnr = 1;

                foreach (StringBuilder sb in listsb)
                {
                    // Empty receipts get no file and no number, so numbering stays continuous over
                    // the written ones.
                    if (sb.Length == 0)
                        continue;

                    string filename = _belegPath + @"\beleg" + _ws + "_" + bonnr + ".txt";

                    using (StreamWriter sw = new StreamWriter(filename, false, Encoding.GetEncoding(1252)))
                    {
                        _belegeVorhanden = true;
                        sw.Write(sb.ToString());
                        sw.Close();
                    }
                    bonnr++;
                }
            }
            catch (Exception)
            {
                // Rethrown so ReadOutFileAfterTransaktion returns false and keeps the outfile.
                throw;
            }
        }

        /// <summary>
        /// Deletes the aktiv file, waits one second and returns true only if the file exists again;
        /// a missing file or any exception gives false.
        /// </summary>
        private bool CheckAktivFile()
        {
            try
            {
                if (File.Exists(_aktivfile))
                {
                    File.Delete(_aktivfile);
                    Thread.Sleep(1000);
                    if (File.Exists(_aktivfile))
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }


    /// <summary>
    /// These numeric values are not the function codes sent; the switch in ElPayAbbuchungRegular
    /// maps each one to its two-digit code.
    /// </summary>
    public enum ElPayFunktionen
    {
        Autorisieren = 0,
        Stornieren = 1,
        Manuell = 2,
        ManuellStorno = 3,
        Gutschrift = 4,
        GutschriftManuell = 5,
        Trinkgeld = 6,
        TrinkgeldStorno = 7,
        TrinkgeldUpdateManuell = 8,
        TrinkgeldUpdateManuellStorno = 9,
        Diagnose = 10,
        Kassenschnitt = 11
    };


    public class ReadFehlerCodes
    {
        public ReadFehlerCodes()
        {
        }


        /// <summary>
        /// Returns the first resource line containing "F&lt;code&gt;:" and all following lines up
        /// to, not including, a line with "EXIT!:", joined without separators; returns an empty
        /// string if the code is not found.
        /// </summary>
        public string ReadFehlerCode(string fehlercode)
        {
            StringBuilder sb = new StringBuilder();

            bool first = false;

            // Code "12" searches for "F12:", which does not match "F112:" since the F must
            // directly precede the digits.
            string fc = "F" + fehlercode + ":";
 
            string s = Resources.elPAYWin;
            StringReader sr = new StringReader(s);

            string inputLine;
            while ((inputLine = sr.ReadLine()) != null)
            {
                // The flag makes only the first match start the block; later matching lines are
                // just appended as part of it.
                if (inputLine.Contains(fc) && !first)
                {
                    sb.Append(inputLine);
                    first = true;
                }
                else
                {
                    // Without an "EXIT!:" line the block runs to the end of the resource.
                    if (first && !inputLine.Contains("EXIT!:"))
                    {
                        sb.Append(inputLine);
                    }
                    else if (first && inputLine.Contains("EXIT!:"))
                    {
                        break;
                    }
                }
            }

            sr.Close();

            return sb.ToString();
        }
    }


    public static class StringUtils
    {
        /// <summary>
        /// Null input, or a width not larger than the text, returns the text unchanged.
        /// </summary>
        public static string PadCenter(string s, int width, char c)
        {
            if (s == null || width <= s.Length) return s;

            int padding = width - s.Length;

            // Odd padding puts the extra character on the right: "ABC" at width 6 gets one space
            // left and two right.
            return s.PadLeft(s.Length + padding / 2, c).PadRight(width, c);
        }
    }
}
