/*
 * Turns one database row for a chip into flags and a balance. The constructor does all the work.
 * It reads the name, the blocked flag and the debit mode, and it parses the balance only for debit
 * mode "3". The balance is then stored as a double, as whole cents in three integer types and as a
 * two-decimal string. For any other mode the balance fields keep their defaults.
 */
using System.Data;
using System;

namespace AlmeDex
{
    /// <summary>
    /// beinhaltet die Details zu einem Chip.
    /// </summary>
    class clsChipDetails
    {
        /// <summary>
        /// Balance as text with two decimals in the current culture. It stays null unless the debit
        /// mode is "3".
        /// </summary>
        string _formatedSaldo;
        /// <summary>
        /// Balance in currency units, e.g. 12.34. It is 0 unless the debit mode is "3".
        /// </summary>
        double _saldo;

        long _benutzernummer;
        bool _abbuchen;     // abbuchen
        bool _nichtAbbuchen;
        bool _abbuchenIntern;
        bool _gesperrt;    // gesperrt
        /// <summary>
        /// _lsaldo, _iSaldo and _uSaldo hold the same balance in whole cents, with _uSaldo clamped
        /// at 0.
        /// </summary>
        long _lsaldo;     // saldo
        int _iSaldo;     // saldo
        uint _uSaldo;    // saldo
        string _name;    // name

        public long Benutzernummer
        {
            get
            {
                return _benutzernummer;
            }
            set
            {
                _benutzernummer = value;
            }
        }
        public bool Abbuchen
        {
            get
            {
                return _abbuchen;
            }
            set
            {
                _abbuchen = value;
            }
        }
        public bool NichtAbbuchen
        {
            get
            {
                return _nichtAbbuchen;
            }
            set
            {
                _nichtAbbuchen = value;
            }
        }
        public bool AbbuchenIntern
        {
            get
            {
                return _abbuchenIntern;
            }
            set
            {
                _abbuchenIntern = value;
            }
        }
        public bool Gesperrt
        {
            get
            {
                return _gesperrt;
            }
            set
            {
                _gesperrt = value;
            }
        }
        public long Lsaldo
        {
            get
            {
                return _lsaldo;
            }
            set
            {
                _lsaldo = value;
            }
        }
        public int ISaldo
        {
            get
            {
                return _iSaldo;
            }
            set
            {
                _iSaldo = value;
            }
        }
        public uint USaldo
        {
            get
            {
                return _uSaldo;
            }
            set
            {
                _uSaldo = value;
            }
        }
        public double Saldo
        {
            get
            {
                return _saldo;
            }
            set
            {
                _saldo = value;
            }
        }
        /// <summary>
        /// FormatedSaldo and Name have no setter, so only the constructor fills them.
        /// </summary>
        public string FormatedSaldo
        {
            get
            {
                return _formatedSaldo;
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
        }

        public clsChipDetails(DataRow r)
        {
            _saldo = 0;
            _nichtAbbuchen = false;

            //=============
            // cdname
            {
                // A missing column makes the DataRow indexer throw, and a DBNull value gives an
                // empty string.
                _name = r["cdname"].ToString();
            }

            //=============
            // cdgesperrt
            {
                // Only the exact text "1" blocks the chip. Any other value, empty included, leaves
                // it unblocked.
                if (r["cdgesperrt"].ToString() == "1")
                {
                    _gesperrt = true;
                }

            }

            //=============
            // cdabbuchen
            {


                // Modes "1", "2" and "3" all allow debiting. Any other value, empty included, sets
                // NichtAbbuchen instead, so exactly one of Abbuchen and NichtAbbuchen ends up
                // true.
                if (r["cdabbuchen"].ToString() == "1" || r["cdabbuchen"].ToString() == "2"
                    || r["cdabbuchen"].ToString() == "3")
                {
                    _abbuchen = true;

                    if (r["cdabbuchen"].ToString() == "3")
                    {
                        _abbuchenIntern = true;
                        // double.Parse uses the current culture, so the separator is switched
                        // first. With schweiz set, "12,34" becomes "12.34". Otherwise "12.34"
                        // becomes "12,34".
                        if (clsVariablen.schweiz)
                        {
                            _saldo = double.Parse(r["cdsaldo"].ToString().Replace(",", "."));
                            // The balance is converted to whole cents by rounding to the nearest cent.
                            // For example, 12.34 gives 1234. A negative balance gives an unsigned
                            // balance of 0.
                            int iAufwertung = (int)Math.Round(_saldo * 100);
                            _lsaldo = Convert.ToInt64(iAufwertung);
                            _iSaldo = Convert.ToInt32(iAufwertung);
                            _uSaldo = Convert.ToUInt32(Math.Max(iAufwertung, 0));
                            _formatedSaldo = string.Format("{0:F2}", _saldo);
                        }
                        else
                        {
                            // Same cent conversion as the schweiz branch. Only the separator swap
                            // differs.
                            _saldo = double.Parse(r["cdsaldo"].ToString().Replace(".", ","));
                            int iAufwertung = (int)Math.Round(_saldo * 100);
                            _lsaldo = Convert.ToInt64(iAufwertung);
                            _iSaldo = Convert.ToInt32(iAufwertung);
                            _uSaldo = Convert.ToUInt32(Math.Max(iAufwertung, 0));
                            _formatedSaldo = string.Format("{0:F2}", _saldo);
                        }

                    }
                }
                else
                    _nichtAbbuchen = true;
            }

        }

    }

}
