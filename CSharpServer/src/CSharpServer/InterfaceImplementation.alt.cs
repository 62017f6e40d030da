/*
 * Exposes a long list of separate helper calls through one class with a fixed COM GUID, and most
 * calls return long status codes or strings. The calls fall into groups: report printing, setup of
 * a database handler and its dialogs, file and directory utilities, queries on processes, printers
 * and the network, HS3 XML data, cash drawer control through OPOS or a serial port, and voucher
 * requests to a SOAP web service. Several groups keep state in fields between calls, so call order
 * matters. InitDorraVo must run before OpenPsql, InitForms, StartProgVS and the printing calls
 * that read the handler's data path. A BEGINN line must come before the other HS3 write lines, and
 * a drawer must be opened before the other drawer modes use it. Most methods catch exceptions and
 * turn them into codes, many write a line to a log file in the current directory, and some show a
 * modal message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Telvevex.WebIncertRef;

using Microsoft.Win32;
using SAPRied;

using DorraVo;

using HS3XmlData;
using System.Diagnostics;
using ReportDRABELIO;
using OposCashDrawer_1_7_Lib;
using System.IO.Ports;


using System.Windows.Forms;
using Telvevex;
using System.Security.Cryptography;

namespace CSharpServer
{
    /// <summary>
    /// GuidAttribute fixes the class identifier under which this class is registered for COM, so
    /// the value has to stay stable for existing registrations.
    /// </summary>
    [GuidAttribute("C6659361-1625-4746-931C-36014B146679")]

    public class InterfaceImplementation : IManagedInterface
    {
        /// <summary>
        /// Holds the last write time of the file checked by the most recent IsFileExisting call, as
        /// a 17-character yyyyMMddHHmmssfff string. IsFileExisting clears it at the start, so it is
        /// empty when that file did not exist, and GetFileDate returns it unchanged.
        /// </summary>
        private string fileDate = String.Empty;
        //AnwendungDb
        DorraVo.clsSqlHandler sqlHandler;
        /// <summary>
        /// The report object is created lazily by the printing calls. All three printing variants
        /// write to this one field, and PrintJobsDone reads whichever object was stored here last.
        /// </summary>
        ReportDRABELIO.clsReportDRABELIO reportDRABELIO;
        /// <summary>
        /// HS3 data object shared by GetHS3Occupations and both WriteHS3 methods. Each BEGINN line
        /// or mode-0 read replaces it, so mixing an article batch, a receipt batch and a read
        /// discards the object in progress.
        /// </summary>
        cHS3Data hs3data;
        /// <summary>
        /// Status of the last GetHS3Occupations call, read back by GetHS3Error: 0 on success, 1
        /// when the file is missing or the result is blank, otherwise the data object's error
        /// number.
        /// </summary>
        long HS3Retval;

        /// <summary>
        /// Report objects keyed by printer name, used only by AusgabeDRABELIO_alt. The dictionary's
        /// default string comparer is case-sensitive, and entries are kept for the life of this
        /// instance.
        /// </summary>
        Dictionary<string, ReportDRABELIO.clsReportDRABELIO> hashPrinter;
        /// <summary>
        /// Attempt counter for both voucher methods. Because it is static, every instance and both
        /// methods share it. Each method resets it to 0 on entry and again before returning -1.
        /// </summary>
        static int errorCounter = 0;

        /// <summary>
        /// Serial port used by AdsPcCashControl. Mode 1 opens it, modes 2 and 3 need it open, and
        /// mode 4 closes it and sets the field back to null.
        /// </summary>
        System.IO.Ports.SerialPort _serialPortLade;

        /// <summary>
        /// Target address of the last SendDataUDPPort call, rebuilt from the ip argument on every
        /// call.
        /// </summary>
        IPAddress adrUDP;
        /// <summary>
        /// Endpoint of the last SendDataUDPPort call. After a reply it holds the reply's sender
        /// rather than the target.
        /// </summary>
        IPEndPoint epUDP;

        /// <summary>
        /// OPOS cash drawer control used by CashDrawerOPOS. Modes 1 and 3 replace it with a new
        /// instance, and modes 2 and 4 use the instance created by an earlier mode 1 or 3.
        /// </summary>
        IOPOSCashDrawer _cashDrawer;

        /// <summary>
        /// Returns the time from a given moment until now in whole milliseconds, zero-padded to 16
        /// digits. datum is read by digit position as an eight-digit yyyyMMdd number. A shorter
        /// value, or digits that do not form a valid date and time, throws inside the try, and an
        /// empty string is returned.
        /// </summary>
        public string GetZeitSpanne(int datum, int stunden, int minuten, int sekunden, int millisekunden)
        {
            try
            {
                // The fixed Substring positions depend on exactly eight digits: year in the first
                // four, month in the next two, day in the last two.
                int tjahr = int.Parse(datum.ToString().Substring (0,4));
                int tmonat = int.Parse(datum.ToString().Substring (4,2));
                int ttag = int.Parse(datum.ToString().Substring (6,2));
                DateTime dtm = new DateTime(tjahr, tmonat, ttag,stunden,minuten,sekunden,millisekunden);

                // A moment in the future gives a negative span, and the D16 format then puts a
                // minus sign in front of the padded digits.
                TimeSpan ts = DateTime.Now - dtm;

                // Example: 1.5 seconds elapsed gives TotalMilliseconds 1500, which is written as
                // "0000000000001500".
                return string.Format("{0:D16}", (long)Math.Round(ts.TotalMilliseconds));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Hands a print job to the report object and returns its result, or -99 if anything
        /// throws. The report object is built only on the first call, from that call's wsnr and
        /// datenpfad. Later calls reuse it even when they pass other values, including an object
        /// already created by AusgabeDRABELIO2 or AusgabeDRABELIO_alt.
        /// </summary>
        public long AusgabeDRABELIO(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string datenpfad, string kassendatum, int seiteneinzug)
        {
            int result = 0;
            try
            {
                    string msg = "WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
 
                if (reportDRABELIO == null)
                {
                    reportDRABELIO = new clsReportDRABELIO(wsnr, datenpfad);
                }
             
                
                // Copies, destination, data source, cash date and paper feed are passed through
                // unchanged. Their meaning and the returned code come from Ausgabe.
                result = reportDRABELIO.Ausgabe(report, copies, destination, reportAscii, printername, datasource, kassendatum, seiteneinzug);
                msg = "Druckauftrag wurde übergeben: WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
                
            }
             
             catch(Exception e)
            {
                // This catch covers both a failing constructor and a failing Ausgabe. The
                // exception detail is dropped, so -99 alone does not tell the two apart.
                return -99;
            }

            return result;

        }

        /// <summary>
        /// Returns Ausgabe's result or -99. Like AusgabeDRABELIO it creates the report object only
        /// once. A report object that another printing call has already stored is reused whatever
        /// data path it was built with.
        /// </summary>
        public long AusgabeDRABELIO2(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string kassendatum, int seiteneinzug)
        {
            int result = 0;
            try
            {
                string msg = "WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;
                // Same as AusgabeDRABELIO, but the data path comes from sqlHandler. InitDorraVo must
                // therefore have succeeded first, or the null handler throws and -99 is returned.
                if (reportDRABELIO == null)
                {
                    reportDRABELIO = new clsReportDRABELIO(wsnr, sqlHandler.DataPath);
                }


                result = reportDRABELIO.Ausgabe(report, copies, destination, reportAscii, printername, datasource, kassendatum, seiteneinzug);
                msg = "Druckauftrag wurde übergeben: WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;

            }

            catch (Exception e)
            {
                return -99;
            }
            return result;
        }
        
        
        /// <summary>
        /// Returns Ausgabe's result for the report object bound to printername, or -99 on any
        /// exception. The exception case includes a null sqlHandler when a printer name appears for
        /// the first time.
        /// </summary>
        public long AusgabeDRABELIO_alt(string wsnr, string report, int copies, string destination, string reportAscii, string printername, int datasource, string kassendatum, int seiteneinzug)
        {
            int result = 0;
            try
            {
                // Keeps one report object per printer name. The object used is also stored in
                // reportDRABELIO, so PrintJobsDone reports on the printer used most recently.
                if (hashPrinter == null) 
                {
                    hashPrinter = new Dictionary<string, clsReportDRABELIO>();
                }

                string msg = "WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;

                // The lookup uses the exact string, so names that differ only in case get separate
                // report objects.
                if (hashPrinter.ContainsKey(printername))
                {
                    reportDRABELIO = (ReportDRABELIO.clsReportDRABELIO)(hashPrinter[printername]);
                }
                else
                {
                    // The wsnr of the first call for a printer name stays with that printer's
                    // object. Later calls with another wsnr still print through it.
                    reportDRABELIO = new clsReportDRABELIO(wsnr, sqlHandler.DataPath);
                    hashPrinter.Add(printername, reportDRABELIO);
                }

                result = reportDRABELIO.Ausgabe(report, copies, destination, reportAscii, printername, datasource, kassendatum, seiteneinzug);
                msg = "Druckauftrag wurde übergeben: WS: " + wsnr + " Report: " + report + " Dest: " + destination + " RptAscii: " + reportAscii + " Printername: " + printername;

            }
 
            catch (Exception e)
            {
                return -99;
            }
            return result;
        }
        /// <summary>
        /// Appends one line, prefixed with the time of day as HH:mm:ss,fff and no date, to the
        /// given file. Every exception is swallowed, so a failed log write never reaches the
        /// caller.
        /// </summary>
        private void WriteLogFile(string filename, string message)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(filename, true))
                {
                    sw.WriteLine(DateTime.Now.ToString("HH:mm:ss,fff") + ": " + message);
                    sw.Close();
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Returns 1 when the last used report object has finished its jobs, and 0 while jobs are
        /// pending. It returns -1 when nothing has been printed yet, because reportDRABELIO is still
        /// null.
        /// </summary>
        public long PrintJobsDone()
        {
            try
            {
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

        /// <summary>
        /// Initialisiert die Datenbankschnittstelle.
        /// </summary>
        public long InitDorraVo(string wsnr, int mode)
        { 
            try 
	        {
                // Every call replaces the handler. A nonzero ErrorNumber after construction is
                // returned as is, and the handler is still kept, so the -98 checks in other
                // methods pass even then.
                sqlHandler = new clsSqlHandler(wsnr, mode);
                if (sqlHandler.ErrorNumber != 0)
                {
                    return sqlHandler.ErrorNumber;

                }
		           
                return 0;
	        }
	        catch (Exception e)
	        {
                // The message box is modal, so this call does not return -1 until someone
                // dismisses it.
                MessageBox.Show("Fehler Konstruktor dorravo: " + e.Message + " Stack: " + e.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// Öffnet die Datenbankverbindung
        /// </summary>
        /// <param name="pCheck">0: Keine Statusabfrage, sonst bel. Wert</param>
        public long OpenPsql(int pCheck)
        {
            try
            {
                // -98 means InitDorraVo has not been called.
                if (sqlHandler == null)
                {
                    return -98;
                }
                // pCheck 9 is handled specially: it closes the connection instead of opening one
                // and returns 0. Every other value, including 0, goes to OpenDatabase.
                if (pCheck == 9)
                {
                    sqlHandler.CloseDB_Connection();
                    return 0;
                }
                sqlHandler.OpenDatabase(pCheck);                
                // The handler's ErrorNumber after OpenDatabase is the result passed back to the
                // caller.
                return sqlHandler.ErrorNumber;
            }
            catch (Exception e)
            {
                MessageBox.Show("Fehler OpenPsql dorravo: " + e.Message + "Stack: " + e.StackTrace);
                return -99;
            }
        }

        /// <summary>
        /// Prüft, ob die Datenbankschnittstelle initialisiert ist
        /// </summary>
        public long InitForms()
        {
            // This only checks that InitDorraVo has created a handler: -98 if not, 0 otherwise.
            // Nothing in the try block can throw, so -99 is not produced in practice.
            if (sqlHandler == null)
            {
            return -98;
            }
            try
            {
                return 0;
            }

            catch
            {
                return -99;
            }

        }

        /// <summary>
        /// Converts a value in hundredths to units, rounded to two places. For example 1234 becomes
        /// 12.34 and -5 becomes -0.05, and zero is returned directly.
        /// </summary>
        private double GetDoubleFromInt(int i)
        {
            double d = Convert.ToDouble(i);
            if (d == 0.0)
            {
                return d;
            }
            return Math.Round((d / 100), 2);
        }

        /// <summary>
        /// Ruft je nach Methodennummer das entsprechende Unterprogramm auf 
        /// </summary>
        /// <param name="programm">Zu startendes Programm</param>
        /// <param name="xPos">X-Position auf dem Desktop, an der das Programm gestartet werden soll</param>
        /// <param name="yPos">Y-Position auf dem Desktop, an der das Programm gestartet werden soll</param>
        /// <param name="aufruf">Wert für Aufruf</param>
        /// <param name="datumvon">Datum von</param>
        /// <param name="datumbis">Datum bis</param>
        /// <param name="ausgabe">Anzeige "D" oder Druck "P"</param>
        /// <param name="anzahlAusdrucke">Anzahl Kopien</param>
        /// <param name="datenexport">Datenexport gewuenscht ja/nein</param>
        public long StartProgVS(int programm, ref int xPos, ref int yPos, int aufruf, int datumvon, int datumbis, string ausgabe, long anzahlAusdrucke, int datenexport)
        {
            // Some cases set this flag so that the end of the method returns ArtikelReturnValue
            // instead of ErrorNumber.
            bool retvalRemoved = false;
   
            // -98 means InitDorraVo has not created a handler yet.
            if(sqlHandler == null) 
            {				
				return -98;
			}

            sqlHandler.FormHauptmaske = null;   // Damit auf dem Taskbar ein Icon erzeugt wird

            try 
	        {
                bool datenhaltung = false;
                bool aufrufPersonal = false;
                bool bDrucker = false;
                bool exportdaten = false;

		        // Programs 1 to 12 and 16 to 21 each open one handler dialog with false as the
		        // first argument. 2300 and 2400 open evaluation dialogs. 13 to 15 open nothing,
		        // and any other number returns -9.
		        switch(programm) 
		        {
                    case 1:
                        sqlHandler.ShowBediener(false);
                        break;
                    case 2:
                        sqlHandler.ShowBetriebe(false);
                        break;
                    case 3:
                        sqlHandler.ShowLager(false);
                        break;
                    case 4:
                        sqlHandler.ShowGaestekartei(false, false);
                        break;
                    case 5:
                        sqlHandler.ShowWarengruppen(false);
                        // Program 5 returns ArtikelReturnValue when the dialog ends with
                        // ErrorNumber 0, and returns ErrorNumber otherwise.
                        if (sqlHandler.ErrorNumber == 0)
                        {
                            retvalRemoved = true;
                        }
                        else
                        {
                            retvalRemoved = false;
                        }
                        break;
                    case 6:
                        sqlHandler.ShowKarten(false);
                        break;
                    case 7:
                        sqlHandler.ShowChipgruppen(false);
                        break;
                    case 8:
                        sqlHandler.ShowChipdetails(false, 0L);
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
                        // Programs 13 to 15 open nothing. They only choose between
                        // ArtikelReturnValue and ErrorNumber based on the handler's current state,
                        // which is left over from earlier calls.
                        if (sqlHandler.ErrorNumber == 0)
                        {
                            retvalRemoved = true;
                        }
                        else
                        {
                            retvalRemoved = false;
                        }
                        break;
                    case 14:
                        if (sqlHandler.ErrorNumber == 0)
                        {
                            retvalRemoved = true;
                        }
                        else
                        {
                            retvalRemoved = false;
                        }
                        break;
                    case 15:
                        if (sqlHandler.ErrorNumber == 0)
                        {
                            retvalRemoved = true;
                        }
                        else
                        {
                            retvalRemoved = false;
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
                        // Program 18 returns ArtikelReturnValue only when that value is positive
                        // and ErrorNumber is 0. Otherwise it returns ErrorNumber.
                        if (sqlHandler.ArtikelReturnValue > 0 && sqlHandler.ErrorNumber == 0)
                        {
                            retvalRemoved = true;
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
                    case 2300:
                        aufrufPersonal=false;
                        // Only the exact, case-sensitive value "D" sets this flag. Every other
                        // ausgabe value, including "P" and "d", leaves it false.
                        if (ausgabe == "D")
                        {
                            aufrufPersonal = true;
                        }

                        sqlHandler.FormHauptmaske = null;
                        // Both dates are zero-padded to at least six digits, so 42 becomes
                        // "000042" and longer values are written in full. anzahlAusdrucke is cast
                        // to int in an unchecked context, so values outside the int range are
                        // truncated.
                        sqlHandler.ShowAuswBedienerabrechnung(false, 1, aufruf, string.Format("{0:D6}", datumvon), string.Format("{0:D6}", datumbis), 0, aufrufPersonal, (int)anzahlAusdrucke);
                        break;
                    case 2400:
                        datenhaltung = false;
                        aufrufPersonal = false;
                        bDrucker = false;
                        exportdaten = false;
                        // aufruf 6 sets both datenhaltung and aufrufPersonal, aufruf 7 sets only
                        // aufrufPersonal, and other values set neither. Export is requested only
                        // when datenexport is exactly 1.
                        if (aufruf == 6)
                        {
                            datenhaltung = true;
                        }
                        if (aufruf == 6 || aufruf == 7)
                        {
                            aufrufPersonal = true;
                        }
                        if (datenexport == 1)
                        {
                            exportdaten = true;
                        }
                        // As in program 2300, only an exact "D" sets this flag, which is passed on
                        // as bDrucker.
                        if (ausgabe == "D")
                        {
                            bDrucker = true;
                        }

                        sqlHandler.FormHauptmaske = null;
                        sqlHandler.ShowAuswTagesabschluss(false, 1, datenhaltung, aufrufPersonal, exportdaten, string.Format("{0:D6}", datumvon), string.Format("{0:D6}", datumbis), bDrucker, (int)anzahlAusdrucke);
                        break;
                    default:
                        // -9 marks an unknown program number. The only change to the handler is
                        // that FormHauptmaske was set to null above.
                        return -9;
                }
                // The result is ArtikelReturnValue when a case chose it, and the handler's
                // ErrorNumber otherwise, also for the dialogs that set no flag.
                if (retvalRemoved)
                {
                    return sqlHandler.ArtikelReturnValue;
                }
                return sqlHandler.ErrorNumber;
	        }
	        catch (Exception e)
	        {
                // Any exception from a dialog is shown in a modal message box with its stack
                // trace, and -99 is returned after the box is closed.
                MessageBox.Show("StartProgVS: " + e.Message + " Stack: " + e.StackTrace);
                return -99;
	        }
        }

        /// <summary>
        /// Returns the checksum string from CRC32.calculateChecksum for the file, or an empty
        /// string if that call throws.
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
        /// Probes the file by opening it for read and write with no sharing and closing it at once.
        /// Success gives 0, Win32 error 32 (sharing violation) or 33 (lock violation) gives 1, any
        /// other IOException (including a missing file or folder) gives 2, and any other exception,
        /// such as missing access rights, gives 3.
        /// </summary>
        public long IsFileLocked(string filepath)
        {
            long retval = 0;
            bool locked = false;
            bool notexisting = false;
            bool ioerror = false;


            try
            {

                File.Open(filepath, FileMode.Open,FileAccess.ReadWrite,FileShare.None).Dispose();

            }
            catch (IOException e)
            {

                // The low 16 bits of an HRESULT built from a Win32 error hold that error code. For
                // example, 0x80070020 masked with 0xFFFF leaves 0x20, which is 32.
                int errorCode = System.Runtime.InteropServices.Marshal.GetHRForException(e) & ((1 << 16) - 1);

                locked = errorCode == 32 || errorCode == 33;

                if (!locked)
                {
                    notexisting = true;
                }
            }
            catch
            {
                ioerror = true;
            }


            // At most one catch runs per call, so at most one flag is set. A later check overrides
            // an earlier one only in form.
            if (locked)
            {
                retval = 1;
            }
            else
            {
                retval = 0;
            }
            if(notexisting)
            {
                retval = 2;
            }
            if(ioerror)
            {
                retval = 3;
            }

            return retval;

        }


        /// <summary>
        /// Sets the process-wide current directory to curPath before resolving filepath, which
        /// changes relative paths for every later call in the process. Returns the file length
        /// zero-padded to 12 digits (2048 gives "000000002048"), and all zeros for a missing or
        /// empty file. The write time goes into fileDate only when the file exists.
        /// </summary>
        public string IsFileExisting(string filepath,string curPath)
        {
            Environment.CurrentDirectory = curPath;
            this.fileDate = string.Empty;
            if (File.Exists(filepath))
            {
                FileInfo fi = new FileInfo(filepath);
                if (fi.Length > 0)
                {
   
                    DateTime d = fi.LastWriteTime;
                    // Builds yyyyMMdd from the local last write time. The year is not padded, so
                    // it has four digits for any year from 1000 onward.
                    string mytmp = d.Date.Year.ToString() + string.Format("{0:D2}", d.Date.Month) + string.Format("{0:D2}", d.Date.Day);
                    // Appends HHmmssfff, so together with the date part the stamp has 17
                    // characters.
                    string mytmp2 = string.Format("{0:D2}", d.Hour) + string.Format("{0:D2}", d.Minute) + string.Format("{0:D2}", d.Second) + string.Format("{0:D3}", d.Millisecond);
                    this.fileDate = mytmp  +mytmp2;
                    return string.Format("{0:D12}", fi.Length);
                }
                else
                {
                    // An empty file still records its write time, even though the returned length
                    // is all zeros.
                    DateTime d = fi.LastWriteTime;
                    string mytmp = d.Date.Year.ToString() + string.Format("{0:D2}", d.Date.Month) + string.Format("{0:D2}", d.Date.Day);
                    string mytmp2 = string.Format("{0:D2}", d.Hour) + string.Format("{0:D2}", d.Minute) + string.Format("{0:D2}", d.Second) + string.Format("{0:D3}", d.Millisecond);
                    this.fileDate = mytmp + mytmp2;
                    return string.Format("{0:D12}", 0);
                }
            }
            else
            {
                return string.Format("{0:D12}", 0);
            }
        }
        public string GetFileDate()
        {
            return this.fileDate;
        }

		/// <summary>
		/// Always returns 0 and ignores ShowIntro.
		/// </summary>
		public long ShowHauptmaske(long ShowIntro)
		{
			long retval = 0;

		
			return retval;
		}

        /// <summary>
        /// Reads the Pfad value from a fixed key under HKEY_LOCAL_MACHINE\SOFTWARE and writes it to
        /// Pfad.txt in the current directory. It then starts kbk_vzimp.exe from that folder and
        /// blocks until the program exits. A missing key or value throws inside the try, and the
        /// message is shown in a message box.
        /// </summary>
        public void GetPckuechePfad()
        {
            try
            {
                // Each OpenSubKey returns null for a missing key, so the next call in the chain
                // throws. A 64-bit process reads the 64-bit registry view here, and a 32-bit
                // process is redirected to the 32-bit one.
                string version = (string)Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("TORVONOR-SOFTWARE").OpenSubKey("PCKUECHE_KMG").GetValue("Pfad");
                StreamWriter sw = new StreamWriter("Pfad.txt");
                sw.Write(version);
                sw.Close();

                Process p;
                string ss = null;
                // A separating backslash is added only when the stored path lacks one, so paths
                // with and without a trailing backslash lead to the same file.
                if(version.EndsWith("\\"))  
                {
                    ss = version + "kbk_vzimp.exe";
                }
                else
                {
                    ss = version + "\\kbk_vzimp.exe";
                }
                // Process.Start resolves the path against the current directory if the registry
                // value is relative. WaitForExit then blocks this call for as long as the program
                // runs.
                p=Process.Start(ss);
                p.WaitForExit();
                p.Close();
            }
            catch(Exception  e)
            {
                MessageBox.Show("File: " + e.Message);
            }
        }

        public long UpdateDatabase()
        {
            Thread thrd = new Thread(StartUpdateDatabase);
            thrd.Start();
            return 0;
        }

        private void StartUpdateDatabase()
        {
        }

        /// <summary>
        /// Trims the person numbers and passes them with the other arguments to ExecuteSap,
        /// returning its result. Nothing is caught here, so an exception from that call reaches the
        /// caller.
        /// </summary>
        public long fSAPAbbuchen(long persnummer, long funktion, long betrag, string clnr, string sUser,
             string sPwd, string sLang, string sHost, string sName, string sDev,string sPersnr)
        {

            SAPRied.Program program_prog = new SAPRied.Program();

            string xPersnummer = persnummer.ToString().Trim();
            string xPersnr = sPersnr.Trim();

            return program_prog.ExecuteSap(xPersnummer, funktion, betrag, clnr, sUser, sPwd, sLang, sHost, sName, sDev,xPersnr);  
            
        }

        /// <summary>
        /// Appends one line to SAPRied.log in the current directory. A write failure is not caught.
        /// </summary>
        public void WriteSAP(string sSap)
        {
            System.IO.StreamWriter fo = new System.IO.StreamWriter("SAPRied.log",true);
            fo.WriteLine("Funktion: " + sSap.ToString());
            fo.Close();
        }

        /// <summary>
        /// Returns 1 if at least one running process has this name, given without the .exe
        /// extension, and 0 otherwise. An exception is shown in a message box and also yields 0.
        /// </summary>
        public long GetProcess(string proc)
        {
            try
            {
                System.Diagnostics.Process[] proc1 = System.Diagnostics.Process.GetProcessesByName(proc);

                if (proc1.Length > 0)
                {
                    return 1L;

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return 0L;
        }

        /// <summary>
        /// Same check as GetProcess, for the fixed process name "maske".
        /// </summary>
        public long GetMaskeProcess()
        {
            try
            {
                System.Diagnostics.Process[] proc1 = System.Diagnostics.Process.GetProcessesByName("maske");

                if (proc1.Length > 0)
                {
                    return 1L;

                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return 0L;
        }

        /// <summary>
        /// Same check as GetProcess for the given name, including the message box on error.
        /// </summary>
        public long GetGalvoniaProcess(string proc)
        {
            try
            {
                System.Diagnostics.Process[] proc1 = System.Diagnostics.Process.GetProcessesByName(proc);

                if (proc1.Length > 0)
                {
                    return 1L;

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return 0L;

        }
        /// <summary>
        /// Same check for the fixed name "FilialverwaltungFTP". Errors appear in a message box with
        /// its own title.
        /// </summary>
        public long GetProcessFtp()
        {
            try
            {
                System.Diagnostics.Process[] proc1 = System.Diagnostics.Process.GetProcessesByName("FilialverwaltungFTP");

                if (proc1.Length > 0)
                {
                    return 1L;

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message,"Tischplan - NET.Object");
            }
            return 0L;
        }

        /// <summary>
        /// Joins the names of all installed printers with '|', for example "A|B". A separator is
        /// appended after each name and the last one is cut off. Returns "No printers installed"
        /// when there are none, and "PrinterError" if listing the printers throws.
        /// </summary>
        public string GetInstalledPrinterNames()
        {
            string outstring = string.Empty;
            bool hasPrinter = false;

            try
            {
                StringBuilder strbuilder = new StringBuilder();
                foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    strbuilder.Append(printer);
                    strbuilder.Append("|");
                    hasPrinter = true;
                }

                if (!hasPrinter)
                {
                    outstring = "No printers installed";
                }
                else
                {
                    // This point is reached only with at least one printer, so the builder holds
                    // at least one '|' and the length minus one is never negative.
                    outstring = strbuilder.ToString().Substring(0, strbuilder.ToString().Length-1);
                }

            }
            catch
            {
                outstring = "PrinterError";
            }
            return outstring;


        }

        /// <summary>
        /// Looks in folder ws&lt;wsnr&gt; under the current directory for PA*.bew files and returns
        /// one name without its path. "END" means no match, and auswahl values other than 0, 1 and
        /// 2 return an empty string. A missing folder or other failure writes a line to
        /// KassePrinterFile.log and returns an empty string.
        /// </summary>
        public string GetPrinterFileName(long auswahl, string wsnr)
        {
            try
            {
     
            string retFileName = string.Empty;
            // wsnr is appended exactly as given, so "3" and "03" name different folders.
            string myPath = Directory.GetCurrentDirectory() + "\\ws" + wsnr;
            string[] fiPaths = Directory.GetFiles(myPath, "PA*.bew");
            if (fiPaths.Length == 0)
            {
                return "END";
            }

            ArrayList myliste = new ArrayList();

            foreach (string f in fiPaths)
            {
                string file1 = f.Substring(f.LastIndexOf("\\") + 1);
                myliste.Add(file1);
            }
            if (myliste.Count > 0)
            {

                // ArrayList.Sort uses Comparer.Default, which compares strings by culture and not
                // ordinally. auswahl 0 or 1 takes the first name in this order and 2 takes the
                // last.
                myliste.Sort();
                if(auswahl == 1 || auswahl == 0)
                {
                    retFileName = (string)(myliste[0]);
                }
                if(auswahl == 2)
                {
                    retFileName = (string)(myliste[myliste.Count - 1]);
                }

            }
            else
            {
                retFileName = "END";
            }
            return retFileName;
            }
            catch(Exception e)
            {
                StreamWriter sw = new StreamWriter("KassePrinterFile.log", true);
                sw.WriteLine(DateTime.Now.ToString() + " Funktion - GetPrinterFileName " + e.Message + " " + e.TargetSite + " " + e.Source);
                sw.Close();
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends data as ASCII to the "address:port" in ip. With a positive timeout it waits for
        /// one reply datagram and returns its text; with 0 or less it returns "OK" right after
        /// sending. Failures return "TIMEOUT" for a receive timeout, "ERROR" plus the socket error
        /// name for other socket errors, and "ERROR 99999" for anything else, such as a malformed
        /// ip; each failure is logged to UDPSend.log.
        /// </summary>
        public string SendDataUDPPort(string ip, long timeout, string data)
        {
            string retVal = string.Empty;
            int myport = 28001;
            try
            {
                // The address and port are read on every call.
                string[] ips = ip.Split(':');
                // ip must contain a colon followed by a port. Without one, ips[1] throws, which is
                // reported as "ERROR 99999".
                adrUDP = IPAddress.Parse(ips[0]);
                myport = int.Parse(ips[1]);
                epUDP = new IPEndPoint(adrUDP, myport);



                UdpClient sender = new UdpClient();

                if (timeout > 0)
                {
                    // timeout counts tens of milliseconds, so 50 gives a 500 ms receive timeout.
                    sender.Client.ReceiveTimeout = (int)(timeout) * 10;
                }
              

                // Connect on a UDP socket sends nothing. It only sets the default target for Send
                // and limits Receive to datagrams from that peer.
                sender.Connect(adrUDP,myport);
                // ASCII encoding writes one byte per char, so data.Length equals the byte count.
                // Characters outside ASCII are sent as '?'.
                sender.Send(Encoding.ASCII.GetBytes(data),data.Length);


                if (timeout > 0)
                {
                    // Receive replaces epUDP with the sender of the reply.
                    byte[] rResult = sender.Receive(ref epUDP);
                    retVal = Encoding.ASCII.GetString(rResult);
                }
                else
                {
                    retVal = "OK";
                    return retVal;
                }
            }
            catch(SocketException se)
            {
                StreamWriter sw = new StreamWriter("UDPSend.log", true);
                sw.WriteLine(DateTime.Now.ToString() + " Funktion - SendDataUDPPort " + se.Message + " " + se.TargetSite + " " + se.Source);
                sw.Close();

                switch (se.SocketErrorCode)
                {
                    // SocketError.SocketError and the default branch produce the same text. Only
                    // TimedOut gets a separate value.
                    case SocketError.SocketError:
                        retVal = "ERROR" + se.SocketErrorCode.ToString();
                        break;
                    case SocketError.TimedOut:
                        retVal = "TIMEOUT";
                        break;
                    default:
                        retVal = "ERROR" + se.SocketErrorCode.ToString();
                        break;
                }

            }
            catch (Exception e)
            {
                StreamWriter sw = new StreamWriter("UDPSend.log", true);
                sw.WriteLine(DateTime.Now.ToString() + " Funktion - SendDataUDPPort " + e.Message + " " + e.TargetSite + " " + e.Source);
                sw.Close();

                retVal = "ERROR 99999";
            }

            return retVal;
        }

        /// <summary>
        /// Splits filter at its last backslash into a directory and a wildcard pattern, and returns
        /// one matching file name chosen as in GetPrinterFileName. No match, an auswahl other than
        /// 0, 1 or 2, a filter without a backslash, or a missing directory all return an empty
        /// string. The exception cases also write a line to KassePrinterFile.log.
        /// </summary>
        public string GetFileNames(long auswahl,string filter)
        {
            string retFileName = string.Empty;
            try
            {

                // For example, "C:\data\*.txt" gives the directory "C:\data" and the pattern
                // "*.txt". Without a backslash, LastIndexOf returns -1 and Substring throws.
                string searchpath = filter.Substring(0, filter.LastIndexOf("\\"));
                string searchfilter = filter.Substring(filter.LastIndexOf("\\") + 1);
                string myPath = Directory.GetCurrentDirectory();
                string[] fiPaths = Directory.GetFiles(searchpath, searchfilter);
                if (fiPaths.Length == 0)
                {
                    return string.Empty;
                }

                ArrayList myliste = new ArrayList();

                foreach (string f in fiPaths)
                {
                    string file1 = f.Substring(f.LastIndexOf("\\") + 1);
                    myliste.Add(file1);
                }
                if (myliste.Count > 0)
                {

                    // Sorting and selection work as in GetPrinterFileName: the first name for
                    // auswahl 0 or 1, the last for 2.
                    myliste.Sort();
                    if (auswahl == 1 || auswahl == 0)
                    {
                        retFileName = (string)(myliste[0]);
                    }
                    if (auswahl == 2)
                    {
                        retFileName = (string)(myliste[myliste.Count - 1]);
                    }

                }
                else
                {
                    retFileName = string.Empty;
                }
                return retFileName;
            }
            catch (Exception e)
            {
                StreamWriter sw = new StreamWriter("KassePrinterFile.log", true);
                sw.WriteLine(DateTime.Now.ToString() + " Funktion - GetFileNames " + e.Message + " " + e.TargetSite + " " + e.Source);
                sw.Close();

                return string.Empty;
            }
        }

        /// <summary>
        /// Deletes the files matching search in its directory and, when option is 1, also in each
        /// direct subdirectory; deeper levels are not searched. Returns 0 when every delete worked,
        /// -1 when a delete or the search failed, and -2 when the directory is missing. A later
        /// failure code replaces an earlier one.
        /// </summary>
        public long DeleteFilename(long option,string search,string curPath)
        {
            long retVal = 0;
            // FileDelete.log is created or emptied in the current directory before that directory
            // is changed to curPath, and it is closed in the finally block.
            StreamWriter sw_er = new StreamWriter("FileDelete.log");
            // This changes the current directory for the whole process, which affects every
            // relative path used later by this and other calls.
            Environment.CurrentDirectory = curPath;
            try
            {
                string wSearch = search;
                string mypath = string.Empty;
                if (wSearch.IndexOf("\\") == -1) // Kein path
                {
                    mypath = Environment.CurrentDirectory;
                }
                else
                {
                    // A pattern with a directory is split at its last backslash. For example,
                    // "logs\*.tmp" searches curPath\logs for "*.tmp", because the relative part is
                    // resolved against the new current directory.
                    mypath = wSearch.Substring(0, wSearch.LastIndexOf("\\"));
                    wSearch = wSearch.Substring(wSearch.LastIndexOf("\\") + 1);
                }
                // Unterverzeichnisse einbeziehen
                if (option == 1)
                {
                    if (Directory.Exists(mypath))
                    {
                        string[] subDirs = Directory.GetDirectories(mypath);

                        foreach (string subDir in subDirs)
                        {
                            // Files that match in several subdirectories are all deleted. One
                            // failed delete sets -1 and the loop continues with the rest.
                            string[] files = Directory.GetFiles(subDir, wSearch);
                            foreach (string file in files)
                            {
                                try
                                {
                                    File.Delete(file);
                                }
                                catch (Exception e)
                                {
                                    retVal = -1;
                                }
                            }
                        }
                    }
                    else
                    {
                        retVal = -2;
                    }
                }

                if (Directory.Exists(mypath))
                {
                    string[] fileList = Directory.GetFiles(mypath, wSearch);

                    foreach (string fileFound in fileList)
                    {
                        try
                        {
                            File.Delete(fileFound);
                        }
                        catch (Exception e)
                        {
                            retVal = -1;
                        }
                    }
                }
                else
                {
                    retVal = -2;
                }

            }
            catch(Exception e)
            {
                retVal = -1;
            }
            finally
            {
                sw_er.Close();
            }

            return retVal;
        }

        /// <summary>
        /// Sends keystrokes in SendKeys syntax to the window that has focus and waits until they
        /// are processed. Returns 0 in every case, so an error is visible only as a message box.
        /// </summary>
        public long SetKeyCode(string KeyCode)
        {
            
            try
            {
                System.Windows.Forms.SendKeys.SendWait(KeyCode);

                return 0;
            }
            catch(Exception e)
            {
                
                MessageBox.Show(e.Message);
                
            }
            return 0;
        }

 
        public string GetTime()
        {
            // Local time as a long time string whose format follows the current culture.
            return  System.DateTime.Now.ToLongTimeString();
        }
        public string GetGuid()
        {
            string retVal = string.Empty;
            try
            {
                // Returns a new GUID in the default 36-character form with hyphens.
                retVal = System.Guid.NewGuid().ToString();
            }
            catch
            {
                retVal = "FFFFFF-FFFFF-FFFFF-FFFFF-FFFFF-FFFFF";
            }
            return retVal;
        }

        /// <summary>
        /// Writes the names, without their directory, of the files matching search into the file
        /// named by curPath, one per line, overwriting that file. curPath must be a full file path:
        /// its directory becomes the process current directory and its name is the output file. A
        /// bare pattern or a relative search directory is resolved against that new current
        /// directory.
        /// </summary>
        public void GetFileListe(string search, string curPath)
        {
            // The error log is opened before the directory change, so KasseFileListeError.log is
            // created in the previous current directory and emptied on every call.
            StreamWriter sw_err = new StreamWriter("KasseFileListeError.log");
            StreamWriter sw = null;
            string mypath = curPath.Substring(0, curPath.LastIndexOf("\\"));
            string myFile = curPath.Substring(curPath.LastIndexOf("\\")+1);

            Environment.CurrentDirectory = mypath;

            try
            {
           
                sw = new StreamWriter(myFile);

                string wSearch = search;
                string mypath2 = string.Empty;
                if (wSearch.IndexOf("\\") == -1) // Kein path
                {
                    mypath2 = Environment.CurrentDirectory;
                }
                else
                {
                    mypath2 = wSearch.Substring(0, wSearch.LastIndexOf("\\"));
                    wSearch = wSearch.Substring(wSearch.LastIndexOf("\\") + 1);
                }
                // A search without a backslash looks in curPath's own directory, so the output
                // file can itself appear in the list when it matches the pattern.
                string[] fileList = Directory.GetFiles(mypath2, wSearch);



                foreach (string fileFound in fileList)
                {
                           sw.WriteLine(fileFound.Substring(fileFound.LastIndexOf("\\") + 1));
                }
                      
     

            }
            catch (Exception e)
            {
                sw_err.WriteLine(DateTime.Now.ToString() + "Fehler FileListe " + e.Message);
            }
            finally
            {
                sw_err.Close();
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }



        /// <summary>
        /// Thread.Sleep takes milliseconds, so sec is a count of milliseconds: 1000 pauses for one
        /// second. -1 waits forever, and other negative values throw, which is ignored.
        /// </summary>
        public void SleepThread(int sec)
        {
            try
            {
                System.Threading.Thread.Sleep(sec);
            }
                catch
            {
            }
        }

        /// <summary>
        /// Replaces all attributes of the file with ReadOnly alone, which clears flags such as
        /// Hidden or Archive. Returns -3 if the directory part is missing, -2 if the file is
        /// missing, 0 on success, and -1 on any exception, including a name without a backslash.
        /// </summary>
        public long SetAttribPlusR(string filename)
        {
            try
            {
                string p = filename.Substring(0, filename.LastIndexOf("\\"));

                if (!Directory.Exists(p))
                {
                    return -3;
                }
                if (File.Exists(filename))
                {
                    File.SetAttributes(filename, FileAttributes.ReadOnly);
                    return 0;
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Sets the attributes to Normal, which clears ReadOnly and every other flag. The return
        /// codes are the same as in SetAttribPlusR.
        /// </summary>
        public long SetAttribMinusR(string filename)
        {
            try
            {
                string p = filename.Substring(0, filename.LastIndexOf("\\"));

                if (!Directory.Exists(p))
                {
                    return -3;
                }

                if (File.Exists(filename))
                {
                    File.SetAttributes(filename, FileAttributes.Normal);
                    return 0;
                }
                else
                {
                    return -2;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Compares the text of the attribute set. Exactly ReadOnly gives 2, exactly Normal or
        /// Archive gives 1, and any other combination such as "ReadOnly, Archive" gives 0. -3, -2
        /// and -1 mean the same as in SetAttribPlusR.
        /// </summary>
        public long GetAttrib(string filename)
        {
            try
            {
                string p = filename.Substring(0, filename.LastIndexOf("\\"));

                if (!Directory.Exists(p))
                {
                    return -3;
                }


                System.IO.FileAttributes fa = System.IO.FileAttributes.Normal;

                String s;
                if (File.Exists(filename))
                {
                    fa = File.GetAttributes(filename);
                    s = fa.ToString();
                    // FileAttributes.ToString joins combined flags with ", ", so this comparison
                    // matches only when ReadOnly is the single flag set.
                    if (s.ToUpper() == "READONLY")
                    {
                        return 2;
                    }
                    if (s.ToUpper() == "NORMAL" || s.ToUpper () == "ARCHIVE")
                    {
                        return 1;
                    }
                    return 0;
                }
                {
                    FileInfo fi1 = new FileInfo(filename);
 
                    return -2;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the local machine's host name, or an empty string after writing the error to
        /// ipFailure.txt. Each failure overwrites that file.
        /// </summary>
        public string GetHostNameFromClient()
        {
            try
            {
                return Dns.GetHostName();
            }
            catch(SocketException e)
            {
                StreamWriter sw = new StreamWriter("ipFailure.txt");

                sw.WriteLine(DateTime.Now.ToString() + " Fehler: " + e.Message);
                sw.Close();
            }
            catch (Exception e)
            {
                StreamWriter sw = new StreamWriter("ipFailure.txt");

                sw.WriteLine(DateTime.Now.ToString() + " Fehler: " + e.Message);
                sw.Close();
            }
            return string.Empty;

        }

        /// <summary>
        /// Sends one ICMP echo and maps the reply status to a code. Success gives 1, TimedOut -2,
        /// TimeExceeded (TTL reached zero) -3, DestinationHostUnreachable -4, HardwareError -5, and
        /// any other status, including PacketTooBig, -6. A PingException returns -1 and any other
        /// exception -10, and both are written to ipFailure.txt.
        /// </summary>
        public long PingHost(string host)
        {
            long status = -1;
            try
            {
                System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
                // The timeout is in milliseconds, so the ping waits one second for an answer.
                int timeout = 1000;
                PingReply reply = p.Send(host, timeout);
                switch (reply.Status)
                {
                    case IPStatus.Success:
                        status = 1;
                    break;
                    case IPStatus.DestinationHostUnreachable:
                    status = -4;
                    
                        break;
                    case IPStatus.TimedOut:
                    status = -2;
                    
                        break;
                    case IPStatus.TimeExceeded:
                    status = -3;
                    
                        break;
                    case IPStatus.HardwareError:
                    status = -5;
                    
                        break;
                  
                    case IPStatus.PacketTooBig:
                    
                    default:
                    status = -6;
                    break;
                }

                return status;

            }
            catch (PingException e)
            {
                StreamWriter sw = new StreamWriter("ipFailure.txt");

                sw.WriteLine(DateTime.Now.ToString() + " Fehler: " + e.Message);
                sw.Close();
                return status;

            }
            catch (Exception e)
            {

                StreamWriter sw = new StreamWriter("ipFailure.txt");

                sw.WriteLine(DateTime.Now.ToString() + " Fehler: " + e.Message);
                sw.Close();
                return -10;
            }
        }



        /// <summary>
        /// Startet eine .exe
        /// </summary>
        /// <param name="filename"> Name der .exe Datei</param>
        /// <param name="args">Cmd-Zeilen Argument</param>
        /// <returns>1 bei Erfolg, -1 bei Fehler</returns>
        public long StartGalvoniaExe(string filename, string args)
        {
            int retval = 0;

            try
            {

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo sinfo = new System.Diagnostics.ProcessStartInfo(filename, args);
                // Process.Start returns without waiting for the program, so a result of 1 only
                // means it was launched.
                p = System.Diagnostics.Process.Start(sinfo);

                retval = 1;

            }
            catch
            {
                retval = -1;
            }

            return retval;

        }

        /// <summary>
        /// Returns the physical address of the first interface that the system reports as Ethernet,
        /// as twelve uppercase hex digits without separators, or an empty string if there is none.
        /// Interfaces of other types, such as wireless ones, are skipped. Operational status is not
        /// checked, so a disconnected Ethernet adapter can still be the one returned.
        /// </summary>
        public string GetMacAdress()
        {

            try
            {
                NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface ni in nis)
                {
                    string s = ni.Name;
                    string s2 = ni.Name;
                    string s3 = ni.Speed.ToString();
                    NetworkInterfaceType nt = ni.NetworkInterfaceType;

                    if (nt == NetworkInterfaceType.Ethernet)
                    {
                        return ni.GetPhysicalAddress().ToString();
                    }

                }

                return string.Empty;
            }
               catch(Exception e)
            {
                   StreamWriter sw = new StreamWriter("MacAdress.log", true);
                   sw.WriteLine(DateTime.Now.ToString() + " Funktion - GetMacAdress " + e.Message + " " + e.TargetSite + " " + e.Source);
                   sw.Close();
                   return string.Empty;
               }
        }

        /// <summary>
        /// Reads HS3 occupation data from filename and returns the text of its list entries. mode 0
        /// loads the file again and selects all objects when zinr is 0, or the object with that
        /// number otherwise. Any other mode reads from the object left by an earlier mode-0 call,
        /// so a mode-0 call must come first. HS3Retval records the outcome for GetHS3Error.
        /// </summary>
        public string GetHS3Occupations(int zinr, int mode, string filename)
        {

            // A missing file leaves hs3data unchanged and only sets HS3Retval to 1, in every mode.
            if (!File.Exists(filename))
            {
                HS3Retval = 1;
                return string.Empty;
            }
            int retrunval = 0;
            string retString = string.Empty;

            if (mode == 0)
            {


                hs3data = new cHS3Data(filename);

                // A load error stops the call here with an empty string, and HS3Retval holds the
                // error number.
                if (hs3data.Error > 0)
                {
                    HS3Retval = hs3data.Error;
                    return string.Empty;
                }

                if (zinr == 0)
                {
                    hs3data.GetAllObjects();

                    retrunval = 0;
                }
                else
                {

                    hs3data.GetObject(zinr.ToString());

                    retrunval = 0;
                }

                retString = hs3data.GetListEintrag();
            }
            else
            {
                retString = hs3data.GetListEintrag();
                retrunval = 0;
            }

            if (hs3data.Error > 0)
            {
                retrunval = hs3data.Error;

            }
            else
            {
                // A blank result without an error gets status 1, the same code as a missing file.
                if (string.IsNullOrEmpty(retString.Trim()))
                {
                 retrunval = 1;
                }
            }

            HS3Retval = retrunval;

            return retString;

        }

        /// <summary>
        /// Collects article lines into an XML file in three stages. A first field containing BEGINN
        /// in any letter case, with the target path as the second field, creates a new data object.
        /// A first field containing ENDE serializes it and returns that result, and every other
        /// line is added to its list. These return 0, and any exception returns 9, for example a
        /// line arriving before BEGINN.
        /// </summary>
        public long WriteHS3Articles(string input)
        {
            int result = 0;
            try
            {
                string[] tmp = input.Split('|');
                if (tmp[0].Trim().ToUpper().Contains("BEGINN"))
                {
                    // The target path is made absolute against the current directory as it is at
                    // BEGINN time.
                    hs3data = new cHS3Data(Path.GetFullPath(tmp[1].Trim()), "A");
                }
                else if (tmp[0].Trim().ToUpper().Contains("ENDE"))
                {

                    long i = hs3data.SerializeArticleToXML();
                    return i;
                }
                else
                {
                    // The whole input line is stored unchanged, separators included.
                    hs3data.Liste.Add(input);
                }
                return result;

            }
            catch(Exception e)
            {
                return 9;
            }
        }

        /// <summary>
        /// Receipt counterpart of WriteHS3Articles. Here the first field is checked without
        /// ToUpper, so BEGINN and ENDE must be in upper case. Ordinary lines go through
        /// InputReceiptsFromString, and its result is returned.
        /// </summary>
        public long WriteHS3Receipts(string input)
        {

            try
            {
                string[] tmp = input.Split('|');
                if (tmp[0].Contains("BEGINN"))
                {
                    string pfad = Path.GetFullPath(tmp[1].Trim());
                    hs3data = new cHS3Data(pfad,"R");
                }
                else if (tmp[0].Contains("ENDE"))
                {

                    int i  = hs3data.SerializeReceiptsToXML();
                    return i;
                    
                }
                else
                {

                    long retval = hs3data.InputReceiptsFromString(input);
                    return retval;
                }
            }
            catch (Exception e)
            {
                return 9;

            }

            return 0;
        }

        /// <summary>
        /// Returns the status left by the most recent GetHS3Occupations call. The WriteHS3 methods
        /// do not change it.
        /// </summary>
        public long GetHS3Error()
        {
            return HS3Retval;
        }


        /// <summary>
        /// mode 1 closes the previous OPOS device, creates, opens, claims and enables a new one and
        /// returns the first failing result code. 2 opens the drawer, 3 does the same as 1 again and
        /// returns 1 if the drawer is open or 2 if closed, and 4 closes it. Other modes return 0,
        /// and -1 means an exception, which is logged.
        /// </summary>
        public long CashDrawerOPOS(int mode, string port)
        {

            try
            {
                switch (mode)
                {

                    case 1:
                        if (_cashDrawer != null) _cashDrawer.Close();
                        _cashDrawer = new OPOSCashDrawerClass();

                        int retVal = _cashDrawer.Open(port);
                        // ClaimDevice waits up to 1000 ms for exclusive access. Each step runs
                        // only if the previous one returned 0, and the first nonzero code is
                        // returned; enabling the device has no result code.
                        if (retVal == 0) retVal = _cashDrawer.ClaimDevice(1000);
                        if (retVal == 0) _cashDrawer.DeviceEnabled = true;
                            
                        return retVal;
                    case 2:

                        
                        // Uses the device opened by mode 1 or 3. Without one the field is null,
                        // the call throws, and -1 is returned.
                        return _cashDrawer.OpenDrawer();

                    case 3:

                        if (_cashDrawer != null) _cashDrawer.Close();
                        _cashDrawer = new OPOSCashDrawerClass();

                        // Unlike mode 1, this mode ignores the result codes, so a failed open
                        // shows up only as an exception or in the DrawerOpened value.
                        _cashDrawer.Open(port);
                        _cashDrawer.ClaimDevice(1000);
                        _cashDrawer.DeviceEnabled = true;

                        if (_cashDrawer.DrawerOpened)
                        {
                            return 1;
                        }
                        else
                        {
                            return 2;
                        }

                    case 4:

                    // The field is not cleared here. The next mode 1 or 3 calls Close on this
                    // object again before replacing it.
                    return _cashDrawer.Close();

                }
                return 0;
            }
            catch (Exception e)
            {
                StreamWriter sw = new StreamWriter("CashDrawer.log", true);
                sw.WriteLine(DateTime.Now.ToString() + " Funktion - fnCashDrawer: " + e.Message + " " + e.TargetSite + " " + e.Source);
                sw.Close();

                return -1;
            }
        }

        /// <summary>
        /// Controls a device on a serial port. Mode 1 opens COM&lt;com&gt; at the given baud rate,
        /// mode 2 writes the string "AAH" twice, mode 3 returns 1 while the CTS line is asserted
        /// and 2 otherwise, and mode 4 closes the port. Other modes return 0, and any exception
        /// returns -1 after a line in AdsPcCashControl.log.
        /// </summary>
        public long AdsPcCashControl( int mode, int com, int baud)
        {

            try
            {
                switch (mode)
                {
                    case 1:

                        string myCom = "COM" + com.ToString();

                        // A port that is already open is kept as it is, even when com or baud
                        // differ from the call that opened it.
                        if (_serialPortLade == null || !_serialPortLade.IsOpen)
                        {

                            _serialPortLade = new SerialPort(myCom, baud);
                            _serialPortLade.Open();
                        }
                        return 0;

                    case 2:
                        // Modes 2 and 3 need the port opened by mode 1. Without it the field is
                        // null, the call throws, and -1 is returned.
                        _serialPortLade.Write("AAH");
                        _serialPortLade.Write("AAH");

                        return 0;

                    case 3:

                        int retvalOpen = 0;

                        if (_serialPortLade.CtsHolding)
                        {
                            retvalOpen = 1;
                        }
                        else
                        {
                            retvalOpen = 2;
                        }
                            return retvalOpen;
                    case 4:
                        {
                            _serialPortLade.Close();
                            // Clearing the field lets the next mode 1 create a port with new
                            // settings.
                            _serialPortLade = null;
                            return 0;
                        }
                }
                return 0;


            }
            catch (Exception e)
            {
                StreamWriter sw = new StreamWriter("AdsPcCashControl.log", true);
                sw.WriteLine(DateTime.Now.ToString() + " Funktion - fnCashDrawer: " + e.Message + " " + e.TargetSite + " " + e.Source);
                sw.Close();

                return -1;
            }

        }
        private void WriteCDLog(string mes)
        {
            StreamWriter sw = new StreamWriter("CashDrawer.log", true);
            sw.WriteLine(DateTime.Now.ToString() + " Funktion - fnCashDrawer: " + mes);
            sw.Close();

        }

        /// <summary>
        /// Formats a date as six digits: the year minus 2000, then the month, then the day, each
        /// padded to two digits. IncertVoucher uses this for the ValidThru column.
        /// </summary>
        private string GetDate(DateTime d)
        {
            int tag = d.Year-2000;
            int monat = d.Month;
            int jahr = d.Day;

            return string.Format("{0:d2}", tag) + string.Format  ("{0:d2}", monat) + string.Format("{0:d2}", jahr);
        
        }

        /// <summary>
        /// Voucher abfragen, Verbrauch buchen oder stornieren.
        /// Das Ergebnis wird mit | getrennt in die Datei C:\mfserver\incert[wsnr].txt geschrieben.
        /// </summary>
        /// <param name="mode">1: Voucher abfragen; 2: Verbrauch buchen; 3: Verbrauch stornieren</param>
        /// <param name="wsnr">Gibt die aktuelle WS-Nr. an</param>
        /// <param name="url">URL des Webservice</param>
        /// <param name="terminalid">PV-Code kann unter Stammdaten->Einstellungen UID angezeigt werden </param>
        /// <param name="password">Passwort des Terminals</param>
        /// <param name="vouchercode">Inhalt vom Barcode</param>
        /// <param name="currency">Ist ein 3-stelliger Wert, gemäß ISO-Norm</param>
        /// <param name="amount">Nur benötigt bei Buchung des Verbrauchs; bei Nachbuchung ist hier Eintrag notwendig</param>
        /// <param name="bookingid">Enthält die Belegnummer</param>
        /// <param name="cancelpass">Gibt die Rücknahmenr. an</param>
        public long IncertVoucher(int mode, string wsnr, string url, string terminalid, string password, string vouchercode,
            string currency, int amount, string bookingid,   string cancelpass)
        {
            // Resetting the counter here keeps failures from an earlier call from shortening this
            // call's retries.
            errorCounter = 0;
            // A thrown exception repeats the whole request with a new message ID, up to four
            // attempts in total. After that -1 is returned. Once the redeem is sent it is not
            // sent again.
            while (true)
            {
            bool redeemSent = false;
            try
            {
                RedemptionService incert = new RedemptionService();
                incert.Url = url;

                // ************* Authentifizierung *************
                Guid g = System.Guid.NewGuid();
                string messageId = g.ToString();
                // Each attempt gets a new messageId, and because the ID is part of the hashed
                // text, the pass token changes with it.
                string passToken = getHashSha256(terminalid + "|" + messageId + "|" + password);
                HeaderAuthenticateType hat = new HeaderAuthenticateType();

                // Message-ID (unique) auf dem Client
                hat.messageID = messageId;

                // Passtoken-Berechnung
                // passtoken = sha256(terminalid + "|" + messageid + "|" + password)
                hat.passToken = passToken;

                // UID des Terminals
                hat.terminalID = terminalid;

                // Authentifizierung setzen
                incert.HeaderAuthenticate = hat;
               
                switch (mode)
                {
                    case 1:

                         // Mode 1 asks for the voucher status. It writes a header line and a value
                         // line, both separated by '|', to incert<wsnr>.txt in code page 1252,
                         // replacing the file.
                         VoucherStatusRequestType request = new VoucherStatusRequestType();
            request.Code = vouchercode.Trim();
            VoucherStatusResponseType response = incert.voucher_status(request);

            
            // ****** Ausgabe Ergebnis ********
            StreamWriter sw_mvou=new StreamWriter ("C:\\mfserver\\incert" + wsnr + ".txt",false,Encoding.GetEncoding(1252));

            try
            {


                string teilweiseEinloesbar="0";
                if(response.PartlyRedeemable)
                {
                    teilweiseEinloesbar="1";
                }
                // Amounts are written as seven-digit hundredths by FormatDouble7, so 12.5 becomes
                // "0001250".
                string aktuellgesamtValue=FormatDouble7(response.CurrentAmount);

                string gesamtValue=FormatDouble7(response.InitialAmount.Value);

                string redemptionID="";

                // When a bookingid is given, the redemption history is searched for the first
                // entry with the same trimmed booking ID, and its redemption ID fills the last
                // column. Without a match or without a bookingid that column stays empty.
                if (!string.IsNullOrEmpty(bookingid))
                {
                    foreach(VoucherStatusResponseTypeRedemptionEntry e in response.RedemptionHistory)
                    {
                        if (e.BookingId.Trim() == bookingid.Trim())
                        {
                            redemptionID = e.RedemptionId;
                            break;
                        }
                    }
                }


                StringBuilder sb=new StringBuilder();
                // Überschrift
                sb.Append("STATUS|");
                sb.Append("CODE|");
                sb.Append("ARTICLEID|");
                sb.Append("ARTICLENAME|");
                sb.Append("ARTICLETYPE|");
                sb.Append("PARTLYREDEEMABLE|");
                sb.Append("INITIALAMOUNT|");
                sb.Append("CURRENTAMOUNT|");
                sb.Append("VALIDTHRU|");
                sb.Append("CUSTOMERNAME|");
                sb.Append("CUSTOMERSTREET|");
                sb.Append("CUSTOMERCITY|");
                sb.Append("CUSTOMERCOUNTRY|");
                sb.Append("REDEMPTIONID|" + Environment.NewLine);

                sb.Append(response.Status.ToString() + "|");
                sb.Append(response.Code + "|");
                sb.Append(response.ArticleID + "|");
                sb.Append(response.ArticleName + "|");
                sb.Append(response.ArticleType.ToString() + "|");
                sb.Append(teilweiseEinloesbar + "|");

                sb.Append(gesamtValue +"|");
                sb.Append(aktuellgesamtValue + "|");
               

                try
                {
                    DateTime von = DateTime.Now;

                    // A ValidThru that parses in the current culture is written as six digits by
                    // GetDate. Anything else writes 999999.
                    if (DateTime.TryParse(response.ValidThru, out von))
                    {
                        sb.Append(GetDate(von) + "|");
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
                sb.Append( response.Customer.Name + "|");
                sb.Append(response.Customer.StreetAddress + "|");
                sb.Append(response.Customer.City + "|");
                sb.Append(response.Customer.Country + "|");
                sb.Append( redemptionID + "|");


                sw_mvou.WriteLine(sb.ToString());
                sw_mvou.Close();
            }

            finally
            {
                if (sw_mvou != null)
                {
                    sw_mvou.Dispose();
                }
            }

            // Leaves the switch. The break after the try then ends the loop, and the method
            // returns 0.
            break;

            //Buchung des Verbrauchs bzw. von der Resterestmenge

            case 2:
            // amount is in hundredths, so 1999 becomes 19.99.
            double voucherValuedouble = ((double)System.Math.Round((Convert.ToDouble(amount) / 100), 2));

            // ***** Request for redeem_voucher *****
            RedeemVoucherRequestType req_rv = new RedeemVoucherRequestType();
            RedeemVoucherRequestTypeAmount amount_rv = new RedeemVoucherRequestTypeAmount();
            amount_rv.Value = voucherValuedouble;

            // **********  Buchungsnummer,user-eigene ID  ************
            req_rv.BookingID = bookingid.Trim();
           

            // *********** Waehrung ************
            req_rv.Currency = currency.Trim();

            // *********** Email-Adress ************
            req_rv.EmailAddress = string.Empty;
           
 
            // gültiger VoucherCode, einzulösender Betrag
            req_rv.Code = vouchercode.Trim();
            
            req_rv.Amount = amount_rv;

            // optionale Pin Sicherheitsabfrage
            req_rv.PIN = string.Empty;

            // ****** Request send ********
             redeemSent = true;
             RedeemVoucherResponseType resp_rv = incert.redeem_voucher(req_rv);

             bool brv = false;
             // An Item of neither type leaves brv false, and the error branch then throws on the
             // cast, which returns -1.
             if(resp_rv.Item is RedeemVoucherResponseTypeError)
             {
                 brv = false;
             }
             else if (resp_rv.Item is RedeemVoucherResponseTypeSuccess)
             {
                 brv = true;
             }

             // 0 means a success response was written to the file, and -2 means an error response
             // was written.
             int result = 0;

            // ****** Ausgabe Ergebnis ********
            StreamWriter sw_rv=new StreamWriter ("C:\\mfserver\\incert" + wsnr + ".txt",false,Encoding.GetEncoding(1252));

            try
            {
                StringBuilder sb=new StringBuilder();
                if (brv)   // kein Fehler 
                {
                    RedeemVoucherResponseTypeSuccess m = (RedeemVoucherResponseTypeSuccess)(resp_rv.Item);




                    // schreibe Datei
                    // RedemptionID|RedemptionAmount|BonusPoints

                    sb.Append("REDEMPTIONID|");
                    sb.Append("REDEMPTIONAMOUNT|");
                    sb.Append("BONUSPOINTS|" + Environment.NewLine);
                    sb.Append(m.RedemptionID + "|");
                    sb.Append(FormatDouble7(m.RedeemedAmount) + "|");
                    sb.Append(m.BonusPoints + "|");
                
                    sw_rv.WriteLine(sb.ToString());
                    sw_rv.Close ();
                    result = 0;
                }
                else
                {
                    RedeemVoucherResponseTypeError m = (RedeemVoucherResponseTypeError)(resp_rv.Item);


                    sb.Append("ERRORCODE|");
                    sb.Append("ERRORDESCRIPTION|" + Environment.NewLine);
                    // An empty error code is written as 99999, so the column is never blank.
                    if (string.IsNullOrEmpty(m.ErrorCode))
                    {
                        sb.Append("99999|");
                    }
                    else
                    {
                        sb.Append(m.ErrorCode + "|");
                    }
                    sb.Append(m.ErrorDescription + "|" + Environment.NewLine);

                    sw_rv.WriteLine(sb.ToString());
                    sw_rv.Close();

                    result = -2;
                }
            }
            finally
            {
                if (sw_rv != null)
                {
                    sw_rv.Dispose();
                }
            }

            if(incert!=null)
            {
                // Abort on the service proxy cancels any request still pending on it before the
                // result is returned.
                incert.Abort();
            }
             
            return result;

            // *********** Stornierung des Verbrauchs ******************
            case 3:
            // Mode 3 sends vouchercode as the redemption ID to cancel, with the trimmed
            // cancelpass. It writes the status, the voucher code and the current amount to the
            // same result file.
            CancelRedemptionRequestType cancel_req = new CancelRedemptionRequestType();

            cancel_req.RedemptionId = vouchercode.Trim();
            // Rücknahmenr.
            cancel_req.CancelPass = cancelpass.Trim();
            CancelRedemptionResponseType cancel_resp = incert.cancel_redemption(cancel_req);

            // ****** Ausgabe Ergebnis ********
            StreamWriter sw_sto=new StreamWriter("C:\\mfserver\\incert" + wsnr + ".txt",false,Encoding.GetEncoding(1252));

            try
            {
                StringBuilder sb=new StringBuilder();

                sb.Append("STATUS|");
                sb.Append("VOUCHERCODE|");
                sb.Append("VOUCHERCURRENTAMOUNT|" + Environment.NewLine);

                sb.Append(cancel_resp.Status.ToString () + "|");
                sb.Append(cancel_resp.VoucherCode +"|");
                sb.Append(FormatDouble7(cancel_resp.VoucherCurrentAmount.Value)+ "|" + Environment.NewLine);

                sw_sto.WriteLine (sb.ToString ());
            }
            finally
            {
                if(sw_sto != null)
                {
                    sw_sto.Dispose();
                }
            }
 
	        break;
                }
            }
            catch(Exception e)
            {
                errorCounter++;
                WriteLogFile("Incert.log", e.Message + " IncerVoucher ");
                // This catch handles failures in every mode, including writing the result file. In
                // modes 1 and 3, those failures repeat the request.
                if (errorCounter > 3 || redeemSent)
                {
                    errorCounter = 0;
                    return -1;
                }
                continue;
            }
            break;
            }

            
            return 0;

        }

        /// <summary>
        /// Charges a gift card and writes the result to incert&lt;wsnr&gt;.txt, in the same file
        /// layout as the redeem mode of IncertVoucher. Returns 0 for a success response and -2 for
        /// an error response. Returns -1 after four failed attempts or after any exception once the
        /// charge has been sent. A non-empty chargecardid is passed as the ID of an earlier charge
        /// to undo.
        /// </summary>
        public long IncertVoucherVerkauf(string wsnr, string url, string terminalid, string password, string vouchercode,
            string currency, int amount, string taxrate,string adress,string chargecardid)
        {
            errorCounter = 0;

            while (true)
            {
            bool chargeSent = false;
            try
            {
                RedemptionService incert = new RedemptionService();
                incert.Url = url;

                // ************* Authentifizierung *************
                Guid g = System.Guid.NewGuid();
                string messageId = g.ToString();
                string passToken = getHashSha256(terminalid + "|" + messageId + "|" + password);
                HeaderAuthenticateType hat = new HeaderAuthenticateType();

                // Message-ID (unique) auf dem Client
                hat.messageID = messageId;

                // Passtoken-Berechnung
                // passtoken = sha256(terminalid + "|" + messageid + "|" + password)
                hat.passToken = passToken;

                // UID des Terminals
                hat.terminalID = terminalid;

                // Authentifizierung setzen
                incert.HeaderAuthenticate = hat;


                ChargeGiftcardRequestType m = new ChargeGiftcardRequestType();

                // Kartennummer
                m.CardID = vouchercode;
                // amount is in hundredths, so 1999 becomes a charge of 19.99.
                double myamount = ((double)System.Math.Round((Convert.ToDouble(amount) / 100), 2));
                ChargeGiftcardRequestTypeChargeAmount ca = new ChargeGiftcardRequestTypeChargeAmount();
                ca.Value = myamount;
                // bei Storno
                if (!string.IsNullOrEmpty(chargecardid))
                {
                    ca.undo_card_charge_id = chargecardid;
                }

                m.ChargeAmount = ca;
                m.ChargeAmountCurrency = currency;
                m.TaxRate = taxrate;

                if (!string.IsNullOrEmpty(adress))
                {

                    // adress must hold at least eight fields separated by '|', in the order first
                    // name, last name, email, street, city, post code, country, telephone. Fewer
                    // fields throw before the charge is sent, so every attempt fails the same way
                    // and the call ends with -1.
                    string[] myvals = adress.Split('|');
                    string fname = myvals[0].Trim();
                    string lname = myvals[1].Trim();
                    string email = myvals[2].Trim();
                    string sadress = myvals[3].Trim();
                    string city = myvals[4].Trim();
                    string pcode = myvals[5].Trim();
                    string country = myvals[6].Trim();
                    string tel = myvals[7].Trim();

                    // The owner is attached only when a first or last name is given. The other
                    // address fields alone are not sent.
                    if (!string.IsNullOrEmpty(fname) || !string.IsNullOrEmpty(lname))
                    {
                        CardOwnerType p = new CardOwnerType();
                        p.Firstname = fname;
                        p.Lastname = lname;
                        p.StreetAddress = sadress;
                        p.City = city;
                        p.PostCode = pcode;
                        p.Country = country;
                        p.EmailAddress = email;
                        p.Telephone = tel;

                        m.CardOwner = p;
                    }
                    
                }

                // Set before the call, so any exception from here on returns -1 instead of sending
                // the charge again.
                chargeSent = true;
                ChargeGiftcardResponseType pResponseService = incert.charge_giftcard(m);

                bool buchen = false;


               
                    // An Item of neither type leaves buchen false. The cast in the error branch
                    // then throws, which leads to -1.
                    if (pResponseService.Item is ChargeGiftcardResponseTypeError)
                    {
                        buchen = false;
                    }
                    else if (pResponseService.Item is ChargeGiftcardResponseTypeSuccess)
                    {
                        buchen = true;
                    }

                    int result = 0;

                    // ****** Ausgabe Ergebnis ********
                    StreamWriter sw_rv = new StreamWriter("C:\\mfserver\\incert" + wsnr + ".txt",false, Encoding.GetEncoding(1252));
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        if (buchen)
                        {
                            ChargeGiftcardResponseTypeSuccess cs = (ChargeGiftcardResponseTypeSuccess)pResponseService.Item;


                            // schreibe Datei
                            // CardChargeID|ChargeCardAmount|BonusPoints|CardPIN
                            sb.Append("CARDCHARGEID|");
                            sb.Append("CHARGECARDAMOUNT|");
                            sb.Append("BONUSPOINTS|");
                            sb.Append("CARDPIN|" + Environment.NewLine);
                            sb.Append(cs.CardChargeID + "|");
                            // The charge result columns use the same seven-digit hundredths format
                            // as the voucher amounts.
                            sb.Append(FormatDouble7(cs.CurrentCardAmount) + "|");
                            sb.Append(cs.CurrentBonusPoints + "|");
                            sb.Append(cs.CardPIN + "|");

                            sw_rv.WriteLine(sb.ToString());
                            sw_rv.Close();
                            result = 0;
                        }
                        else
                        {
                            ChargeGiftcardResponseTypeError cs = (ChargeGiftcardResponseTypeError)pResponseService.Item;
                            sb.Append("ERRORCODE|");
                            sb.Append("ERRORDESCRIPTION|" + Environment.NewLine);
                            if (string.IsNullOrEmpty(cs.ErrorCode))
                            {
                                sb.Append("99999|");
                            }
                            else
                            {
                                sb.Append(cs.ErrorCode + "|");
                            }
                            sb.Append(cs.ErrorDescription + "|" + Environment.NewLine);

                            sw_rv.WriteLine(sb.ToString());
                            sw_rv.Close();

                            result = -2;

                        }
                    }
                    finally
                    {
                        if (sw_rv != null)
                        {
                            sw_rv.Dispose();
                        }
                    }


                    return result;
            }
            catch (Exception e)
            {
                // Unlike IncertVoucher there is no continue here. Leaving the catch reaches the
                // end of the loop body, which starts the next attempt with a new message ID.
                errorCounter++;
                WriteLogFile("Incert.log", e.Message + " IncerVoucherVerkauf ");
                if (errorCounter > 3 || chargeSent)
                {
                    errorCounter = 0;
                    return -1;
                }
            }
            }
        }

        /// <summary>
        /// Returns the SHA-256 of the UTF-8 bytes of text as 64 lowercase hex characters, two per
        /// byte.
        /// </summary>
        private string getHashSha256(string text)
        {
       byte[] bytes = Encoding.UTF8.GetBytes(text);
       SHA256Managed hashstring = new SHA256Managed();
       byte[] hash = hashstring.ComputeHash(bytes);
       string hashString = string.Empty;
       foreach (byte x in hash)
       {
          hashString += String.Format("{0:x2}", x);
       }
       return hashString;
    }

        /// <summary>
        /// Converts an amount to hundredths and pads it to seven digits: 12.5 gives 1250 and
        /// "0001250". The int cast drops any fraction left after rounding. A negative value keeps
        /// its minus sign in front of the padding, so -3.5 gives "-0000350".
        /// </summary>
        private string FormatDouble7(double wert)
        {
            int premove = (int)(Math.Round((wert * 100),2));
            return string.Format("{0:D7}",premove);

        }

    }
}
