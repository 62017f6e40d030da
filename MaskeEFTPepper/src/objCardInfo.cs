/*
 * Captures the card and transaction fields of one EftTrxResult and serializes them into a
 * pipe-separated hand-over string. The constructor copies each getter once, so later changes to
 * the result object are not reflected. The read-only properties expose the copies.
 * GetTrxUebergabeString can rewrite the journal level field, so property reads after it see the
 * padded value.
 */
using System;
using PepperAssembly;
namespace MaskeEFTPepper
{
    public class objCardInfo
    {


        public string SzCardType
        {
            get { return _szCardType; }
        }

        public string SzCardName
        {
            get { return _szCardName; }
        }

        public string SzCardNbr
        {
            get { return _szCardNbr; }
        }

        public string SzCardExpDate
        {
            get { return _szCardExpDate; }
        }

        public string SzTrxRefNbrOut
        {
            get { return _szTrxRefNbrOut; }
        }

        public string SzTrxDate
        {
            get { return _szTrxDate; }
        }

        public string SzTrxTime
        {
            get { return _szTrxTime; }
        }

        public string SzAuthNbr
        {
            get { return _szAuthNbr; }
        }

        public string SzTerminalID
        {
            get { return _szTerminalID; }
        }
        public string SzBookkeepingPeriod
        {
            get { return _szBookkeepingPeriod; }
        }

        public string SzContractNbr
        {
            get { return _szContractNbr; }
        }

        public string SzReferalText
        {
            get { return _szReferalText; }
        }

        public string PcReceiptSignature
        {
            get { return _pcReceiptSignature; }
        }

        public string SzJournalLevel
        {
            get { return _szJournalLevel; }
        }

        /// <summary>
        /// Start as empty strings. The constructor then overwrites all fourteen with whatever the
        /// result getters return.
        /// </summary>
        private string _szCardType = string.Empty;
        private string _szCardName = string.Empty;
        private string _szCardNbr = string.Empty;
        private string _szCardExpDate = string.Empty;
        private string _szTrxRefNbrOut =string.Empty;
        private string _szTrxDate = string.Empty;
        private string _szTrxTime = string.Empty;
        private string _szAuthNbr = string.Empty;
        private string _szTerminalID = string.Empty;
        private string _szBookkeepingPeriod = string.Empty;
        private string _szContractNbr =string.Empty;
        private string _szReferalText = string.Empty;
        private string _pcReceiptSignature =string.Empty;
        private string _szJournalLevel = string.Empty;

        
        /// <summary>
        /// Joins eleven fields with "|" in a fixed order: card type, name, number, expiry,
        /// reference out, date, time, authorization, receipt signature, referral text and journal
        /// level. Terminal ID, bookkeeping period and contract number are left out. An empty field
        /// leaves two adjacent separators.
        /// </summary>
        public string GetTrxUebergabeString()
        {
            int iJL = 0;
            // A numeric journal level is zero-padded to at least three digits and stored back, so
            // "5" becomes "005". "1234" stays "1234", since D3 never truncates. Text that does not
            // parse as an integer is left unchanged.
            if (Int32.TryParse(_szJournalLevel, out iJL))
                _szJournalLevel = string.Format("{0:D3}", iJL);

            const string separator = "|";
            
            string buff;

            buff = _szCardType + separator +
                    _szCardName + separator +
                    _szCardNbr + separator +
                    _szCardExpDate + separator +
                    _szTrxRefNbrOut + separator +
                    _szTrxDate + separator +
                    _szTrxTime + separator +
                    _szAuthNbr + separator +
                    _pcReceiptSignature + separator +
                    _szReferalText + separator +
                    _szJournalLevel;

            return buff;
        }

        /// <summary>
        /// Copies the transaction result's getters into the private fields.
        /// </summary>
        public objCardInfo(EftTrxResult result)
        {
                _szCardName = result.getCardName();
                _szCardNbr = result.getCardNbr();
                _szCardType = result.getCardType();
                _szCardExpDate = result.getCardExpDate();
                _szTrxRefNbrOut = result.getTrxRefNbrOut();
                _szTrxDate = result.getTrxDate();
                _szTrxTime = result.getTrxTime();
                _szAuthNbr = result.getAuthNbr();
                _szTerminalID = result.getTerminalId();
                _szBookkeepingPeriod = result.getBookkeepPeriod();
                _szContractNbr = result.getContractNbr();
                _szReferalText = result.getReferralText();
                _pcReceiptSignature = result.getReceiptSignature();
                _szJournalLevel = result.getJournalLevel();
        }

        
    }
}
