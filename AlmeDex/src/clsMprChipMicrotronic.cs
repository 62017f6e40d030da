/*
 * Drives a chip reader through the MProtocol library. It registers an 8-byte access key, finds the
 * device whose name contains the COM port, opens it, and reads or writes a chip's value block. The
 * constructor registers the key and runs InitReader, then StartReader opens mMpr. ReadVend,
 * DoPoll, CheckSnr, SetVend and CloseReader use mMpr without a null check, so they need a
 * successful StartReader first. ReadVend and SetVend return true on failure, DoPoll returns true
 * when a chip is present, and CheckSnr returns true when it also has the given serial number.
 */
using System;
using System.Linq;
using AlmeDex.Forms;
using MProtocol;



namespace AlmeDex
{
    public class clsMprChipMicrotronic
    {
        /// <summary>
        /// Von LFG übermittelt	
        /// </summary>
        private PelrivexKasseDevice _MKD = null;

        #region  Properties
        /// <summary>
        /// Fehlermeldung des MprReaders
        /// </summary>
        public string Fehlermeldung
        {
            get { return fehlermeldung; }
            set { fehlermeldung = value; }
        }
        /// <summary>
        /// Statust des Readers
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Maximaler Gültigkeitswert des Userchips
        /// </summary>
        public long Maxvalue
        {
            get { return maxvalue; }
            set { maxvalue = value; }
        }

        public string UserNbr
        {
            get { return _userNbr.ToString(); }
        }

        public string PriceList
        {
            get { return _priceList.ToString(); }
        }

        public ulong Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string StrValue
        {
            get { double wert = Math.Round((this._value / 100.0), 2); return string.Format("{0:F2}", wert); }
        }

        public double DblValue
        {
            get { return Math.Round((this._value / 100.0), 2); }
        }

        public uint UIntValue
        {
            get { return this._uIntValue; }
        }

        public bool MprReaderFound
        {
            get { return this._mprReaderFound; }
            set { this._mprReaderFound = value; }
        }

        
        #endregion Properties

        /// <summary>
        /// status is the shared field behind Status, so this call overwrites it: 1 when a serial
        /// number and a user number are both set. Example: serial 987654, user 42, price list 2,
        /// amount 1250 and maximum 0 give 1|987654 followed by 12
        /// spaces|000|000|002|000000000000000042|000001250|000000000||0.
        /// </summary>
        public string GetUebergabeString()
        {
            if (this._snr > 0 && this._userNbr != 0)
                status = 1;
            else
                status = 0;
            return status.ToString() + dl +
                this._snr.ToString().PadRight(18) + dl +
                String.Format("{0:D3}", this.kost) + dl +
                String.Format("{0:D3}", this.kat) + dl +
                String.Format("{0:D3}", this._priceList) + dl +
                String.Format("{0:D18}", long.Parse(this._userNbr.ToString())) + dl +
                String.Format("{0:D9}", this._value) + dl +
                String.Format("{0:D9}", this.maxvalue) + dl +
                String.Empty + dl + "0";
        }

        public void SetValuesToNull()
        {
            this.status = 0;
            this._snr = 0;
            this.kost = 0;
            this.kat = 0;
            this._userNbr = 0;
            this._value = 0;
            this.maxvalue = 0;
            this._priceList = 0;
        }

        #region Membervariablen

        /// <summary>
        /// Raw chip fields filled by ReadVend; a field keeps its earlier value when the step that
        /// sets it does not run.
        /// </summary>
        uint nUsr, nVal,  nCmp, nLst;

        /// <summary>
        /// Open reader instance; it is null until StartReader succeeds and again after InitReader.
        /// </summary>
        public MProtocol.Mpr mMpr;

        private string fehlermeldung;
        private long maxvalue;
        private ulong _userNbr, _priceList, _value, _company;
        private uint _uIntValue;
        private long _snr;
        private string _com;
        private bool _chipPresent, _chipOpen, _chipImage;
        private bool  _mprReaderFound;

        #endregion

        /// <summary>
        /// Access key filled from the constructor's comma-separated text and registered under the
        /// name in sAcc.
        /// </summary>
        byte[] aAcc = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
        string sAcc = "PelrivexKassen";
        string dl = "|";
        int status = 0;
        long kost = 0;
        long kat = 0;
        /// <summary>
        /// Index of the matching device, found by InitReader and used by StartReader to open it.
        /// </summary>
        uint n_dev = 0;

        #region öffentliche Funktionen
        /// <param name="MprKeyplusCode">überreichter Key einer vorhandenen MME</param>
        /// <param name="com">COM-Port
        /// wird als Stringgeschickt um im weiteren Verlauf als String benutzt zu werden</param>
		public clsMprChipMicrotronic(string MprKeyplusCode, string com, PelrivexKasseDevice mkd)
		{
            try
            {
                _MKD = mkd;
                // Waits 100 ms before setting up the reader.
                System.Threading.Thread.Sleep(100);

                // Example: com 3 gives COM3:, and the trailing colon lets InitReader match COM3:
                // but not a name containing COM30.
                this._com = "COM" + com + ":";

                // Only the first eight parts are used. Fewer parts, or a part that is not a number
                // from 0 to 255, throw; the catch logs it and _mprReaderFound stays false.
                string[] keySplitted = MprKeyplusCode.Split(',');
                for (int i = 0; i < 8; i++)
                    aAcc[i] = byte.Parse(keySplitted[i]);
                MProtocol.Mpr.PutAccs(sAcc, aAcc);
                this._mprReaderFound = this.InitReader();
            }
            catch (Exception ex)
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
            }
		
		}

        /// <summary>
        /// Example: 0x0203 formats as Error 02.03 from the high and low byte; 0 gives an empty
        /// text.
        /// </summary>
        public void ShowError(uint nErr)
        {
            string str = string.Empty;

            if (nErr != 0)
                str = "Error " + (nErr >> 8).ToString("D2") + "." + (nErr & 0xFF).ToString("D2");
            else
                str = string.Empty;
        }
       

        public bool InitReader()
        {
            bool found = false;

            // Dropping the instance lets the next StartReader open a new one.
            mMpr = null;

            try
            {
                if (MProtocol.Mpr.GetAccs(sAcc, aAcc) != 0)
                {
                }
                uint n_dev, n_proto, n_rel;
                string sNam;

                // Init returns the number of devices, and the loop takes the first device whose
                // name contains _com.
                uint nDev =  MProtocol.Mpr.Init(_com);

                MProtocol.Mpr.DllVers(out n_dev, out n_proto, out n_rel, out sNam);

                for (uint i = 0; i < nDev; i++)
                {
                    MProtocol.Mpr.GetName(i, out sNam);
                    if (sNam.Contains(this._com))
                    {
                        this.n_dev = i;
                        found = true;
                        break;
                    }
                }
                if (!found)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);

                return false;
            }
        }

        public void CloseReader()
        {
            this.mMpr.Close();
        }

		public void StartReader()
		{
            string dlgtxt = string.Empty;
            // If the reader is already open, nothing is done. A failed Open leaves mMpr null so
            // that a later call tries again.
            if (mMpr != null) return;            
            mMpr = new Mpr();            
            uint n_dev = this.n_dev;
            uint nErr = mMpr.Open(n_dev, aAcc);
            ShowError(nErr);
            if (nErr != 0)
                mMpr = null;
            else
            {                
                uint n_proto, n_rel, n_reltm;
                string s;
                // The version text, reader state 2 and the two display lines are set only after a
                // successful open.
                mMpr.AppVers(out n_proto, out n_rel, out n_reltm, out s);
                dlgtxt = s + " v" + n_proto + "." + n_rel.ToString("D2") + "-" + n_reltm;                
                mMpr.ReaderState(2);
                mMpr.Display(4, 0, "M-Protocol");
                mMpr.Display(4, 1, "Chip auflegen");
            }

		}

        public bool ReadVend()
        {

            byte[] bb = new byte[8];
            byte[] ba = new byte[8];
            byte bt0, bt1, bt2, bt3;
            ushort i1, i2;
            // nRes keeps the first nonzero library result. Each later step runs only when the one
            // before returned 0, and emsg records a failed check.
            uint nRes = 0;

            string emsg = null;
            Boolean error;
            string txt;

            /* Read authentication block */

            if ((nRes = mMpr.ReadBlock(0xC002, ba, out bt1, out bt2)) == 0)
            {
                // The user number is taken before the tag check, so it is kept even when a later
                // check fails.
                nUsr = (uint)Mpu.GetField(ba, 5, 3);

                /* Check application tag */

                if (ba[0] != 0)
                    emsg = "Not an Application tag";
                /* Read block attributes */
                else if ((nRes = mMpr.GetBlockAttr(1, out bt0, out bt3, out bt1, out bt2, out i1, out i2)) == 0)
                {
                    /* Check block type */

                    if ((bt0 & 0x0F) != 1)
                        emsg = "No vend block on this tag";
                    else if (bt1 == 0 || bt2 != 0xFF)
                        emsg = (bt1 == 0) ? "No Write access" : "No Read access";
                    /* Read data block */
                    else if ((nRes = mMpr.ReadBlock(1, bb, out bt1, out bt2)) == 0)
                    {
                        nVal = (uint)Mpu.GetField(bb, 0, 3);
                        nCmp = (uint)Mpu.GetField(bb, 4, 2);
                        nLst = (uint)Mpu.GetField(bb, 3, 1);
                    }
                }
            }

            // Example: bt0 0x21 passes the type check because its low nibble is 1, but bt1 0 sets
            // emsg and makes error true.
            error = ((nRes != 0) || (emsg != null)) ? true : false;
            // These are copied even on error, so after a failed step they hold the last values the
            // raw fields received, which may come from an earlier chip.
            this._userNbr = this.nUsr;
            this._value = this.nVal;
            this._uIntValue = (uint)this.nVal;
            this._company = this.nCmp;
            this._priceList = this.nLst;

            // State 5 on error, 6 otherwise.
            mMpr.ReaderState(error ? 5u : 6u);

            if (nRes != 0)
                ShowError(nRes);
            else
                txt = (emsg != null) ? emsg : string.Empty;
            
            return error;
        }

        /// <summary>
        /// Polls once and records the present, open and image bits (0, 1 and 2) and the serial
        /// number. Returns true only when the low four bits are exactly 0x07: 0x17 gives true,
        /// while 0x0F and 0x03 give false.
        /// </summary>
        public bool DoPoll()
        {
            byte bStat, bPrio;
            uint nSnr, nType;

            mMpr.DoPoll(0xC0, 0x23, 0x22, out bStat, out bPrio, out nSnr, out nType);
            _chipPresent = (bStat & 0x01) != 0;
            _chipOpen = (bStat & 0x02) != 0;
            _chipImage = (bStat & 0x04) != 0;
            this._snr = nSnr;

            return (bStat & 0x0F) == 0x07;
        }

        /// <summary>
        /// Polls again without changing _snr or the chip flags. Returns true only when the low four
        /// bits are 0x07 and the polled serial equals vglsnr.
        /// </summary>
        public bool CheckSnr(uint vglsnr)
        {
            byte bStat, bPrio;
            uint nSnr, nType;
            bool igleich = false;

            mMpr.DoPoll(0xC0, 0x23, 0x22, out bStat, out bPrio, out nSnr, out nType);

            bool present;
            if ((bStat & 0x0f) == 0x07)
                present = true;
            else
                present = false;

            if (nSnr == vglsnr)
                igleich = true;
            else
                igleich = false;

            if (present & igleich)
                return true;


            return false;
        }
		
		/// <summary>
		/// Sets reader state 3, writes nNew into the first field of block 1 with the mask for that
		/// field, and returns true on a write error, leaving state 3 as set.
		/// </summary>
		public bool SetVend(uint nNew)
		{

            byte bt1, bt2;
            byte[] ba = new byte[8];
            mMpr.ReaderState(3);
            /* Compose vend block */

            Mpu.SetField(ba, 0, 3, nNew);

            /* Write value */

            uint nRes = mMpr.WriteBlock(1, ba, (byte)Mpu.Mask(0, 3),
                    out bt1, out bt2);

            if (nRes != 0)
            {
                ShowError(nRes);
                return true;
            }

            // Only nVal changes here; Value and the other public values update on the next
            // ReadVend.
            nVal = nNew;

            // nRes is 0 at this point, so this sets state 6.
            mMpr.ReaderState((nRes != 0) ? 5u : 6u);
            return false;           
        }
       

        /// <summary>
        /// Registers the key again under the same name.
        /// </summary>
        public void PutAccess()
        {
            MProtocol.Mpr.PutAccs(sAcc, aAcc);
        }
        #endregion


    }
}
