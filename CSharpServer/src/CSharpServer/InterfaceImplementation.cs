/*
 * Exposes to COM callers helper calls that report results as numeric codes or strings instead of
 * exceptions: report printing, form start-up, file queries and deletion, UDP and TCP messaging,
 * process checks, cash drawer control, HS3 XML export and gift-voucher web requests. Instance
 * fields carry state between calls, so some calls have an order: InitDorraVo creates the SQL
 * handler the form methods need, OpenTCPPort creates the client the other TCP calls use, and mode
 * 1 of each drawer method prepares the device for its later modes. Some results arrive in two
 * steps, such as IsFileExisting and then GetFileDate. Several methods set the process-wide current
 * directory, which moves every later relative path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using ReportDRABELIO;
using System.Globalization;
using System.Diagnostics;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using DorraVo;
using OposCashDrawer_1_7_Lib;
using HS3XmlData;
using System.Drawing.Printing;
using Telvevex.WebIncertRef;
using System.Security.Cryptography;
using Telvevex;

namespace CSharpServer
{
    /// <summary>
    /// The fixed Guid is the COM class id that registered clients use to create this object, so
    /// changing it breaks every client registered against the old value. ComVisible makes the class
    /// and its interface methods reachable from COM.
    /// </summary>
    [Guid("809C5617-E0F7-43A1-B876-0F21797D37B8")]
    [ComVisible(true)]
    public class InterfaceImplementation : IManagedInterface
    {
        private const int ITE_IO_ADDRESS_INDEX = 0x2E;
        private const int ITE_IO_ADDRESS_DATA = 0x2F;

        /// <summary>
        /// Index and data port pair of the I/O chip. A register number is written to the index
        /// port, and that register is then read or written through the data port. OpenLade and
        /// CheckStatus make every chip access through this pair.
        /// </summary>
        private const int X50V4_IT8785_ADDRESS_INDEX = 0x4E;
        private const int X50V4_IT8785_ADDRESS_DATA = 0x4F;

        /// <summary>
        /// Register numbers of the two chip id bytes. Each is read through the data port after the
        /// index port selects it.
        /// </summary>
        private const int ITE_CHIP_ID_HIGH = 0x20;
        private const int ITE_CHIP_ID_LOW = 0x21;

        /// <summary>
        /// Writing a device number to this register makes the following register accesses refer to
        /// that logical device. The value below is the number of the GPIO block.
        /// </summary>
        private const int ITE_LDN_REGISTER = 0x07;

        private const int IT8785_LDN_GPIO = 0x07;

        /// <summary>
        /// Stays null until InitDorraVo constructs it. OpenPsql, InitForms and StartProgVS return
        /// -98 while it is null, while the print methods that read its DataPath throw instead and
        /// return -99.
        /// </summary>
        private clsSqlHandler sqlHandler = null;
        /// <summary>
        /// Shared by all three print methods and PrintJobsDone. AusgabeDRABELIO_alt overwrites it
        /// with the object kept for the chosen printer, so PrintJobsDone reports on whichever
        /// object printed last.
        /// </summary>
        private clsReportDRABELIO reportDRABELIO = null;
        /// <summary>
        /// Replaced by a mode 0 read in GetHS3Occupations and by each BEGINN line in the two write
        /// methods. Because readers and writers share it, starting a write sequence discards a
        /// loaded occupancy list, and a later non-zero read mode then reads from the writer object.
        /// </summary>
        private cHS3Data hs3data = null;
        /// <summary>
        /// Status of the last GetHS3Occupations call, handed out by GetHS3Error: 0 for an entry, 1
        /// for no entry or a missing file, otherwise the data object's error number. The write
        /// methods leave it unchanged.
        /// </summary>
        private long HS3Retval = 0;

        /// <summary>
        /// Created on the first AusgabeDRABELIO_alt call and not cleared afterwards, so each
        /// printer name keeps its report object, and the station number it was built with, for the
        /// life of this instance. Keys are compared case-sensitively, so the same printer under a
        /// different spelling gets a second object.
        /// </summary>
        private Dictionary<string, clsReportDRABELIO> hashPrinter = null;

        static int errorCounter = 0;

        /// <summary>
        /// Shared by AdsPcCashControl and CashDrawerGTDT105U, so mode 1 of either replaces what the
        /// other left here. GTD modes 2 and 3 call Open themselves, which throws if the object is
        /// one that AdsPc mode 1 left open.
        /// </summary>
        private System.IO.Ports.SerialPort _serialPortLade;
        private IPAddress adrUDP;
        /// <summary>
        /// Rebuilt on every UDP send. The UDP Receive overwrites it by reference with the endpoint
        /// the reply came from.
        /// </summary>
        private IPEndPoint epUDP;
        /// <summary>
        /// Created by OpenTCPPort and used by the send, receive, buffer-count and close calls.
        /// Before the first OpenTCPPort it is null, so send, receive and buffer count fail through
        /// their general catch with -99 or "ERROR", while CloseTCPPort checks for null and returns
        /// 0.
        /// </summary>
        private TcpClient _tcpClient;
        private NetworkStream _stream;
        /// <summary>
        /// OPOS device object kept between CashDrawerOPOS calls. It is null until mode 1 or 3 runs.
        /// </summary>
        private IOPOSCashDrawer _cashDrawer;

        /// <summary>
        /// Written only by IsFileExisting and read by GetFileDate. GetFileDate therefore returns
        /// the date of the file named in the last IsFileExisting call, or an empty string if that
        /// file was missing.
        /// </summary>
        string fileDate = string.Empty;

        #region Uhrzeit
        /// <summary>
        /// Builds a local DateTime from the date and clock parts and measures how long ago it was.
        /// An hour of 25, or day 31 in a 30-day month, makes the constructor throw and gives an
        /// empty string. For example, 20240315 at 10:00:00.000, measured at 10:00:01.500 the same
        /// day, gives "0000000000001500".
        /// </summary>
        public string GetZeitSpanne(int datum, int stunden, int minuten, int sekunden, int millisekunden)
        {
            try
            {
                // The date must be an 8-digit yyyyMMdd integer. For example, 20240315 gives year
                // 2024, month 3, day 15. Anything shorter, or an invalid date, returns an empty
                // string.
                int jahr = int.Parse(datum.ToString().Substring(0,4));
                int monat = int.Parse(datum.ToString().Substring(4,2));
                int tag = int.Parse(datum.ToString().Substring(6,2));

                DateTime d = new DateTime(jahr, monat, tag, stunden, minuten, sekunden, millisekunden);

                // The subtraction compares the two clock values directly, without any time zone
                // offset.
                TimeSpan t = DateTime.Now - d;

                // Returns the elapsed milliseconds zero-padded to 16 digits. A reference time in
                // the future gives a negative value.
                return string.Format("{0:D16}", (long)(Math.Round(t.TotalMilliseconds)));
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        #endregion

        #region DRABELIO

        /// <summary>
        /// Hands a print job to the shared report object and returns its int code widened to long,
        /// or -99 if creating the object or printing throws. Because the object is shared, the
        /// station number and data path of whichever print method created it stay in force.
        /// </summary>
        public long AusgabeDRABELIO(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string datenpfad, string kassendatum, int seiteneinzug)
        {
            int rc = 0;
            try
            {
                string debug = "WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
                // The report object is built once, with the first call's station and data path.
                // Later calls reuse it even if they pass a different path.
                if (reportDRABELIO == null)
                {
                    reportDRABELIO = new clsReportDRABELIO(wsnr, datenpfad);
                }

                rc = reportDRABELIO.Ausgabe(report, copies, destination, reportAscii, printername, datasource, kassendatum, seiteneinzug);
                debug = "Druckauftrag wurde übergeben: WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
            }
            catch
            {
                return -99;
            }
            return rc;
        }

        /// <summary>
        /// Same as AusgabeDRABELIO, except that a newly created report object takes its data path
        /// from the SQL handler instead of an argument.
        /// </summary>
        public long AusgabeDRABELIO2(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string kassendatum, int seiteneinzug)
        {
            int rc = 0;
            try
            {
                string debug = "WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
                if (reportDRABELIO == null)
                {
                    // This needs InitDorraVo first. Without it, the null handler throws, and the
                    // call returns -99.
                    reportDRABELIO = new clsReportDRABELIO(wsnr, sqlHandler.DataPath);
                }

                rc = reportDRABELIO.Ausgabe(report, copies, destination, reportAscii, printername, datasource, kassendatum, seiteneinzug);

                debug = "Druckauftrag wurde übergeben: WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
            }
            catch
            {
                return -99;
            }

            return rc;
        }

        /// <summary>
        /// Chooses the report object by printer name instead of sharing one, and creates it on the
        /// first job for that name. It also stores the chosen object in the shared field, so
        /// AusgabeDRABELIO and AusgabeDRABELIO2 afterwards reuse the object of the last printer
        /// used here.
        /// </summary>
        public long AusgabeDRABELIO_alt(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string kassendatum, int seiteneinzug)
        {
            int rc = 0;
            try
            {
                if (hashPrinter == null)
                {
                    hashPrinter = new Dictionary<string, clsReportDRABELIO>();
                }

                string debug = "WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
                // Keeps one report object per printer name, so jobs to different printers do not
                // share state.
                if (hashPrinter.ContainsKey(printername))
                {
                    reportDRABELIO = hashPrinter[printername];
                }
                else
                {
                    // Needs InitDorraVo first. A null handler throws here before Add runs, so
                    // nothing is stored in the map and the call returns -99.
                    reportDRABELIO = new clsReportDRABELIO(wsnr, sqlHandler.DataPath);
                    hashPrinter.Add(printername, reportDRABELIO);
                }

                rc = reportDRABELIO.Ausgabe(report, copies, destination, reportAscii, printername, datasource, kassendatum, seiteneinzug);

                debug = "Druckauftrag wurde übergeben: WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
            }
            catch
            {
                return -99;
            }

            return rc;
        }

        /// <summary>
        /// Appends one timestamped line to a file resolved against the current directory. Every
        /// exception is swallowed, so a log that cannot be written does not interrupt the caller.
        /// </summary>
        private void WriteLogFile(string filename, string message)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(filename, true))
                {
                    // A line reads, for example, "14:03:07,125: message", with a comma before the
                    // milliseconds because of the fixed format string.
                    sw.WriteLine(DateTime.Now.ToString("HH:mm:ss,fff") + ": " + message);

                    sw.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reports on the shared report object: 1 when its PrintJobsDone flag is set and 0 when it
        /// is not. After AusgabeDRABELIO_alt, this is the object of the printer used last.
        /// </summary>
        public long PrintJobsDone()
        {
            try
            {
                // Returns -1 if no report has been started yet, because the report object is still
                // null.
                if (reportDRABELIO.PrintJobsDone)
                {
                    return 1;
                }

                return 0;
            }
            catch
            {
                return -1;
            }
        }
        #endregion

        #region Daten

        /// <summary>
        /// Replaces the SQL handler on every call. The new handler is kept even when its error
        /// number is not zero, so later calls stop returning -98 although opening failed. If the
        /// constructor throws, the field keeps its previous value, a message box blocks until
        /// dismissed, and the call returns -1.
        /// </summary>
        public long InitDorraVo(string wsnr, int mode)
        {
            try
            {
                sqlHandler = new clsSqlHandler(wsnr, mode);
                if (sqlHandler.ErrorNumber != 0)
                {
                    return sqlHandler.ErrorNumber;
                }

                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler Konstruktor dorravo: " + ex.Message + " Stack: " + ex.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// Returns -98 before InitDorraVo. A pCheck of 9 closes the connection and returns 0. Any
        /// other value is passed to OpenDatabase and the handler's error number is returned, so 0
        /// means success. An exception shows a message box and returns -99.
        /// </summary>
        public long OpenPsql(int pCheck)
        {
            try
            {
                if (sqlHandler == null)
                {
                    return -98;
                }

                // A pCheck of 9 means close the connection instead of opening it.
                if (pCheck == 9)
                {
                    sqlHandler.CloseDB_Connection();
                    return 0;
                }

                sqlHandler.OpenDatabase(pCheck);

                return sqlHandler.ErrorNumber;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler OpenPsql dorravo: " + ex.Message + "Stack: " + ex.StackTrace);
                return -99;
            }
        }

        /// <summary>
        /// Only checks that InitDorraVo has run. It returns -98 without a handler and 0 otherwise,
        /// doing no other work.
        /// </summary>
        public long InitForms()
        {
            if (sqlHandler == null)
            {
                return -98;
            }

            // Über eine Variable: Monos JIT bricht an einem try ab, das nach einem frühen return nur eine Konstante liefert
            long rc = 0;
            try
            {
                return rc;
            }
            catch
            {
                return -99;
            }
        }

        #endregion

        /// <summary>
        /// Turns an amount in hundredths into units rounded to two places. For example, 1250 gives
        /// 12.5 and -5 gives -0.05, while 0 is returned directly.
        /// </summary>
        private double GetDoubleFromInt(int i)
        {
            double d = Convert.ToDouble(i);
            
            if (d == 0)
            {
                return d;
            }
            return Math.Round(d / 100, 2);
        }

        /// <summary>
        /// Opens the form or report chosen by the program number through the SQL handler. The
        /// result is the handler's error number, or, for some numbers, its article return value. An
        /// unknown number returns -9 before any form is shown, and an exception shows a message box
        /// and returns -99.
        /// </summary>
        public long StartProgVS(int programm, ref int xPos, ref int yPos, int aufruf, int datumvon, int datumbis, string ausgabe, long anzahlAusdrucke, int datenexport)
        {
            bool returnIsNumber = false;

            if (sqlHandler == null)
            {
                return -98;
            }

            // The handler must be initialised first, or the call returns -98.
            sqlHandler.FormHauptmaske = null;

            try
            {
                // Numbers 1 to 21, 950, 1950 and those from 2500 upward pass only fixed arguments.
                // Numbers 2300 and 2400 also pass the date range, the output choice and the number
                // of copies.
                switch (programm)
                {
                    case 1:
                        sqlHandler.ShowBediener(false, string.Empty);
                        break;
                    case 2:
                        sqlHandler.ShowBetriebe(false);
                        break;
                    case 3:
                        sqlHandler.ShowLager(false);
                        break;
                    case 4:
                        sqlHandler.ShowGaestekartei(false, false, 0);
                        break;
                    case 5:
                        sqlHandler.ShowWarengruppen(false);
                        // For numbers 5, 13, 14 and 15, a form that ends with error 0 makes the
                        // method return the article return value instead of the error number.
                        if (sqlHandler.ErrorNumber == 0)
                        {
                            returnIsNumber = true;
                        }
                        else
                        {
                            returnIsNumber = false;
                        }
                        break;
                    case 6:
                        sqlHandler.ShowKarten(false);
                        break;
                    case 7:
                        sqlHandler.ShowChipgruppen(false);
                        break;
                    case 8:
                        sqlHandler.ShowChipdetails(false, 0);
                        break;
                    case 9:
                        sqlHandler.ShowLieferanten(false);
                        break;
                    case 10:
                        sqlHandler.ShowInterneKonten(false);
                        break;
                    case 11:
                        sqlHandler.ShowZahlungsarten(false);
                        break;
                    case 12:
                        sqlHandler.ShowTischgruppen(false);
                        break;
                    case 13:
                        // Numbers 13 and 14 differ only in the second flag. Number 15 differs from
                        // 13 only in the call source, Boniersystem instead of StartProg.
                        sqlHandler.ShowArtikel(false, true, OBROVIK.formOBROVIK.AufrufAus.StartProg);
                        if (sqlHandler.ErrorNumber == 0)
                        {
                            returnIsNumber = true;
                        }
                        else
                        {
                            returnIsNumber = false;
                        }
                        break;
                    case 14:
                        sqlHandler.ShowArtikel(false, false, OBROVIK.formOBROVIK.AufrufAus.StartProg);
                        if (sqlHandler.ErrorNumber == 0)
                        {
                            returnIsNumber = true;
                        }
                        else
                        {
                            returnIsNumber = false;
                        }
                        break;
                    case 15:
                        sqlHandler.ShowArtikel(false, true, OBROVIK.formOBROVIK.AufrufAus.Boniersystem);
                        if (sqlHandler.ErrorNumber == 0)
                        {
                            returnIsNumber = true;
                        }
                        else
                        {
                            returnIsNumber = false;
                        }
                        break;
                    case 16:
                        sqlHandler.ShowBelegnummern(false);
                        break;
                    case 17:
                        sqlHandler.ShowPasswoerter(false);
                        break;
                    case 18:
                        sqlHandler.ShowEinstAllg(false);
                        // Returns the article value only when it is positive and there is no
                        // error. Otherwise the error number is returned.
                        if (sqlHandler.ArtikelReturnValue > 0 && sqlHandler.ErrorNumber == 0)
                        {
                            returnIsNumber = true;
                        }
                        break;
                    case 19:
                        sqlHandler.ShowEinstArbPlatz(false);
                        break;
                    case 20:
                        sqlHandler.ShowWaehrungen(false);
                        break;
                    case 21:
                        sqlHandler.ShowSteuertabelle(false);
                        break;
                    case 950:
                        sqlHandler.ShowWarenhauptgruppen(false);
                        break;
                    case 1950:
                        sqlHandler.ShowGutscheine(false);
                        break;
                    case 2300:
                        bool bildschirmausgabe = false;
                        // "D" sets bildschirmausgabe to true, despite the name meaning screen
                        // output.
                        if (ausgabe == "D") //**Druckausgabe
                        {
                            bildschirmausgabe = true;
                        }
                        sqlHandler.FormHauptmaske = null;
                        // D6 pads to at least six digits: 50101 becomes "050101", and a longer
                        // value such as 20240315 keeps all eight digits, so the caller decides the
                        // date width. The copy count is narrowed from long to int.
                        sqlHandler.ShowAuswBedienerabrechnung(false, 1, aufruf, string.Format("{0:D6}", datumvon), string.Format("{0:D6}", datumbis), 0, bildschirmausgabe, (int) anzahlAusdrucke);
                        break;
                    case 2400:
                        bool abschlaege = false;
                        bool tageslauf = false;
                        bool djtaextern = false;
                        bool bildschirmausgabe2 = false;
                        
                        // Mode 6 sets both the discount and the day-run flags. Mode 7 sets only
                        // the day-run flag.
                        if (aufruf == 6)
                        {
                            abschlaege = true;
                        }
                        if (aufruf == 6 || aufruf == 7)
                        {
                            tageslauf = true;
                        }
                        // Only a datenexport of exactly 1 sets the external flag. Any other value
                        // leaves it false.
                        if (datenexport == 1)
                        {
                            djtaextern = true;
                        }
                        if (ausgabe == "D") //**Druckausgabe
                        {
                            bildschirmausgabe2 = true;
                        }
                        sqlHandler.FormHauptmaske = null;
                        sqlHandler.ShowAuswTagesabschluss(false, 1, abschlaege, tageslauf, djtaextern, string.Format("{0:D6}", datumvon), string.Format("{0:D6}", datumbis), bildschirmausgabe2, (int) anzahlAusdrucke);
                        break;
                    case 2500:
                        sqlHandler.ShowProtokoll(false);
                        break;
                    case 2600:
                        sqlHandler.ShowArbeitszeitauswertung(false);
                        break;
                    case 2700:
                        sqlHandler.ShowWarengruppenstatistik(false);
                        break;
                    case 2800:
                        sqlHandler.ShowArtikelstatistik(false);
                        break;
                    case 3000:
                        sqlHandler.ShowTischgruppenstatistik(false);
                        break;
                    case 3200:
                        sqlHandler.ShowZahlungsaufstellung(false);
                        break;
                    case 2900:
                        sqlHandler.ShowAuswSteuerauswertung(false);
                        break;
                    case 3210:
                        sqlHandler.ShowMonatsAuswertungen(false);
                        break;
                    case 3250:
                        sqlHandler.ShowWareneingang(false, false);
                        break;
                    case 3300:
                        sqlHandler.ShowWareneingang(false, true);
                        break;
                    case 3400:
                        sqlHandler.ShowAuswInventurliste(false);
                        break;
                    case 3500:
                        sqlHandler.ShowLagerkorrektur(true);
                        break;
                    case 3800:
                        sqlHandler.ShowLagerkorrektur(false);
                        break;
                    case 3900:
                        sqlHandler.ShowBestellvorschlag(false);
                        break;
                    case 4000:
                        sqlHandler.ShowKassabuch(false);
                        break;
                    default:
                        return -9;
                }

                // For number 18, a zero or negative article value leaves this flag false, so the
                // error number, possibly 0, is returned instead.
                if (returnIsNumber)
                {
                    return sqlHandler.ArtikelReturnValue;
                }

                return sqlHandler.ErrorNumber;
            }
            catch (Exception ex)
            {
                MessageBox.Show("StartProgVS: " + ex.Message + " Stack: " + ex.StackTrace);
                return -99;
            }
        }

        /// <summary>
        /// Returns the checksum text that CRC32.calculateChecksum produces for the file, or an
        /// empty string if that call throws.
        /// </summary>
        public string CreateCRC32(string filepath)
        {
            try
            {
                return CRC32.calculateChecksum(filepath);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Tries to open the file for reading and writing with no sharing, which fails while any
        /// other handle is open on it. A missing file throws FileNotFoundException, an IOException
        /// whose HRESULT low word is 2, so it returns 2 rather than 0. A read-only file, or a
        /// missing permission, throws UnauthorizedAccessException and returns 3.
        /// </summary>
        public System.Int64 IsFileLocked(string filepath)
        {
            System.Int64 retVal = 0;
            bool fileIsLocked = false;
            bool isOtherError = false;
            bool otherError = false;

            try
            {
                // Versuche die Datei mit exklusivem Zugriff zu öffnen und sofort wieder schließen
                File.Open(filepath, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
            catch (IOException ex)
            {
                // Behandlungscode für den Fall, dass bereits auf die Datei zugegriffen wird
                // Code 0x00000020 zeigt in der Ausnahmemeldung eine Verletzung an, was heißt,
                // dass bereits jemand auf die Datei zugreift
                int errorCode = Marshal.GetHRForException(ex) & 0xFFFF;
                // The low word of the HRESULT is the Win32 error: 0x20 is a sharing violation and
                // 0x21 a lock violation. The result is 0 when the file is free, 1 when locked, 2
                // for any other IO error, and 3 for a non-IO error, such as a missing permission.
                fileIsLocked = errorCode == 0x20 || errorCode == 0x21;

                // Any IOException that is not a sharing or lock violation, such as a missing
                // directory, counts as another error.
                if (fileIsLocked == false)
                {
                    isOtherError = true;
                }
            }
            catch
            {
                otherError = true;
            }
            //fileIsLocked == true wenn fremder Zugriff erkannt wurde
            if (fileIsLocked)
            {
                retVal = 1;
            }
            else
            {
                retVal = 0;
            }

            if (isOtherError)
            {
                retVal = 2;
            }

            if (otherError)
            {
                retVal = 3;
            }
            return retVal;
        }

        /// <summary>
        /// Sets the current directory to curPath first, so a relative filepath is looked up there.
        /// Nothing is caught in this method, so an invalid curPath throws straight to the caller.
        /// </summary>
        public string IsFileExisting(string filepath, string curPath)
        {
            // This changes the process-wide current directory, and with it every relative path
            // used later, including the log files.
            System.Environment.CurrentDirectory = curPath;

            fileDate = string.Empty;

            if (System.IO.File.Exists(filepath))
            {
                FileInfo info = new System.IO.FileInfo(filepath);
                // The size is returned as a 12-digit zero-padded string. The date, read later by
                // GetFileDate, has the form yyyyMMddHHmmssfff. A missing file returns zero and
                // clears the date.
                if (info.Length > 0)
                {
                    DateTime dt = info.LastWriteTime;
                    // The date is built from its parts and does not depend on culture. For
                    // example, 2024-03-15 09:05:07.042 gives "20240315090507042", 17 characters
                    // for four-digit years.
                    string d = dt.Date.Year.ToString() + string.Format("{0:D2}", dt.Date.Month) + string.Format("{0:D2}", dt.Date.Day);
                    string t = string.Format("{0:D2}", dt.Hour) + string.Format("{0:D2}", dt.Minute) + string.Format("{0:D2}", dt.Second) + string.Format("{0:D3}", dt.Millisecond);
                    fileDate = d + t;
                    return string.Format("{0:D12}", info.Length);
                }
                // A zero-length file returns the same size string as a missing file, but its date
                // is still recorded, so a caller can tell the two apart by whether GetFileDate is
                // empty.
                DateTime dtnn = info.LastWriteTime;
                string dnn = dtnn.Date.Year.ToString() + string.Format("{0:D2}", dtnn.Date.Month) + string.Format("{0:D2}", dtnn.Date.Day);
                string tnn = string.Format("{0:D2}", dtnn.Hour) + string.Format("{0:D2}", dtnn.Minute) + string.Format("{0:D2}", dtnn.Second) + string.Format("{0:D3}", dtnn.Millisecond);
                fileDate = dnn + tnn;
                return string.Format("{0:D12}", 0);
            }
            return string.Format("{0:D12}", 0);
        }

        public string GetFileDate()
        {
            return fileDate;
        }

        /// <summary>
        /// Returns 0 and does nothing else.
        /// </summary>
        public System.Int64 ShowHauptmaske(System.Int64 ShowIntro)
        {
            System.Int64 errorcode = 0;
            return errorcode;
        }

        #region Registry

        /// <summary>
        /// Reads a folder path from a fixed key below HKLM\SOFTWARE and writes it to Pfad.txt in
        /// the current directory. It then starts kbk_vzimp.exe from that folder and blocks until
        /// the program exits. A missing key or value makes a call on null throw, and every failure
        /// ends in a message box rather than a return code.
        /// </summary>
        public void GetPckuechePfad()
        {
            try
            {

                // When this runs in a 32-bit process on 64-bit Windows, the registry redirects
                // this read to the WOW6432Node branch.
                string sPfad = (string)Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("TORVONOR-SOFTWARE").OpenSubKey("PCKUECHE_KMG").GetValue("Pfad");
                StreamWriter sWrite = new StreamWriter("Pfad.txt");
                sWrite.Write(sPfad);
                sWrite.Close();
                string pfad = null;
                // Ensures exactly one separator before the file name: "D:\prog" and "D:\prog\"
                // both give "D:\prog\kbk_vzimp.exe".
                if (sPfad.EndsWith("\\"))
                {
                    pfad = sPfad + "kbk_vzimp.exe";
                }
                else
                {
                    pfad = sPfad + "\\kbk_vzimp.exe";
                }

                Process proc;
                proc = Process.Start(pfad);
                proc.WaitForExit();
                proc.Close();
            }
            catch (Exception e1)
            {
                MessageBox.Show("File: " + e1.Message);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Starts StartUpdateDatabase on a new foreground thread and returns 0 at once, so the
        /// return value says nothing about the update itself. A foreground thread keeps the process
        /// alive until the thread ends.
        /// </summary>
        public System.Int64 UpdateDatabase()
        {
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.StartUpdateDatabase));
            t.Start();
            return 0;
        }

        private void StartUpdateDatabase()
        {
        }
        #endregion

        #region SAP

        /// <summary>
        /// Converts the personnel number to text, trims the second personnel string, passes
        /// everything to ExecuteSap and returns its result. Nothing is caught here, so a null
        /// sPersnr or a failure inside ExecuteSap reaches the COM caller as an error.
        /// </summary>
        public long fSAPAbbuchen(long persnummer, long funktion, long betrag, string clnr, string sUser, string sPwd, string sLang, string sHost, string sName, string sDev, string sPersnr)
        {
            SAPRied.Program sapProg = new SAPRied.Program();
            
            string sPersNr = persnummer.ToString().Trim();
            string sPersR = sPersnr.Trim();

            return sapProg.ExecuteSap(sPersNr, funktion, betrag, clnr, sUser, sPwd, sLang, sHost, sName, sDev, sPersR);
        }

        /// <summary>
        /// Appends one line to SAPRied.log in the current directory. Write failures are not caught.
        /// </summary>
        public void WriteSAP(string sSap)
        {
            StreamWriter fS = new StreamWriter("SAPRied.log", true);
            fS.WriteLine("Funktion: " + sSap.ToString());
            fS.Close();
        }

        #endregion

        #region Prozesse

        /// <summary>
        /// Returns 1 when at least one process with that name is running, and 0 otherwise.
        /// GetProcessesByName matches the name without the ".exe" extension, so passing "maske.exe"
        /// finds nothing. An exception shows a message box and then returns 0.
        /// </summary>
        public long GetProcess(string proc)
        {
            try
            {
                Process[] processCollection = Process.GetProcessesByName(proc);
                if (processCollection.Length > 0)
                {
                    return 1;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }

            return 0;
        }

        /// <summary>
        /// Same check as GetProcess, with the name fixed to "maske".
        /// </summary>
        public long GetMaskeProcess()
        {
            try
            {
                Process[] processCollection = Process.GetProcessesByName("maske");
                if (processCollection.Length > 0)
                {
                    return 1;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
            return 0;
        }

        /// <summary>
        /// Works exactly like GetProcess, including the message box on error.
        /// </summary>
        public long GetGalvoniaProcess(string proc)
        {
            try
            {
                Process[] processCollection = Process.GetProcessesByName(proc);
                if (processCollection.Length > 0)
                {
                    return 1;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
            }
            return 0;
        }

        /// <summary>
        /// Same check with a fixed process name. Its error box carries its own caption.
        /// </summary>
        public long GetProcessFtp()
        {
            try
            {
                Process[] processCollection = Process.GetProcessesByName("FilialverwaltungFTP");
                if (processCollection.Length > 0)
                {
                    return 1;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message, "Tischplan - NET.Object");
            }
            return 0;
        }

        #endregion

        #region Printer

        /// <summary>
        /// Returns fixed texts when no printer is installed or when enumeration throws. A caller
        /// must compare against those texts before treating the result as a list of printer names.
        /// </summary>
        public string GetInstalledPrinterNames()
        {
            string tmp = string.Empty;
            bool status = false;
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (string sPrinters in PrinterSettings.InstalledPrinters)
                {
                    sb.Append(sPrinters);
                    sb.Append("|");
                    status = true;
                }
                if (!status)
                {
                    tmp = "No printers installed";
                }
                else
                {
                    // Printer names are joined with '|', and the trailing separator is dropped.
                    tmp = sb.ToString().Substring(0, sb.ToString().Length - 1);
                }
            }
            catch
            {
                tmp = "PrinterError";
            }

            return tmp;
        }

        #endregion

        #region Dateizugriff

        /// <summary>
        /// Looks for PA*.bew files in the folder "ws" plus the station number under the current
        /// directory, for example "ws03" for wsnr "03". It returns "END" when there are none. A
        /// missing folder throws, is logged and gives an empty string, so callers see three kinds
        /// of result.
        /// </summary>
        public string GetPrinterFileName(System.Int64 auswahl, string wsnr)
        {
            
            try
            {
                string fileName = string.Empty;
                string dir = System.IO.Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "ws" + wsnr;
                // Names are compared as sorted strings, so "first" and "last" depend on the naming
                // scheme, not on file times. Selection 0 or 1 takes the first name and 2 the last;
                // any other value returns an empty name.
                string[] file = System.IO.Directory.GetFiles(dir, "PA*.bew");
                // A search pattern with a three-character extension also matches longer extensions
                // that begin with it, so a file ending in ".bewx" is listed too.
                if (file.Length <= 0)
                {
                    return "END";
                }
                System.Collections.ArrayList arlFile = new System.Collections.ArrayList();
                foreach (string tmp in file)
                {
                    string pfadsplit = tmp.Substring(tmp.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    arlFile.Add(pfadsplit);
                }
                if (arlFile.Count > 0)
                {
                    // The default comparer orders strings by the current culture, character by
                    // character, not by number. "PA10.bew" therefore sorts before "PA9.bew",
                    // because '1' comes before '9'.
                    arlFile.Sort();
                    //**0 = alten löschen, 1 = 1. PA, 2 = letzte PA
                    if (auswahl == 1 || auswahl == 0)
                    {
                        fileName = (string)arlFile[0];
                    }
                    if (auswahl == 2)
                    {
                        fileName = (string)arlFile[arlFile.Count - 1];
                    }
                }
                else
                {
                    fileName = "END";
                }
                return fileName;
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("KassePrinterFile.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - GetPrinterFileName " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return string.Empty;
            }
        }

        #endregion

        #region UDP

        /// <summary>
        /// Sends the text as ASCII to "address" or "address:port". When a timeout is given, it
        /// waits for one reply datagram and returns its text; without one, it returns "OK" right
        /// after sending. The address must be a literal IP address: a host name makes
        /// IPAddress.Parse throw, which returns "ERROR 99999".
        /// </summary>
        public string SendDataUDPPort(string ip, long timeout, string data)
        {
            string status = string.Empty;

            try
            {
                string ipstr = string.Empty;
                int port = 28001;
                string[] ipport = ip.Split(new Char[] { ':' });
                this.adrUDP = IPAddress.Parse(ipport[0]);
                if (ipport.Length > 1)
                {
                    port = int.Parse(ipport[1]);
                }
                // The address and port are read on every call. Without a port, 28001 is used.
                this.epUDP = new IPEndPoint(this.adrUDP, port);

                // Each call creates a new client with its own local port, so a reply must be sent
                // back to the port this send used.
                UdpClient client = new UdpClient();
                if (timeout > 0)
                {
                    // The timeout is given in hundredths of a second. For example, 50 becomes 500
                    // ms.
                    client.Client.ReceiveTimeout = (int)timeout * 10;
                }

                client.Connect(this.adrUDP, port);

                // The byte count comes from the string length, which matches the ASCII byte count.
                client.Send(Encoding.ASCII.GetBytes(data), data.Length);
                if (timeout > 0)
                { 
                    // Receive blocks for at most the timeout. When it expires, it throws with
                    // TimedOut, which becomes "TIMEOUT".
                    byte[] content = client.Receive(ref epUDP);
                    status = System.Text.Encoding.ASCII.GetString(content); 
                }
                else
                { 
                    status = "OK"; 
                }
            }
            catch (SocketException ex)
            {
                StreamWriter sw = new StreamWriter("UDPSend.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - SendDataUDPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                // Socket errors give "ERROR" followed directly by the error name, for example
                // "ERRORConnectionReset", while other exceptions give "ERROR 99999" with a space.
                // The first and last cases build the same text.
                switch (ex.SocketErrorCode)
                {
                    case SocketError.SocketError:
                        status = "ERROR" + ex.SocketErrorCode.ToString();
                        break;
                    case SocketError.TimedOut:
                        status = "TIMEOUT";
                        break;
                    default:
                        status = "ERROR" + ex.SocketErrorCode.ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("UDPSend.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - SendDataUDPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                status = "ERROR 99999";
            }

            return status;
        }
        #endregion

        #region TCP

        /// <summary>
        /// Connects to "address:port". The port part is required, because a missing one throws an
        /// index error that returns -99. It returns 0 when connected, -1 on timeout, and -2 or -3
        /// for other socket errors. The timeout set here applies to later receives, not to Connect.
        /// </summary>
        public int OpenTCPPort(string ip, long timeout)
        {
            string ipstr = string.Empty;
            int port = 0;

            int status = 0;
            // The TCP methods share adrUDP with the UDP method, which sets it anew on every call.
            this.adrUDP = null;

            try
            {
                string[] ipport = ip.Split(new Char[] { ':' });
                this.adrUDP = IPAddress.Parse(ipport[0]);
                // A port outside 0 to 65535 makes Connect throw ArgumentOutOfRangeException, which
                // also ends in -99.
                port = int.Parse(ipport[1]);

                _tcpClient = new TcpClient();
                if (timeout > 0)
                {
                    _tcpClient.Client.ReceiveTimeout = (int)timeout * 10;
                }
                _tcpClient.Connect(this.adrUDP, (int)port);
                if (_tcpClient.Connected)
                {
                    status = 0;
                }
                else
                {
                    status = 1;
                }
            }
            catch (SocketException ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - OpenTCPPort: " + "IP:" + ip + "Port: " + port.ToString() + " Meldung:" + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();

                switch (ex.SocketErrorCode)
                {
                    case SocketError.SocketError:
                        status = -2;
                        break;
                    case SocketError.TimedOut:
                        status = -1;
                        break;
                    default:
                        status = -3;
                        break;
                }
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - SendDataUDPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                status = -99;
            }

            return status;
        }

        /// <summary>
        /// Sends the text as ASCII over the client from OpenTCPPort. Connected reflects the state
        /// at the last socket operation, so a peer that has closed may only show up when the send
        /// itself fails. Before any OpenTCPPort, the client is null and the call returns -99.
        /// </summary>
        public int SendTCPPort(string data)
        {
            //**Send
            int result = 0;
            try
            {
                if (this._tcpClient.Connected)
                {
                    this._tcpClient.Client.Send(Encoding.ASCII.GetBytes(data), data.Length, SocketFlags.None); 
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            catch (SocketException ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - SendTCPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                switch (ex.SocketErrorCode)
                {
                    case SocketError.SocketError:
                        result = -2;
                        break;
                    case SocketError.TimedOut:
                        result = -1;
                        break;
                    default:
                        result = -3;
                        break;
                }
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - SendTCPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                result = -99;
            }
            return result;
        }

        /// <summary>
        /// Reads up to length bytes in one call and decodes them with code page 1252. A timeout of
        /// 0 or less keeps the receive timeout set earlier. A closed peer makes Receive return 0
        /// bytes, giving an empty string. A timeout gives "TIMEOUT", while a negative length and
        /// other failures give "ERROR".
        /// </summary>
        public string GetTCPPort(int length, long timeout)
        {
            //**Receive
            Byte[] recBytes;
            try
            {
                if (this._tcpClient.Connected)
                {
                    if (timeout > 0)
                    {
                        _tcpClient.Client.ReceiveTimeout = (int) timeout * 10;
                    }
                    recBytes = new byte[length];

                    // A single Receive may return fewer bytes than asked for. Only the bytes
                    // actually received are decoded.
                    int received = _tcpClient.Client.Receive(recBytes, length, SocketFlags.None);
                    return Encoding.GetEncoding(1252).GetString(recBytes, 0, received);
                }
                else
                {
                    return "NOCONNECTION";
                }
            }
            catch (SocketException ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - ReceiveTCPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();


                switch (ex.SocketErrorCode)
                {
                    case SocketError.SocketError:
                        return "ERROR";
                    case SocketError.TimedOut:
                        return "TIMEOUT";
                    default:
                        return "ERROR";
                }

            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - ReceiveTCPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return "ERROR";
            }
        }

        /// <summary>
        /// Closes the socket and client only while Connected is true; otherwise nothing is closed.
        /// In every path without an exception, the shared address is cleared and 0 is returned,
        /// including for a null client.
        /// </summary>
        public int CloseTCPPort()
        {
            try
            {
                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Close();
                    _tcpClient.Close();
                }
                this.adrUDP = null;
                return 0;
            }
            catch (SocketException ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - CloseTCPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                switch (ex.SocketErrorCode)
                {
                    case SocketError.SocketError:
                        return -2;
                    case SocketError.TimedOut:
                        return -1;
                    default:
                        return -3;
                }
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - CloseTCPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return -99;
            }
        }

        /// <summary>
        /// Returns the number of received bytes waiting to be read, so GetTCPPort can read that
        /// many without blocking. The error codes match OpenTCPPort: -1 for a timeout, -2 or -3 for
        /// other socket errors, and -99 for anything else.
        /// </summary>
        public int GetBufferCountTCPPort()
        {
            try
            {
                return this._tcpClient.Client.Available;
            }
            catch (SocketException ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - SendDataUDPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                switch (ex.SocketErrorCode)
                {
                    case SocketError.SocketError:
                        return -2;
                    case SocketError.TimedOut:
                        return -1;
                    default:
                        return -3;
                }
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("TcpFunktionen.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - SendDataUDPPort " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return -99;
            }
        }

        #endregion

        #region FileNames

        /// <summary>
        /// Splits the filter into folder and pattern, lists the matches and returns the first or
        /// last name in sorted order. For example, "C:\data\*.txt" searches "C:\data" for "*.txt".
        /// It returns an empty string both when nothing matches and on error, where
        /// GetPrinterFileName returns "END" for no match.
        /// </summary>
        public string GetFileNames(System.Int64 auswahl, string filter)
        {
            try
            {
                string fileName = string.Empty;
                // The filter must contain a backslash: the directory comes before the last one and
                // the wildcard pattern after it.
                string dir = filter.Substring(0, filter.LastIndexOf(Path.DirectorySeparatorChar));
                string dir2 = filter.Substring(filter.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                string oDir = System.IO.Directory.GetCurrentDirectory();

                string[] file = System.IO.Directory.GetFiles(dir, dir2);
                if (file.Length <= 0)
                {
                    return string.Empty;
                }
                System.Collections.ArrayList arlFile = new System.Collections.ArrayList();
                foreach (string tmp in file)
                {
                    string pfadsplit = tmp.Substring(tmp.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    arlFile.Add(pfadsplit);
                }
                if (arlFile.Count > 0)
                {
                    // Uses the same culture-based string order as GetPrinterFileName. A selection
                    // other than 0, 1 or 2 leaves the name empty.
                    arlFile.Sort();
                    //**0 = alten löschen, 1 = 1. PA, 2 = letzte PA
                    if (auswahl == 1 || auswahl == 0)
                    {
                        fileName = (string)arlFile[0];
                    }
                    if (auswahl == 2)
                    {
                        fileName = (string)arlFile[arlFile.Count - 1];
                    }
                }
                else
                {
                    fileName = string.Empty;
                }
                return fileName;
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("KassePrinterFile.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - GetFileNames " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return string.Empty;
            }
        }
        #endregion

        #region FileDelete

        /// <summary>
        /// Deletes the files that match the pattern and returns 0 when every deletion succeeds, -1
        /// if a deletion or the search throws, and -2 if the folder is missing, in which case
        /// nothing is deleted. A file that cannot be deleted does not stop the loop, so the
        /// remaining files are still tried.
        /// </summary>
        public System.Int64 DeleteFilename(System.Int64 option, string search, string curPath)
        {
            Int64 returnVal = 0;
            // This log file is created, or truncated, in the directory that was current before the
            // change below.
            StreamWriter sw = new StreamWriter("FileDelete.log");
            // This line is outside the try, so an invalid curPath throws straight to the caller.
            System.Environment.CurrentDirectory = curPath;
            try
            {
                string fileNamePath = search;
                string oDir = string.Empty;

                // Without a backslash, the pattern is searched in curPath. With one, the part
                // before the last backslash is the folder: "C:\tmp\*.log" searches "C:\tmp" for
                // "*.log", and a relative "sub\*.log" is resolved against curPath.
                if (fileNamePath.IndexOf("\\") == -1)
                {
                    oDir = System.Environment.CurrentDirectory;
                }
                else
                {
                    oDir = fileNamePath.Substring(0, fileNamePath.LastIndexOf("\\"));

                    fileNamePath = fileNamePath.Substring(fileNamePath.LastIndexOf("\\") + 1);
                }

                // Option 1 also deletes matching files in every direct subdirectory. The top
                // directory is processed in every case, and -2 means the directory is missing.
                if (option == 1) //**Option 1 = PKUCHE
                {
                    if (System.IO.Directory.Exists(oDir))
                    {
                        string[] userdirs = System.IO.Directory.GetDirectories(oDir);
                        foreach (string userdir in userdirs)
                        {
                            string[] file = System.IO.Directory.GetFiles(userdir, fileNamePath);
                            foreach (string files in file)
                            {
                                try
                                {
                                    System.IO.File.Delete(files);
                                }
                                catch (Exception ex)
                                {
                                    returnVal = -1;
                                }
                            }
                        }
                    }
                    else
                    {
                        returnVal = -2;
                    }
                }
                if (System.IO.Directory.Exists(oDir))
                {

                    string[] file = System.IO.Directory.GetFiles(oDir, fileNamePath);
                    foreach (string files in file)
                    {
                        try
                        {
                            System.IO.File.Delete(files);
                        }
                        catch (Exception ex)
                        {
                            returnVal = -1;
                        }
                    }
                }
                else
                {
                    returnVal = -2;
                }


            }
            catch (Exception ex)
            {
                returnVal = -1;
            }
            finally
            {
                sw.Close();
            }

            return returnVal;
        }

        #endregion

        #region Sendkeys

        /// <summary>
        /// Sends the keystrokes to the window that has focus and waits until they are processed.
        /// They use the SendKeys syntax, for example "{ENTER}", or "%f" for Alt+F. Invalid syntax
        /// shows a message box, and the method returns 0 in every case.
        /// </summary>
        public System.Int64 SetKeyCode(string KeyCode)
        {
            try
            {
                System.Windows.Forms.SendKeys.SendWait(KeyCode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0;
        }

        #endregion

        #region Zeit
        /// <summary>
        /// Uses the current culture's long time pattern, so the text differs between cultures, for
        /// example "14:03:07" or "2:03:07 PM".
        /// </summary>
        public string GetTime()
        {
            return DateTime.Now.ToLongTimeString();
        }
        #endregion

        #region TenderId
        /// <summary>
        /// Returns a new GUID in the 36-character hyphenated lowercase form. The fixed fallback
        /// text has a different shape, so a caller can recognise it.
        /// </summary>
        public string GetGuid()
        {
            string retVal = string.Empty;
            try
            {
                retVal = Guid.NewGuid().ToString();
            }
            catch
            {
                retVal = "FFFFFF-FFFFF-FFFFF-FFFFF-FFFFF-FFFFF";
            }
            return retVal;
        }
        #endregion

        #region FileListe
        /// <summary>
        /// Writes the bare names of the matching files, one per line, to the list file named by
        /// curPath. The list file is created or truncated before the search, so a failed search
        /// leaves it empty. A pattern such as "*.txt" in the same folder can list the list file
        /// itself.
        /// </summary>
        public void GetFileListe(string search, string curPath)
        {
            // As in DeleteFilename, this error log is created, or truncated, in the directory that
            // was current before curPath is applied.
            StreamWriter sw = new StreamWriter("KasseFileListeError.log");
            StreamWriter file = null;
            // curPath is the full path of the output list. Its directory becomes the current
            // directory, which also resolves the search path.
            string path = curPath.Substring(0, curPath.LastIndexOf(Path.DirectorySeparatorChar));
            string filename = curPath.Substring(curPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            System.Environment.CurrentDirectory = path;

            try
            {
                file = new StreamWriter(filename);

                string fileNamePath = search;
                string oDir = string.Empty;

                if (fileNamePath.IndexOf("\\") == -1)
                {
                    oDir = System.Environment.CurrentDirectory;
                }
                else
                {
                    oDir = fileNamePath.Substring(0, fileNamePath.LastIndexOf("\\"));

                    fileNamePath = fileNamePath.Substring(fileNamePath.LastIndexOf("\\") + 1);
                }

                string[] files = System.IO.Directory.GetFiles(oDir, fileNamePath);

                foreach (string filenames in files)
                {
                    file.WriteLine(filenames.Substring(filenames.LastIndexOf(Path.DirectorySeparatorChar) + 1));
                }

            }
            catch (Exception ex)
            {
                sw.WriteLine(System.DateTime.Now.ToString() + "Fehler FileListe " + ex.Message);
            }
            finally
            {
                sw.Close();
                if (file != null)
                {
                    file.Close();
                }
            }

        }
        #endregion

        #region Thread
        /// <summary>
        /// A value of -1 waits forever. Any other negative value throws, and because that exception
        /// is swallowed, the call returns at once.
        /// </summary>
        public void SleepThread(int sec)
        {
            try
            {
                // The argument is in milliseconds, despite its name.
                System.Threading.Thread.Sleep(sec);
            }
            catch
            {
            }
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Replaces all attributes with ReadOnly alone, which also clears flags such as Hidden or
        /// Archive. It returns 0 on success, -2 for a missing file, -3 for a missing folder, and -1
        /// on an exception. A name with no separator is one such exception, because Substring gets
        /// a length of -1.
        /// </summary>
        public System.Int64 SetAttribPlusR(string filename)
        {
            try
            {
                string dir = filename.Substring(0, filename.LastIndexOf(Path.DirectorySeparatorChar));
                if (!System.IO.Directory.Exists(dir))
                {
                    return -3;
                }
                if (System.IO.File.Exists(filename))
                {
                    FileAttributes attr = FileAttributes.ReadOnly;
                    System.IO.File.SetAttributes(filename, attr);
                    return 0;
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Normal replaces all attributes, so this clears read-only and also Hidden, System and
        /// Archive. The return codes match SetAttribPlusR.
        /// </summary>
        public System.Int64 SetAttribMinusR(string filename)
        {
            try
            {
                string dir = filename.Substring(0, filename.LastIndexOf(Path.DirectorySeparatorChar));
                if (!System.IO.Directory.Exists(dir))
                {
                    return -3;
                }
                if (System.IO.File.Exists(filename))
                {
                    FileAttributes attr = FileAttributes.Normal;
                    System.IO.File.SetAttributes(filename, attr);
                    return 0;
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns -3 for a missing folder, -2 for a missing file, and -1 on an exception. The
        /// check compares the flag text, so ReadOnly together with Archive reads as "ReadOnly,
        /// Archive" and gives 0.
        /// </summary>
        public System.Int64 GetAttrib(string filename)
        {
            try
            {
                string dir = filename.Substring(0, filename.LastIndexOf(Path.DirectorySeparatorChar));
                if (!System.IO.Directory.Exists(dir))
                {
                    return -3;
                }
                FileAttributes mode = FileAttributes.Normal;
                if (System.IO.File.Exists(filename))
                {
                    mode = System.IO.File.GetAttributes(filename);
                    string tmp = mode.ToString();
                    // Only a file whose attribute is exactly ReadOnly gives 2, and exactly Normal
                    // or Archive gives 1. Any combination of attributes gives 0.
                    if (tmp.ToUpper() == "READONLY")
                    {
                        return 2;
                    }
                    if (tmp.ToUpper() == "NORMAL" || tmp.ToUpper() == "ARCHIVE")
                    {
                        return 1;
                    }

                    return 0;

                }
                FileInfo info = new System.IO.FileInfo(filename);
                return -2;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        #endregion

        #region Hostname

        /// <summary>
        /// Returns the local computer's host name. On error, it overwrites ipFailure.txt with one
        /// line, because the writer does not append, and returns an empty string.
        /// </summary>
        public string GetHostNameFromClient()
        {
            try
            {

                return Dns.GetHostName();
            }
            catch (SocketException socketEx)
            {
                StreamWriter sw = new StreamWriter("ipFailure.txt");
                sw.WriteLine(System.DateTime.Now.ToString() + " Fehler: " + socketEx.Message);
                sw.Close();
                return string.Empty;
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("ipFailure.txt");
                sw.WriteLine(System.DateTime.Now.ToString() + " Fehler: " + ex.Message);
                sw.Close();
                return string.Empty;
            }

        }

        /// <summary>
        /// Sends one echo request with a one-second timeout and maps the reply status to a code: 1
        /// for success, -2 timeout, -3 time exceeded, -4 unreachable, -5 hardware error, and -6 for
        /// any other status. A name that cannot be resolved throws PingException and returns -1. A
        /// null or empty host throws another exception and returns -10.
        /// </summary>
        public System.Int64 PingHost(string host)
        {
            long rvalue = -1;
            try
            {
                Ping ping = new Ping();
                int time = 1000;

                PingReply pr = ping.Send(host, time);

                switch (pr.Status)
                {
                    case IPStatus.Success:
                        rvalue = 1;
                        break;
                    case IPStatus.DestinationHostUnreachable:
                        rvalue = -4;
                        break;
                    case IPStatus.TimedOut:
                        rvalue = -2;
                        break;
                    case IPStatus.TimeExceeded:
                        rvalue = -3;
                        break;
                    case IPStatus.HardwareError:
                        rvalue = -5;
                        break;
                    default:
                        rvalue = -6;
                        break;
                }

                return rvalue;

            }
            catch (PingException pingEx)
            {
                StreamWriter sw = new StreamWriter("ipFailure.txt");
                sw.WriteLine(System.DateTime.Now.ToString() + " Fehler: " + pingEx.Message);
                sw.Close();
                return rvalue;
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("ipFailure.txt");
                sw.WriteLine(System.DateTime.Now.ToString() + " Fehler: " + ex.Message);
                sw.Close();
                return -10;
            }

        }
        #endregion

        #region Process
        /// <summary>
        /// Starts the program without waiting and returns 1, or -1 if starting throws, for example
        /// when the file is not found. The program's own exit code is not checked.
        /// </summary>
        public Int64 StartGalvoniaExe(string filename, string args)
        {
            int retVal = 0;
            try
            {
                Process proc = new Process();
                ProcessStartInfo si = new ProcessStartInfo(filename, args);

                proc = Process.Start(si);
                retVal = 1;
            }
            catch 
            {
                retVal = -1;
            }

            return retVal;
        }
        #endregion

        #region MAC
        public string GetMacAdress()
        {
            try
            {
                // Adapters are checked in the order the system lists them, and their operational
                // status is not tested, so a disconnected Ethernet adapter can be returned.
                // Wireless adapters have a different type and are skipped.
                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in adapters)
                {
                    string s = adapter.Name;
                    string st = adapter.Name;
                    string id = adapter.Speed.ToString();
                    NetworkInterfaceType ss = adapter.NetworkInterfaceType;
                    // Returns the first Ethernet adapter's MAC address as 12 hex digits without
                    // separators, or an empty string if there is none.
                    if (ss == NetworkInterfaceType.Ethernet)
                    {
                        return adapter.GetPhysicalAddress().ToString();
                    }
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("MacAdress.log", true);

                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - GetMacAdress " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return string.Empty;
            }
        }
        #endregion

        #region HS3

        /// <summary>
        /// Returns one entry and stores its status for GetHS3Error. The file must exist for every
        /// mode, even when only the next entry is read. No exception is caught here, so a non-zero
        /// mode before any load throws to the COM caller.
        /// </summary>
        public string GetHS3Occupations(int zinr, int mode, string filename)
        {
            if (File.Exists(filename))
            {
                int ret = 0;
                string rvalue = string.Empty;
                // Mode 0 loads the file again and queries it. Any other mode reads the next entry
                // from the previous load and needs an earlier mode 0 call.
                if (mode == 0)
                {
                    hs3data = new cHS3Data(filename);
                    if (hs3data.Error > 0)
                    {
                        HS3Retval = hs3data.Error;
                        return string.Empty;
                    }

                    // A room number of 0 requests all rooms. Any other number is queried as its
                    // decimal text, for example 12 as "12".
                    if (zinr == 0) //**alle Zimmer
                    {
                        hs3data.GetAllObjects();
                        ret = 0;
                    }
                    else
                    { //**Einzelabfrage
                        hs3data.GetObject(zinr.ToString());
                        ret = 0;
                    }
                    rvalue = hs3data.GetListEintrag();
                }
                else
                { //**letzte abfrage
                    rvalue = hs3data.GetListEintrag();
                    ret = 0;
                }


                // The data object's error takes precedence over an empty entry, so an empty read
                // that also has an error reports the error.
                if (hs3data.Error > 0)
                {
                    ret = hs3data.Error;
                }
                else if (string.IsNullOrEmpty(rvalue.Trim()))
                {
                    ret = 1;
                }
                
                HS3Retval = ret;
                return rvalue;
            }
            HS3Retval = 1;
            return string.Empty;
        }

        /// <summary>
        /// Returns 0 after a BEGINN line or an entry, the serializer's result after ENDE, and 9 for
        /// any exception, such as a BEGINN line without a path or an entry before any BEGINN.
        /// Markers are found case-insensitively anywhere in the first field, so "beginn" counts,
        /// while WriteHS3Receipts matches them case-sensitively.
        /// </summary>
        public System.Int64 WriteHS3Articles(string input)
        {
            int ret = 0;
            string[] input1 = null;

            try
            {
                input1 = input.Split(new Char[] { '|' });
                // The input works in three steps. A "BEGINN|path" line starts a new file, "ENDE"
                // writes it, and every other line is an entry. Entries need a preceding BEGINN.
                if (input1[0].Trim().ToUpper().Contains("BEGINN"))
                {
                    hs3data = new cHS3Data(Path.GetFullPath(input1[1].Trim()), "A");
                }
                else if (input1[0].Trim().ToUpper().Contains("ENDE"))
                {
                    long tmpret = hs3data.SerializeArticleToXML();
                    return tmpret;
                }
                else
                {
                    // The whole line, including any '|' separators, is stored as one list entry.
                    hs3data.Liste.Add(input);
                    return ret;
                }

                return ret;
            }
            catch (Exception ex)
            {
                return 9;
            }
        }

        /// <summary>
        /// Follows the same BEGINN, entry and ENDE steps as WriteHS3Articles. Entries go to
        /// InputReceiptsFromString, whose result is returned, and a BEGINN line returns 0 from the
        /// end of the method. The markers must be upper case here.
        /// </summary>
        public System.Int64 WriteHS3Receipts(string input)
        {
            string[] input1 = null;
            string xmlPath = string.Empty;
            try
            {
                input1 = input.Split(new Char[] { '|' });
                if (input1[0].Contains("BEGINN"))
                {
                    xmlPath = Path.GetFullPath(input1[1].Trim());
                    hs3data = new cHS3Data(xmlPath, "R");
                }
                else if (input1[0].Contains("ENDE"))
                {
                    int retvalue = hs3data.SerializeReceiptsToXML();
                    return retvalue;
                }
                else
                {
                    return hs3data.InputReceiptsFromString(input);
                }
            }
            catch (Exception ex)
            {
                return 9;
            }

            return 0;
        }

        /// <summary>
        /// Returns the status stored by the last GetHS3Occupations call, or 0 before any such call.
        /// </summary>
        public System.Int64 GetHS3Error()
        {
            return HS3Retval;
        }
        #endregion

        #region CashDrawer
        /// <summary>
        /// Mode 1 closes the previous device, creates, opens, claims and enables the drawer, 2 opens
        /// it, 3 does the same as 1 again and reports 1 for open or 2 for closed, and 4 closes it.
        /// Modes 2 and 4 need an earlier mode 1 or 3; otherwise they fail with -1.
        /// </summary>
        public System.Int64 CashDrawerOPOS(int mode, string port)
        {
            // The results are OPOS result codes, where 0 means success. Mode 3 returns its own 1
            // or 2 instead, and any mode other than 1 to 4 returns 0 without touching the device.
            int result = 0;
            try
            {
                switch (mode)
                {
                    case 1: //**Open()
                        if (_cashDrawer != null) _cashDrawer.Close();
                        _cashDrawer = new OPOSCashDrawer();
                        // OPOS opens a device by its logical device name, so port names the
                        // configured drawer entry. ClaimDevice waits up to 1000 ms for exclusive
                        // access.
                        result = _cashDrawer.Open(port);
                        // Each step runs only if the previous one returned 0, so the returned code
                        // is that of the first step that failed.
                        if (result == 0) result = _cashDrawer.ClaimDevice(1000);
                        if (result == 0) _cashDrawer.DeviceEnabled = true;
                        return result;
                    case 2: //**OpenDrawer()
                        return _cashDrawer.OpenDrawer();
                    case 3:
                        // Unlike mode 1, mode 3 ignores the Open and ClaimDevice results and reads
                        // DrawerOpened either way.
                        if (_cashDrawer != null) _cashDrawer.Close();
                        _cashDrawer = new OPOSCashDrawer();
                        _cashDrawer.Open(port);
                        _cashDrawer.ClaimDevice(1000);
                        _cashDrawer.DeviceEnabled = true;
                        if (_cashDrawer.DrawerOpened)
                        {
                            return 1;
                        }
                        return 2;
                    case 4:
                        return _cashDrawer.Close();
                    default:
                        return 0;
                }
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("CashDrawer.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - fnCashDrawer: "  + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return -1;
            }
        }

        /// <summary>
        /// Drives a drawer through raw port writes. Mode 1 writes 0, mode 2 pulses the command, and
        /// mode 3 returns the raw byte read, which the caller must test for the drawer bit itself.
        /// With address 9999, the same modes go to the chip GPIO path, where mode 1 does nothing
        /// and returns 0.
        /// </summary>
        public System.Int64 CashDrawerIO(int mode, int address, int command)
        {
            int retVal = 0;
            // Address 9999 is a sentinel. It routes the call to the on-board GPIO path instead of
            // a raw port write.
            if (address == 9999)
            {
                return CashDrawerShuttle(mode);
            }

            try
            {
                if (mode == 1)
                {
                    clsPortControl.Output(address, 0x00);
                    return 0;
                }
                else if (mode == 2)
                {
                    // At this address the port is first reset to 0 and then left holding the
                    // command. At every other address the command is pulsed for 100 ms and then
                    // reset to 0.
                    if (address == 1292)
                    {
                        int buf = 0x00;
                        clsPortControl.Output(address, buf);
                        System.Threading.Thread.Sleep(100);
                        clsPortControl.Output(address, command);
                    }
                    else
                    {
                        clsPortControl.Output(address, command);
                        System.Threading.Thread.Sleep(100);
                        clsPortControl.Output(address, 0x00);
                    }
                    return 0;
                }
                else if (mode == 3) //**Check Status
                {
                    if (address == 1292)
                    {
                        // At this address the status is read two ports higher than the address
                        // that is written.
                        int SrAddress = 1294;
                        return clsPortControl.Inp32(SrAddress);
                    }
                    return clsPortControl.Inp32(address);
                }
            }
            catch (Exception ex)
            {
                WriteLogFile("CashDrawerIO.log", "CashDrawer-Fehler: " + ex.Message);
                return -1;
            }

            // Modes other than 1 to 3 return 0 without touching the port.
            return retVal;
        }

        #region Shuttle

        /// <summary>
        /// Mode 2 pulses the drawer with a timer of 7, which OpenLade turns into 350 ms, and
        /// ignores the chip check result. Mode 3 returns the status bit, 1 or 0. Any other mode
        /// returns 0 without touching the chip, and an exception from the port class returns -1.
        /// </summary>
        private Int64 CashDrawerShuttle(int mode)
        {
            try
            {
                if (mode == 2)
                {
                    OpenLade(7);
                }
                if (mode == 3)
                {
                    Byte status = 0;
                    CheckStatus(out status);
                    if (status == 1)
                    {
                        return 1;
                    }

                    return 0;
                }
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Only mode 2 acts: it starts shuttle.exe without waiting and returns 0, or -1 if starting
        /// throws. With shell execute turned off, the name is not resolved through file
        /// associations.
        /// </summary>
        private Int64 CashDrawerShuttleOnlyOpen(int mode)
        {
            try
            {
                if (mode == 2)
                {
                    string cmdfile = "shuttle.exe";
                    Process proc = new Process();

                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.UseShellExecute = false;
                    psi.FileName = cmdfile;
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.StartInfo = psi;

                    proc.Start();
                }

                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        #endregion

        #region AdsPc

        /// <summary>
        /// Mode 1 opens the port, mode 2 writes the same three-character text twice, mode 3 reads
        /// CTS, and mode 4 closes the port and clears the field. Modes 2 to 4 before mode 1 find a
        /// null field and return -1. The two-argument SerialPort constructor uses 8 data bits, no
        /// parity and one stop bit.
        /// </summary>
        public System.Int64 AdsPcCashControl(int mode, int com, int baud)
        {
            string coms = string.Empty;
            try
            {
                switch (mode)
                {
                    case 1: //**open
                        
                        coms = "COM" + com.ToString();
                        // The port is opened only once. A second mode 1 call keeps the open
                        // port, even if the COM number or baud rate differs.
                        if (_serialPortLade == null || !_serialPortLade.IsOpen)
                        {
                            _serialPortLade = new System.IO.Ports.SerialPort(coms, baud);
                            _serialPortLade.Open();
                        }
                        return 0;
                    case 2:
                        // Write with a string encodes it with the port's Encoding, which is ASCII
                        // unless changed.
                        _serialPortLade.Write("AAH");
                        _serialPortLade.Write("AAH");
                        return 0;
                    case 3:
                        int rc = 0;
                        // CTS is 1 when held, 2 when not. The GTD variant below uses the opposite
                        // mapping.
                        if (_serialPortLade.CtsHolding)
                        {
                            rc = 1;
                        }
                        else
                        {
                            rc = 2;
                        }
                        return rc;
                    case 4:
                        // The field is cleared after Close, so the next mode 1 creates a fresh
                        // port.
                        _serialPortLade.Close();
                        _serialPortLade = null;
                        return 0;
                    default:
                        return 0;
                }
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("AdsPcCashControl.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - fnCashDrawer: " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return -1;
            }
        }

        #endregion

        #region GTD T105U

        /// <summary>
        /// The port stays closed between calls. Only modes 2 and 3 open it, each for a single write
        /// or a single CTS read. Before mode 1, and after mode 4 drops the object, modes 2 and 3
        /// find a null field and return -1.
        /// </summary>
        public System.Int64 CashDrawerGTDT105U(int mode, int com, int baud)
        {
            string coms = string.Empty;
            try
            {
                switch (mode)
                {
                    case 1: //**open
                        coms = "COM" + com.ToString();
                        // Mode 1 only creates the port. Modes 2 and 3 open and close it on each
                        // call.
                        _serialPortLade = new System.IO.Ports.SerialPort(coms, baud);
                        // These are set before the port is opened, so DTR and RTS are raised each
                        // time modes 2 and 3 open it.
                        _serialPortLade.DtrEnable = true;
                        _serialPortLade.RtsEnable = true;

                        return 0;
                    case 2:
                        // This is the ESC 'p' byte sequence written to the drawer port.
                        Byte[] sendBuffer = new Byte[6];
                        sendBuffer[0] = 0x1B;
                        sendBuffer[1] = (Byte)'p';
                        sendBuffer[2] = 0x00;
                        sendBuffer[3] = 0x30;
                        sendBuffer[4] = (Byte)'K';
                        sendBuffer[5] = (Byte)'K';
                        _serialPortLade.Open();
                        _serialPortLade.Write(sendBuffer, 0, sendBuffer.Length);
                        _serialPortLade.Close();
                        return 0;
                    case 3:
                        int rc = 0;
                        // Open throws if the port is already in use, which returns -1 and skips
                        // the read.
                        _serialPortLade.Open();
                        if (_serialPortLade.CtsHolding)
                        {
                            rc = 2;
                        }
                        else
                        {
                            rc = 1;
                        }
                        _serialPortLade.Close();
                        return rc;
                    case 4:
                        _serialPortLade = null;
                        return 0;
                    default:
                        return 0;
                }
            }
            catch (Exception ex)
            {
                StreamWriter sw = new StreamWriter("AdsPcCashControl.log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - fnCashDrawer: " + ex.Message + " " + ex.TargetSite + " " + ex.Source);
                sw.Close();
                return -1;
            }
        }

        #endregion

        #endregion

        #region PortIO

        /// <summary>
        /// Pulses the drawer through two GPIO output bits, clearing them for the timer interval and
        /// then setting them again. Every step reads or writes through the chip's index and data
        /// ports, so a step moved out of order addresses the wrong register.
        /// </summary>
        private bool OpenLade(int timer)
        {
            bool rc = true;
            int adr;
            int x;
            int index = 0;
            int result = 0;

            // This sequence enters the chip's configuration mode. Every register access below
            // depends on it, and the last two writes leave the mode again.
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x87);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x01);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x55);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0xAA);

            /* Check ITE IT8785 IO Chip (Chip ID) */
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_CHIP_ID_HIGH);
            // Each id byte is read by writing its register number to the index port and then
            // reading the data port.
            result = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            // A wrong chip id only sets the result to false. The GPIO registers are still written
            // afterwards.
            if (result != (0x87))
                rc = false;
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_CHIP_ID_LOW);
            result = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            if (result != (0x85)) rc = false;

            // Selects logical device 7, the GPIO block, before its base address is read.
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_LDN_REGISTER);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_DATA, IT8785_LDN_GPIO);

            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x62);
            result = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            // Registers 0x62/0x63 hold the high and low byte of the GPIO base. For example, 0x0A
            // and 0x00 give 0x0A00.
            adr = result << 8;

            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x63);
            result = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            adr = adr + result;

            // Each change reads the current byte and writes it back with one bit changed, so the
            // other pins keep their state. For example, 0xFF at base+2 is written as 0x7F, and
            // 0xFF at base+4 as 0xFB. After the pulse, both become 0xFF again.
            x = clsPortControl.Inp32(adr + 2);
            // Clears bit 7 at base+2 and bit 2 at base+4. After the pulse below, both bits are set
            // again.
            clsPortControl.Output(adr + 2, (byte)(x & 0x7F));

            x = clsPortControl.Inp32(adr + 4);
            clsPortControl.Output(adr + 4, (byte)(x & 0xFB));

            // The pulse lasts 50 ms per timer unit. A timer of 0 or of 41 and above falls back to
            // 250 ms, so the longest pulse is 2000 ms, at 40.
            index = 50 * timer;
            if (timer == 0 | timer >= 41)
            {
                index = 250;
            }

            // The calling thread blocks for the whole pulse, and the chip stays in configuration
            // mode until the end.
            System.Threading.Thread.Sleep(index);

            x = clsPortControl.Inp32(adr + 2);
            clsPortControl.Output(adr + 2, (byte)(x | 0x80));

            x = clsPortControl.Inp32(adr + 4);
            clsPortControl.Output(adr + 4, (byte)(x | 0x04));

            // Exit the extended function.
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x02);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_DATA, 0x02);
            return rc;
        }

        /// <summary>
        /// Reads the drawer status bit with the same entry sequence and base address lookup as
        /// OpenLade, without changing any output. For example, if base+1 reads 0x0C, then 0x0C
        /// &amp; 0x08 gives 0x08, which shifts to 1. The return value reports only the chip id
        /// check, and CashDrawerShuttle ignores it.
        /// </summary>
        private bool CheckStatus(out byte Status)
        {
            bool rc = true;
            int adr;
            int result = 0;

            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x87);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x01);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x55);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0xAA);

            /* Check ITE IT8785 IO Chip (Chip ID) */
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_CHIP_ID_HIGH);
            result = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            if (result != (0x87))
                rc = false;
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_CHIP_ID_LOW);
            result = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            if (result != (0x85)) rc = false;

            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_LDN_REGISTER);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_DATA, IT8785_LDN_GPIO);

            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x62);

            result = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            adr = result << 8;

            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x63);

            result = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            adr = adr + result;
            //**Lies Status bit 3
            //**Offset 1
            int buf = clsPortControl.Inp32(adr + 1);
            // Shifts bit 3 of base+1 down, so the status is always 0 or 1.
            Status = (byte)((buf & 0x08) >> 3);

            // Exit the extended function.
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x02);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_DATA, 0x02);
            return rc;
        }

        /// <summary>
        /// Appends a timestamped line to CashDrawer.log in the current directory. Unlike
        /// WriteLogFile, it does not catch write errors.
        /// </summary>
        private void WriteCDLog(string mes)
        {
            StreamWriter sw = new StreamWriter("CashDrawer.log", true);
            sw.WriteLine(System.DateTime.Now.ToString() + " Funktion - fnCashDrawer: " + mes);
            sw.Close();
        }

        #endregion

        #region DecimalSeparator
        /// <summary>
        /// The current format info follows the culture of the calling thread, so changing that
        /// culture changes the answer.
        /// </summary>
        public Int32 GetDecimalCommaSeparator()
        {
            try
            {
                // Returns 0 for a comma, 1 for a point, and 0 for any other decimal separator as
                // well.
                if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ",")
                {
                    return 0;
                }
                else if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator == ".")
                {
                    return 1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }

        }
        #endregion

        #region INCERT
        private string GetDate(DateTime time)
        {
            // Gives a two-digit year, so the result has the form yyMMdd. For example, 2031-04-09
            // gives "310409". This only holds for years 2000 to 2099.
            int year = time.Year - 2000;
            int month = time.Month;
            int day = time.Day;
            
            return string.Format("{0:d2}", year) + string.Format("{0:d2}", month) + string.Format("{0:d2}", day);
        }

        /// <summary>
        /// Runs one voucher request chosen by mode: 1 for status, 2 for redeem, 3 for cancel. The
        /// result goes to the station's text file under C:\mfserver, replaced on each call, as a
        /// line of field names and a line of values, each field ending with '|'. It returns 0 when
        /// a result was written, -2 when the service reported a redeem error, and -1 after failed
        /// attempts.
        /// </summary>
        public Int64 IncertVoucher(int mode, string wsnr, string url, string terminalid, string  password, string vouchercode, string currency, int amount, string bookingid, string cancelpass)
        {
            // The retry counter is static, so it is shared by every instance and by both voucher
            // methods. After the fourth failure the method gives up with -1 and resets the counter
            // to 0.
            errorCounter = 0;
            // Every pass through this loop builds a new service and a new message id. A redeem or
            // charge that fails once its request has been sent is not sent again and returns -1.
            while (true)
            {
                // Records the last step reached, which goes into the log so a failure can be
                // located. For example, a failure while formatting the current amount logs
                // position 3.
                int progpos = 0;
                bool redeemSent = false;
                try
                {
                    // A new proxy is made on each pass, pointing at the given URL.
                    RedemptionService service = new RedemptionService();
                    service.Url = url;

                    string messageId = Guid.NewGuid().ToString();

                    // The token hashes terminal id, a fresh message id and the password, joined by
                    // '|'. Because the message id is new on every call, the token also changes on
                    // every call.
                    string ha256 = getHashSha256(terminalid + "|" + messageId + "|" + password);

                    HeaderAuthenticateType headerauth = new HeaderAuthenticateType();
                    headerauth.messageID = messageId;
                    headerauth.passToken = ha256;
                    headerauth.terminalID = terminalid;
                    service.HeaderAuthenticate = headerauth;

                    progpos = 1;

                    switch (mode)
                    {
                        case 1: //**VOUCHER_STATUS
                            VoucherStatusRequestType voucherInfo = new VoucherStatusRequestType();
                            voucherInfo.Code = vouchercode.Trim();
                            // A null code throws at Trim before the request is sent, which counts
                            // as a failed attempt and is retried.
                            VoucherStatusResponseType returnVoucher = service.voucher_status(voucherInfo);
                            progpos = 2;
                            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(@"C:\mfserver\incert" + wsnr+ ".txt", false, Encoding.GetEncoding(1252)))
                            { 

                                // This check sits inside the using block, so 'continue' closes the
                                // writer first, leaving the file empty. After the fourth null
                                // response the method returns -1.
                                if (returnVoucher == null)
                                {
                                    WriteLogFile("Incert.log", " IncertVoucher response == null");
                                    errorCounter++;
                                    if (errorCounter > 3)
                                    {
                                        errorCounter = 0;
                                        return -1;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }

                                string parc = "0";
                                if (returnVoucher.PartlyRedeemable)
                                {
                                    parc = "1";
                                }
                                progpos = 3;
                                // Amounts are written as hundredths in seven digits, for example
                                // 25.0 as "0002500".
                                string currval = FormatDouble7(returnVoucher.CurrentAmount);
                                string initval = "0000000";
                                // InitialAmount is nullable. Without it, the field is written as
                                // seven zeros.
                                if (returnVoucher.InitialAmount != null)
                                {
                                    initval = FormatDouble7(returnVoucher.InitialAmount.Value);
                                }
                                string redemptionid = string.Empty;
                                progpos = 4;
                                // The first history entry whose trimmed booking id equals the
                                // given one supplies the redemption id. With no booking id, or no
                                // match, the field stays empty. An entry with a null booking id
                                // throws, and the status request is retried.
                                if (!string.IsNullOrEmpty(bookingid) && returnVoucher.RedemptionHistory != null)
                                {
                                    foreach (VoucherStatusResponseTypeRedemptionEntry entry in returnVoucher.RedemptionHistory)
                                    {
                                        if (entry.BookingId.Trim() == bookingid.Trim())
                                        {
                                            redemptionid = entry.RedemptionId;
                                            break;
                                        }
                                    }
                                }
                                progpos = 5;
                                // Both lines hold 18 fields, so names and values line up by
                                // position.
                                StringBuilder sb = new StringBuilder();
                                sb.Append("STATUS|");
                                sb.Append("CODE|");
                                sb.Append("ARTICLEID|");
                                sb.Append("ARTICLENAME|");
                                sb.Append("ARTICLETYPE|");
                                sb.Append("PARTLYREDEEMABLE|");
                                sb.Append("INITIALAMOUNT|");
                                sb.Append("CURRENTAMOUNT|");
                                sb.Append("VALIDTHRU|");
                                sb.Append("CUSTOMERFIRSTNAME|");
                                sb.Append("CUSTOMERLASTNAME|");
                                sb.Append("CUSTOMERSTREET|");
                                sb.Append("CUSTOMERPOSTCODE|");
                                sb.Append("CUSTOMERCITY|");
                                sb.Append("CUSTOMERCOUNTRY|");
                                sb.Append("CUSTOMEREMAIL|");
                                sb.Append("CUSTOMERTELEPHONE|");
                                sb.Append("REDEMPTIONID|" + Environment.NewLine);

                                sb.Append(returnVoucher.Status.ToString() + "|");
                                sb.Append(returnVoucher.Code + "|");
                                sb.Append(returnVoucher.ArticleID + "|");
                                sb.Append(returnVoucher.ArticleName + "|");
                                sb.Append(returnVoucher.ArticleType.ToString() + "|");
                                sb.Append(parc + "|");
                                sb.Append(initval + "|");
                                sb.Append(currval + "|");
                                progpos = 6;
                                try
                                {
                                    DateTime now = DateTime.Now;
                                    // TryParse overwrites 'now' whether it succeeds or not. If
                                    // parsing fails, the field is written as "999999".
                                    if (DateTime.TryParse(returnVoucher.ValidThru, out now))
                                    {
                                        sb.Append(GetDate(now) + "|");
                                    }
                                    else
                                    {
                                        sb.Append("999999|");
                                    }
                                }
                                catch
                                {
                                    sb.Append("999999|");
                                }
                                progpos = 7;
                                if (returnVoucher.Customer != null)
                                {
                                    sb.Append(returnVoucher.Customer.Firstname + "|");
                                    sb.Append(returnVoucher.Customer.Lastname + "|");
                                    sb.Append(returnVoucher.Customer.StreetAddress + "|");
                                    sb.Append(returnVoucher.Customer.PostCode + "|");
                                    sb.Append(returnVoucher.Customer.City + "|");
                                    sb.Append(returnVoucher.Customer.Country + "|");
                                    sb.Append(returnVoucher.Customer.EmailAddress + "|");
                                    sb.Append(returnVoucher.Customer.Telephone + "|");
                                    sb.Append(redemptionid + "|");
                                }
                                else
                                {
                                    // Without a customer, each of the eight customer fields holds
                                    // a single space, which keeps the line at 18 fields.
                                    sb.Append(" |");
                                    sb.Append(" |");
                                    sb.Append(" |");
                                    sb.Append(" |");
                                    sb.Append(" |");
                                    sb.Append(" |");
                                    sb.Append(" |");
                                    sb.Append(" |");
                                    sb.Append(redemptionid + "|");
                                }

                                // The value line ends with '|', and WriteLine adds its line break.
                                // The header part already ends with Environment.NewLine.
                                writer.WriteLine(sb.ToString());

                                writer.Close();
                                progpos = 8;
                            }
                            return 0;
                        case 2: //**REDEEM_VOUCHER
                            // The amount arrives in cents and is sent as currency units. For
                            // example, 1250 is sent as 12.5.
                            double amountvalue = (double)Math.Round(Convert.ToDouble(amount) / 100, 2);

                            RedeemVoucherRequestType redeemrequest = new RedeemVoucherRequestType();
                            RedeemVoucherRequestTypeAmount redeemamount = new RedeemVoucherRequestTypeAmount();
                            redeemamount.Value = amountvalue;
                            // A null booking id, currency or code throws here before redeemSent is
                            // set, so the attempt is retried like a status failure.
                            redeemrequest.BookingID = bookingid.Trim();
                            redeemrequest.Currency = currency.Trim();
                            redeemrequest.EmailAddress = string.Empty;
                            redeemrequest.Code = vouchercode.Trim();
                            redeemrequest.Amount = redeemamount;
                            redeemrequest.PIN = string.Empty;

                            redeemSent = true;
                            RedeemVoucherResponseType redeemresponse = service.redeem_voucher(redeemrequest);
                            bool isSuccess = false;

                            // An Item that is neither an error nor a success leaves isSuccess
                            // false. The cast in the error branch then throws, and the call
                            // returns -1.
                            if (redeemresponse.Item is RedeemVoucherResponseTypeError)
                            {
                                isSuccess = false;
                            }
                            else if (redeemresponse.Item is RedeemVoucherResponseTypeSuccess)
                            {
                                isSuccess = true;
                            }

                            int returnValue = 0;
                            // A success record holds the redemption id, the redeemed amount in
                            // seven-digit hundredths and the bonus points. An error record holds
                            // the error code, or 99999 when it is empty, and the description.
                            using (StreamWriter incertWriter = new StreamWriter(@"C:\mfserver\incert" + wsnr + ".txt", false, Encoding.GetEncoding(1252)))
                            { 
                                StringBuilder sb = new StringBuilder();
                                if (isSuccess)
                                {
                                    RedeemVoucherResponseTypeSuccess success = (RedeemVoucherResponseTypeSuccess)redeemresponse.Item;
                                    sb.Append("REDEMPTIONID|");
                                    sb.Append("REDEMPTIONAMOUNT|");
                                    sb.Append("BONUSPOINTS|" + Environment.NewLine);
                                    sb.Append(success.RedemptionID + "|");
                                    sb.Append(FormatDouble7(success.RedeemedAmount) + "|");
                                    sb.Append(success.BonusPoints + "|");

                                    incertWriter.WriteLine(sb.ToString());
                                    incertWriter.Close();
                                    returnValue = 0;
                                }
                                else
                                {
                                    RedeemVoucherResponseTypeError verror = (RedeemVoucherResponseTypeError)redeemresponse.Item;
                                    sb.Append("ERRORCODE|");
                                    sb.Append("ERRORDESCRIPTION|" + Environment.NewLine);
                                    if (String.IsNullOrEmpty(verror.ErrorCode))
                                    {
                                        sb.Append("99999|");
                                    }
                                    else
                                    {
                                        sb.Append(verror.ErrorCode + "|");
                                    }
                                    // The description ends with an extra line break, so the file
                                    // ends with an empty line once WriteLine adds its own.
                                    sb.Append(verror.ErrorDescription + "|" + Environment.NewLine);

                                    incertWriter.WriteLine(sb.ToString());
                                    incertWriter.Close();
                                    returnValue = -2;
                                }
                            }

                            if (service != null)
                            {
                                service.Abort();
                            }
                            return returnValue;
                        case 3: //**CANCEL_REDEMPTION
                            // In this mode, the vouchercode argument carries the redemption id to
                            // cancel.
                            CancelRedemptionRequestType redemptionrequest = new CancelRedemptionRequestType();
                            redemptionrequest.RedemptionId = vouchercode.Trim();
                            redemptionrequest.CancelPass = cancelpass.Trim();
                            CancelRedemptionResponseType cancelresponse = service.cancel_redemption(redemptionrequest);

                            // The record holds the status, the voucher code and the remaining
                            // amount in seven-digit hundredths.
                            using (StreamWriter cancelreader = new StreamWriter(@"C:\mfserver\incert" + wsnr + ".txt", false, Encoding.GetEncoding(1252)))
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append("STATUS|");
                                sb.Append("VOUCHERCODE|");
                                sb.Append("VOUCHERCURRENTAMOUNT|" + Environment.NewLine);
                                sb.Append(cancelresponse.Status.ToString() + "|");
                                sb.Append(cancelresponse.VoucherCode + "|");
                                // VoucherCurrentAmount is read through .Value, so a missing amount
                                // throws, and the cancel request is retried.
                                sb.Append(FormatDouble7(cancelresponse.VoucherCurrentAmount.Value) + "|" + Environment.NewLine);

                                cancelreader.WriteLine(sb.ToString());
                            }
                            // Cancel ends here and returns 0 even when the response status is not
                            // a success. Any mode other than 1 to 3 also returns 0 without writing
                            // a file.
                            break;
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    // Exceptions and null status responses count toward the same limit. One null
                    // response followed by three exceptions therefore ends the call with -1 at the
                    // fourth failure.
                    errorCounter++;

                    WriteLogFile("Incert.log", ex.Message + " Position: " + progpos.ToString() + " IncertVoucher ");

                    if (redeemSent)
                    {
                        errorCounter = 0;
                        return -1;
                    }

                    if (errorCounter > 3)
                    {
                        errorCounter = 0;
                        return -1;
                    }
                    continue;

                }
            }
        }

        /// <summary>
        /// Charges a gift card, or undoes an earlier charge when a charge id is given. The result
        /// goes to the same station file as IncertVoucher, replacing what was there. It returns 0
        /// when the service reports success, -2 when it reports an error, and -1 after failed
        /// attempts. The amount arrives in cents, so 1999 is sent as 19.99.
        /// </summary>
        public Int64 IncertVoucherVerkauf(string wsnr, string url, string terminalid, string password, string vouchercode, string currency, int amount, string taxrate, string adress, string chargecardid)
        {
            errorCounter = 0;
            while (true)
            {
                bool chargeSent = false;
                try
                {
                    RedemptionService service = new RedemptionService();
                    service.Url = url;

                    string messageId = Guid.NewGuid().ToString();

                    string ha256 = getHashSha256(terminalid + "|" + messageId + "|" + password);

                    HeaderAuthenticateType headerauth = new HeaderAuthenticateType();
                    headerauth.messageID = messageId;
                    headerauth.passToken = ha256;
                    headerauth.terminalID = terminalid;
                    service.HeaderAuthenticate = headerauth;

                    ChargeGiftcardRequestType charge = new ChargeGiftcardRequestType();
                    // The card id is passed as given, without the trimming that IncertVoucher
                    // applies to its codes.
                    charge.CardID = vouchercode;

                    double amountvalue = (double)Math.Round(Convert.ToDouble(amount) / 100, 2);
                    ChargeGiftcardRequestTypeChargeAmount chargeamount = new ChargeGiftcardRequestTypeChargeAmount();
                    chargeamount.Value = amountvalue;

                    // When a charge id is given, it is sent as the charge to undo. When it is
                    // empty, the call is a plain charge.
                    if (!string.IsNullOrEmpty(chargecardid))
                    {
                        chargeamount.undo_card_charge_id = chargecardid;
                    }

                    charge.ChargeAmount = chargeamount;
                    charge.ChargeAmountCurrency = currency;
                    charge.TaxRate = taxrate;


                    // The address string must contain at least 8 '|'-separated fields in this
                    // order: first name, last name, email, street, city, postcode, country, phone.
                    // Fewer fields throw, and the sale is retried.
                    if (!(String.IsNullOrEmpty(adress)))
                    {
                        string[] adressen = adress.Split(new Char[] { '|' });
                        string firstname = adressen[0].Trim();
                        string lastname = adressen[1].Trim();

                        string emailadress = adressen[2].Trim();
                        string street = adressen[3].Trim();
                        string city = adressen[4].Trim();
                        string postcode = adressen[5].Trim();
                        string land = adressen[6].Trim();
                        string telephone = adressen[7].Trim();

                        // An owner is attached only when a first or last name is given. The other
                        // fields alone are ignored.
                        if (!String.IsNullOrEmpty(firstname) || !String.IsNullOrEmpty(lastname))
                        {
                            CardOwnerType cardowner = new CardOwnerType();
                            cardowner.Firstname = firstname;
                            cardowner.Lastname = lastname;
                            cardowner.StreetAddress = street;
                            cardowner.City = city;
                            cardowner.PostCode = postcode;
                            cardowner.Country = land;
                            cardowner.EmailAddress = emailadress;
                            cardowner.Telephone = telephone;

                            charge.CardOwner = cardowner;
                        }
                    }

                    chargeSent = true;
                    ChargeGiftcardResponseType chargeresponse = service.charge_giftcard(charge);
                    bool isSuccess = false;

                    // If the reply item is neither type, isSuccess stays false and the cast in the
                    // error branch throws. The request was already sent, so the call returns -1.
                    if (chargeresponse.Item is ChargeGiftcardResponseTypeError)
                    {
                        isSuccess = false;
                    }
                    else if (chargeresponse.Item is ChargeGiftcardResponseTypeSuccess)
                    {
                        isSuccess = true;
                    }

                    int rc = 0;
                    using (StreamWriter chargereader = new StreamWriter(@"C:\mfserver\incert" + wsnr + ".txt", false, Encoding.GetEncoding(1252)))
                    {
                        StringBuilder sb = new StringBuilder();
                        if (isSuccess)
                        {
                            ChargeGiftcardResponseTypeSuccess success = (ChargeGiftcardResponseTypeSuccess)chargeresponse.Item;
                            // A success record holds the charge id, the card's current amount in
                            // seven-digit hundredths, the bonus points and the PIN.
                            sb.Append("CARDCHARGEID|");
                            sb.Append("CHARGECARDAMOUNT|");
                            sb.Append("BONUSPOINTS|");
                            sb.Append("CARDPIN|" + Environment.NewLine);
                            sb.Append(success.CardChargeID + "|");
                            sb.Append(FormatDouble7(success.CurrentCardAmount) + "|");
                            sb.Append(success.CurrentBonusPoints + "|");
                            sb.Append(success.CardPIN + "|");

                            chargereader.WriteLine(sb.ToString());
                            chargereader.Close();
                            rc = 0;
                        }
                        else
                        {
                            ChargeGiftcardResponseTypeError verror = (ChargeGiftcardResponseTypeError)chargeresponse.Item;
                            sb.Append("ERRORCODE|");
                            sb.Append("ERRORDESCRIPTION|" + Environment.NewLine);
                            if (string.IsNullOrEmpty(verror.ErrorCode))
                            {
                                sb.Append("99999|");
                            }
                            else
                            {
                                sb.Append(verror.ErrorCode + "|");
                            }

                            sb.Append(verror.ErrorDescription + "|" + Environment.NewLine);

                            chargereader.WriteLine(sb.ToString());
                            chargereader.Close();
                            rc = -2;
                        }
                    }

                    return rc;
                }
                catch (Exception ex)
                {
                    errorCounter++;

                    WriteLogFile("Incert.log", ex.Message + " IncerVoucherVerkauf ");

                    if (chargeSent)
                    {
                        errorCounter = 0;
                        return -1;
                    }

                    if (errorCounter > 3)
                    {
                        errorCounter = 0;
                        return -1;
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Builds the lowercase hex SHA-256 of the UTF-8 text, always 64 characters. The voucher
        /// service receives this as the pass token.
        /// </summary>
        private string getHashSha256(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            SHA256Managed hashstring = new SHA256Managed();
            byte[] hash = hashstring.ComputeHash(bytes);
            string hashString = string.Empty;
            foreach (byte x in hash)
            {
                // The x2 format gives two lowercase hex digits per byte, for example 10 as "0a"
                // and 255 as "ff".
                hashString += string.Format("{0:x2}", x);
            }

            return hashString;
        }

        private string FormatDouble7(double wert)
        {
            // Scales to hundredths and truncates to an int, zero-padded to at least 7 digits with
            // no separator. For example, 12.5 becomes "0001250". A negative value keeps its minus
            // sign inside the padding.
            int roundvalue = (int)Math.Round(wert * 100, 2);

            // The rounding before the cast matters: 0.29 * 100 is 28.999999999999996 in double
            // arithmetic, which rounds to 29 and gives "0000029", while a bare cast would give 28.
            return string.Format("{0:D7}", roundvalue);
        }

        #endregion
    }
}
