/*
 * Gathers general helpers of clsKahelp: the keys for the record buffers and the device setting
 * enums, parsing of short date and time strings, window placement, percentage change, file-name
 * and e-mail checks, a splash screen on its own thread, and copying of articles. Several members
 * work on record buffers, a command and a result field held by the class (_recKafa, _recKaar and
 * related, cmd, retval). Each such call therefore moves and overwrites those buffers, and callers
 * must not expect them to keep an earlier record. The database and logging methods catch their
 * errors, show them through log and return a failure value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BtLib;
using kalog;

namespace kahelp
{
    public partial class clsKahelp
    {
        #region Enums

        /// <summary>
        /// Schlüssel von BtrvRec und BtrvFiller, in der Reihenfolge der Satzpuffer
        /// </summary>
        public enum Table
        {
            /// <summary>
            /// Members without an explicit value are numbered from 0 in the order written, and
            /// BtrvRecDictionary's int indexer casts such a number back.
            /// </summary>
            Kafa, KafaX, KafaSt, KafaLw, KafaNr, KafaUp, KafaP, KafaPx, KafaPbs, KafaPpr, KafaPcom, KafaWae,
            Kaar, Kaar2, KaarX, KaarPr, KaarLa, KaarGr, KaarRz, KaarRzZu, KaarSc, KaarScAr, KaarScZu, KaarMm, KaarMmZu, KaarPrBz, KaarSg, KaarBx,
            Kalk, Kawg, KawgX, Kawh, Kaka, KakaKu, KakaEk, KakaBs, Kaki,
            Kaga, KagaMo, KagaRa, KagaBem, KagaAnreden, KagaTitel, KagaMotive, KagaStaaten, KagaOrte, Kags,
            Kapr, KaprBo, KaprBoX, KaprZl, KaprZlqu, Karp, KarpX, Karz, Kaza, KazaTi,
            Kabd, KabdTi, KabdRa, KabdBx, Kabe, Kacd, KacdAr, Kacg, Kala, Kali, Katg, KatgTi, Kawp, Kawz,
            KatpRaum, KatpIxvaza, KatpBitm, Kazi, Kaze, Kati, Kaketi, Kalock, KalockEX, Kakb, KakbKo, KakbBu,

            // Namen, unter denen die Programme dieselben Tabellen ansprechen
            KAFA = Kafa, kafaenv = Kafa, ArtikelFACKEY = Kafa, Firma = Kafa, APWS_50_Parameter = Kafa, fap = Kafa,
            /// <summary>
            /// An alias has the same value as its target, so both select the same dictionary entry,
            /// and converting such a value to a string may give any of the names that share it.
            /// </summary>
            KAFAX = KafaX, kavector = KafaX, ArtikelFAXZEILE = KafaX,
            KAFAST = KafaSt, KAFALW = KafaLw, kafaehp = KafaLw, ArtikelFALW = KafaLw, KAFANR = KafaNr,
            KAFAP = KafaP, FAP = KafaP, fapwsnr = KafaP, Arbeitsplatz = KafaP, APWS_40 = KafaP, Artikelpreise = KafaP,
            FAPX = KafaPx, fapxwsnr = KafaPx, APWS_41 = KafaPx,
            FAPBS = KafaPbs, Formularbeschriftung = KafaPbs,
            FAPR = KafaPpr, ArtikelPreiseplan = KafaPpr,
            FAPCOM = KafaPcom, APWS_43 = KafaPcom,
            KAAR = Kaar, Artikel = Kaar, ArtikelI = Kaar, Artikelstamm = Kaar, arInf4 = Kaar, T_ARTIKEL = Kaar,
            KAARX = KaarX, ArtikelZeilenI = KaarX, Artikelzusatz = KaarX, KumArx = KaarX,
            KAARPR = KaarPr, ArtikelPreise = KaarPr, ArtikelPreiseI = KaarPr,
            ArtikelLager = KaarLa, ArtikelLagerI = KaarLa, arla = KaarLa, T_KAARLA = KaarLa, kawarsql = KaarLa, Lagerortartikel = KaarLa,
            kaargrsql = KaarGr, kaarprbzsql = KaarPrBz, ArtikelBetrieb = KaarBx, ArtikelBxI = KaarBx,
            T_KAKOR = Kalk, kawlksql = Kalk, KAPreisUmlageneu = Kalk,
            KAWG = Kawg, kawgsql = Kawg,
            KA = Kaka, OBVARO = Kaka, KAKAKUSQL = KakaKu, KAKABSSQL = KakaBs,
            KAGA = Kaga, kagasql = Kaga, tabKAGASQL = Kaga, KAGASQL = Kaga, Kagatmp = Kaga, kagast = Kaga,
            tabKAGAMOSQL = KagaMo, KAGAMOSQL = KagaMo, tabKAGARASQL = KagaRa, KAGARASQL = KagaRa, tabKAGABEMSQL = KagaBem,
            KAGAANREDE = KagaAnreden, kagasqlanreden = KagaAnreden, KAGATITEL = KagaTitel,
            kagssql = Kags,
            KAPR = Kapr, KAPRBO = KaprBo, KAPRZL = KaprZl, KARP = Karp, KARZ = Karz,
            kazasql = Kaza, KAZASQL = Kaza, KAZATISQL = KazaTi,
            KABD = Kabd, BDSQL = Kabd, BdSQl = Kabd, BDTISQL = KabdTi, BDRASQL = KabdRa,
            kabesql = Kabe, KACD = Kacd, ecSqlCard = Kacd, ecSqlCardBuchungen = KacdAr, kacgsql = Kacg,
            la = Kala, dalnenor = Kali, katgsql = Katg, katgtisql = KatgTi,
            kawpsql = Kawp, kawzsql = Kawz, StockTransferLine = Kalk,
            TIRAUM = KatpRaum, IXVAZA = KatpIxvaza, TIBITMAP = KatpBitm, Tischplan = KatpBitm,
            KAZI = Kazi, TIKE = Kaketi, KALOCK = Kalock
        }

        /// <summary>
        /// BtrvRec nimmt die Tabelle auch als Zahl an
        /// </summary>
        public class BtrvRecDictionary : Dictionary<Table, BtLib.Record>
        {
            public BtLib.Record this[int table]
            {
                get
                {
                    // Casts the number to Table, so a number with no stored entry throws
                    // KeyNotFoundException just like the typed indexer.
                    return this[(Table)table];
                }
            }
        }

        public enum CheckfileModus
        {
            Artikel, ArtikelSchankzuordnungen, ArtikelMixAndMatch, ArtikelRezepturen, ArtikelStornoGruende,
            Warengruppen, Warenhauptgruppen, Karten, Bediener, Gaestekartei, Lieferanten,
            /// <summary>
            /// These later names are equal to the modes they are assigned, not separate values.
            /// </summary>
            VKAlpha = Artikel, SelectCash = ArtikelSchankzuordnungen, MovaMobil = ArtikelMixAndMatch, Reinbold = ArtikelRezepturen, Seegelken = ArtikelStornoGruende,
            LORVORO = Bediener
        }

        /// <summary>
        /// Numbering starts at 1, so the default value 0 is none of the named members.
        /// </summary>
        public enum Ausgabe { Beleg_Ausgang = 1, Beleg_Eingang, Beleg_Umbuchung, Etiketten }

        /// <summary>
        /// In these device enums the first member has the value 0, which is also each enum's
        /// default.
        /// </summary>
        public enum Lade { Keine, ADS, Exe, Epson, ADS_PcCash, CashdrawerOPOS, CashdrawerIO, GigatekDT105U }
        public enum Displays { Keines, Epson, ELO, CHD700, Exe, CHD300 }
        public enum Chipkarte { Keine, Evis, Evis_mitAnzeige, Dialock, Siemens, KABABanzing, Kaufmann, Gantner5250, Dallmayr, Ordercard, Gantner5300, QuickACR }
        public enum Schluessel { Keine, JK2000, ADS, Steingress, AddimatASSI, WMFneu, Dialock, TMR900 }
        public enum Waage { Keine, ChD }
        public enum CC { Keine, KIEW, Pepper, ELPAY }

        // Feldnamen der Tabellen
        public enum KaprFields { prart, prart3, prdatum, prdatum2, prdatum3vorbon, prguid, prke, prke2, prlfnr, prloe, prpassw, prsatzart, prsort, prsort2, prsort3, prtinr, prtinrvorkomma, prtinrvorumbuaufint, pruhrz, prwsnr }
        public enum KaprZlFields { przlguid, przlkapr2sqlrenraend }
        public enum KaprZlquFields { przlquart, przlqubetr, przlqubetr3nachk, przlqufw, przlquguid, przlquisteingabeanz, przlquisteingabebez, przlquzacode, przlquzeilennr }
        public enum KafaFields { fakey, faomletztearaenddate, faomletztearaendtime, faomletztebdaenddate, faomletztebdaendtime, faomletztegaaenddate, faomletztegaaendtime }
        public enum KakaFields { kabez, kakurz, kalagerkarte }
        public enum KakaKuFields { kakubez, kakuindex, kakuindexug, kakukurz, kakukurzbez }
        public enum KabeFields { besqlnr }

        #endregion

        /// <summary>
        /// Leere Instanz für Formulare, die ihre Instanz erst im Konstruktor übergeben bekommen
        /// </summary>
        public clsKahelp()
        {
        }

        /// <summary>
        /// Die Arbeitsplätze (kafapsql) liegen immer in der lokalen Datenbank
        /// </summary>
        public string DB_NameEX_FAP
        {
            get
            {
                // Because it is empty, putting it in front of a table name leaves the name
                // unqualified.
                return String.Empty;
            }
        }

        /// <summary>
        /// Schnittstelle PC-Küche: Modul und Artikelimport eingeschaltet
        /// </summary>
        public bool PC_Kueche
        {
            get
            {
                try
                {
                    // Sets the shared Kafa buffer to key "FA", which overwrites whatever record it
                    // held; every read of the property queries the table again.
                    _recKafa[(object)"fakey"] = "FA";
                    if (_recKafa.Read(Operation.Equal) == 0)
                    {
                        // Both flags must be exactly 1. A missing record, or any exception once it
                        // has been shown, gives false.
                        return Convert.ToInt32(_recKafa[(object)"famodulimportar"]) == 1
                            && Convert.ToInt32(_recKafa[(object)"fapckimportar"]) == 1;
                    }
                    return false;
                }
                catch (BtLib.Exception B_Ex)
                {
                    log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                    return false;
                }
                catch (System.Exception Ex)
                {
                    log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                    return false;
                }
            }
        }

        /// <summary>
        /// Datum im Format yyMMdd, führende Nullen dürfen fehlen: 50312 ist der 12.03.2005; das
        /// Jahr liegt wie überall in der Kasse in 2000 bis 2099 (540501 ist der 01.05.2054)
        /// </summary>
        public DateTime DatumParsen(string DatumYYMMDD)
        {
            // Example: "1231" is padded to "001231" and becomes "20001231", the 31st of December
            // 2000. More than six digits, or an invalid day or month, makes ParseExact throw
            // FormatException.
            return DateTime.ParseExact("20" + DatumYYMMDD.Trim().PadLeft(6, '0'), "yyyyMMdd", null);
        }

        /// <summary>
        /// Uhrzeit als HHmm, HHmmss oder HHmmssff, führende Nullen dürfen fehlen: 930 ist 09:30
        /// </summary>
        public DateTime UhrzeitParsen(string Uhrzeit)
        {
            string s = Uhrzeit.Trim();
            // The length picks the format: "5" is padded to "0005" and gives 00:05, "93015" gives
            // 09:30:15, and seven digits are padded to eight with hundredths. The date part is
            // today's, because none of the formats carries a date.
            if (s.Length <= 4) return DateTime.ParseExact(s.PadLeft(4, '0'), "HHmm", null);
            if (s.Length <= 6) return DateTime.ParseExact(s.PadLeft(6, '0'), "HHmmss", null);
            return DateTime.ParseExact(s.PadLeft(8, '0'), "HHmmssff", null);
        }

        /// <summary>
        /// Das Formular übernimmt den Fensterzustand und die Position des aufrufenden Formulars,
        /// mit MitGroesse auch dessen Größe, sonst wird es über ihm zentriert
        /// </summary>
        public void SetWindowStateLocationSize(bool MitGroesse, Form formParent, Form form)
        {
            // Manual is needed; otherwise the Location set below would be ignored when the form is
            // shown.
            form.StartPosition = FormStartPosition.Manual;
            if (MitGroesse)
            {
                // A maximised or minimised parent passes on only its state, and location and size
                // are copied only in the normal state.
                form.WindowState = formParent.WindowState;
                if (formParent.WindowState == FormWindowState.Normal)
                {
                    form.Location = formParent.Location;
                    form.Size = formParent.Size;
                }
            }
            else
            {
                // A form larger than its parent stays within the parent's screen
                Rectangle rBildschirm = Screen.GetWorkingArea(formParent);
                // Example: a parent at (100, 100) sized 800 x 600 and a form of 400 x 300 give
                // (300, 250). A form 200 pixels wider than a parent at left 0 would land at -100
                // and is moved to the left edge of the working area.
                form.Location = new Point(Math.Max(rBildschirm.Left, formParent.Left + (formParent.Width - form.Width) / 2), Math.Max(rBildschirm.Top, formParent.Top + (formParent.Height - form.Height) / 2));
            }
        }

        /// <summary>
        /// Abweichung des Werts vom Basiswert in Prozent, gerundet; bei Basis 0 ist sie 0
        /// </summary>
        public double Prozentabweichung(double Basis, double Wert, uint Nachkommastellen)
        {
            if (Basis == 0) return 0;
            // Dividing by the absolute base ties the sign to the direction of change: base 200 and
            // value 150 give -25, base -200 and value -150 give 25. Math.Round rounds midpoints to
            // even and accepts 0 to 15 digits.
            return Math.Round((Wert - Basis) / Math.Abs(Basis) * 100, (int)Nachkommastellen);
        }

        /// <summary>
        /// Ersetzt die Zeichen, die in Dateinamen nicht erlaubt sind, durch "_"
        /// </summary>
        public string SonderzeichenErsetzen(string Text)
        {
            // Example: "a/b:c" becomes "a_b_c".
            foreach (char c in "\\/:*?\"<>|")
            {
                Text = Text.Replace(c, '_');
            }
            return Text;
        }

        /// <summary>
        /// Prüft eine oder mehrere, durch Trennzeichen getrennte E-Mail-Adressen
        /// </summary>
        public bool EmailAdresseGueltigesFormat(string Adressen, string Trennzeichen)
        {
            // Empty pieces are dropped, so an empty string or one made only of separators counts
            // as valid; each piece is trimmed before it is tested.
            foreach (string sAdresse in Adressen.Split(new string[] { Trennzeichen }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The pattern needs exactly one @, no whitespace, and at least one dot after the @
                // that has characters on both sides.
                if (!System.Text.RegularExpressions.Regex.IsMatch(sAdresse.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) return false;
            }
            return true;
        }

        #region Splash-Screen2

        public void ShowSplashScreen2(Point location)
        {
            // The location is stored even when a splash screen is already open, but an open one
            // keeps its position.
            splash2location = location;
            // Das Fenster entsteht vor dem Thread, damit ein schnelles CloseSplashScreen2 es findet
            if (splash2 != null) return;
            splash2 = new formSplashScreen2(splash2location);
            splashthread2 = new Thread(new ThreadStart(splash2.ShowSplashScreen));
            // As a background thread it does not keep the process alive when the application
            // exits.
            splashthread2.IsBackground = true;
            splashthread2.Start();
        }

        private void SplashScreen2Show()
        {
            // Creates and shows the splash screen on the calling thread, and only when none exists
            // yet.
            if (splash2 == null)
            {
                splash2 = new formSplashScreen2(splash2location);
                splash2.ShowSplashScreen();
            }
        }

        public void CloseSplashScreen2()
        {
            if (splash2 != null)
            {
                splash2.CloseSplashScreen();
                // The field is cleared before Join so a later ShowSplashScreen2 can create a new
                // screen; Join then blocks until the splash thread has ended.
                splash2 = null;
                splashthread2.Join();
            }
        }

        #endregion

        #region Artikelstamm

        /// <summary>
        /// Kopiert den Artikel ArtNr mit Zusatzzeilen, Preisen, Lagern, Rezepturen und der
        /// Betriebszuordnung auf die Nummern ArtNrVon bis ArtNrBis (ohne ArtNr selbst).
        /// Im Bereich der automatischen EAN bekommt die Kopie eine EAN aus Präfix und Nummer,
        /// sonst keine. Rückgabe: 0 = kopiert, 1 = zu kopierender Artikel nicht vorhanden, -1 = Fehler
        /// </summary>
        public int ArtikelKopieren(int ArtNr, int ArtNrVon, int ArtNrBis, int BetriebsZuordnung, bool AutoEAN, int AutoEAN_ArtikelVon, int AutoEAN_ArtikelBis, int AutoEAN_Praefix)
        {
            // Copies already written for earlier numbers stay in place when a later number fails
            // and -1 is returned.
            try
            {
                // An empty range (ArtNrVon greater than ArtNrBis), or one that holds only ArtNr,
                // returns 0 without checking that the article exists.
                for (int iArtNrNeu = ArtNrVon; iArtNrNeu <= ArtNrBis; iArtNrNeu++)
                {
                    if (iArtNrNeu == ArtNr) continue;

                    // The source is read again for every target because the inserts below
                    // overwrite the shared buffer. If it is missing, 1 is returned, possibly after
                    // earlier copies were written.
                    _recKaar["arnr"] = ArtNr;
                    if (_recKaar.Read(Operation.GetEqual) != 0) return 1;
                    _recKaar["arnr"] = iArtNrNeu;
                    // Example: prefix 20 and number 123 pass "20123" to
                    // EAN_PruefzifferAnhaengenUndPrintcode; the first entry of its result goes to
                    // arean_a and the second to areanprintcode.
                    if (AutoEAN && iArtNrNeu >= AutoEAN_ArtikelVon && iArtNrNeu <= AutoEAN_ArtikelBis)
                    {
                        List<string> werteListeEAN = EAN_PruefzifferAnhaengenUndPrintcode(AutoEAN_Praefix.ToString() + iArtNrNeu.ToString());
                        _recKaar["arean_a"] = werteListeEAN[0];
                        _recKaar["areanprintcode"] = werteListeEAN[1];
                    }
                    else
                    {
                        _recKaar["arean_a"] = 0;
                        _recKaar["areanprintcode"] = string.Empty;
                    }
                    _recKaar.Write(Operation.Insert);

                    // g serves both as line and price-level number (1 to MaxZeilenArtikel) and as
                    // stock number (0 up to MaxLager - 1, as far as the loop reaches). Only rows
                    // that exist for the source are copied.
                    for (int g = 0; g <= MaxZeilenArtikel; g++)
                    {
                        if (g > 0)
                        {
                            _recKaarX["arxnr"] = ArtNr;
                            _recKaarX["arxzeilennr"] = g;
                            if (_recKaarX.Read(Operation.GetEqual) == 0)
                            {
                                _recKaarX["arxnr"] = iArtNrNeu;
                                _recKaarX.Write(Operation.Insert);
                            }

                            // The prices for level g are copied for every branch number from 0 to
                            // MaxFilialen.
                            for (int h = 0; h <= MaxFilialen; h++)
                            {
                                _recKaarPr["arprnr"] = ArtNr;
                                _recKaarPr["arprpreisebene"] = g;
                                _recKaarPr["arprfilnr"] = h;
                                if (_recKaarPr.Read(Operation.GetEqual) == 0)
                                {
                                    _recKaarPr["arprnr"] = iArtNrNeu;
                                    _recKaarPr.Write(Operation.Insert);
                                }
                            }
                        }

                        if (g < MaxLager)
                        {
                            _recKaarLa["arlanr"] = ArtNr;
                            _recKaarLa["arlalagernr"] = g;
                            if (_recKaarLa.Read(Operation.GetEqual) == 0)
                            {
                                _recKaarLa["arlanr"] = iArtNrNeu;
                                _recKaarLa.Write(Operation.Insert);
                            }
                        }
                    }

                    cmd.Parameters.Clear();
                    // The ? placeholders are filled in the order the parameters are added: first
                    // the new number in the select list, then the source number in the WHERE
                    // clause. This copies all recipe lines in one statement.
                    cmd.CommandText = "INSERT INTO " + DB_NameEX_AR + "kaarrzzusql " +
                                      "(arrzzuarnr, arrzzurezeptnr, arrzzuzeilennr, arrzzurezeptarnr, arrzzurezeptmenge, arrzzurezepteinheit, arrzzurezeptlanr) " +
                                      "SELECT ?, arrzzurezeptnr, arrzzuzeilennr, arrzzurezeptarnr, arrzzurezeptmenge, arrzzurezepteinheit, arrzzurezeptlanr " +
                                      "FROM " + DB_NameEX_AR + "kaarrzzusql WHERE arrzzuarnr = ?";
                    cmd.Parameters.Add("@ArtNrNeu", Pervasive.Data.SqlClient.PsqlDbType.Integer).Value = iArtNrNeu;
                    cmd.Parameters.Add("@ArtNr", Pervasive.Data.SqlClient.PsqlDbType.Integer).Value = ArtNr;
                    cmd.ExecuteNonQuery();

                    _recKaarBx["arbxnr"] = ArtNr;
                    _recKaarBx["arbxbenr"] = BetriebsZuordnung;
                    _recKaarBx["arbxzeilennr"] = 1;
                    retval = _recKaarBx.Read(Operation.GetGreaterOrEqual);
                    // All matching rows are collected before any insert, so the inserts, which
                    // reuse the same buffer, do not disturb the GetNext walk.
                    List<Dictionary<string, object>> listBx = new List<Dictionary<string, object>>();
                    while (retval == 0 && Convert.ToInt32(_recKaarBx["arbxnr"]) == ArtNr && Convert.ToInt32(_recKaarBx["arbxbenr"]) == BetriebsZuordnung)
                    {
                        Dictionary<string, object> satz = new Dictionary<string, object>();
                        foreach (System.Collections.DictionaryEntry feld in _recKaarBx) satz.Add(feld.Key.ToString(), feld.Value);
                        listBx.Add(satz);
                        retval = _recKaarBx.Read(Operation.GetNext);
                    }
                    foreach (Dictionary<string, object> satz in listBx)
                    {
                        foreach (KeyValuePair<string, object> feld in satz) _recKaarBx[feld.Key] = feld.Value;
                        _recKaarBx["arbxnr"] = iArtNrNeu;
                        _recKaarBx.Write(Operation.Insert);
                    }

                    // The _recKaar buffer still holds the copy, so arbez here is the source
                    // article's description.
                    Write_StammdatenAend_Ins_Del(iArtNrNeu, _recKaar["arbez"].ToString(), 1);
                }
                return 0;
            }
            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return -1;
            }
            catch (System.Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return -1;
            }
        }

        /// <summary>
        /// Protokolliert die Neuanlage (Modus 1) oder das Löschen (Modus 2) eines Artikels als Stammdatenänderung
        /// </summary>
        public bool Write_StammdatenAend_Ins_Del(int ArtNr, string ArtBez, int Modus)
        {
            try
            {
                // Modus 1 writes "N", and any other value writes "L".
                log.Logfiles_write(clsKalog.enumTabellen.Artikel, "Stammdatenänderung " + (Modus == 1 ? "N" : "L") + " Artikel " + ArtNr.ToString() + " " + ArtBez);
                return true;
            }
            catch (System.Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Protokolliert die Änderung von Bezeichnung und Preisen (je Zeile alt, neu) eines Artikels als Stammdatenänderung
        /// </summary>
        public bool Write_StammdatenAend_Update(int ArtNr, string ArtBezAlt, string ArtBezNeu, double[,] Preise)
        {
            try
            {
                string sPreise = string.Empty;
                for (int i = 0; i < Preise.GetLength(0); i++)
                {
                    // Column 0 is the old price and column 1 the new one. Only changed rows are
                    // listed, numbered from P1: row 0 going from 2.5 to 3 adds " P1:2.5->3", with
                    // numbers formatted in the current culture.
                    if (Preise[i, 0] != Preise[i, 1]) sPreise += " P" + (i + 1).ToString() + ":" + Preise[i, 0].ToString() + "->" + Preise[i, 1].ToString();
                }
                // The new description is added only when it differs from the old one.
                log.Logfiles_write(clsKalog.enumTabellen.Artikel, "Stammdatenänderung U Artikel " + ArtNr.ToString() + " " + ArtBezAlt + (ArtBezAlt != ArtBezNeu ? " -> " + ArtBezNeu : string.Empty) + sPreise);
                return true;
            }
            catch (System.Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }
        }

        #endregion
    }
}
