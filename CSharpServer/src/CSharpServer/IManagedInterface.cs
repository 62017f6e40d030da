/*
 * Declares, as signatures only, the members that the calling program can reach on the COM object.
 * The interface is dual, so each method can be reached by name through IDispatch and by position
 * through the vtable. Because of that, the order of the declarations below is part of the binary
 * contract, just as the parameter types are. The interface mixes 32-bit int and 64-bit long
 * parameters and returns, so a caller has to match each width exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace CSharpServer
{
    /// <summary>
    /// Die Schnittstelle, über die die Kasse das COM-Objekt InterfaceImplementation ruft
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IManagedInterface
    {
        /// <summary>
        /// This is the first vtable slot after the IDispatch slots. Inserting, removing or
        /// reordering members shifts every later slot and breaks clients that are bound to the old
        /// layout.
        /// </summary>
        string GetZeitSpanne(int datum, int stunden, int minuten, int sekunden, int millisekunden);
        long AusgabeDRABELIO(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string datenpfad, string kassendatum, int seiteneinzug);
        long AusgabeDRABELIO2(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string kassendatum, int seiteneinzug);
        long AusgabeDRABELIO_alt(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string kassendatum, int seiteneinzug);
        long PrintJobsDone();
        long InitDorraVo(string wsnr, int mode);
        long OpenPsql(int pCheck);
        long InitForms();
        /// <summary>
        /// xPos and yPos are passed by reference, so values written by the implementation reach the
        /// caller. anzahlAusdrucke is a 64-bit long, unlike the int parameters around it.
        /// </summary>
        long StartProgVS(int programm, ref int xPos, ref int yPos, int aufruf, int datumvon, int datumbis, string ausgabe, long anzahlAusdrucke, int datenexport);
        string CreateCRC32(string filepath);
        /// <summary>
        /// System.Int64 and long are the same type in C#, so the mixed spellings in this interface
        /// make no difference to the COM signature.
        /// </summary>
        System.Int64 IsFileLocked(string filepath);
        string IsFileExisting(string filepath, string curPath);
        string GetFileDate();
        System.Int64 ShowHauptmaske(System.Int64 ShowIntro);
        void GetPckuechePfad();
        System.Int64 UpdateDatabase();
        long fSAPAbbuchen(long persnummer, long funktion, long betrag, string clnr, string sUser, string sPwd, string sLang, string sHost, string sName, string sDev, string sPersnr);
        void WriteSAP(string sSap);
        long GetProcess(string proc);
        long GetMaskeProcess();
        long GetGalvoniaProcess(string proc);
        long GetProcessFtp();
        string GetInstalledPrinterNames();
        string GetPrinterFileName(System.Int64 auswahl, string wsnr);
        string SendDataUDPPort(string ip, long timeout, string data);
        int OpenTCPPort(string ip, long timeout);
        int SendTCPPort(string data);
        string GetTCPPort(int length, long timeout);
        int CloseTCPPort();
        int GetBufferCountTCPPort();
        string GetFileNames(System.Int64 auswahl, string filter);
        System.Int64 DeleteFilename(System.Int64 option, string search, string curPath);
        System.Int64 SetKeyCode(string KeyCode);
        string GetTime();
        string GetGuid();
        void GetFileListe(string search, string curPath);
        void SleepThread(int sec);
        System.Int64 SetAttribPlusR(string filename);
        System.Int64 SetAttribMinusR(string filename);
        System.Int64 GetAttrib(string filename);
        string GetHostNameFromClient();
        System.Int64 PingHost(string host);
        Int64 StartGalvoniaExe(string filename, string args);
        string GetMacAdress();
        string GetHS3Occupations(int zinr, int mode, string filename);
        System.Int64 WriteHS3Articles(string input);
        System.Int64 WriteHS3Receipts(string input);
        System.Int64 GetHS3Error();
        System.Int64 CashDrawerOPOS(int mode, string port);
        System.Int64 CashDrawerIO(int mode, int address, int command);
        System.Int64 AdsPcCashControl(int mode, int com, int baud);
        System.Int64 CashDrawerGTDT105U(int mode, int com, int baud);
        /// <summary>
        /// Int32 is the C# int, a 32-bit value, while the long returns elsewhere in the interface
        /// are 64-bit.
        /// </summary>
        Int32 GetDecimalCommaSeparator();
        Int64 IncertVoucher(int mode, string wsnr, string url, string terminalid, string password, string vouchercode, string currency, int amount, string bookingid, string cancelpass);
        /// <summary>
        /// New members belong after this one, so that the slots of existing members stay where
        /// bound clients expect them.
        /// </summary>
        Int64 IncertVoucherVerkauf(string wsnr, string url, string terminalid, string password, string vouchercode, string currency, int amount, string taxrate, string adress, string chargecardid);
    }
}
