// Stand-in for the Inform ACR89 COM server "cACRDLL" (CLSID 8D087A3F-...); not the maker's code.
// There is no COM on this machine: 002's interface cACRDLL names this class as its CoClass, and the
// mask compiles it in (it implements the interface the mask itself holds). A local reader with no card
// until a test lays one on (KarteAuflegen); its events come on the thread that created it, as an
// apartment-bound COM server's would. A debit takes the amount off the card's balance when it covers it,
// the result follows half a second later; with no card no transaction starts.
using System;
using System.Threading;

namespace BriroRio
{
    public class cACRDLLServer : cACRDLL
    {
        private readonly SynchronizationContext _kontext = SynchronizationContext.Current ?? new SynchronizationContext();
        private bool _verbunden;
        private string _karte;
        private decimal _saldo;

        public event __cACRDLL_HostConnectedEventHandler HostConnected;
        public event __cACRDLL_HostDisconnectedEventHandler HostDisconnected;
        public event __cACRDLL_CardAvailableEventHandler CardAvailable;
        public event __cACRDLL_CardInvalidEventHandler CardInvalid;
        public event __cACRDLL_CardRemovedEventHandler CardRemoved;
        public event __cACRDLL_TransactionResultEventHandler TransactionResult;
        public event __cACRDLL_TagesendeResultEventHandler TagesendeResult;
        public event __cACRDLL_TagesendeTransmittedEventHandler TagesendeTransmitted;

        /// <summary>Der Saldo der aufgelegten Karte.</summary>
        public decimal Saldo
        {
            get { return _saldo; }
        }

        /// <summary>Legt eine Karte auf den Leser (nur Tests).</summary>
        public void KarteAuflegen(string kartennummer, decimal saldo)
        {
            _karte = kartennummer;
            _saldo = saldo;
            _kontext.Post(delegate { if (_verbunden && CardAvailable != null) CardAvailable(_saldo, _karte); }, null);
        }

        public bool IsConnected
        {
            get { return _verbunden; }
        }

        public bool Start(string HostAddress = "", int HostPort = 0)
        {
            _verbunden = true;
            if (HostConnected != null) HostConnected();
            return true;
        }

        public bool Stopp()
        {
            _verbunden = false;
            if (HostDisconnected != null) HostDisconnected();
            return true;
        }

        public bool StartTransaction(decimal Value)
        {
            if (!_verbunden || _karte == null)
                return false;
            System.Windows.Forms.Timer ergebnis = new System.Windows.Forms.Timer();
            ergebnis.Interval = 500;
            ergebnis.Tick += delegate
            {
                ergebnis.Dispose();
                bool gedeckt = Value <= _saldo;
                if (gedeckt) _saldo -= Value;
                if (TransactionResult != null) TransactionResult(gedeckt, gedeckt ? string.Empty : "Guthaben zu gering");
            };
            ergebnis.Start();
            return true;
        }

        /// <summary>Der Tagesabschluss ist nicht Sache eines Kartenlesers ohne Terminal.</summary>
        public bool StartTagesende()
        {
            return false;
        }

        public bool CI(string Funktion, string Parameter, ref string refErgebnis)
        {
            return false;
        }
    }
}
