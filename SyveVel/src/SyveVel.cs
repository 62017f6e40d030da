/*
 * Wraps a card-reader object (cACRDLL) and turns its callbacks into events that carry
 * KassePelrivexInformACRArgs. The constructor subscribes to the reader's callbacks, and
 * StartReader connects either by IP and port or with an empty host and port 0. Abbuchung and
 * StartTagesende forward to the reader only while it reports a connection. The card-available
 * callback stores the status, card number and balance in shared fields, GetUebergabeString formats
 * them, and card removal resets them. StoppReader only mutes card events, while CloseReader and
 * ExitReader actually stop the reader.
 */
using BriroRio;
using System;


namespace SyveVel
{
    /// <summary>
    /// Event payload holding a status code, a number string, a free-text handover string and that
    /// number parsed as a long.
    /// </summary>
    public class KassePelrivexInformACRArgs : EventArgs
    {
        public readonly string _benutzernummer;

        public readonly string _uebergabe;

        public readonly int _status;

        public readonly long _lbenutzernummer;

        public int _saldo;

        public KassePelrivexInformACRArgs(int status, string benutzernummer, string uebergabe)
        {
            _status = status;
            _benutzernummer = benutzernummer;
            _uebergabe = uebergabe;

            // Parsing fails for null, non-digit or overflowing text, which gives 0. For example, a
            // decimal volume such as "12.50" fails this integer parse and yields 0.
            if (!Int64.TryParse(benutzernummer, out this._lbenutzernummer))
            {
                this._lbenutzernummer = 0;
            }
        }
    }

    public class cInformARC89QOT
    {
        private cACRDLL _informACR;

        public delegate void KassePelrivexInformACRHandler(object o, KassePelrivexInformACRArgs e);
        public event KassePelrivexInformACRHandler InformACRCardAvailableEvent;
        public event EventHandler InformACRNoCardEvent;

        public event KassePelrivexInformACRHandler InformACRCardError;
        public event KassePelrivexInformACRHandler InformACRNTransactionResult;
        public event KassePelrivexInformACRHandler InformACRTagesEndeResult;

        /// <summary>
        /// _status, _snr and _value describe the last card seen and are read by GetUebergabeString.
        /// _value holds the balance in cents.
        /// </summary>
        private int _status = 0;
        private long _snr = 0;
        private string dl = "|";
        private int _value = 0;

        private bool _useIpAdress = false;
        private string _InformipAdress;
        private int _portNumber = 0;
        /// <summary>
        /// Keeps StartReader from calling Start again once a start has succeeded. It is cleared
        /// only when Stopp returns true.
        /// </summary>
        private bool _isReaderAlreadyStarted;
        /// <summary>
        /// When true, card-available and card-removed callbacks are dropped. Card-invalid,
        /// transaction and day-end callbacks ignore it.
        /// </summary>
        private bool _notSendEvents;

        public cInformARC89QOT(string ipAdresse, int port, string ws)
        {
            _InformipAdress = ipAdresse;
            _portNumber = port;
            // A null or empty address selects the branch that starts the reader with an empty host
            // and port 0.
            _useIpAdress = !string.IsNullOrEmpty(ipAdresse);
            _informACR = new cACRDLL();
            _informACR.HostConnected += _informACR_HostConnected;
            _informACR.HostDisconnected += _informACR_HostDisconnected;
            _informACR.CardAvailable += _informACR_CardAvailable;
            _informACR.CardInvalid += _informACR_CardInvalid;
            _informACR.CardRemoved += _informACR_CardRemoved;
            _informACR.TransactionResult += _informACR_TransactionResult;
            _informACR.TagesendeResult += _informACR_TagesendeResult;
            _informACR.TagesendeTransmitted += _informACR_TagesendeTransmitted;
        }

        public string GetUebergabeString()
        {
           // Joins ten fields with "|". For status 1, card 123 and balance 1050 cents, the result
           // is "1|123|000|000|000|000000000000000123|000001050|000000000||0".
           return _status.ToString() + dl + _snr.ToString() + dl + string.Format("{0:D3}", 0) + dl + string.Format("{0:D3}", 0) + dl + string.Format("{0:D3}", 0) + dl + string.Format("{0:D18}", _snr) + dl + string.Format("{0:D9}", _value) + dl + string.Format("{0:D9}", 0) + dl + string.Empty  + dl + "0";
        }

        public void CloseReader()
        {
            try
            {
                // If Stopp returns false, the started flag stays set, so a later StartReader does
                // nothing.
                if (this._informACR.Stopp())
                    _isReaderAlreadyStarted = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void StartReader()
        {
            try
            {
                // This runs before the already-started check, so calling StartReader after
                // StoppReader resumes events without reconnecting.
                _notSendEvents=false;
                
                if (_isReaderAlreadyStarted) return;

                if (this._useIpAdress)
                {
                    if (this._informACR.Start(_InformipAdress, this._portNumber))
                    {
                        _isReaderAlreadyStarted = true;
                        _notSendEvents = false;
                    }
                    else
                        _isReaderAlreadyStarted = false;
                }
                else
                {
                    if(this._informACR.Start("",0))
                    {
                        _isReaderAlreadyStarted = true;
                    }
                    else
                    {
                        _isReaderAlreadyStarted = false;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        public void StoppReader()
        {
            try
            {
                // Does not stop the device and does not clear the started flag.
                _notSendEvents = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void ExitReader()
        {
            try
            {
                if( this._informACR.Stopp())
                    _isReaderAlreadyStarted = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns false when the reader is not connected or the call throws. Otherwise it returns
        /// whatever StartTransaction reports.
        /// </summary>
        public bool Abbuchung(decimal wert)
        {
            try
            {
                if (this._informACR.IsConnected)
                {
                    return this._informACR.StartTransaction(wert);
                }
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool StartTagesende()
        {
            try
            {
                if (this._informACR.IsConnected)
                {
                    return this._informACR.StartTagesende();
                }
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reuses InformACRTagesEndeResult with "Transmitted" as the handover text. TagesendeResult
        /// sends an empty string, which lets subscribers tell the two apart.
        /// </summary>
        private void _informACR_TagesendeTransmitted(bool IsPositiv, decimal Volume)
        {
            int retstatus = 0;

            if (IsPositiv)
            {
                retstatus = 1;
            }
            else
            {
                retstatus = 0;
            }

            // The volume goes into the number slot, so its parsed long is 0 unless the text is a
            // plain integer.
            if (InformACRTagesEndeResult != null)
                InformACRTagesEndeResult(this, new KassePelrivexInformACRArgs(retstatus, Volume.ToString(), "Transmitted"));
        }

        private void _informACR_TagesendeResult(bool IsPositiv, decimal Volume)
        {
             int retstatus = 0;

            if (IsPositiv)
            {
                retstatus = 1;
            }
            else
            {
                retstatus = 0;
            }

            if (InformACRTagesEndeResult != null)
                InformACRTagesEndeResult(this, new KassePelrivexInformACRArgs(retstatus, Volume.ToString(), string.Empty));
        }

        /// <summary>
        /// Maps success to status 1 and failure to 0, and passes the message as the handover text.
        /// The number is empty, so the parsed long is 0.
        /// </summary>
        private void _informACR_TransactionResult(bool IsPositiv, string Fehlermeldung)
        {
            if (InformACRNTransactionResult != null)
            {
                if (IsPositiv)
                    InformACRNTransactionResult(this, new KassePelrivexInformACRArgs(1, string.Empty, Fehlermeldung));
                else InformACRNTransactionResult(this, new KassePelrivexInformACRArgs(0, string.Empty, Fehlermeldung));
            }
        }

        private void _informACR_HostDisconnected()
        {
        }

        private void _informACR_HostConnected()
        {
        }

        private void _informACR_CardRemoved()
        {
            if (this._notSendEvents)
                return;

            if (InformACRNoCardEvent != null)
            {
                // The reset happens only when a subscriber exists. With no handler attached, the
                // previous card's data stays in the fields.
                _status = 0;
                _snr = 0;
                _value = 0;
                InformACRNoCardEvent(this, new EventArgs());
            }
        }

        private void _informACR_CardInvalid(string Display40)
        {
            if (InformACRCardError != null)
            {
                // Sends status 0 with the reader's display text. It is raised even while events
                // are muted.
                InformACRCardError(this, new KassePelrivexInformACRArgs(0, "0", Display40));
            }
        }

        private void _informACR_CardAvailable(decimal Saldo, string Kartennummer)
        {
            if (this._notSendEvents)
                return;

            if (this._informACR.IsConnected)
            {
                // The cast truncates toward zero, so 12.345 becomes 1234 cents. A balance beyond
                // the int range makes the decimal-to-int conversion throw OverflowException.
                _value = (int) (Saldo * 100);
                _snr = 0;
                _status = 1;

                // On failure TryParse leaves _snr at 0, and the code then replaces it with
                // 9999999999.
                if (!long.TryParse(Kartennummer, out _snr))
                {
                    _snr = 9999999999;
                }

                if (InformACRCardAvailableEvent != null)
                {
                    // Passes the raw card text, which the args parse again on their own. The
                    // formatted string reflects the fields set just above.
                    InformACRCardAvailableEvent(this, new KassePelrivexInformACRArgs(1, Kartennummer, this.GetUebergabeString()));
                }
            }
        }
    }
}
