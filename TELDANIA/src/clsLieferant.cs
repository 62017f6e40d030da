/*
 * Plain mutable record for one supplier, holding its number, names, address and contact data,
 * customer number, payment term, two flags and two text fields. Each property gets and sets its
 * own private field with no checks, and ResetLieferant clears all of them so the same instance can
 * be reused for another supplier.
 */
namespace TELDANIA
{
    class clsLieferant
    {
        /// <summary>
        /// A new instance starts with null strings, and only ResetLieferant sets them to empty
        /// strings, so callers that compare or concatenate must allow for both.
        /// </summary>
        private int iLiefNr;
        private string sLiefName;
        private string sLiefName2;
        private string sAdresse;
        private string sOrt;
        private string sTelefon;
        private string sFax;
        private string sEmail;
        private string sKundenNr;
        private int iZahlungsziel;
        private bool bNettoverrechnung;
        private bool bImportLieferschein;
        private string sZA;
        private string sRgText;
        
        /// <summary>
        /// The setter stores any value, and nothing here ties the number to the name or the other
        /// fields.
        /// </summary>
        public int LieferantNr
        {
            get
            {
                return iLiefNr;
            }
            set
            {
                iLiefNr = value;
            }
        }
        public string Name
        {
            get
            {
                return sLiefName;
            }
            set
            {
                sLiefName = value;
            }
        }
        public string Name_2
        {
            get
            {
                return sLiefName2;
            }
            set
            {
                sLiefName2 = value;
            }
        }
        public string Adresse
        {
            get
            {
                return sAdresse;
            }
            set
            {
                sAdresse = value;
            }
        }
        public string Ort
        {
            get
            {
                return sOrt;
            }
            set
            {
                sOrt = value;
            }
        }
        public string Telefon
        {
            get
            {
                return sTelefon;
            }
            set
            {
                sTelefon = value;
            }
        }
        public string Fax
        {
            get
            {
                return sFax;
            }
            set
            {
                sFax = value;
            }
        }
        public string Email
        {
            get
            {
                return sEmail;
            }
            set
            {
                sEmail = value;
            }
        }
        public string KundenNr
        {
            get
            {
                return sKundenNr;
            }
            set
            {
                sKundenNr = value;
            }
        }
        /// <summary>
        /// A plain integer with no range check; it holds 0 after a reset or on a new instance.
        /// </summary>
        public int Zahlungsziel
        {
            get
            {
                return iZahlungsziel;
            }
            set
            {
                iZahlungsziel = value;
            }
        }
        public bool Nettoverrechnung
        {
            get
            {
                return bNettoverrechnung;
            }
            set
            {
                bNettoverrechnung = value;
            }
        }
        public bool ImportLieferschein
        {
            get
            {
                return bImportLieferschein;
            }
            set
            {
                bImportLieferschein = value;
            }
        }
        public string ZA_Standard
        {
            get
            {
                return sZA;
            }
            set
            {
                sZA = value;
            }
        }
        public string RgText
        {
            get
            {
                return sRgText;
            }
            set
            {
                sRgText = value;
            }
        }
        /// <summary>
        /// Puts every field back to 0, empty string or false, which differs from a fresh instance,
        /// whose strings are null; callers that test for an empty name get a consistent result only
        /// after a reset.
        /// </summary>
        public void ResetLieferant()
        {
            iLiefNr = 0;
            sLiefName = string.Empty;
            sLiefName2 = string.Empty;
            sAdresse = string.Empty;
            sOrt = string.Empty;
            sTelefon = string.Empty;
            sFax = string.Empty;
            sEmail = string.Empty;
            sKundenNr = string.Empty;
            iZahlungsziel = 0;
            bNettoverrechnung = false;
            bImportLieferschein = false;
            sZA = string.Empty;
            sRgText = string.Empty;
        }
    }
}
