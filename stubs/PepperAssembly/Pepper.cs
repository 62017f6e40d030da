// Stand-in for the Pepper EFT terminal library (PepperAssembly); not the maker's code.
// A terminal that answers every call with what a test has set (SetzeAntwort); until then it answers
// "no terminal" with empty card data. It approves nothing by itself.
namespace PepperAssembly
{
    public class EftResult
    {
        /// <summary>Ergebniscode "kein Terminal".</summary>
        public const int KeinTerminal = -1;

        internal int ergebniscode = KeinTerminal;
        internal string anzeigetext = "kein Terminal angeschlossen";

        public int getResultCode() { return ergebniscode; }

        public string getDisplayText() { return anzeigetext; }
    }

    public class EftOpenResult : EftResult { }

    public class EftCloseResult : EftResult { }

    public class EftUtilityResult : EftResult { }

    public class EftInitializeLibraryResult : EftResult { }

    public class EftConfigDriverResult : EftResult { }

    public class EftCleanupDriverResult : EftResult { }

    public class EftFinalizeLibraryResult : EftResult { }

    public class EftStatusResult : EftResult
    {
        public string getStatusCode() { return ergebniscode.ToString(); }

        public string getTermDisplayBuffer() { return anzeigetext; }
    }

    public class EftInitializeLibraryParam
    {
        public EftInitializeLibraryParam(int param) { }
    }

    /// <summary>Die Einstellungen des Treibers; das Terminal hier braucht keine.</summary>
    public class EftConfigDriverParam
    {
        /// <summary>
        /// These setters store nothing in this stub, so no COM port, IP address, terminal type or
        /// print file reaches any driver and EftConfigDriver answers the same whatever is set; the
        /// real library configures the terminal connection from these values.
        /// </summary>
        public void setComPort(ushort comPort) { }
        public void setIPAddress(string ipAddress) { }
        public void setPayTermType(ushort payTermType) { }
        public void setLanguageCode(ushort languageCode) { }
        public void setCashRegisterNbr(int cashRegisterNbr) { }
        public void setReceiptFormat(string receiptFormat) { }
        public void setMbxFileSw(int mbxFileSw) { }
        public void setMbxCompanyId(string mbxCompanyId) { }
        public void setMbxShopId(string mbxShopId) { }
        public void setMbxPosId(string mbxPosId) { }
        public void setMbxFile(string mbxFile) { }
        public void setOpenPrintFile(string datei) { }
        public void setClosePrintFile(string datei) { }
        public void setTrxPrintFile(string datei) { }
        public void setCCTrxPrintFile(string datei) { }
        public void setDiffPrintFile(string datei) { }
        public void setEodPrintFile(string datei) { }
        public void setJourPrintFile(string datei) { }
        public void setIniPrintFile(string datei) { }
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

    /// <summary>
    /// Every setter here ignores its argument, so EftTrx neither charges nor checks amount,
    /// currency, reference or card data and answers only with what SetzeAntwort set; the real
    /// library hands these values to the terminal for the transaction.
    /// </summary>
    public class EftTrxParam
    {
        public void setAmount(string betrag) { }
        public void setCurrency(string waehrung) { }
        public void setTrackPresence(ushort trackpresence) { }
        public void setTrxRefNbrIn(string refNbrIn) { }
        public void setTrxType(ushort trxType) { }
        public void setCardInformation(string cardInfo) { }
    }

    /// <summary>Die Kartendaten in der Reihenfolge der Getter.</summary>
    public class EftTrxResult : EftResult
    {
        internal string[] karte = new string[14];

        private string Feld(int i) { return karte.Length > i && karte[i] != null ? karte[i] : string.Empty; }

        public string getCardType() { return Feld(0); }
        public string getCardName() { return Feld(1); }
        public string getCardNbr() { return Feld(2); }
        public string getCardExpDate() { return Feld(3); }
        public string getTrxRefNbrOut() { return Feld(4); }
        public string getTrxDate() { return Feld(5); }
        public string getTrxTime() { return Feld(6); }
        public string getAuthNbr() { return Feld(7); }
        public string getTerminalId() { return Feld(8); }
        public string getBookkeepPeriod() { return Feld(9); }
        public string getContractNbr() { return Feld(10); }
        public string getReferralText() { return Feld(11); }
        public string getReceiptSignature() { return Feld(12); }
        public string getJournalLevel() { return Feld(13); }
    }

    public class Pepper
    {
        private static Pepper instance;

        private int ergebniscode = EftResult.KeinTerminal;
        private string anzeigetext = "kein Terminal angeschlossen";
        private string[] karte = new string[14];

        public static Pepper getInstance()
        {
            if (instance == null)
                instance = new Pepper();
            return instance;
        }

        /// <summary>
        /// Was das Terminal auf jeden folgenden Aufruf antwortet (nur Tests); karte sind die Daten
        /// einer Transaktion: Typ, Name, Nummer, Ablauf, Referenz, Datum, Zeit, Autorisierung,
        /// Terminal, Buchungsperiode, Vertrag, Referral-Text, Belegsignatur, Journalstufe.
        /// </summary>
        public void SetzeAntwort(int ergebniscode, string anzeigetext, params string[] karte)
        {
            this.ergebniscode = ergebniscode;
            this.anzeigetext = anzeigetext;
            this.karte = karte;
        }

        private T Antwort<T>(T result) where T : EftResult
        {
            result.ergebniscode = ergebniscode;
            result.anzeigetext = anzeigetext;
            return result;
        }

        public EftInitializeLibraryResult EftInitializeLibrary(EftInitializeLibraryParam param) { return Antwort(new EftInitializeLibraryResult()); }

        public EftConfigDriverResult EftConfigDriver(EftConfigDriverParam param) { return Antwort(new EftConfigDriverResult()); }

        public EftCleanupDriverResult EftCleanupDriver() { return Antwort(new EftCleanupDriverResult()); }

        public EftFinalizeLibraryResult EftFinalizeLibrary() { return Antwort(new EftFinalizeLibraryResult()); }

        public EftOpenResult EftOpen(EftOpenParam param) { return Antwort(new EftOpenResult()); }

        public EftCloseResult EftClose() { return Antwort(new EftCloseResult()); }

        public EftStatusResult EftStatus(EftStatusParam param) { return Antwort(new EftStatusResult()); }

        public EftTrxResult EftTrx(EftTrxParam param)
        {
            EftTrxResult result = Antwort(new EftTrxResult());
            result.karte = karte;
            return result;
        }

        public EftUtilityResult EftUtility(EftUtilityParam param) { return Antwort(new EftUtilityResult()); }
    }
}
