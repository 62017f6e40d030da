// Stand-in for the Pepper EFT terminal library (PepperAssembly); not the maker's code.
// No terminal is attached here: the library answers every call with the result code "no terminal"
// and empty card data.
namespace PepperAssembly
{
    public class EftResult
    {
        /// <summary>Ergebniscode "kein Terminal".</summary>
        public const int KeinTerminal = -1;

        public int getResultCode() { return KeinTerminal; }

        public string getDisplayText() { return "kein Terminal angeschlossen"; }
    }

    public class EftOpenResult : EftResult { }

    public class EftCloseResult : EftResult { }

    public class EftUtilityResult : EftResult { }

    public class EftStatusResult : EftResult
    {
        public string getStatusCode() { return KeinTerminal.ToString(); }

        public string getTermDisplayBuffer() { return string.Empty; }
    }

    public class EftOpenParam
    {
        public EftOpenParam(int timeout) { }
    }

    public class EftStatusParam
    {
    }

    public class EftUtilityParam
    {
        public EftUtilityParam(byte opCode) { }
    }

    public class EftTrxParam
    {
        public void setAmount(string betrag) { }
        public void setCurrency(string waehrung) { }
        public void setTrackPresence(ushort trackpresence) { }
        public void setTrxRefNbrIn(string refNbrIn) { }
        public void setTrxType(ushort trxType) { }
        public void setCardInformation(string cardInfo) { }
    }

    public class EftTrxResult : EftResult
    {
        public string getCardName() { return string.Empty; }
        public string getCardNbr() { return string.Empty; }
        public string getCardType() { return string.Empty; }
        public string getCardExpDate() { return string.Empty; }
        public string getTrxRefNbrOut() { return string.Empty; }
        public string getTrxDate() { return string.Empty; }
        public string getTrxTime() { return string.Empty; }
        public string getAuthNbr() { return string.Empty; }
        public string getTerminalId() { return string.Empty; }
        public string getBookkeepPeriod() { return string.Empty; }
        public string getContractNbr() { return string.Empty; }
        public string getReferralText() { return string.Empty; }
        public string getReceiptSignature() { return string.Empty; }
        public string getJournalLevel() { return string.Empty; }
    }

    public class Pepper
    {
        private static Pepper instance;

        public static Pepper getInstance()
        {
            if (instance == null)
                instance = new Pepper();
            return instance;
        }

        public EftOpenResult EftOpen(EftOpenParam param) { return new EftOpenResult(); }

        public EftCloseResult EftClose() { return new EftCloseResult(); }

        public EftStatusResult EftStatus(EftStatusParam param) { return new EftStatusResult(); }

        public EftTrxResult EftTrx(EftTrxParam param) { return new EftTrxResult(); }

        public EftUtilityResult EftUtility(EftUtilityParam param) { return new EftUtilityResult(); }
    }
}
