/*
 * Drives a serial card reader by polling it and turning its replies into a user number and an
 * event string. The constructor sets up the port and a WinForms timer. StartReader opens the port
 * and starts the timer, and each tick calls DoPoll, which writes one byte to the reader. Replies
 * arrive in one of two DataReceived handlers, chosen by isDebugSipass. A reply with a status
 * character sets Fehlermeldung or reports "no chip". A data reply is checksummed, decoded into
 * BenutzerNr, acknowledged, and raised as ChipSipassEvent. StopPolling only silences events;
 * CloseAndDestroyObj stops the timer and closes the port.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace AlmeDex
{

    /// <summary>
    /// Single reader instance owning one SerialPort and one poll timer. The DataReceived handlers
    /// run on a SerialPort worker thread while the timer ticks on the UI thread, so the state
    /// fields are written from both.
    /// </summary>
    public class clsChipSipass
    {
        /// <summary>
        /// Protocol characters compared against single received characters. stx must be the first
        /// character of every reply. eot ends each ReadTo, ret in second position means no chip,
        /// and vor in second position marks a data reply.
        /// </summary>
        private const string stx = "\u0002";
        private const string eot = "\u0003";
        private const string ret = "\u0018";
        private const string vor = "`";
        /// <summary>
        /// Second-position status characters that select one of the fehler texts below; each maps
        /// to exactly one message.
        /// </summary>
        private const string err1 = "q";
        private const string err2 = "s";
        private const string err3 = "t";
        private const string err4 = "v";
        private const string err5 = "w";
        private const string err6 = "x";

        #region Fields

        /// <summary>
        /// Set up in the constructor and set to null by CloseAndDestroyObj, after which every later
        /// call on it throws and is caught and logged.
        /// </summary>
        private SerialPort serialPort;
        private int _status;
        /// <summary>
        /// When true, both handlers suppress ChipSipassNoChipEvent and skip data replies. The port
        /// and the timer keep running.
        /// </summary>
        private bool isPollingStopped;

        private PelrivexKasseDevice _MKD;
        private byte _abteilung;
        private byte _benutzerKat;
        private byte _preisKat;
        /// <summary>
        /// Filled only by decoding a valid data reply and cleared by SetValuesToNull.
        /// </summary>
        private long _benutzerNr;
        /// <summary>
        /// Holds the text of the last status error; it is never cleared by a no-chip reply or a
        /// successful read.
        /// </summary>
        private string fehlermeldung;

        /// Value of the transponder serial number
        private uint _snr;
        /// Value of the credit
        private uint _value;
        /// Value of the maximum available credit
        private uint _maxvalue;
        /// <summary>
        /// Full port name such as "COM3", built from the number passed to the constructor.
        /// </summary>
        private string _com;
        private int _baud;
        #endregion

        #region Events

        /// <summary>
        /// Raised after a data reply passes its checksum; carries status 1, the user number and
        /// GetUebergabeString.
        /// </summary>
        public event KassePelrivexChipSipassHandler ChipSipassEvent;
        /// <summary>
        /// Raised when reading fails or the reader reports ret, unless polling is stopped.
        /// </summary>
        public event EventHandler ChipSipassNoChipEvent;

        #endregion
        #region Properties

        /// <summary>
        /// Read by callers after ChipSipassEvent; setting it also changes what GetUebergabeString
        /// reports.
        /// </summary>
        public long BenutzerNr
        {
            get { return _benutzerNr; }
            set { _benutzerNr = value; }
        }

        /// <summary>
        /// Fehlernr
        /// </summary>
        public Int16 ErrorStatus
        {
            get { return errorStatus; }
            set { errorStatus = value; }
        }

        /// <summary>
        /// 1 after a successful read and 0 after construction, a ret reply or SetValuesToNull.
        /// </summary>
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Only set by the status characters err1 to err6; no event is raised for them, so callers
        /// must read it themselves.
        /// </summary>
        public string Fehlermeldung
        {
            get { return fehlermeldung; }
            set { fehlermeldung = value; }
        }

        /// <summary>
        /// Raises the event only when a subscriber exists, so firing with no handlers attached is
        /// harmless.
        /// </summary>
        public void OnChipSipassEvent(object o, KassePelrivexChipSipassArgs e)
        {
            if (ChipSipassEvent != null)
            { ChipSipassEvent(o, e); }
        }
        public void OnChipSipassNoChipEvent(object o, EventArgs e)
        {
            if (ChipSipassNoChipEvent != null)
            { ChipSipassNoChipEvent(o, e); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Does not stop the timer or close the port; polling bytes keep going out until
        /// CloseAndDestroyObj.
        /// </summary>
        public void StopPolling()
        {
            isPollingStopped = true;
        }
        #endregion

        /// <summary>Debugging für Sipass</summary>
        private bool isDebugSipass = false;
        /// <summary>
        /// WinForms timer, so Tick only fires while the creating thread runs a message loop.
        /// </summary>
        private System.Windows.Forms.Timer tmPoll = null;

        /// <summary>
        /// Texts assigned to Fehlermeldung by err1 to err6 in that order.
        /// </summary>
        private string fehler71 = "Paritätsbit der Ausweisdaten ist falsch.";
        private string fehler73 = "Ausweisdaten nicht lesbar, OEM Ausweis.";
        private string fehler74 = "Zu große Rüchwärtsbewegung des Ausweises beim Lesen.";
        private string fehler76 = "Zeitüberschreiben beim Lesen der Ausweisdaten.";
        private string fehler77 = "Kartenleser defekt.";
        private string fehler78 = "Karte zu schnell durch den Leser gezogen.";

        /// <summary>
        /// Field separator used by GetUebergabeString.
        /// </summary>
        private string dl = "|";

        /// <summary>
        /// Backing field for ErrorStatus; nothing else in this class writes it.
        /// </summary>
        private Int16 errorStatus = 0;


       
        /// <summary>
        /// Any exception here is only logged. The object can then be left without a port or timer,
        /// and later calls fail inside their own try blocks.
        /// </summary>
        public clsChipSipass(string com, int baud, int datenbit, PelrivexKasseDevice mkd)
        {
            try
            {
                SetValuesToNull();
                _MKD = mkd;
                // Blocks the calling thread for 100 ms before the port is configured.
                System.Threading.Thread.Sleep(100);

                _com = "COM";
                _com += com;
                _baud = baud;
                // A requested 9600 baud is replaced by 1200; all other rates are used as given.
                if (_baud == 9600) _baud = 1200;

                _status = 0;

                //Polling für Sipass
                tmPoll = new System.Windows.Forms.Timer();
                // 200 ms polling in debug mode, 300 ms otherwise; the timer stays disabled until
                // StartReader.
                if (isDebugSipass) tmPoll.Interval = 200;
                else tmPoll.Interval = 300;
                tmPoll.Enabled = false;              
                tmPoll.Tick += new EventHandler(tmPoll_Tick);


                // 7 data bits with even parity and one stop bit; the datenbit argument is not
                // used.
                serialPort = new SerialPort(_com, _baud, Parity.Even, 7, StopBits.One);

                serialPort.RtsEnable = true;
                serialPort.DtrEnable = true;
                // ReadTo calls in the handlers throw TimeoutException if eot does not arrive
                // within 200 ms.
                serialPort.ReadTimeout = 200;
                /* setting the respective port number, baud rate and the default 
                 * values for communication 
                 * Default.intCOM = 1, BaudRate = 1200, Data bits=7, Parity = Even, Stop bits =1, */

              
              

                if (isDebugSipass)
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived_neu);
                else
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                // Set after the handler: Mono does not implement the threshold and throws here.
                serialPort.ReceivedBytesThreshold = 3;
               
            }
            catch (Exception ex)
            {
                // Construction failures are swallowed after logging, so callers get an object even
                // if setup failed.
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }

        }

        /// <summary>
        /// Every tick writes a poll byte, whether or not a reply to the previous one has arrived.
        /// </summary>
        private void tmPoll_Tick(object sender, EventArgs e)
        {
            DoPoll();
        }

        /// <summary>
        /// Default handler. It expects the first three characters of a reply in one read, which the
        /// threshold of 3 makes likely but not certain.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs  e)
        {
            string lReceivedData = "";
            try
            {
                // If ReadExisting fails, the input is discarded and treated as "no chip" rather
                // than logged.
                lReceivedData = serialPort.ReadExisting();
            }
            catch(Exception )
            {
                try
                {
                    // A failure while discarding is ignored so the no-chip notification below
                    // still happens.
                    serialPort.DiscardInBuffer();
                }
                catch (Exception)
                {
                }
                if (!isPollingStopped)
                    OnChipSipassNoChipEvent(this, new EventArgs());
                return;
            }
           
            char[] ChipSipassArray = lReceivedData.ToCharArray();
            try
            {
                // Reads of any length other than 3 are dropped without notice.
                if (ChipSipassArray.GetLength(0) == 3)
                {
                    // Fehler im Statusbyte 
                    if (ChipSipassArray[0].ToString() == stx)
                    {
                        // Status characters only update Fehlermeldung; ret is the only case that
                        // resets status and raises an event. vor falls through untouched and is
                        // handled below.
                        switch (ChipSipassArray[1].ToString())
                        {
                            case err1:
                                fehlermeldung = fehler71;
                                break;
                            case err2:
                                fehlermeldung = fehler73;
                                break;
                            case err3:
                                fehlermeldung = fehler74;
                                break;
                            case err4:
                                fehlermeldung = fehler76;
                                break;
                            case err5:
                                fehlermeldung = fehler77;
                                break;
                            case err6:
                                fehlermeldung = fehler78;
                                break;
                            case ret:
                                _status = 0;
                                serialPort.DiscardInBuffer();
                                if (!isPollingStopped)
                                    OnChipSipassNoChipEvent(this, new EventArgs());
                                break;
                        }
                    }

                    // A data reply: the first three characters have arrived, and the rest of the
                    // frame is read synchronously up to eot.
                    if (ChipSipassArray[0].ToString() == stx && ChipSipassArray[1].ToString() == vor)
                    {
                        // Returns before reading the rest, so those bytes stay in the input buffer
                        // for the next DataReceived call.
                        if (isPollingStopped)
                            return;
                        // ReadTo drops the eot itself, so the last character of lForChecksum is
                        // the checksum sent by the reader. A timeout here is caught below and only
                        // logged, with no no-chip event.
                        string lDataAfterString = serialPort.ReadTo(eot);
                        string lForChecksum = lReceivedData + lDataAfterString;

                        // Splits off the final character as the received checksum and checksums
                        // everything before it, stx included.
                        string lChecksumFromString = lForChecksum.Substring(lForChecksum.Length - 1);
                        string lPartString = lForChecksum.Substring(0, lForChecksum.Length - 1);
                        // Substring(6, 8) below needs at least 14 characters. A shorter frame
                        // throws ArgumentOutOfRangeException, which the outer catch logs.
                        string lCreatedChecksumString = GetChecksum(lPartString).ToString();

                        //Holen des Ascii-Code für Lesbarkeit
                        string lAscii = lForChecksum.Substring(6, 8);
                      
                        if (lCreatedChecksumString == lChecksumFromString)
                        {
                            System.Text.StringBuilder tmpButru = new System.Text.StringBuilder();
                            // Maps vor to 0 and a to i to 1 to 9, skipping any other character.
                            // For example "`abc`def" gives "01230456".
                            foreach (char tmp in lAscii)
                            {
                                switch (tmp.ToString())
                                {
                                    case vor:
                                        tmpButru.Append("0");
                                        break;
                                    case "a":
                                        tmpButru.Append("1");
                                        break;
                                    case "b":
                                        tmpButru.Append("2");
                                        break;
                                    case "c":
                                        tmpButru.Append("3");
                                        break;
                                    case "d":
                                        tmpButru.Append("4");
                                        break;
                                    case "e":
                                        tmpButru.Append("5");
                                        break;
                                    case "f":
                                        tmpButru.Append("6");
                                        break;
                                    case "g":
                                        tmpButru.Append("7");
                                        break;
                                    case "h":
                                        tmpButru.Append("8");
                                        break;
                                    case "i":
                                        tmpButru.Append("9");
                                        break;
                                }
                            }

                            // The leading zero is lost in the long, so "01230456" becomes 1230456.
                            // If no character mapped, the empty string makes long.Parse throw a
                            // FormatException, which is caught and logged.
                            _benutzerNr = long.Parse(tmpButru.ToString());

                            //Quittieren
                            if (serialPort.IsOpen)
                            {
                                // Writes byte 6 as the acknowledgement for the frame; this is
                                // skipped if the port has closed.
                                serialPort.Write(ConvToString(new byte[] { 6 }));
                            }
                            _status = 1;

                            // Raised on the SerialPort worker thread, so subscribers that touch
                            // controls must marshal to the UI thread.
                            OnChipSipassEvent(this, new KassePelrivexChipSipassArgs(_status, _benutzerNr.ToString(),
                                this.GetUebergabeString()));

                   
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Decode or parse failures are only logged; no event tells the caller that a card
                // was seen.
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// Debug-mode variant. It reads whole eot-terminated segments instead of three characters,
        /// then reads a second segment for data replies.
        /// </summary>
        private void serialPort_DataReceived_neu(object sender, SerialDataReceivedEventArgs e)
        {
            string lReceivedData = "";
            try
            {
                // Blocks up to ReadTimeout. A timeout discards the input and raises the no-chip
                // event.
                lReceivedData = serialPort.ReadTo(eot);
            }
            catch (Exception )
            {
                try
                {
                    serialPort.DiscardInBuffer();
                }
                catch (Exception)
                {
                }
                if (!isPollingStopped)
                    OnChipSipassNoChipEvent(this, new EventArgs());
                return;
            }
           
            char[] ChipSipassArray = lReceivedData.ToCharArray();
            try
            {
                // Accepts any segment of two or more characters, since ReadTo already removed the
                // terminator.
                if (ChipSipassArray.GetLength(0) >= 2)
                {
                    // Fehler im Statusbyte 
                    if (ChipSipassArray[0].ToString() == stx)
                    {
                        switch (ChipSipassArray[1].ToString())
                        {
                            case err1:
                                fehlermeldung = fehler71;
                                break;
                            case err2:
                                fehlermeldung = fehler73;
                                break;
                            case err3:
                                fehlermeldung = fehler74;
                                break;
                            case err4:
                                fehlermeldung = fehler76;
                                break;
                            case err5:
                                fehlermeldung = fehler77;
                                break;
                            case err6:
                                fehlermeldung = fehler78;
                                break;
                            case ret:
                                _status = 0;
                                serialPort.DiscardInBuffer();
                                if (!isPollingStopped)
                                    OnChipSipassNoChipEvent(this, new EventArgs());
                                break;
                        }
                    }

                    if (ChipSipassArray[0].ToString() == stx && ChipSipassArray[1].ToString() == vor)
                    {
                        if (isPollingStopped)
                            return;
                        // The frame here is the first segment followed by the second, both without
                        // their eot characters, so the checksum and the 6..13 digit slice follow
                        // that layout.
                        string lDataAfterString = serialPort.ReadTo(eot);
                        string lForChecksum = lReceivedData + lDataAfterString;
                        string lChecksumFromString = lForChecksum.Substring(lForChecksum.Length - 1);
                        string lPartString = lForChecksum.Substring(0, lForChecksum.Length - 1);
                        string lCreatedChecksumString = GetChecksum(lPartString).ToString();

                        //Holen des Ascii-Code für Lesbarkeit
                        string lAscii = lForChecksum.Substring(6, 8);
                       
                        if (lCreatedChecksumString == lChecksumFromString)
                        {
                            System.Text.StringBuilder tmpButru = new System.Text.StringBuilder();
                            foreach (char tmp in lAscii)
                            {
                                switch (tmp.ToString())
                                {
                                    case vor:
                                        tmpButru.Append("0");
                                        break;
                                    case "a":
                                        tmpButru.Append("1");
                                        break;
                                    case "b":
                                        tmpButru.Append("2");
                                        break;
                                    case "c":
                                        tmpButru.Append("3");
                                        break;
                                    case "d":
                                        tmpButru.Append("4");
                                        break;
                                    case "e":
                                        tmpButru.Append("5");
                                        break;
                                    case "f":
                                        tmpButru.Append("6");
                                        break;
                                    case "g":
                                        tmpButru.Append("7");
                                        break;
                                    case "h":
                                        tmpButru.Append("8");
                                        break;
                                    case "i":
                                        tmpButru.Append("9");
                                        break;
                                }
                            }

                            _benutzerNr = long.Parse(tmpButru.ToString());

                            //Quittieren
                            if (serialPort.IsOpen)
                            {
                                serialPort.Write(ConvToString(new byte[] { 6 }));
                            }
                            _status = 1;

                            OnChipSipassEvent(this, new KassePelrivexChipSipassArgs(_status, _benutzerNr.ToString(),
                                this.GetUebergabeString()));

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// XOR of every character code. For example "AB" gives 0x41 ^ 0x42 = 0x03, returned as a
        /// single char and compared as a one-character string.
        /// </summary>
        private char GetChecksum(string s)
        {
            int result = 0;
            foreach (char c in s)
            {
                // Convert.ToByte throws OverflowException for characters above 255; in the
                // handlers that is caught and logged.
                result = result ^ Convert.ToByte(c);
            }
            return Convert.ToChar(result);
        }

        /// <summary>ChipSipass schliessen und Obj zerstören</summary>
        public bool CloseAndDestroyObj()
        {
            // Stops the timer before closing the port so no tick writes to a closed port. Calling
            // it twice throws NullReferenceException, which is logged and returns false.
            try
            {
                tmPoll.Stop();
                tmPoll=null;
                serialPort.Close();
                serialPort = null;
                return true;
            }
            catch (Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
                return false;
            }
        }

        /// <summary>ChipSipass starte Leser</summary>
        public void StartReader()
        {
            try
            { 
                // Opens the port only if needed, then clears both buffers so stale replies from
                // before the start are not decoded.
                if (!serialPort.IsOpen)
                    serialPort.Open();
                if (serialPort.IsOpen)
                {
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();
                }

                // Clears the flag set by StopPolling, so events flow again after a restart.
                isPollingStopped = false;
              
                tmPoll.Enabled = true;
                tmPoll.Start();
            }
            catch (Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>Gibt einen String für die Eventsübergabe zurück</summary>
        public string GetUebergabeString()
        {
            string lTmp;

            // Fixed pipe-separated layout: status, snr, department, user category and price
            // category (three digits each), user number (ten digits), value and max value (nine
            // digits each), an empty field, and "0". For user 1230456 with status 1 this gives
            // "1|0|000|000|000|0001230456|000000000|000000000||0". In this class, snr, value and
            // the categories are only ever set to zero.
            lTmp = _status.ToString() + dl +
            _snr.ToString() + dl +
            string.Format("{0:D3}", _abteilung) + dl +
            string.Format("{0:D3}", _benutzerKat) + dl +
            string.Format("{0:D3}", _preisKat) + dl +
            string.Format("{0:D10}", _benutzerNr) + dl +
            string.Format("{0:D9}", _value) + dl +
            string.Format("{0:D9}", _maxvalue) + dl +
            string.Empty + dl +
            "0";

            return lTmp;
        }

        /// <summary>
        /// setzt alle Felder auf Null
        /// </summary>
        public void SetValuesToNull()
        {
            // Resets all decoded data to zero but leaves Fehlermeldung and ErrorStatus unchanged.
            _status = 0;
            _preisKat = 0;
            _benutzerKat = 0;
            _benutzerNr = 0;
            _abteilung = 0;
            _preisKat = 0;
            _snr = 0;
            _value = 0;
            _maxvalue = 0;
        }

        /// <summary>
        /// Writes one fixed log line per known code from -12 to 1; any other value is logged with
        /// its number.
        /// </summary>
        private void WriteErrorToLog(Int16 errNr)
        {
            switch (errNr)
            {
                case -5:
                    WriteLog.WriteLogFileOM("ChipSipass COM_BEF_NOT_DEF ");
                    break;
                case -2:
                    WriteLog.WriteLogFileOM("ChipSipass COM_CHKS_ERR");
                    break;
                case -6:
                    WriteLog.WriteLogFileOM("ChipSipass COM_DEMO_MODE ");
                    break;
                case -7:
                    WriteLog.WriteLogFileOM("ChipSipass COM_NO_OBJ ");
                    break;
                case -1:
                    WriteLog.WriteLogFileOM("ChipSipass COM_NOT_OPEN ");
                    break;
                case -3:
                    WriteLog.WriteLogFileOM("ChipSipass COM_OVERFLOW_ERR ");
                    break;
                case 0:
                    WriteLog.WriteLogFileOM("ChipSipass COM_READY ");
                    break;
                case -10:
                    WriteLog.WriteLogFileOM("ChipSipass COM_SLAVE_CHKS_ERR ");
                    break;
                case -12:
                    WriteLog.WriteLogFileOM("ChipSipass COM_SLAVE_LOGIC_ERR ");
                    break;
                case -4:
                    WriteLog.WriteLogFileOM("ChipSipass COM_TIMEOUT ");
                    break;
                case 1:
                    WriteLog.WriteLogFileOM("ChipSipass COM_WAIT ");
                    break;
                default:
                    WriteLog.WriteLogFileOM("ChipSipass Keine Fehlerzuordnung möglich für Fehler:  " + errNr.ToString());
                    break;
            }
        }

        /// <summary>
        /// Sipass liefert keine Daten, wenn gerade kein Chip vorhanden ist. Aus diesem Grund muss
        /// gepollt werden.
        /// </summary>
        public bool DoPoll()
        {
            // The port-open check sits inside the try block, so a call after CloseAndDestroyObj is
            // logged rather than thrown to the timer.
            try
            {
                if (serialPort.IsOpen)
                {
                    // The poll request is the single byte 21, written every tick; any reply is
                    // handled by the DataReceived handler, not here.
                    serialPort.Write(ConvToString(new byte[] { 21 }));
                }
            }
            catch (Exception ex)
            {
                clsLogException log = new clsLogException(ex, clsVariablen.Workstation);
            }
            // Always returns false, whether or not the write succeeded.
            return false;
        }

        /// <summary>Hilfsfunktion die Bytearray in String konvertiert</summary>
        public string ConvToString(params byte[] data)
        {
            // Code page 850 maps each byte to one character, so byte 6 and byte 21 are sent as
            // single characters through SerialPort.Write.
            return (System.Text.Encoding.GetEncoding(850).GetString(data));
        }
    }
}
