// Stand-in for the Evis chip reader library (clsEvisDll, the calls into the reader's DLL); not the maker's code.
// No reader is attached here: the port does not open and every exchange answers with an error number.
public static class clsEvisDll
{
    private const short KeinLeser = 1;

    public static bool ThirdInitObj(ref short obj) { obj = 1; return true; }

    public static bool ThirdOpenRS232Mode(short obj, byte com, ushort baud, byte datenbit) { return false; }

    public static void ThirdClose(short obj) { }

    public static void ThirdDestroyObj(short obj) { }

    public static void ThirdSetTimeout(short obj, int ms) { }

    public static void ThirdGetErrorcode(short obj, ref byte anzahl) { anzahl = 0; }

    public static short TXRX_Synchronisieren(short obj, ref int l) { return KeinLeser; }

    public static short TXRX_KategorieLesen(short obj, ref byte abteilung, ref byte benutzerKat, ref byte preisKat, ref uint benutzerNr) { return KeinLeser; }

    public static short TXRX_BetragLesen(short obj, ref uint wert, ref uint maxwert) { return KeinLeser; }

    public static short TXRX_BetragSchreiben(short obj, ushort mode, uint wert) { return KeinLeser; }

    public static short TXRX_StatusLesen(short obj, ref byte status, ref byte statusPayment) { return KeinLeser; }
}
