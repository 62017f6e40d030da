/*
 * Customer record of eight text fields for salutation, title, short code, first and last name,
 * phone, e-mail and remark. Getters return the stored value trimmed, while setters store the value
 * as given, so surrounding blanks are kept inside but never handed out.
 */
using System;

namespace Reservierung
{
    public class clsKundendaten
    {
        private string _gaAnrede;
        private string _gaTitel;
        private string _gaKurz;
        private string _gaVorname;
        private string _gaNachname;
        private string _gaTelefon;
        private string _gaEmail;
        private string _gaBemerkung;


        public string GaAnrede
        {
            // Trim on a null field throws NullReferenceException, so assigning null through any
            // setter makes the matching getter fail.
            get { return _gaAnrede.Trim(); }
            set { _gaAnrede = value; }
        }

        public string GaTitel
        {
            get { return _gaTitel.Trim(); }
            set { _gaTitel = value; }
        }

        public string GaKurz
        {
            get { return _gaKurz.Trim(); }
            set { _gaKurz = value; }
        }

        public string GaVorname
        {
            get { return _gaVorname.Trim(); }
            set { _gaVorname = value; }
        }

        public string GaNachname
        {
            get { return _gaNachname.Trim(); }
            set { _gaNachname = value; }
        }


        public string GaTelefon
        {
            get { return _gaTelefon.Trim(); }
            set { _gaTelefon = value; }
        }

        public string GaEmail
        {
            get { return _gaEmail.Trim(); }
            set { _gaEmail = value; }
        }

        public string GaBemerkung
        {
            get { return _gaBemerkung.Trim(); }
            set { _gaBemerkung = value; }
        }


        /// <summary>
        /// All fields start as String.Empty so that the getters of a new object return empty text
        /// instead of throwing.
        /// </summary>
        public clsKundendaten()
        {

            _gaAnrede = String.Empty;
            _gaTitel = String.Empty;
            _gaVorname = String.Empty;
            _gaNachname = String.Empty;
            _gaTelefon = String.Empty;
            _gaEmail = String.Empty;
            _gaKurz = String.Empty;
            _gaBemerkung = String.Empty;
        }
        
        
        
    }
}
