// Stand-in for the Evis chip reader library (clsEvisDll, the calls into the reader's DLL); not the maker's code.
// A reader with no chip on it: the port opens, the status shows no chip and reading a chip times out
// until a test lays one on (ChipAuflegen). Reading gives the chip's categories, user number and amount;
// writing sets the amount.
public static class clsEvisDll
{
    /// <summary>COM_TIMEOUT: kein Chip antwortet.</summary>
    private const short KeinChip = -4;

    private static bool chipAufgelegt;
    private static byte chipAbteilung, chipBenutzerKat, chipPreisKat;
    private static uint chipBenutzerNr, chipWert, chipMaxwert;

    /// <summary>Legt einen Chip auf den Leser (nur Tests); benutzerNr 0 nimmt ihn wieder weg.</summary>
    public static void ChipAuflegen(uint benutzerNr, byte abteilung, byte benutzerKat, byte preisKat, uint wert, uint maxwert)
    {
        chipAufgelegt = benutzerNr != 0;
        chipBenutzerNr = benutzerNr;
        chipAbteilung = abteilung;
        chipBenutzerKat = benutzerKat;
        chipPreisKat = preisKat;
        chipWert = wert;
        chipMaxwert = maxwert;
    }

    public static bool ThirdInitObj(ref short obj) { obj = 1; return true; }

    public static bool ThirdOpenRS232Mode(short obj, byte com, ushort baud, byte datenbit) { return true; }

    public static void ThirdClose(short obj) { }

    public static void ThirdDestroyObj(short obj) { }

    public static void ThirdSetTimeout(short obj, int ms) { }

    public static void ThirdGetErrorcode(short obj, ref byte anzahl) { anzahl = chipAufgelegt ? (byte)0 : (byte)1; }

    public static short TXRX_Synchronisieren(short obj, ref int l) { return 0; }

    public static short TXRX_KategorieLesen(short obj, ref byte abteilung, ref byte benutzerKat, ref byte preisKat, ref uint benutzerNr)
    {
        if (!chipAufgelegt) return KeinChip;
        abteilung = chipAbteilung;
        benutzerKat = chipBenutzerKat;
        preisKat = chipPreisKat;
        benutzerNr = chipBenutzerNr;
        return 0;
    }

    public static short TXRX_BetragLesen(short obj, ref uint wert, ref uint maxwert)
    {
        if (!chipAufgelegt) return KeinChip;
        wert = chipWert;
        maxwert = chipMaxwert;
        return 0;
    }

    public static short TXRX_BetragSchreiben(short obj, ushort mode, uint wert)
    {
        if (!chipAufgelegt) return KeinChip;
        chipWert = wert;
        return 0;
    }

    /// <summary>Bits 1 und 3 gesetzt: ein Chip liegt auf.</summary>
    public static short TXRX_StatusLesen(short obj, ref byte status, ref byte statusPayment)
    {
        status = chipAufgelegt ? (byte)10 : (byte)0;
        statusPayment = 0;
        return 0;
    }
}
