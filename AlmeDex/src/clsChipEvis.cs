/*
 * Drives a chip reader through the clsEvisDll calls over a serial port and keeps the last chip's
 * department, user and price categories, user number and amounts. The constructor creates the
 * reader object and stores the port settings, StartReader opens the port, and ReadVend, DoPoll,
 * CheckSnr and SetVend talk to the reader only after that open succeeded; CloseAndDestroyObj
 * closes and releases it. Every DLL call takes the handle kept in _objEvis, and the read methods
 * fill the same fields that the properties and GetUebergabeString expose. ReadVend and SetVend
 * return true on failure, while DoPoll and CheckSnr return true when their condition holds.
 */
using System;
using System.Linq;
using AlmeDex.Forms;

namespace AlmeDex
{
    public class clsChipEvis
    {
        /// <summary>
        /// Von LFG übermittelt	
        /// </summary>
        private PelrivexKasseDevice _MKD = null;
       

        #region  Properties

        /// <summary>
        /// Übermittelte Abteilung
        /// </summary>
        public byte Abteilung
        {
            get { return _abteilung; }
            set { _abteilung = value; }
        }
        /// <summary>
        /// Benutzerkategorie
        /// </summary>
        public byte BenutzerKat
        {
            get { return _benutzerKat; }
            set { _benutzerKat = value; }
        }
        /// <summary>
        /// Preiskategorie
        /// </summary>
        public byte PreisKat
        {
            get { return _preisKat; }
            set { _preisKat = value; }
        }
        /// <summary>
        /// Verknüpfung mit Benutzer
        /// </summary>
        public uint BenutzerNr
        {
            get { return _benutzerNr; }
            set { _benutzerNr = value; }
        }
        /// <summary>
        /// Fehlerstatus der letzten Leseoperation
        /// </summary>
        public short ErrorStatus
        {
            get { return errorStatus; }
            set { errorStatus = value; }
        }
        /// <summary>
        /// Wert der vom chip gelesen wird
        /// </summary>
        public uint Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Wert der vom chip gelesen wird
        /// </summary>
        public uint Maxvalue
        {
            get { return _maxvalue; }
            set { _maxvalue = value; }
        }

        public uint Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string Fehlermeldung
        {
            get { return fehlermeldung; }
            set { fehlermeldung = value; }
        }

        public string StrValue
        {
            // Amount in hundredths shown with two decimals: _value 1550 gives 15.50, written with
            // the current culture's decimal separator.
            get { double wert = Math.Round((this._value / 100.0), 2); return string.Format("{0:F2}", wert); }
        }

        public double DblValue
        {
            // Same conversion as StrValue, as a number: 1550 gives 15.5.
            get { return Math.Round((this._value / 100.0), 2); }
        }

        #endregion

        #region Membervariablen

        private byte _abteilung;
        private byte _benutzerKat;
        private byte _preisKat;
        private uint _benutzerNr;
        private string fehlermeldung;
        /// <summary>
        /// _value and _maxvalue are filled by TXRX_BetragLesen in ReadVend and SetVend; _status
        /// only backs the Status property.
        /// </summary>
        private uint _snr, _value, _maxvalue, _status;
        /// <summary>
        /// Port number, baud rate and data-bit code are set by the constructor and passed to
        /// ThirdOpenRS232Mode by StartReader.
        /// </summary>
        private byte _com;
        private ushort _baud;
        private byte _datenbit;
        #endregion

        /// <summary>
        /// Reader handle filled by ThirdInitObj in InitReader and passed to every later DLL call;
        /// it is 0 until then.
        /// </summary>
        short _objEvis = 0;
        /// <summary>
        /// Field separator used by GetUebergabeString.
        /// </summary>
        string dl = "|";
        /// <summary>
        /// Result code of the last category or amount read; ReadVend resets it to 0 on entry and
        /// again on success.
        /// </summary>
        short errorStatus = 0;

        /// <summary>
        /// _objectCreated holds InitReader's result and gates StartReader; _EvisOpen holds the open
        /// result and gates ReadVend, DoPoll, CheckSnr and SetVend.
        /// </summary>
        bool _objectCreated = false;
        bool _EvisOpen = false;

        #region public-Funktions

        public clsChipEvis(string com, int baud, int datenbit, PelrivexKasseDevice mkd)
        {
            try
            {
                _MKD = mkd;
                // Waits 100 ms before creating the reader object.
                System.Threading.Thread.Sleep(100);

                // The reader object is created before the port settings are parsed, because only
                // StartReader needs them. If Byte.Parse throws, the exception is logged, _com and
                // _baud stay 0, and _objectCreated keeps its value.
                _objectCreated = InitReader();
                // 7 data bits map to code 0; any other value maps to 1.
                if (datenbit == 7)
                    _datenbit = 0;
                else
                    _datenbit = 1;
                _com = Byte.Parse(com);
                _baud = (UInt16)baud;
            }
            catch ( Exception ex )
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
            }

        }

        public bool InitReader()
        {
            try
            {
                // ThirdInitObj fills _objEvis through ref and its result becomes the return value;
                // an exception counts as false.
                if (clsEvisDll.ThirdInitObj(ref _objEvis))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
                return false;
            }
        }

        /// <summary>
        /// Closes the port and then destroys the object, in that order and with the same handle;
        /// returns false only if one of the calls throws.
        /// </summary>
        public bool CloseAndDestroyObj()
        {
            try
            {
                clsEvisDll.ThirdClose(_objEvis);
                clsEvisDll.ThirdDestroyObj(_objEvis);
                return true;
            }
            catch (Exception ex)
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
                return false;
            }
        }


        public void StartReader()
        {
            try
            {
                // Opens only if the object was created; otherwise _EvisOpen stays false and the
                // read and write methods return at once.
                if (_objectCreated == true)
                    _EvisOpen = clsEvisDll.ThirdOpenRS232Mode(_objEvis, _com, _baud, _datenbit);
            }
            catch ( Exception ex )
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
            }

        }

        /// <summary>
        /// Builds the pipe-separated hand-over record from the last values read. Example: user
        /// 1234, department 5, categories 2 and 1, amount 1550 and maximum 5000 give 1|1234
        /// followed by 14 spaces|005|002|001|000000000000001234|000001550|000005000||0.
        /// </summary>
        public string GetUebergabeString()
        {
            int statuschip;
            // The leading flag is 1 when a user number is present and 0 otherwise.
            if (this._benutzerNr != 0)
                statuschip = 1;
            else
                statuschip = 0;
            return (statuschip).ToString() + dl +
                this._benutzerNr.ToString().PadRight(18, ' ') + dl +
                String.Format("{0:D3}", this._abteilung) + dl +
                String.Format("{0:D3}", this._benutzerKat) + dl +
                String.Format("{0:D3}", this._preisKat) + dl +
                String.Format("{0:D18}", long.Parse(this._benutzerNr.ToString())) + dl +
                String.Format("{0:D9}", this._value) + dl +
                String.Format("{0:D9}", this._maxvalue) + dl +
                String.Empty + dl + "0";
        }

        /// <summary>
        /// Clears the read values; ErrorStatus, Status and Fehlermeldung are left unchanged.
        /// </summary>
        public void SetValuesToNull()
        {
            this._preisKat = 0;
            this._benutzerKat = 0;
            this._benutzerNr = 0;
            this._abteilung = 0;
            this._preisKat = 0;
            this._snr = 0;
            this._value = 0;
            this._maxvalue = 0;
        }

        #region private-Funktions
        /// <summary>
        /// Writes the symbolic name of a reader result code to the log, and logs codes without a
        /// case by their number. Success (0) and wait (1) are also logged when they are passed in.
        /// </summary>
        private void WriteErrorToLog(short errNr)
        {
            switch (errNr)
            {
                case -5: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_BEF_NOT_DEF "); break; }
                case -2: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_CHKS_ERR"); break; }
                case -6: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_DEMO_MODE "); break; }
                case -7: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_NO_OBJ "); break; }
                case -1: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_NOT_OPEN "); break; }
                case -3: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_OVERFLOW_ERR "); break; }
                case 0: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_READY "); break; }
                case -10: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_SLAVE_CHKS_ERR "); break; }
                case -12: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_SLAVE_LOGIC_ERR "); break; }
                case -4: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_TIMEOUT "); break; }
                case 1: { WriteLog.WriteLogFileOM("ChipEvis " + "COM_WAIT "); break; }
                default: { WriteLog.WriteLogFileOM("ChipEvis " + "Keine Fehlerzuordnung möglich für Fehler:  " + errNr.ToString()); break; }
            }
        }
        #endregion

        /// <summary>
        /// Returns true when the reader is not open, the first synchronisation fails, a read still
        /// fails after all retries (errorStatus keeps its error) or an exception occurs.
        /// </summary>
        public bool ReadVend()
        {
            int l = 0;
            errorStatus = 0;
            short errNr = 0;
            int timeNactherreichen = 0;
            // A closed reader counts as failure, so the caller sees true.
            if (_EvisOpen == false)
            {
                return true;
            }
            try
            {
                // Sets the reader timeout to 1000 before any exchange; SetVend uses the same
                // value.
                clsEvisDll.ThirdSetTimeout(_objEvis, 1000);

                // A failure of the first synchronisation is logged and returned without any retry.
                errNr = clsEvisDll.TXRX_Synchronisieren(_objEvis, ref l);
                if (errNr != 0)
                {
                    WriteErrorToLog(errNr);
                    return true;
                }

                // Each failed step restarts the whole loop from the category read, and one counter
                // is shared by both steps. After 100 retries the error is logged and the read
                // fails.
                while (true)
                {
                    // Fills the category fields and the user number through ref.
                    errNr = clsEvisDll.TXRX_KategorieLesen(_objEvis, ref _abteilung, ref _benutzerKat, ref _preisKat, ref _benutzerNr);
                    errorStatus = errNr;
                    if (errNr != 0)
                    {
                        byte Byt_anzahl_Fehler = 0;
                        clsEvisDll.ThirdGetErrorcode(_objEvis, ref Byt_anzahl_Fehler);
                        // Example: the first attempt plus 100 retries makes at most 101 passes. A
                        // failure with the counter already at 100 logs the code and returns true.
                        if (timeNactherreichen < 100)
                        {
                            ++timeNactherreichen;
                            continue;
                        }
                        WriteErrorToLog(errNr);
                        return true;
                    }
                    errNr = clsEvisDll.TXRX_Synchronisieren(_objEvis, ref l);
                    // This replaces the second synchronisation's code, so only the amount read
                    // decides whether to retry. A failed amount read starts again from the
                    // category read.
                    errNr = clsEvisDll.TXRX_BetragLesen(_objEvis, ref _value, ref _maxvalue);
                    errorStatus = errNr;
                    if (errNr != 0)
                    {
                        if (timeNactherreichen < 100)
                        {
                            ++timeNactherreichen;
                            continue;
                        }
                        WriteErrorToLog(errNr);
                        return true;
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
                return true;
            }
            // Success clears errorStatus and returns false.
            errorStatus = 0;
            return false;
        }

        /// <summary>
        /// Reads the reader status byte and returns true when bits 1 and 3 are both set. Unlike
        /// ReadVend, a closed reader gives false.
        /// </summary>
        public bool DoPoll()
        {
            byte status = 0, statusPayment = 0;

            int timeNactherreichen = 0;
            short errNr = 0;
            if (_EvisOpen == false)
            {
                return false;
            }
            try
            {
                errNr = clsEvisDll.TXRX_StatusLesen(_objEvis, ref status, ref statusPayment);
                
                // Example: status 10 (binary 1010) has bits 1 and 3 set and gives true; status 2
                // gives false.
                BitCalculator bc = new BitCalculator((byte)status);

                if (bc[1] == true && bc[3] == true)
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
            }

            // Reached only when the status read or the bit test throws; the value 10 then still
            // counts as true.
            if (status == 10) return true;
            return false;
        }

        /// <summary>
        /// Rereads the categories and user number and returns true when vglsnr equals the user
        /// number read. Read errors and a closed reader give false.
        /// </summary>
        public bool CheckSnr(uint vglsnr)
        {
            short errNr = 0;
            int timeNactherreichen = 0;

            if (_EvisOpen == false)
            {
                return false;
            }
            try
            {
                
                // Up to 50 retries after the first attempt, 51 reads in all; the loop ends at the
                // first success.
                while (true)
                {
                    // This overwrites the same category fields that ReadVend fills.
                    errNr = clsEvisDll.TXRX_KategorieLesen(_objEvis, ref _abteilung, ref _benutzerKat, ref _preisKat, ref _benutzerNr);
                    errorStatus = errNr;
                    if (errNr == 0) break;
                    byte Byt_anzahl_Fehler = 0;
                    clsEvisDll.ThirdGetErrorcode(_objEvis, ref Byt_anzahl_Fehler);
                    if (timeNactherreichen >= 50)
                    {
                        WriteErrorToLog(errNr);
                        break;
                    }
                    ++timeNactherreichen;
                }
            }
            catch (Exception ex)
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
                return false;
            }
            // A read that still fails when the loop ends returns false here.
            if (errNr != 0)
            {
                WriteErrorToLog(errNr);
                return false;
            }
            if (vglsnr == _benutzerNr)
                return true;

            return false;
        }

        /// <summary>
        /// Writes nNew as the new amount after synchronising and reading the current amount into
        /// _value and _maxvalue. Returns true on failure or when the reader is not open.
        /// </summary>
        public bool SetVend(uint nNew)
        {
            ushort mode = 0xFFFF;
            short errNr = 0;
            int l = 0;
            if (_EvisOpen == false)
            {
                return true;
            }
            try
            {
                clsEvisDll.ThirdSetTimeout(_objEvis, 1000);
                errNr = clsEvisDll.TXRX_Synchronisieren(_objEvis, ref l);
                errNr = clsEvisDll.TXRX_BetragLesen(_objEvis, ref _value, ref _maxvalue);
                // Only the write's code is kept, so a failed synchronisation or amount read does
                // not stop the write.
                errNr = clsEvisDll.TXRX_BetragSchreiben(_objEvis, mode, nNew);
            }
            catch (Exception ex)
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
                return true;
            }
            if (errNr != 0)
                return true;
            return false;
        }

        /// <summary>
        /// Reads and sets single bits of a byte, with bit 0 as the least significant. Example: new
        /// BitCalculator(0x0A) gives true for indexes 1 and 3 and false for 0 and 2.
        /// </summary>
        public struct BitCalculator
        {
            private byte bits;

            /// <summary>
            /// BitCalc constructor.
            /// </summary>
            /// <param name="data">Byte from which to extract bit values.</param>
            public BitCalculator(byte data)
            {
                this.bits = data;
            }

            /// <summary>
            /// Returns the data byte that is currently being manipulated.
            /// </summary>
            public byte Data
            {
                get { return this.bits; }
            }

            /// <summary>
            /// Gets/Sets an individual bit value.
            /// </summary>
            public bool this[int index]
            {
                get
                {
                    // Indexes 8 through 31 always read false because those bits lie outside the
                    // byte.
                    return ((this.bits & (1 << index)) != 0);
                }

                set
                {
                    // The setter changes only this struct's own copy of the byte; read the result
                    // back through Data.
                    if (value)
                    {
                        this.bits |= (byte)(1 << index);
                    }
                    else
                    {
                        this.bits &= (byte)(~(1 << index));
                    }
                }
            }
        }

        #endregion
    }
}
