/*
 * Holds one article's master data, stock quantities and purchase price for a given store and
 * supplier, optionally paired with a booking article whose data is loaded the same way. The
 * constructor only records the number, the form and a one-entry supplier-number list. SetArtikel
 * then fills every other field from formTELDANIA.help lookups, and the read-only properties expose
 * the results, so they return defaults until SetArtikel has run past its range check. Stock,
 * minimum and target quantities are each split by the helper into packs, whole units and an open
 * remainder. Only EK_Preis can be changed afterwards.
 */
using System;
using System.Collections.Generic;

namespace TELDANIA
{
    class clsArtikel
    {
        //Attribute festlegen
        private formTELDANIA _form;
        private int iArtikelNr;
        private string sArtikelBez;
        private int iWG;
        private double dblMwStProzent;
        private string sMengeneinheit;
        private double dblInhalt;
        private string sEinheitInhalt;
        private string sEinheitOffen;
        private double dblVK_1;
        private int iLieferantNr;
        private int iLagerNr;
        private double dblEK_Lief;
        /// <summary>
        /// Supplier article numbers, one per line of the text passed to SetArtikel; it always holds
        /// at least one entry.
        /// </summary>
        private List<string> sListArtikelNrLieferant;
        /// <summary>
        /// Quantities come in triples of packs, whole units and an open remainder as a double, as
        /// returned by the helper's conversion.
        /// </summary>
        private int iEinhProGebinde;
        private int iBestGebinde;
        private int iBestEinheiten;
        private double dblBestOffen;
        private int iMindBestGebinde;
        private int iMindBestEinheiten;
        private double dblMindBestOffen;
        private int iSollBestGebinde;
        private int iSollBestEinheiten;
        private double dblSollBestOffen;
        private bool bEtiketten;
        private Int64 i64EAN_1;
        private string sEAN_Printcode;
        /// <summary>
        /// The Buchung fields mirror the article fields for the booking article and stay at their
        /// defaults when no booking article is given or its units are rejected, except
        /// sBuchungEinheitInhalt, which is set before that check.
        /// </summary>
        private int iBuchungArtikelNr;
        private string sBuchungArtikelBez;
        private int iBuchungWG;
        private double dblBuchungMwStProzent;
        private string sBuchungMengeneinheit;
        private double dblBuchungInhalt;
        private string sBuchungEinheitInhalt;
        private string sBuchungEinheitOffen;
        private double dblBuchungVK_1;
        private int iBuchungEinhProGebinde;
        private int iBuchungBestGebinde;
        private int iBuchungBestEinheiten;
        private double dblBuchungBestOffen;
        private int iBuchungMindBestGebinde;
        private int iBuchungMindBestEinheiten;
        private double dblBuchungMindBestOffen;
        private int iBuchungSollBestGebinde;
        private int iBuchungSollBestEinheiten;
        private double dblBuchungSollBestOffen;
        private bool bBuchungEtiketten;
        private Int64 i64BuchungEAN_1;
        private string sBuchungEAN_Printcode;
        /// <summary>
        /// True after SetArtikel unless the booking article's content unit failed the compatibility
        /// check; false before SetArtikel or when it returned early.
        /// </summary>
        private bool bEinheitenKompatibel;

        public clsArtikel(int ArtikelNr, formTELDANIA form)
        {
            iArtikelNr = ArtikelNr;
            _form = form;

            // The empty placeholder lets SetArtikel assign index 0 directly and keeps
            // ArtikelNrLieferant[0] readable before SetArtikel runs.
            sListArtikelNrLieferant = new List<string>();
            sListArtikelNrLieferant.Add(string.Empty);

        }
        /// <summary>
        /// A WG of 0 or less and a LieferantNr of 0 or less each fall back to a lookup, and a
        /// BuchungArtikelNr of 0 skips the booking article.
        /// </summary>
        public void SetArtikel(int WG, int LieferantNr, int LagerNr, int BuchungArtikelNr, string ArtikelNrLieferant)
        {
            // The article number must lie in 1..MaxArtikelNummer and LagerNr in 0..MaxLager
            // inclusive; otherwise nothing is loaded and every field besides the number, form and
            // list keeps its default, so EinheitenKompatibel stays false.
            if (!(ArtikelNr > 0 && ArtikelNr <= formTELDANIA.help.MaxArtikelNummer) || (LagerNr < 0 || LagerNr > formTELDANIA.help.MaxLager)) 
            {
                return; 
            }

            // Info is read by position: 1 description, 2 quantity unit, 3 content, 4 content unit,
            // 5 open unit, 6 sales price, 7 label flag, 8 EAN, 9 print code, 10 to 12 the stock,
            // minimum and target quantities fed to the conversion, 13 units per pack; index 0 is
            // not read.
            List<object> Info = formTELDANIA.help.ArtikelEK_Info(iArtikelNr, LagerNr);

            sArtikelBez = Info[1].ToString();
            sMengeneinheit = Info[2].ToString();
            dblInhalt = Convert.ToDouble(Info[3]);
            sEinheitInhalt = Info[4].ToString();
            sEinheitOffen = Info[5].ToString();
            dblVK_1 = Convert.ToDouble(Info[6]);
            // This is an unboxing cast, so Info[7] must hold a bool; unlike the Convert calls
            // around it, it accepts no other type.
            bEtiketten = (bool)Info[7];
            i64EAN_1 = Convert.ToInt64(Info[8]);
            sEAN_Printcode = Info[9].ToString();

            // A positive WG argument overrides the article's stored group, and the VAT rate below
            // follows whichever group ends up in iWG.
            if (WG > 0) iWG = WG;
            else iWG = formTELDANIA.help.Artikel_WG_1(ArtikelNr);
            
            dblMwStProzent = formTELDANIA.help.Warengruppe_MwStProzent(iWG);
            iLieferantNr = LieferantNr;

            // With no supplier given, the price comes from EK_Preis_1_Lieferant, while
            // iLieferantNr still stores the passed value.
            if (LieferantNr > 0) dblEK_Lief = formTELDANIA.help.ArtikelEK_Preis(iArtikelNr, LieferantNr);
            else dblEK_Lief = formTELDANIA.help.EK_Preis_1_Lieferant(iArtikelNr, 0);

            // Splitting on Environment.NewLine turns "A1\r\nB2" on Windows into two entries, the
            // first replacing the placeholder; an empty string yields one empty entry, and a null
            // argument throws after the fields above are already set.
            string[] sSplit = ArtikelNrLieferant.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            // Index 0 is overwritten, so a repeated call does not duplicate the first line, but
            // its later lines are appended after any left from an earlier call.
            for ( int i = 0; i < sSplit.Length; i++)
            {
                if (i == 0)
                {
                    sListArtikelNrLieferant[0] = sSplit[0];
                }
                else sListArtikelNrLieferant.Add(sSplit[i]);
            }

            iLagerNr = LagerNr;
            // Units per pack must be read before the three conversions, which use it together with
            // the content and both units.
            iEinhProGebinde = Convert.ToInt32(Info[13]);
            // Each conversion returns packs, whole units and open remainder. Convert.ToInt32
            // rounds the first two to the nearest integer with ties to even, so 2.5 becomes 2 and
            // 3.5 becomes 4.
            List<Double> Menge = formTELDANIA.help.KlEinheitenUmrechnenInGebGanzeOffene(Convert.ToDouble(Info[10]), sEinheitInhalt, dblInhalt, sEinheitOffen, iEinhProGebinde);

            iBestGebinde = Convert.ToInt32(Menge[0]);
            iBestEinheiten = Convert.ToInt32(Menge[1]);
            dblBestOffen = Menge[2];

            Menge = formTELDANIA.help.KlEinheitenUmrechnenInGebGanzeOffene(Convert.ToDouble(Info[11]), sEinheitInhalt, dblInhalt, sEinheitOffen, iEinhProGebinde);

            iMindBestGebinde = Convert.ToInt32(Menge[0]);
            iMindBestEinheiten = Convert.ToInt32(Menge[1]);
            dblMindBestOffen = Menge[2];

            Menge = formTELDANIA.help.KlEinheitenUmrechnenInGebGanzeOffene(Convert.ToDouble(Info[12]), sEinheitInhalt, dblInhalt, sEinheitOffen, iEinhProGebinde);

            iSollBestGebinde = Convert.ToInt32(Menge[0]);
            iSollBestEinheiten = Convert.ToInt32(Menge[1]);
            dblSollBestOffen = Menge[2];

            // Set before the booking branch so that an article without a booking article counts as
            // compatible.
            bEinheitenKompatibel = true;

            //Wenn keine BuchungsArtikelNr existiert
            if (BuchungArtikelNr == 0) return;

            iBuchungArtikelNr = BuchungArtikelNr;

            // Reads the same Info layout for the same LagerNr as for the main article.
            Info = formTELDANIA.help.ArtikelEK_Info(iBuchungArtikelNr, LagerNr);

            // Stored before the check, so EinheitInhalt_Buchung is filled even when the booking
            // article is rejected.
            sBuchungEinheitInhalt = Info[4].ToString();

            // On a unit mismatch the booking number is reset to 0, so ArtikelNr_Buchung reports no
            // booking article; the other booking fields keep whatever values they held before.
            if (!_form.EinheitenKompatibel(sEinheitInhalt, Info[4].ToString()))
            {
                iBuchungArtikelNr = 0;
                bEinheitenKompatibel = false;
            }
            else
            {
                sBuchungArtikelBez = Info[1].ToString();
                sBuchungMengeneinheit = Info[2].ToString();
                dblBuchungInhalt = Convert.ToDouble(Info[3]);
                sBuchungEinheitOffen = Info[5].ToString();
                dblBuchungVK_1 = Convert.ToDouble(Info[6]);
                bBuchungEtiketten = (bool)Info[7];
                // This unboxing cast needs Info[8] to hold a boxed Int64 exactly, where the main
                // article's EAN went through Convert.ToInt64.
                i64BuchungEAN_1 = (Int64)Info[8];
                sBuchungEAN_Printcode = Info[9].ToString();
                // The booking article's group is always looked up and never taken from the WG
                // argument.
                iBuchungWG = formTELDANIA.help.Artikel_WG_1(iBuchungArtikelNr);

                // Reuses the main article's rate when both share a group, which saves a second
                // lookup.
                if (iBuchungWG == iWG)
                    dblBuchungMwStProzent = dblMwStProzent;
                else dblBuchungMwStProzent = formTELDANIA.help.Warengruppe_MwStProzent(iBuchungWG);

                iBuchungEinhProGebinde = Convert.ToInt32(Info[13]);

                // Uses the booking article's own content, units and pack size, not the main
                // article's.
                Menge = formTELDANIA.help.KlEinheitenUmrechnenInGebGanzeOffene(Convert.ToDouble(Info[10]), sBuchungEinheitInhalt, dblBuchungInhalt, sBuchungEinheitOffen, iBuchungEinhProGebinde);

                iBuchungBestGebinde = Convert.ToInt32(Menge[0]);
                iBuchungBestEinheiten = Convert.ToInt32(Menge[1]);
                dblBuchungBestOffen = Menge[2];

                Menge = formTELDANIA.help.KlEinheitenUmrechnenInGebGanzeOffene(Convert.ToDouble(Info[11]), sBuchungEinheitInhalt, dblBuchungInhalt, sBuchungEinheitOffen, iBuchungEinhProGebinde);

                iBuchungMindBestGebinde = Convert.ToInt32(Menge[0]);
                iBuchungMindBestEinheiten = Convert.ToInt32(Menge[1]);
                dblBuchungMindBestOffen = Menge[2];

                Menge = formTELDANIA.help.KlEinheitenUmrechnenInGebGanzeOffene(Convert.ToDouble(Info[12]), sBuchungEinheitInhalt, dblBuchungInhalt, sBuchungEinheitOffen, iBuchungEinhProGebinde);

                iBuchungSollBestGebinde = Convert.ToInt32(Menge[0]);
                iBuchungSollBestEinheiten = Convert.ToInt32(Menge[1]);
                dblBuchungSollBestOffen = Menge[2];
            }
        }
        /// <summary>
        /// The read-only properties below expose SetArtikel's results and return 0, null or false
        /// until it has loaded data.
        /// </summary>
        public int ArtikelNr
        {
            get
            {
                return iArtikelNr;
            }
        }
        public string ArtikelBez
        {
            get
            {
                return sArtikelBez;
            }
        }
        public int WG
        {
            get
            {
                return iWG;
            }
        }
        public double MwSt_Prozent
        {
            get
            {
                return dblMwStProzent;
            }
        }
        public int LagerNr
        {
            get
            {
                return iLagerNr;
            }
        }
        public int EinhProGebinde
        {
            get
            {
                return iEinhProGebinde;
            }
        }
        public string Mengeneinheit
        {
            get
            {
                return sMengeneinheit;
            }
        }
        public double Inhalt
        {
            get
            {
                return dblInhalt;
            }
        }
        public string EinheitInhalt
        {
            get
            {
                return sEinheitInhalt;
            }
        }
        public string EinheitOffen
        {
            get
            {
                return sEinheitOffen;
            }
        }    
        public double VK_Preis_1
        {
            get
            {
                return dblVK_1;
            }
        }
        public int LieferantNr
        {
            get
            {
                return iLieferantNr;
            }
        }
        /// <summary>
        /// Returns the stored list itself, so a caller that changes it changes this article's
        /// supplier numbers.
        /// </summary>
        public List<string> ArtikelNrLieferant
        {
            get
            {
                return sListArtikelNrLieferant;
            }
        }
        /// <summary>
        /// The only settable value, so a caller can replace the purchase price that SetArtikel
        /// loaded.
        /// </summary>
        public double EK_Preis
        {
            get
            {
                return dblEK_Lief;
            }
            set
            {
                dblEK_Lief = value;
            }
        }
        public bool Etiketten_drucken
        {
            get
            {
                return bEtiketten;
            }
        }
        public Int64 EAN_1
        {
            get
            {
                return i64EAN_1;
            }
        }
        public string EAN_Printcode
        {
            get
            {
                return sEAN_Printcode;
            }
        }
        /// <summary>
        /// Bestellmenge
        /// </summary>
        public int BestGebinde
        {
            get
            {
                return iBestGebinde;
            }
        }
        public int BestEinheiten
        {
            get
            {
                return iBestEinheiten;
            }
        }
        public double BestOffen
        {
            get
            {
                return dblBestOffen;
            }
        }
         /// <summary>
        /// Sollzustand Mindestbestand
        /// </summary>
        public int MindBestGebinde
        {
            get
            {
                return iMindBestGebinde;
            }
        }
        public int MindBestEinheiten
        {
            get
            {
                return iMindBestEinheiten;
            }
        }
        public double MindBestOffen
        {
            get
            {
                return dblMindBestOffen;
            }
        }
        /// <summary>
        /// Sollzustand Sollbestand
        /// </summary>
        public int SollBestGebinde
        {
            get
            {
                return iSollBestGebinde;
            }
        }
        public int SollBestEinheiten
        {
            get
            {
                return iSollBestEinheiten;
            }
        }
        public double SollBestOffen
        {
            get
            {
                return dblSollBestOffen;
            }
        }
        #region Buchungsartikelname
        //Buchungsartikelname
        public int ArtikelNr_Buchung
        {
            get
            {
                return iBuchungArtikelNr;
            }
        }
        public string ArtikelBez_Buchung
        {
            get
            {
                return sBuchungArtikelBez;
            }
        }
        public int WG_Buchung
        {
            get
            {
                return iBuchungWG;
            }
        }
        public double MwSt_Prozent_Buchung
        {
            get
            {
                return dblBuchungMwStProzent;
            }
        }
        public int EinhProGebinde_Buchung
        {
            get
            {
                return iBuchungEinhProGebinde;
            }
        }

        public string Mengeneinheit_Buchung
        {
            get
            {
                return sBuchungMengeneinheit;
            }
        }
        public double Inhalt_Buchung
        {
            get
            {
                return dblBuchungInhalt;
            }
        }
        public string EinheitInhalt_Buchung
        {
            get
            {
                return sBuchungEinheitInhalt;
            }
        }
        public string EinheitOffen_Buchung
        {
            get
            {
                return sBuchungEinheitOffen;
            }
        }    
        public double VK_Preis_1_Buchung
        {
            get
            {
                return dblBuchungVK_1;
            }
        }
        public bool Etiketten_drucken_Buchung
        {
            get
            {
                return bBuchungEtiketten;
            }
        }
        public Int64 EAN_1_Buchung
        {
            get
            {
                return i64BuchungEAN_1;
            }
        }
        public string EAN_Printcode_Buchung
        {
            get
            {
                return sBuchungEAN_Printcode;
            }
        }
        /// <summary>
        /// Bestellmenge
        /// </summary>
        public int BestGebinde_Buchung
        {
            get
            {
                return iBuchungBestGebinde;
            }
        }
        public int BestEinheiten_Buchung
        {
            get
            {
                return iBuchungBestEinheiten;
            }
        }
        public double BestOffen_Buchung
        {
            get
            {
                return dblBuchungBestOffen;
            }
        }
         /// <summary>
        /// Sollzustand Mindestbestand
        /// </summary>
        public int MindBestGebinde_Buchung
        {
            get
            {
                return iBuchungMindBestGebinde;
            }
        }
        public int MindBestEinheiten_Buchung
        {
            get
            {
                return iBuchungMindBestEinheiten;
            }
        }
        public double MindBestOffen_Buchung
        {
            get
            {
                return dblBuchungMindBestOffen;
            }
        }
        /// <summary>
        /// Sollzustand Sollbestand
        /// </summary>
        public int SollBestGebinde_Buchung
        {
            get
            {
                return iBuchungSollBestGebinde;
            }
        }
        public int SollBestEinheiten_Buchung
        {
            get
            {
                return iBuchungSollBestEinheiten;
            }
        }
        public double SollBestOffen_Buchung
        {
            get
            {
                return dblBuchungSollBestOffen;
            }
        }
        #endregion

        #region Prüfungen auf Compatibilität
        /// <summary>
        /// False only when the booking article's content unit was rejected or SetArtikel never got
        /// past its range check.
        /// </summary>
        public bool EinheitenKompatibel
        {
            get
            {
                return bEinheitenKompatibel;
            }
        }
        #endregion
    }
}
