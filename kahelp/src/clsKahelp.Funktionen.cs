/*
 * Keeps the till's kapr protocol table in order, computes EAN check digits and barcode print
 * strings, applies a per-printer page offset to reports, stamps change times on the FA record and
 * exports text and check files. The kapr routines share the class's record buffers (_recKapr,
 * _recKaprZl, _recKaprZlqu) and take the kapr lock from kalock first, polling every 100 ms until
 * it is granted. The lock is released on both success and failure. The SQL helpers reuse the
 * shared cmd, _dr and sSQL fields, so their calls must not overlap. File writers build the whole
 * content first and then try opening the file up to 100 times, showing a message only after the
 * last attempt fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pervasive.Data.SqlClient;
using System.Windows.Forms;
using Stimulsoft.Report;
using BtLib;
using System.IO;
using System.Drawing.Printing;

namespace kahelp
{
    public partial class clsKahelp
    {
        #region Public functions

        /// <summary>
        /// Renumbers prlfnr on every kapr record from the given start date to the end of the file.
        /// It continues the count from the last record before that date that has a non-zero prlfnr.
        /// Returns true on success; on any exception it releases the lock, shows the message and
        /// returns false.
        /// </summary>
        public bool Prlfnr_neu_nummerieren(int DatumVonYYMMDD)
        {
            int iLfnr;

            try
            {
                // Blocks until the kapr lock is granted, retrying every 100 ms with no upper
                // limit.
                while (!kalock.Try_insert_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr, false))
                    System.Threading.Thread.Sleep(100);

                iLfnr = 0;

                // Positions on the record at or before the key built from the start date and sort
                // 0, which is the last record preceding the range.
                _recKapr[KaprFields.prdatum.ToString()] = DatumVonYYMMDD;
                _recKapr[KaprFields.prsort.ToString()] = 0;

                if (_recKapr.Read(Btrieve.B_GET_LESS_OR_EQUAL) == 0)
                {
                    // Steps backwards past records whose prlfnr is still 0, so the count resumes
                    // from the last numbered one. If the start of the file is reached first, the
                    // value read is that of the first record, possibly 0. If the first read fails,
                    // iLfnr stays 0.
                    while (Convert.ToInt32(_recKapr[KaprFields.prlfnr.ToString()]) == 0 && _recKapr.Read(Btrieve.B_GET_PREVIOUS) == 0)
                    { }

                    iLfnr = Convert.ToInt32(_recKapr[KaprFields.prlfnr.ToString()]);
                }

                // Rebuilds the same key because the earlier reads overwrote the buffer, then walks
                // forward from the first record of the start date.
                _recKapr[KaprFields.prdatum.ToString()] = DatumVonYYMMDD;
                _recKapr[KaprFields.prsort.ToString()] = 0;
                retval = _recKapr.Read(Btrieve.B_GET_GREATER_OR_EQUAL);

                while (retval == 0)
                {
                    // Only records with prloe 0 receive a new number; others keep their old prlfnr
                    // and do not advance the count. Example: the last numbered record holds 41 and
                    // the next three have prloe 0, 1, 0; they end up with 42, unchanged, 43.
                    if (Convert.ToInt32(_recKapr[KaprFields.prloe.ToString()]) == 0)
                    {
                        iLfnr++;
                        _recKapr[KaprFields.prlfnr.ToString()] = iLfnr;
                        _recKapr.Write(Btrieve.B_UPDATE);
                    }
                    retval = _recKapr.Read(Btrieve.B_GET_NEXT);
                }
                // The lock is released before returning so other workstations can write kapr
                // again.
                kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                return true;
            }
            catch (BtLib.Exception btrvE)
            {
                // Each failure path releases the lock too, so an exception never leaves kapr
                // locked by this method.
                kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                MessageBox.Show("Vorgang fehlgeschlagen: \n" + btrvE.Message);
            }
            catch (System.Exception ex)
            {
                kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                MessageBox.Show("Vorgang fehlgeschlagen: \n" + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Writes one cash count entry into kapr for the current till date. It also writes a kaprzl
        /// row and a kaprzlqu row, and all three share a new GUID as the link. Returns true if
        /// every step ran without an exception. On an exception it releases the lock, logs the
        /// error through the shared log object and returns false.
        /// </summary>
        public bool ProtokolleintragKassenIstBestand(int BedNr, int Passwortebene, int Anzahl, string Bezeichnung, string WaehrungKurz, double Betrag)
        {
            int iLfnr;
            string sguid;

            try
            {
                // Same unbounded 100 ms polling for the kapr lock as in the renumbering routine.
                while (!kalock.Try_insert_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr, false))
                    System.Threading.Thread.Sleep(100);

                //Laufende Nummer ermitteln
                _recKapr[KaprFields.prdatum.ToString()] = KassendatumYYMMDD;
                // A sort value of 9999999999 with a less-or-equal read lands on the highest
                // existing prsort of the till date, if that date has any records.
                _recKapr[KaprFields.prsort.ToString()] = 9999999999;
                if (_recKapr.Read(Btrieve.B_GET_LESS_OR_EQUAL) != 0 || _recKapr[KaprFields.prdatum.ToString()].ToString() != KassendatumYYMMDD)
                {
                    // The failed or foreign-date read may have left another date in the buffer, so
                    // the date is put back and numbering starts from 0.
                    _recKapr[KaprFields.prdatum.ToString()] = KassendatumYYMMDD;
                    iLfnr = 0;
                }
                else
                    iLfnr = Convert.ToInt32(_recKapr[KaprFields.prsort.ToString()]);

                // The new entry gets the next number. Example: the highest prsort for the date is
                // 17, so the entry is inserted with 18.
                iLfnr++;

                // The GUID is the only value tying the kapr row to its kaprzl and kaprzlqu rows,
                // so all three writes must use the same sguid.
                sguid = Guid.NewGuid().ToString();

                //Kasse ist
                _recKapr[KaprFields.prdatum2.ToString()] = KassendatumYYMMDD;
                _recKapr[KaprFields.pruhrz.ToString()] = DateTime.Now.ToString("HHmm");
                _recKapr[KaprFields.prart.ToString()] = 2;
                _recKapr[KaprFields.prsatzart.ToString()] = 5;
                _recKapr[KaprFields.prwsnr.ToString()] = sMyWSNR;
                _recKapr[KaprFields.prke.ToString()] = BedNr;
                _recKapr[KaprFields.prke2.ToString()] = BedNr;
                _recKapr[KaprFields.prpassw.ToString()] = Passwortebene;
                _recKapr[KaprFields.prtinr.ToString()] = 0;
                _recKapr[KaprFields.prtinrvorumbuaufint.ToString()] = 0;
                _recKapr[KaprFields.prtinrvorkomma.ToString()] = 0;
                _recKapr[KaprFields.prguid.ToString()] = sguid;
                _recKapr[KaprFields.prsort.ToString()] = iLfnr;
                _recKapr[KaprFields.prsort2.ToString()] = iLfnr;
                _recKapr[KaprFields.prart3.ToString()] = 2;
                _recKapr[KaprFields.prdatum3vorbon.ToString()] = KassendatumYYMMDD;
                _recKapr[KaprFields.prsort3.ToString()] = iLfnr;
                // Btrieve status 5 means a duplicate key. Another entry already holds this number,
                // so prsort, prsort2 and prsort3 are all raised by one and the insert is retried
                // until it succeeds or returns another status. Any status other than 0 or 5 ends
                // the loop without an exception.
                while (_recKapr.Write(Btrieve.B_INSERT) == 5)
                {
                    iLfnr++;
                    _recKapr[KaprFields.prsort.ToString()] = iLfnr;
                    _recKapr[KaprFields.prsort2.ToString()] = iLfnr;
                    _recKapr[KaprFields.prsort3.ToString()] = iLfnr;
                }
                // The detail rows are inserted only after the kapr insert loop has finished, so
                // they carry the GUID of the row that was actually stored.
                _recKaprZl[KaprZlFields.przlguid.ToString()] = sguid;
                _recKaprZl[KaprZlFields.przlkapr2sqlrenraend.ToString()] = 0;
                _recKaprZl.Write(Btrieve.B_INSERT);

                _recKaprZlqu[KaprZlquFields.przlquguid.ToString()] = sguid;
                _recKaprZlqu[KaprZlquFields.przlquzeilennr.ToString()] = 1;
                // Amounts are stored as text with a dot as decimal separator, whatever the current
                // culture. A culture with a comma would otherwise give "12,5" instead of "12.5".
                _recKaprZlqu[KaprZlquFields.przlqubetr.ToString()] = Betrag.ToString().Replace(",", ".");
                _recKaprZlqu[KaprZlquFields.przlqubetr3nachk.ToString()] = Betrag.ToString().Replace(",", ".");
                _recKaprZlqu[KaprZlquFields.przlquart.ToString()] = "BA";
                _recKaprZlqu[KaprZlquFields.przlqufw.ToString()] = WaehrungKurz;
                _recKaprZlqu[KaprZlquFields.przlquzacode.ToString()] = 1;
                _recKaprZlqu[KaprZlquFields.przlquisteingabeanz.ToString()] = Anzahl;
                _recKaprZlqu[KaprZlquFields.przlquisteingabebez.ToString()] = Bezeichnung;

                _recKaprZlqu.Write(Btrieve.B_INSERT);

                // Lock released on the success path; the return status of the two detail inserts
                // is not checked before returning true.
                kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                return true;
            }
            catch (BtLib.Exception btrvE)
            {
                kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.anywhere, btrvE, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                kalock.Delete_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kapr);
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
            }
            return false;
        }

        /// <summary>
        /// Formats with the current culture and then turns any comma into a dot. Example: 12.5
        /// gives "12,5" under a German culture and "12.5" after the replacement. The default format
        /// has no group separators, so only the decimal comma is affected.
        /// </summary>
        public string BtrvDoubleToString(Double dbl)
        {
            return dbl.ToString().Replace(",",".");
        }

        /// <summary>
        /// Reverses BtrvDoubleToString: the stored dot is swapped for the culture's decimal
        /// separator in sDecSep before parsing with the current culture.
        /// </summary>
        public double BtrvStringToDouble(string s)
        {
            try
            {
                // Example: "12.5" with sDecSep "," becomes "12,5" and parses to 12.5. A null
                // string throws inside the try and is handled like a parse error.
                return double.Parse(s.Replace(".", sDecSep));
            }
            catch (System.Exception ex)
            {
                // Malformed input shows the error and yields 0, so callers cannot tell a stored
                // zero from a parse failure.
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
                return 0;
            }
        }

/* Rückgabe: [0]=8- oder 13-stellige EAN mit Prüfziffer, [1]=Printcode; im Fehlerfall [0]=Eingabe und [1] leer */
        public List<string> EAN_PruefzifferAnhaengenUndPrintcode(string EAN)
        {
            List<string> ls = new List<string>();

            // Group separators are removed before any check, so on rejection ls[0] holds the input
            // without them rather than the raw argument.
            EAN = EAN.Replace(sGroupSep, string.Empty);
            ls.Add(EAN);
            ls.Add(string.Empty);

            // Only 7 or 8 digits (EAN-8 with or without check digit) and 12 or 13 digits (EAN-13
            // with or without check digit) are handled; every other length returns the input and
            // an empty print code.
            if (EAN.Length != 7 && EAN.Length != 8 && EAN.Length != 12 && EAN.Length != 13)
                return ls;

            // Any character outside 0–9, such as a letter or space, also returns the input
            // unchanged, which also guarantees the int.Parse calls below cannot fail.
            List<char> lc = new List<char>();
            lc.Add('0'); lc.Add('1'); lc.Add('2'); lc.Add('3'); lc.Add('4'); lc.Add('5'); lc.Add('6'); lc.Add('7'); lc.Add('8'); lc.Add('9');
            foreach (char c in EAN)
            {
                if (!lc.Contains(c))
                    return ls;
            }
            // EAN-8 branch. After it EAN has 8 characters, so the EAN-13 branch below is never
            // entered for the same call.
            if(EAN.Length == 7 || EAN.Length == 8)
            {
                string strPrintcode;

                // Weights 3,1,3,1,3,1,3 on the first seven digits. Example: 4006381 gives
                // 12+0+0+6+9+8+3 = 38.
                string Prüfziffer = (  int.Parse(  EAN.Substring(0,1))  * 3 +
                                       int.Parse(  EAN.Substring(1,1))      +
                                       int.Parse(  EAN.Substring(2,1))  * 3 +
                                       int.Parse(  EAN.Substring(3,1))      +
                                       int.Parse(  EAN.Substring(4,1))  * 3 +
                                       int.Parse(  EAN.Substring(5,1))      +
                                       int.Parse(  EAN.Substring(6,1))  * 3).ToString();
                // The check digit is 10 minus the last digit of the sum, with 10 mapped to 0. For
                // the sum 38 this is 10−8 = 2, giving 40063812.
                Prüfziffer = (10-int.Parse(Prüfziffer.Substring(Prüfziffer.Length - 1))).ToString();
                if (Prüfziffer == "10") Prüfziffer = "0";
                // An eighth input digit is discarded and replaced by the computed one, so a wrong
                // check digit is silently corrected.
                EAN = EAN.Substring(0, 7) + Prüfziffer;

                // The print string is "*", the first four digits mapped through one character set,
                // "#", the last four through a second set and a closing "*". Example: 40063812
                // becomes "*rppz#c,yx*".
                strPrintcode = "*";
                for (int i = 0; i < 4; i++)
                {
                    switch (EAN.Substring(i, 1))
                    {
                        case "1":
                            strPrintcode += "q";
                            break;
                        case "2":
                            strPrintcode += "w";
                            break;
                        case "3":
                            strPrintcode += "e";
                            break;
                        case "4":
                            strPrintcode += "r";
                            break;
                        case "5":
                            strPrintcode += "t";
                            break;
                        case "6":
                            strPrintcode += "z";
                            break;
                        case "7":
                            strPrintcode += "u";
                            break;
                        case "8":
                            strPrintcode += "i";
                            break;
                        case "9":
                            strPrintcode += "o";
                            break;
                        case "0":
                            strPrintcode += "p";
                            break;
                    }
                }
                strPrintcode += "#";
                // The right half uses a separate character for each digit, so the same digit
                // prints differently in the two halves.
                for (int i = 4; i < 8; i++)
                {
                    switch (EAN.Substring(i, 1))
                    {
                        case "1":
                            strPrintcode += "y";
                            break;
                        case "2":
                            strPrintcode += "x";
                            break;
                        case "3":
                            strPrintcode += "c";
                            break;
                        case "4":
                            strPrintcode += "v";
                            break;
                        case "5":
                            strPrintcode += "b";
                            break;
                        case "6":
                            strPrintcode += "n";
                            break;
                        case "7":
                            strPrintcode += "m";
                            break;
                        case "8":
                            strPrintcode += ",";
                            break;
                        case "9":
                            strPrintcode += ".";
                            break;
                        case "0":
                            strPrintcode += "-";
                            break;
                    }
                }
                strPrintcode += "*";

                ls[0] = EAN;
                ls[1] = strPrintcode;
            }
            // EAN-13 branch, entered for 12 or 13 digits; the result always has 13.
            if(EAN.Length == 12 || EAN.Length == 13)
            {
                string strPrintcode;
                // Three lookup tables indexed by digit value: kz1 and kz0 serve the left half, kz9
                // the right half.
                List<string> kz1 = new List<string>();
                List<string> kz0 = new List<string>();
                List<string> kz9 = new List<string>();
                kz1.Add("p"); kz1.Add("q"); kz1.Add("w"); kz1.Add("e"); kz1.Add("r"); kz1.Add("t"); kz1.Add("z"); kz1.Add("u"); kz1.Add("i"); kz1.Add("o");
                kz0.Add("ö"); kz0.Add("a"); kz0.Add("s"); kz0.Add("d"); kz0.Add("f"); kz0.Add("g"); kz0.Add("h"); kz0.Add("j"); kz0.Add("k"); kz0.Add("l");
                kz9.Add("-"); kz9.Add("y"); kz9.Add("x"); kz9.Add("c"); kz9.Add("v"); kz9.Add("b"); kz9.Add("n"); kz9.Add("m"); kz9.Add(","); kz9.Add(".");

                // Weights 1,3,1,3,… on the first twelve digits. Example: 400638133393 gives
                // 4+0+0+18+3+24+1+9+3+9+9+9 = 89.
                string Prüfziffer = (  int.Parse(  EAN.Substring(0,1))      +
                                       int.Parse(  EAN.Substring(1,1))  * 3 +
                                       int.Parse(  EAN.Substring(2,1))      +
                                       int.Parse(  EAN.Substring(3,1))  * 3 +
                                       int.Parse(  EAN.Substring(4,1))      +
                                       int.Parse(  EAN.Substring(5,1))  * 3 +
                                       int.Parse(  EAN.Substring(6,1))      +
                                       int.Parse(  EAN.Substring(7,1))  * 3 +
                                       int.Parse(  EAN.Substring(8,1))      +
                                       int.Parse(  EAN.Substring(9,1))  * 3 +
                                       int.Parse(  EAN.Substring(10, 1))    +
                                       int.Parse(  EAN.Substring(11, 1)) * 3).ToString();
                // Same rule as for EAN-8: 10 minus the last digit of the sum, 10 becoming 0. Here
                // 10−9 = 1, so the full code is 4006381333931.
                Prüfziffer = (10 - int.Parse(Prüfziffer.Substring(Prüfziffer.Length - 1))).ToString();
                if (Prüfziffer == "10") Prüfziffer = "0";
                EAN = EAN.Substring(0, 12) + Prüfziffer;

                // The leading digit is written as plain text ahead of the start mark, since it is
                // not printed with a bar pattern of its own.
                strPrintcode = EAN.Substring(0, 1) + " *";
                // The leading digit chooses kz1 or kz0 for each of digits two to seven, following
                // the EAN-13 parity pattern. Example: leading 4 uses kz1,kz0,kz1,kz1,kz0,kz0, so
                // 006381 becomes "pözeka".
                switch (EAN.Substring(0, 1))
                {
                    case "0":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "1":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "2":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "3":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "4":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "5":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "6":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "7":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "8":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(6, 1))];
                        break;
                    case "9":
                        strPrintcode += kz1[int.Parse(EAN.Substring(1, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(2, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(3, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(4, 1))];
                        strPrintcode += kz0[int.Parse(EAN.Substring(5, 1))];
                        strPrintcode += kz1[int.Parse(EAN.Substring(6, 1))];
                        break;
                }
                strPrintcode += "#";
                // Digits eight to thirteen always use kz9. The example ends in 333931, which gives
                // "ccc.cy", so the full result is "4 *pözeka#ccc.cy*".
                for (int i = 7; i < 13; i++)
                {
                    strPrintcode += kz9[int.Parse(EAN.Substring(i, 1))];
                }
                strPrintcode += "*";

                ls[0] = EAN;
                ls[1] = strPrintcode;
            }

            // On success ls[0] is the completed code and ls[1] its print string; otherwise ls[0]
            // is the stripped input and ls[1] is empty.
            return ls;
        }

        /// <summary>
        /// Returns fapxeinzugmillimeter for this workstation and the named printer from kafapxsql.
        /// It returns 0 when no row matches, the value is NULL or a database error occurs, after
        /// showing the error. The local retval hides the class field of the same name.
        /// </summary>
        public int DruckerSeiteneinzug(string Drucker)
        {
            int retval = 0;
            try
            {
                // The workstation number is placed into the SQL text, while the printer name goes
                // in as a parameter because it can contain arbitrary characters.
                sSQL = "SELECT fapxeinzugmillimeter FROM kafapxsql WHERE fapxwsnr = " + sMyWSNR + " AND fapxeinzugdrucker = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add(new PsqlParameter("fapxeinzugdrucker", Drucker));
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                // Only the first matching row is used; further rows for the same printer are
                // ignored.
                if (_dr.Read() && _dr.GetValue(0) != DBNull.Value)
                    retval = Convert.ToInt32(_dr.GetValue(0));
                _dr.Close();
            }
            catch (PsqlException pE)
            {
                log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.anywhere, pE, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
            }
            return retval;
        }

        /// <summary>
        /// Shifts the left margin of the report's first page by the offset stored for the default
        /// printer. Returns false only if an exception occurs.
        /// </summary>
        public bool ReportSeiteneinzug(StiReport rpt)
        {
            try
            {
                // A new PrinterSettings object reports the system default printer, so the offset
                // follows the default printer, not the one chosen later for the print job.
                PrinterSettings myDruckerInfo = new PrinterSettings();
                // The stored whole number is divided by 10.00 before use. Example: a stored 25
                // becomes 2.5, and the division is done in floating point so fractions are kept.
                double fSeiteneinzug = DruckerSeiteneinzug(myDruckerInfo.PrinterName) / 10.00;
                // A zero offset leaves the margin untouched; a negative one may shrink it but
                // never below 0. Example: margin 3 and stored −50 gives 3−5 = −2, clamped to 0.
                // Only Pages[0] is adjusted.
                if (fSeiteneinzug != 0)
                    rpt.Pages[0].Margins.Left = (rpt.Pages[0].Margins.Left + fSeiteneinzug < 0 ? 0 : rpt.Pages[0].Margins.Left + fSeiteneinzug);
                return true;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Writes the current date as yyMMdd and time as HHmmssff (hundredths of a second) into the
        /// AR change fields of the kafa record with key "FA". Returns false if the kafa lock is
        /// refused, the update returns a non-zero status or an exception occurs.
        /// </summary>
        private bool SetTimestampAR()
        {
            try
            {
                // The read result is not checked; the update below fails with a non-zero status if
                // no FA record is positioned.
                _recKafa[KafaFields.fakey.ToString()] = "FA";
                _recKafa.Read(Btrieve.B_GET_EQUAL);

                _recKafa[KafaFields.faomletztearaenddate.ToString()] = DateTime.Now.ToString("yyMMdd");
                _recKafa[KafaFields.faomletztearaendtime.ToString()] = DateTime.Now.ToString("HHmmssff");

                // The lock is requested only after the new values are in the buffer and just
                // before the update, with a true flag unlike the kapr calls above. A refused lock
                // ends the method without writing.
                if (!kalock.Try_insert_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kafa, true))
                    return false;
                if (_recKafa.Write(Btrieve.B_UPDATE) != 0)
                    return false;
                return true;
            }
            catch (BtLib.Exception btrvE)
            {
                log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.anywhere, btrvE, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Same sequence as SetTimestampAR, writing the BD change date and time fields instead.
        /// </summary>
        private bool SetTimestampBD()
        {
            try
            {
                _recKafa[KafaFields.fakey.ToString()] = "FA";
                _recKafa.Read(Btrieve.B_GET_EQUAL);

                _recKafa[KafaFields.faomletztebdaenddate.ToString()] = DateTime.Now.ToString("yyMMdd");
                _recKafa[KafaFields.faomletztebdaendtime.ToString()] = DateTime.Now.ToString("HHmmssff");

                if (!kalock.Try_insert_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kafa, true))
                    return false;
                if (_recKafa.Write(Btrieve.B_UPDATE) != 0)
                    return false;
                return true;
            }
            catch (BtLib.Exception btrvE)
            {
                log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.anywhere, btrvE, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Same sequence as SetTimestampAR, writing the GA change date and time fields instead.
        /// </summary>
        private bool SetTimestampGA()
        {
            try
            {
                _recKafa[KafaFields.fakey.ToString()] = "FA";
                _recKafa.Read(Btrieve.B_GET_EQUAL);

                _recKafa[KafaFields.faomletztegaaenddate.ToString()] = DateTime.Now.ToString("yyMMdd");
                _recKafa[KafaFields.faomletztegaaendtime.ToString()] = DateTime.Now.ToString("HHmmssff");

                if (!kalock.Try_insert_lock(string.Empty, global::kalock.clsKalock.enumTabellen.kafa, true))
                    return false;
                if (_recKafa.Write(Btrieve.B_UPDATE) != 0)
                    return false;
                return true;
            }
            catch (BtLib.Exception btrvE)
            {
                log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.anywhere, btrvE, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Exports all rows of kawgsql, ordered by number, to warengruppen.txt as "number|name"
        /// lines. Database errors are shown and nothing is written.
        /// </summary>
        public void Write_warengruppen_txt()
        {
            string strPfad = PfadFibu;
            // PfadFibu is used as a plain prefix, so it must end with a path separator; when empty
            // the working directory plus a backslash is used.
            if (strPfad == string.Empty) strPfad = WorkingDirectory + "\\";
            strPfad += "warengruppen.txt";
            string data = string.Empty;

            // sDB_NameEX_AR is put before the table name, so the query can address kawgsql in
            // another database.
            sSQL = "SELECT wgnr, RTRIM(wgbez) FROM " + sDB_NameEX_AR + "kawgsql ORDER BY wgnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    // Numbers are left-padded with zeros to two digits, e.g. 5 becomes "05".
                    // Longer numbers stay as they are, and names keep their trimmed length.
                    data += _dr.GetValue(0).ToString().PadLeft(2, '0') + "|" + _dr.GetValue(1).ToString() + System.Environment.NewLine;
                }
                _dr.Close();

                // Opening the file is retried up to 100 times without delay, overwriting any
                // earlier content. Only the 100th failure is reported, and the content is then
                // lost.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        // Written in Windows code page 1252, so umlauts come out as single bytes
                        // for the program reading the file.
                        StreamWriter w = new StreamWriter(strPfad, false, Encoding.GetEncoding(1252));
                        w.Write(data);
                        w.Close();
                        break;
                    }
                    catch
                    {
                        if (i == 99)
                        {
                            log.Show_MessageBox(kalog.clsKalog.enumTabellen.anywhere, "Schreibfehler " + strPfad, MessageBoxButtons.OK);
                        }
                    }
                }
            }
            catch (PsqlException pE)
            {
                log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.anywhere, pE, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // After the export cmd is pointed back at _con whenever _conEX exists, so later
                // queries do not run on the other connection.
                if (_conEX != null)
                    cmd.Connection = _con;
            }
        }

        /// <summary>
        /// Writes layout.txt with one line per kakuindex group of kakaku records, in read order.
        /// Each entry contributes its fields separated by "|". The file uses StreamWriter's default
        /// encoding, not code page 1252.
        /// </summary>
        public void Write_Layout_txt()
        {
            string strPfad = PfadFibu;
            if (strPfad == string.Empty) strPfad = WorkingDirectory + "\\";
            strPfad += "layout.txt";
            string data = string.Empty;

            int iPL = 0;
            // The whole read loop sits inside the retry, so every attempt reopens the file and
            // reads kakaku again from the first record.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    StreamWriter w = new StreamWriter(strPfad, false);

                    // iPL starts with the index of the first record, so no empty line is written
                    // before the first group.
                    retval = _recKakaKu.Read(Btrieve.B_GET_FIRST);
                    if (retval == 0) iPL = Convert.ToInt32(_recKakaKu[KakaKuFields.kakuindex.ToString()]);
                    while (retval == 0)
                    {
                        // A change of kakuindex closes the current group: its collected text is
                        // written as one line and a new line begins.
                        if (Convert.ToInt32(_recKakaKu[KakaKuFields.kakuindex.ToString()]) != iPL)
                        {
                            if (data != string.Empty)
                                w.WriteLine(data);
                            data = string.Empty;
                            iPL = Convert.ToInt32(_recKakaKu[KakaKuFields.kakuindex.ToString()]);
                        }
                        // Entries with kakuindexug 0 need the matching kaka record, looked up by
                        // kakukurz. The entry is skipped if that record does not exist or its
                        // kalagerkarte is non-zero.
                        if (Convert.ToInt32(_recKakaKu[KakaKuFields.kakuindexug.ToString()]) == 0)
                        {
                            _recKaka[KakaFields.kakurz.ToString()] = _recKakaKu[KakaKuFields.kakukurz.ToString()];
                            if (_recKaka.Read(Btrieve.B_GET_EQUAL) != 0)
                            {
                                retval = _recKakaKu.Read(Btrieve.B_GET_NEXT);
                                continue;
                            }
                            if (Convert.ToInt32(_recKaka[KakaFields.kalagerkarte.ToString()]) != 0)
                            {
                                retval = _recKakaKu.Read(Btrieve.B_GET_NEXT);
                                continue;
                            }

                            // PadRight only pads, so texts longer than 30 or 4 characters are not
                            // cut and the columns grow beyond the stated widths.
                            data += _recKaka[KakaFields.kabez.ToString()].ToString().PadRight(30, ' ') + "|"; // Bezeichnung (30)
                            data += _recKakaKu[KakaKuFields.kakukurzbez.ToString()].ToString().PadRight(4, ' ') + "|"; // Kurzbez. (4)
                            data += _recKakaKu[KakaKuFields.kakubez.ToString()].ToString().PadRight(30, ' ') + "|"; // Titel (30)
                        }
                        else
                        {
                            // Entries with a non-zero kakuindexug contribute only short name and
                            // title, without a kaka lookup.
                            data += _recKakaKu[KakaKuFields.kakukurzbez.ToString()].ToString().PadRight(4, ' ') + "|"; // Kurzbez. (4)
                            data += _recKakaKu[KakaKuFields.kakubez.ToString()].ToString().PadRight(30, ' ') + "|"; // Titel (30)
                        }
                        retval = _recKakaKu.Read(Btrieve.B_GET_NEXT);
                    }
                    // The last group has no following index change, so it is written here after
                    // the loop.
                    if (data != string.Empty)
                        w.WriteLine(data);
                    w.Close();
                    break;
                }
                catch
                {
                    if (i == 99)
                    {
                        log.Show_MessageBox(kalog.clsKalog.enumTabellen.anywhere, "Schreibfehler " + strPfad, MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// Writes lager.txt with a fixed first line for store 00 followed by every kalasql row, in
        /// the same "NN|name" layout, code page 1252 and retry scheme as warengruppen.txt.
        /// </summary>
        public void Write_Lager_txt()
        {
            string strPfad = PfadFibu;
            if (strPfad == string.Empty) strPfad = WorkingDirectory + "\\";
            strPfad += "lager.txt";

            // Store 00 is not read from kalasql; it is always written first with the fixed name.
            string data = "00|" + "Hauptlager".PadRight(30, ' ') + System.Environment.NewLine;

            sSQL = "SELECT lasqlnr, RTRIM(lasqlbez) FROM " + sDB_NameEX_AR + "kalasql ORDER BY lasqlnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();

                while (_dr.Read())
                {
                    // Unlike warengruppen.txt, names here are padded to 30 characters, giving a
                    // fixed-width name column for names up to that length.
                    data += _dr.GetValue(0).ToString().PadLeft(2, '0') + "|" +
                        _dr.GetValue(1).ToString().PadRight(30, ' ') + System.Environment.NewLine;
                }
                _dr.Close();

                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        StreamWriter w = new StreamWriter(strPfad, false, Encoding.GetEncoding(1252));
                        w.Write(data);
                        w.Close();
                        break;
                    }
                    catch
                    {
                        if (i == 99)
                        {
                            log.Show_MessageBox(kalog.clsKalog.enumTabellen.anywhere, "Schreibfehler " + strPfad, MessageBoxButtons.OK);
                        }
                    }
                }
            }
            catch (PsqlException pE)
            {
                log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.anywhere, pE, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// For every kabe record except the workstation's own Betriebszuordnung, writes a check
        /// file containing "OK". Its name is made from the mode's suffix and the two-digit besqlnr.
        /// </summary>
        public void Write_Checkfile(clsKahelp.CheckfileModus Modus)
        {
            try
            {
                // Example: mode Warengruppen and besqlnr 3 give sWorkingDirectory + "\wrwg03.chk".
                // A mode without a suffix here yields "wr" followed directly by the number.
                string strPfad = sWorkingDirectory + "\\wr";

                if (Modus == CheckfileModus.Artikel) strPfad += "ar";
                if (Modus == CheckfileModus.ArtikelSchankzuordnungen) strPfad += "arsc";
                if (Modus == CheckfileModus.ArtikelMixAndMatch) strPfad += "armm";
                if (Modus == CheckfileModus.ArtikelRezepturen) strPfad += "arrz";
                if (Modus == CheckfileModus.ArtikelStornoGruende) strPfad += "arsg";

                if (Modus == CheckfileModus.Warengruppen) strPfad += "wg";
                if (Modus == CheckfileModus.Warenhauptgruppen) strPfad += "wh";

                if (Modus == CheckfileModus.Karten) strPfad += "ka";
                if (Modus == CheckfileModus.Bediener) strPfad += "bd";
                if (Modus == CheckfileModus.Gaestekartei) strPfad += "ga";
                if (Modus == CheckfileModus.Lieferanten) strPfad += "li";

                StreamWriter w;
                // The own number is read once before the loop, so the current business never
                // receives a check file of its own.
                int iBetr = Betriebszuordnung;
                retval = _recKabe.Read(Btrieve.B_GET_FIRST);
                while (retval == 0)
                {
                    if (Convert.ToInt32(_recKabe[KabeFields.besqlnr.ToString()]) != iBetr)
                    {
                        for (int i = 0; i < 100; i++)
                        {
                            try
                            {
                                // Each file is created or overwritten, with the same 100-attempt
                                // retry as the text exports. A failure only affects that one
                                // business and the loop moves on to the next kabe record.
                                w = new StreamWriter(strPfad + _recKabe[KabeFields.besqlnr.ToString()].ToString().PadLeft(2, '0') + ".chk", false);
                                w.WriteLine("OK");
                                w.Close();
                                break;
                            }
                            catch
                            {
                                if (i == 99)
                                {
                                    log.Show_MessageBox(kalog.clsKalog.enumTabellen.anywhere, "Schreibfehler " + strPfad + "xy.chk", MessageBoxButtons.OK);
                                }
                            }
                        }
                    }
                    retval = _recKabe.Read(Btrieve.B_GET_NEXT);
                }
            }
            catch (BtLib.Exception btrvE)
            {
                log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.anywhere, btrvE, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.anywhere, ex, MessageBoxButtons.OK);
            }
        }
        #endregion Public functions
    }
}
