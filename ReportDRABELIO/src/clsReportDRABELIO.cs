/*
 * Prints, exports or previews Stimulsoft reports whose "BonRg" CSV data source reads a .BEW file
 * under C:\mfserver. Ausgabe either handles a request at once (text export or preview, under
 * oReportLock) or, in mode "d", copies the current .BEW file to a snapshot with a unique
 * timestamped name and queues a row in tblPrint. A background thread started by the constructor
 * drains that queue oldest first. It prints each job from its snapshot and appends one line per
 * copy to a rotating log file. Both paths share one cache of loaded reports held in five parallel
 * lists, and PrintJobsDone tells callers when the queue and any running Ausgabe call are finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using kalog;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using System.Text;

namespace ReportDRABELIO
{
    /// <summary>
    /// Each instance starts its own background print thread, which loops for the life of the
    /// process; being a background thread, it does not keep the process alive.
    /// </summary>
    public class clsReportDRABELIO
    {
        /// <summary>
        /// Inserted into every .BEW and log file name, so "7" yields C:\mfserver\DRABELIO7.BEW and
        /// C:\mfserver\DRABELIO7.LOG.
        /// </summary>
        private string sWSNR;
        /// <summary>
        /// Assigned by Ausgabe modes a and b and by the print thread, so it is only used while
        /// oReportLock is held.
        /// </summary>
        private StiReport rpt;
        private clsKalog log;
        private StiCsvSource csv;
        /// <summary>
        /// A cache entry uses the same index in sListReports, rptListReports, dtListReports and the
        /// two margin lists, so every add or update must touch all five at the same position.
        /// </summary>
        private List<string> sListReports;
        /// <summary>
        /// Printers installed when the constructor ran; a requested name outside this list falls
        /// back to the default printer.
        /// </summary>
        private List<string> sListDrucker;
        private List<StiReport> rptListReports;
        /// <summary>
        /// Last write time of each cached report file at load; a different time on disk triggers a
        /// reload.
        /// </summary>
        private List<DateTime> dtListReports;
        /// <summary>
        /// Left margin of page 0 as loaded from the file, the base to which the requested offset is
        /// added.
        /// </summary>
        private List<Double> dblListSeiteneinzugOrig;
        /// <summary>
        /// Offset last applied to page 0, so the margin is only set again when a request brings a
        /// different offset; it is reset to 0 on reload because the margin is then the loaded one.
        /// </summary>
        private List<Double> dblListSeiteneinzugLetzter;
        private Thread printThread;
        /// <summary>
        /// Queue filled by mode d and drained by the print thread from row 0; rows are added and
        /// removed under lock(tblPrint).
        /// </summary>
        private DataTable tblPrint;
        private string sDatasourceAlt;
        private string sDatasourceNeu;
        private string sDateTimeNow;
        /// <summary>
        /// Set while Ausgabe runs, so PrintJobsDone stays false even before a queued row exists.
        /// </summary>
        private bool bPrintJobInWork = false;
        /// <summary>
        /// Pairs of search and replacement strings, applied to a job's working copy when its
        /// DS_Index is 1.
        /// </summary>
        private string[,] sArraySonderzeichen;
        private StreamWriter sw;
        /// <summary>
        /// Gets one line per printed copy and is rotated into -1 and -2 files once it exceeds 50
        /// MB.
        /// </summary>
        private string sLogFile;
        /// <summary>
        /// Used with TrimStart to strip leading zeros from numbers written to the print log, e.g.
        /// "000123" becomes "123".
        /// </summary>
        private char[] chArrayNull;
        private string sDecSep;
        private string sWorkingDir;
        /// <summary>
        /// Serialises use of rpt and the cache lists between the print thread and every Ausgabe
        /// mode except d.
        /// </summary>
        private readonly object oReportLock = new object();

        public bool PrintJobsDone
        {
            // The print thread deletes a row only after its copies are printed, so a job in
            // progress still counts and this stays false until it finishes.
            get { if (tblPrint.Rows.Count == 0 && !bPrintJobInWork) return true; else return false; }
        }


        /// <summary>
        /// Created on the first text export and reused for all later ones.
        /// </summary>
        StiTxtExportSettings _StiTxtExportSettings = null;

        /// <summary>
        /// Builds the cache lists, the printer list and the queue table, and starts the print
        /// thread last, so Drucken never sees tblPrint unset.
        /// </summary>
        public clsReportDRABELIO(string WSNR, string WorkingDir)
        {
            this.sWSNR = WSNR;
            this.sWorkingDir = WorkingDir;
            this.log = new clsKalog(WSNR, WorkingDir);
            this.sLogFile = @"C:\mfserver\DRABELIO" + this.sWSNR + ".LOG";
            this.chArrayNull = new char[] { '0' };

            this.csv = new StiCsvSource();

            this.sListReports = new List<string>();
            this.sListDrucker = new List<string>();
            this.rptListReports = new List<StiReport>();
            this.dtListReports = new List<DateTime>();
            this.dblListSeiteneinzugOrig = new List<double>();
            this.dblListSeiteneinzugLetzter = new List<double>();

            this.sDateTimeNow = string.Empty;
            this.bPrintJobInWork = false;

            this.sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            this.sArraySonderzeichen = new String[3, 2];
            this.sArraySonderzeichen[0, 0] = "ÿ";
            this.sArraySonderzeichen[0, 1] = Environment.NewLine;
            this.sArraySonderzeichen[1, 0] = "Ž";
            this.sArraySonderzeichen[1, 1] = "Ä";
            this.sArraySonderzeichen[2, 0] = "\u0081";
            this.sArraySonderzeichen[2, 1] = "ü";

            foreach (string sPrinter in PrinterSettings.InstalledPrinters)
            {
                sListDrucker.Add(sPrinter);
            }

            // Seiteneinzug holds the offset already divided by ten, and DS_Path is the snapshot
            // file the thread deletes after the job.
            tblPrint = new DataTable();
            tblPrint.Columns.Add("rpt", typeof(string));
            tblPrint.Columns.Add("printset", typeof(PrinterSettings));
            tblPrint.Columns.Add("Anzahl", typeof(int));
            tblPrint.Columns.Add("DS_Index", typeof(int));
            tblPrint.Columns.Add("DS_Path", typeof(string));
            tblPrint.Columns.Add("Kassendatum", typeof(string));
            tblPrint.Columns.Add("Seiteneinzug", typeof(double));

            this.printThread = new Thread(Drucken);
            this.printThread.IsBackground = true;
            this.printThread.Start();
        }

        /// <summary>
        /// Returns 0 on success or for an unknown AusgabeArt, 1 when the report file is missing, 2
        /// when no printer name is available and 3 after a logged exception; AusgabeArt is matched
        /// case-insensitively.
        /// </summary>
        public int Ausgabe(string ReportName, int Anzahl, string AusgabeArt, string FileName, string Druckername, int Datasource, string KassendatumYYMMDD, int SeiteneinzugPlusMinusMillimeter)
        {
            // Upper-casing gives one cache key per report however the caller spells the path,
            // since sListReports compares names exactly.
            ReportName = ReportName.ToUpper().Replace('\\', Path.DirectorySeparatorChar);

            bPrintJobInWork = true;

            if (!File.Exists(ReportName))
            {
                log.Logfiles_write(clsKalog.enumTabellen.ReportDRABELIO, "Datei nicht vorhanden: '" + ReportName + "'", clsKalog.enumLogModus.Immer, KassendatumYYMMDD);
                bPrintJobInWork = false;
                return 1;
            }

            bool bReportLock = false;
            try
            {
                // Mode d only copies a file and adds a queue row, so it skips the lock and never
                // waits for a print in progress; passing bReportLock by ref lets finally release
                // only a lock actually taken.
                if (AusgabeArt.ToLower() != "d") Monitor.Enter(oReportLock, ref bReportLock);
                switch (AusgabeArt.ToLower())
                {
                    case "d":
                        // The snapshot made below keeps this job's data fixed while it waits,
                        // independent of later changes to the live file.
                        this.sDatasourceAlt = @"C:\mfserver\DRABELIO" + this.sWSNR + ".BEW";
                        PrinterSettings psD = new PrinterSettings();
                        // A new PrinterSettings names the default printer, which is kept unless
                        // Druckername is an installed printer; an empty name leads to return code
                        // 2.
                        if (!string.IsNullOrEmpty(Druckername) && sListDrucker.Contains(Druckername)) psD.PrinterName = Druckername;

                        if (string.IsNullOrEmpty(psD.PrinterName))
                        {
                            bPrintJobInWork = false;
                            return 2;
                        }

                        while (this.sDateTimeNow == DateTime.Now.ToString("ddMMyyyyHHmmssfff")) ;

                        // The empty loop above spins until the millisecond timestamp differs from
                        // the previous job's, so two calls in one millisecond cannot share a
                        // snapshot name, which File.Copy would overwrite and the first job's
                        // cleanup would then delete.
                        this.sDateTimeNow = DateTime.Now.ToString("ddMMyyyyHHmmssfff");
                        // Index 12 is just after "C:\mfserver\", so the timestamp goes in front of
                        // the file name. For example, "C:\mfserver\DRABELIO7.BEW" becomes
                        // "C:\mfserver\<timestamp>DRABELIO7.BEW".
                        this.sDatasourceNeu = this.sDatasourceAlt.Insert(12, this.sDateTimeNow);

                        File.Copy(this.sDatasourceAlt, this.sDatasourceNeu, true);

                        // The offset is queued divided by ten, e.g. 25 becomes 2.5 and -15 becomes
                        // -1.5.
                        lock (tblPrint) tblPrint.Rows.Add(ReportName, psD, Anzahl, Datasource, sDatasourceNeu, KassendatumYYMMDD, SeiteneinzugPlusMinusMillimeter / 10.0);

                        bPrintJobInWork = false;
                        break;

                    case "a":
                        int iReportArrayIndex = 0;
                        Double dblLokalSeiteneinzug = SeiteneinzugPlusMinusMillimeter / 10.0;

                        // Reuses the cached report; a changed last write time reloads the file and
                        // resets the base margin and last offset.
                        if (sListReports.Contains(ReportName))
                        {
                            iReportArrayIndex = sListReports.IndexOf(ReportName);
                            rpt = rptListReports[iReportArrayIndex];

                            if (File.GetLastWriteTime(ReportName) != dtListReports[iReportArrayIndex])
                            {
                                rpt.Load(ReportName);
                                dtListReports[iReportArrayIndex] = File.GetLastWriteTime(ReportName);
                                dblListSeiteneinzugOrig[iReportArrayIndex] = rpt.Pages[0].Margins.Left;
                                dblListSeiteneinzugLetzter[iReportArrayIndex] = 0;
                            }
                        }
                        else
                        {
                            // On first use the report is loaded and appended to all five lists at
                            // the same index.
                            rpt = new StiReport();
                            rpt.Load(ReportName);
                            sListReports.Add(ReportName);
                            rptListReports.Add(rpt);
                            dtListReports.Add(File.GetLastWriteTime(ReportName));
                            dblListSeiteneinzugOrig.Add(rpt.Pages[0].Margins.Left);
                            dblListSeiteneinzugLetzter.Add(0);
                            iReportArrayIndex = sListReports.IndexOf(ReportName);
                        }

                        // The margin becomes base plus offset, clamped at 0: base 1.0 with offset
                        // -1.5 gives 0, with 2.5 gives 3.5; an exception while setting it is
                        // swallowed.
                        if (dblLokalSeiteneinzug != dblListSeiteneinzugLetzter[iReportArrayIndex])
                        {
                            dblListSeiteneinzugLetzter[iReportArrayIndex] = dblLokalSeiteneinzug;
                            try
                            {
                                rpt.Pages[0].Margins.Left = dblListSeiteneinzugOrig[iReportArrayIndex] + dblLokalSeiteneinzug < 0 ? 0 : dblListSeiteneinzugOrig[iReportArrayIndex] + dblLokalSeiteneinzug;
                            }
                            catch
                            { }
                        }

                        // Mode a reads the live .BEW file, not a snapshot; because this Path then
                        // differs from the print thread's working copy, the thread resets the
                        // rendered state on its next job.
                        csv = (StiCsvSource)rpt.DataSources["BonRg"];

                        csv.Path = @"C:\mfserver\DRABELIO" + this.sWSNR + ".BEW";
                        // Windows-1252, the same encoding the print thread uses when rewriting
                        // working copies.
                        csv.CodePage = 1252;

                        PrinterSettings psA = new System.Drawing.Printing.PrinterSettings();
                        if (!string.IsNullOrEmpty(Druckername) && sListDrucker.Contains(Druckername)) psA.PrinterName = Druckername;

                        if (string.IsNullOrEmpty(psA.PrinterName))
                        {
                            bPrintJobInWork = false;
                            return 2;
                        }

                        // Renders without a dialog, then exports the rendered pages as plain text
                        // to FileName.
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Render(false);

                        if (_StiTxtExportSettings == null)
                        {
                            _StiTxtExportSettings = new StiTxtExportSettings();
                            _StiTxtExportSettings.KillSpaceLines = false;
                            _StiTxtExportSettings.DrawBorder = false;
                            _StiTxtExportSettings.PutFeedPageCode = false;
                        }

                        rpt.ExportDocument(StiExportFormat.Text, FileName, _StiTxtExportSettings);

                        bPrintJobInWork = false;
                        break;

                    // Same cache and margin handling as mode a, but the rendered report is shown
                    // in a preview.
                    case "b":
                        int iReportArrayIndexV = 0;
                        Double dblLokalSeiteneinzugV = SeiteneinzugPlusMinusMillimeter / 10.0;

                        if (sListReports.Contains(ReportName))
                        {
                            iReportArrayIndexV = sListReports.IndexOf(ReportName);
                            rpt = rptListReports[iReportArrayIndexV];

                            if (File.GetLastWriteTime(ReportName) != dtListReports[iReportArrayIndexV])
                            {
                                rpt.Load(ReportName);
                                dtListReports[iReportArrayIndexV] = File.GetLastWriteTime(ReportName);
                                dblListSeiteneinzugOrig[iReportArrayIndexV] = rpt.Pages[0].Margins.Left;
                                dblListSeiteneinzugLetzter[iReportArrayIndexV] = 0;
                            }
                        }
                        else
                        {
                            rpt = new StiReport();
                            rpt.Load(ReportName);
                            sListReports.Add(ReportName);
                            rptListReports.Add(rpt);
                            dtListReports.Add(File.GetLastWriteTime(ReportName));
                            dblListSeiteneinzugOrig.Add(rpt.Pages[0].Margins.Left);
                            dblListSeiteneinzugLetzter.Add(0);
                            iReportArrayIndexV = sListReports.IndexOf(ReportName);
                        }

                        if (dblLokalSeiteneinzugV != dblListSeiteneinzugLetzter[iReportArrayIndexV])
                        {
                            dblListSeiteneinzugLetzter[iReportArrayIndexV] = dblLokalSeiteneinzugV;
                            try
                            {
                                rpt.Pages[0].Margins.Left = dblListSeiteneinzugOrig[iReportArrayIndexV] + dblLokalSeiteneinzugV < 0 ? 0 : dblListSeiteneinzugOrig[iReportArrayIndexV] + dblLokalSeiteneinzugV;
                            } catch { }
                        }

                        csv = (StiCsvSource)rpt.DataSources["BonRg"];

                        csv.Path = @"C:\mfserver\DRABELIO" + this.sWSNR + ".BEW";
                        csv.CodePage = 1252;

                        PrinterSettings psV = new System.Drawing.Printing.PrinterSettings();
                        if (!string.IsNullOrEmpty(Druckername) && sListDrucker.Contains(Druckername)) psV.PrinterName = Druckername;

                        if (string.IsNullOrEmpty(psV.PrinterName))
                        {
                            bPrintJobInWork = false;
                            return 2;
                        }

                        // The print dialog is enabled and the chosen printer preselected for
                        // printing from the preview.
                        rpt.PrinterSettings.ShowDialog = true;
                        rpt.PrinterSettings.PrinterName = psV.PrinterName;
                        rpt.Render(false);
                        try
                        {
                            // A failed localization load is ignored so the preview still opens.
                            StiConfig.LoadLocalization("Localization\\de.xml");
                        }
                        catch
                        { }
                        rpt.Show();
                        break;

                    default:
                        break;
                }

                // Clears the flag for mode b and unknown modes, which do not clear it in their own
                // branch.
                bPrintJobInWork = false;
                return 0;
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed load, render or export, is logged under the
                // given date and returned as 3; the lock is then released in finally if it was
                // taken.
                log.Logfiles_write(clsKalog.enumTabellen.ReportDRABELIO, ex.Message, clsKalog.enumLogModus.Immer, KassendatumYYMMDD);
                bPrintJobInWork = false;
                return 3;
            }
            finally
            {
                if (bReportLock) Monitor.Exit(oReportLock);
            }
        }

        /// <summary>
        /// Loops forever on the background thread: polls every 100 ms while the queue is empty,
        /// otherwise prints the oldest row under oReportLock and removes that row and its snapshot
        /// whether printing succeeded or not.
        /// </summary>
        private void Drucken()
        {
            string sRpt;
            int iAnzahl = 0;
            int iDatasource;
            string sDatasource = string.Empty;
            string sDatasourceBEW = string.Empty;
            string sDatasourceBEW_Temp = string.Empty;
            string sKassendatumYYMMDD = string.Empty;
            double dblLokalSeiteneinzug = 0;
            int iReportArrayIndex;
            int iCount;
            int k;
            FileInfo fi;
            DataRow drJob;

            while (true)
            {
                if (tblPrint.Rows.Count == 0)
                {
                    Thread.Sleep(100);
                    continue;
                }

                // The row stays in the table while it prints, which keeps PrintJobsDone false; it
                // is removed in finally.
                lock (tblPrint) drJob = tblPrint.Rows[0];

                // The lock covers the whole try, catch and finally, so Ausgabe modes a and b wait
                // until this job is done and its row deleted.
                lock (oReportLock)
                try
                {
                    sDatasourceBEW = drJob["DS_Path"].ToString();
                    sRpt = drJob["rpt"].ToString();
                    sKassendatumYYMMDD = drJob["Kassendatum"].ToString();
                    dblLokalSeiteneinzug = Convert.ToDouble(drJob["Seiteneinzug"]);

                    // Same cache lookup as in Ausgabe; a new entry is last in the lists, hence
                    // Count - 1.
                    if (sListReports.Contains(sRpt))
                    {
                        iReportArrayIndex = sListReports.IndexOf(sRpt);
                        rpt = rptListReports[iReportArrayIndex];

                        if (File.GetLastWriteTime(sRpt) != dtListReports[iReportArrayIndex])
                        {
                            rpt.Load(sRpt);
                            dtListReports[iReportArrayIndex] = File.GetLastWriteTime(sRpt);
                            dblListSeiteneinzugOrig[iReportArrayIndex] = rpt.Pages[0].Margins.Left;
                            dblListSeiteneinzugLetzter[iReportArrayIndex] = 0;
                        }
                    }
                    else
                    {
                        rpt = new StiReport();
                        rpt.Load(sRpt);
                        sListReports.Add(sRpt);
                        rptListReports.Add(rpt);
                        dtListReports.Add(File.GetLastWriteTime(sRpt));
                        dblListSeiteneinzugOrig.Add(rpt.Pages[0].Margins.Left);
                        dblListSeiteneinzugLetzter.Add(0);
                        iReportArrayIndex = sListReports.Count - 1;
                    }

                    iAnzahl = (int)drJob["Anzahl"];
                    iDatasource = (int)drJob["DS_Index"];
                    sDatasource = "BonRg";
                    // The thread handles one job at a time, so one fixed x.BEW working copy
                    // suffices and the snapshot itself is never rewritten.
                    sDatasourceBEW_Temp = @"C:\mfserver\DRABELIO" + sWSNR + "x.BEW";
                    File.Copy(sDatasourceBEW, sDatasourceBEW_Temp, true);

                    // For DS_Index 1 the copy is read as Windows-1252, each search string is
                    // replaced in table order and the text is written back in the same encoding.
                    if ((int)drJob["DS_Index"] == 1)
                    {
                        string s = File.ReadAllText(sDatasourceBEW_Temp, Encoding.GetEncoding(1252));

                        for (int i = 0; i < this.sArraySonderzeichen.GetLength(0); i++)
                        {
                            s = s.Replace(this.sArraySonderzeichen[i, 0], this.sArraySonderzeichen[i, 1]);
                        }

                        File.WriteAllText(sDatasourceBEW_Temp, s, Encoding.GetEncoding(1252));
                    }

                    // A path different from x.BEW follows a fresh load or an Ausgabe call in mode
                    // a or b; that or a new offset resets the rendered state before rendering.
                    if (((StiCsvSource)rpt.DataSources[sDatasource]).Path != sDatasourceBEW_Temp || dblLokalSeiteneinzug != dblListSeiteneinzugLetzter[iReportArrayIndex])
                    {
                        rpt.ResetRenderedState();
                    }

                    ((StiCsvSource)rpt.DataSources[sDatasource]).Path = sDatasourceBEW_Temp;
                    ((StiCsvSource)rpt.DataSources[sDatasource]).CodePage = 1252;

                    // Same clamped margin rule as in Ausgabe.
                    if (dblLokalSeiteneinzug != dblListSeiteneinzugLetzter[iReportArrayIndex])
                    {
                        dblListSeiteneinzugLetzter[iReportArrayIndex] = dblLokalSeiteneinzug;
                        try
                        {
                            rpt.Pages[0].Margins.Left = dblListSeiteneinzugOrig[iReportArrayIndex] + dblLokalSeiteneinzug < 0 ? 0 : dblListSeiteneinzugOrig[iReportArrayIndex] + dblLokalSeiteneinzug;
                        } catch { }
                    }

                    rpt.PrinterSettings.ShowDialog = false;
                    rpt.Render(false);


                    // One Print call per copy in Anzahl, each followed by a log line; zero or a
                    // negative count prints nothing.
                    for (int i = 0; i < iAnzahl; i++)
                    {
                        rpt.Print(false, (PrinterSettings)drJob["printset"]);
                        try
                        {
                            string sLogString = DateTime.Now.ToString("dd.MM.yyyy, HH:mm:ss") + ": Drucker: " + ((PrinterSettings)drJob["printset"]).PrinterName + "; Report: " + sRpt + "; ";

                            // A blank first payment field in the first data row logs the job as a
                            // Bon with its number and every article row; otherwise only the
                            // Rechnungsnummer is logged.
                            if (string.IsNullOrEmpty(rpt.CompiledReport.DataSources[sDatasource].Rows[0]["Zahlungsaufstellung_Zahlungsart_1"].ToString().Trim()))
                            {
                                sLogString += "Bon-Nr: " + rpt.CompiledReport.DataSources[sDatasource].Rows[0]["Bonnummer"].ToString().TrimStart(chArrayNull) + "; ";
                                sLogString += "Artikel: ";

                                for (k = 0; k < rpt.CompiledReport.DataSources[sDatasource].Rows.Count; k++)
                                {
                                    // The quantity is added only when present, followed by the
                                    // article number without leading zeros and the trimmed name,
                                    // e.g. "2 x 123 Name, ".
                                    if (!string.IsNullOrEmpty(rpt.CompiledReport.DataSources[sDatasource].Rows[k]["MengeString"].ToString().Trim()))
                                        sLogString += rpt.CompiledReport.DataSources[sDatasource].Rows[k]["MengeString"] + " x ";

                                    sLogString += rpt.CompiledReport.DataSources[sDatasource].Rows[k]["ArtikelNummer"].ToString().TrimStart(chArrayNull) + " " + rpt.CompiledReport.DataSources[sDatasource].Rows[k]["ArtikelBezeichnung"].ToString().Trim() + ", ";
                                }

                                // Drops the trailing ", " after the last article.
                                sLogString = sLogString.Remove(sLogString.Length - 2);
                            }
                            else
                            {
                                sLogString += "Rg-Nr: " + rpt.CompiledReport.DataSources[sDatasource].Rows[0]["Rechnungsnummer"].ToString().TrimStart(chArrayNull);
                            }

                            // Above 50 MB the log is shifted: -2 is deleted, -1 becomes -2 and the
                            // current file becomes -1, so at most two old files are kept and the
                            // next write starts a new log.
                            if (File.Exists(sLogFile))
                            {
                                fi = new FileInfo(sLogFile);
                                if (fi.Length > 50 * 1024 * 1024) //50MB
                                {
                                    if (File.Exists(@"c:\mfserver\DRABELIO" + this.sWSNR + "-2.log")) File.Delete(@"c:\mfserver\DRABELIO" + this.sWSNR + "-2.log");
                                    if (File.Exists(@"c:\mfserver\DRABELIO" + this.sWSNR + "-1.log")) File.Move(@"c:\mfserver\DRABELIO" + this.sWSNR + "-1.log", @"c:\mfserver\DRABELIO" + this.sWSNR + "-2.log");
                                    File.Move(@"c:\mfserver\DRABELIO" + this.sWSNR + ".log", @"c:\mfserver\DRABELIO" + this.sWSNR + "-1.log");
                                }
                            }

                            iCount = 0;

                            // Tries to append up to 100 times with no delay; only the hundredth
                            // failure is written to the kalog log.
                            while (iCount < 100)
                            {

                                try
                                {
                                    this.sw = new StreamWriter(sLogFile, true, Encoding.GetEncoding(1252));
                                    this.sw.WriteLine(sLogString);
                                    this.sw.Close();
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    if (iCount == 99)
                                    {
                                        log.Logfiles_write(clsKalog.enumTabellen.ReportDRABELIO, "Schreibfehler " + this.sLogFile + " \n" + ex.Message, clsKalog.enumLogModus.Immer);
                                    }
                                }

                                iCount++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors while building or writing the log line are logged here and do
                            // not stop the remaining copies.
                            log.Logfiles_write(clsKalog.enumTabellen.ReportDRABELIO, "Schreibfehler " + sLogFile + " \n" + ex.Message, clsKalog.enumLogModus.Immer);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed job is logged under its Kassendatum and not retried; its row and
                    // snapshot are still removed below.
                    log.Logfiles_write(clsKalog.enumTabellen.ReportDRABELIO, "Fehler bei Druck: " + ex.Message, clsKalog.enumLogModus.Immer, sKassendatumYYMMDD);
                }
                finally
                {
                    // Delete on a row that was added but never accepted removes it from the table
                    // outright, which is what shortens the queue.
                    lock (tblPrint) drJob.Delete();
                    // Removes the timestamped snapshot; the x.BEW working copy stays and is
                    // overwritten by the next job.
                    File.Delete(sDatasourceBEW);
                }
            }
        }
    }
}
