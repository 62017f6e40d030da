/*
 * Writes protocol lines for one workstation to two log files, one under a fixed local path and one
 * in the working directory, and records every message box it shows together with the user's
 * answer. All public overloads funnel into _Logfiles_write or one of the private _Show_MessageBox
 * variants. The dialog variants first set the shared program prefix with Tabelle_einstellen, log
 * the text, show the dialog and then log the returned DialogResult. Before each write, files over
 * 50 MB are renamed to a dated archive. The prefix, the register date and the last dialog result
 * live in fields, so successive calls on one instance share them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Pervasive.Data.SqlClient;
using BtLib;

namespace kalog
{
    public class clsKalog
    {
        /// <summary>
        /// Selects the prefix that Tabelle_einstellen puts in front of each log line. Each alias
        /// shares the integer of its target, so a switch on an alias reaches the target's case.
        /// Members with no case there, such as ArtikelMixAndMatch, kalock, Unbekannt or Fehler, get
        /// an empty prefix. A member without "=" takes the previous member's value plus one, even
        /// when that member is an alias. Unbekannt follows ausproto = Protokoll (50), so it is 51.
        /// A plain member added directly after an alias in the middle blocks would therefore reuse
        /// an existing value.
        /// </summary>
        public enum enumTabellen : int
        {
            Firmenstamm,
            EinstellungenArbeitsplatz,
            BelegNummern,
            Steuertabelle,
            Waehrungen,
            CheckDB,
            Artikel,
            ArtikelSchankzuordnung,
            ArtikelGruppen,
            ArtikelMixAndMatch,
            ArtikelPreisebenenBez,
            ArtikelKALK,
            ArtikelRezepturen,
            ArtikelStornoGruende,
            Warengruppen,
            Warenhauptgruppen,
            Bediener,
            Betriebe,
            Chipgruppen,
            Chipdetails,
            Gaestekartei,
            Gutscheine,
            InterneKonten,
            Karten,
            Kassabuch,
            Lager,
            Lieferanten,
            Reservierung,
            Tischgruppen,
            Zahlungsarten,
            Zimmer,
            ZimmerTisch,
            AuswProtokoll,
            AuswArtikelstatistik,
            AuswWarengruppenstatistik,
            AuswTischgruppenstatistik,
            AuswZahlungsaufstellung,
            AuswArbeitszeitauswertung,
            AuswSteuerauswertung,
            Bedienerabrechnung,
            Tagesabschluss,
            kahelp,
            kalock,
            ReportDRABELIO,
            Tischplan,
            Wareneingangsbuch,
            InventurDifferenzenListe,
            LagerkorrBestandAbspeichern,
            Bestellvorschlag,
            KARZ,
            Protokoll,
            // Namen, unter denen die Programme dieselben Tabellen protokollieren
            kafasql = Firmenstamm, KAFASQL = Firmenstamm, KAFA = Firmenstamm, iFirmenstamm = Firmenstamm,
            Arbeitsstation = EinstellungenArbeitsplatz, fap = EinstellungenArbeitsplatz,
            CreateTable = CheckDB, WAM1501 = CheckDB,
            OBROVIK = Artikel, obrovik = Artikel, ARTIKEL_I = Artikel, Artikelstamm = Artikel, Artikelpreise = Artikel, KAART = Artikel,
            WarenGrp = Warengruppen, kawgsql = Warengruppen, WgHaupt = Warenhauptgruppen,
            LORVORO = Bediener, BDSQL = Bediener,
            kacgsql = Chipgruppen, CANTEENCD_CDET_X = Chipdetails,
            GA = Gaestekartei, KAGASQL = Gaestekartei, kagasql = Gaestekartei, KAGASQLANREDEN = Gaestekartei, Kagatmp = Gaestekartei, gasqlke = Gaestekartei, kagastba = Gaestekartei,
            kagssql = Gutscheine, kags = Gutscheine,
            OBVARO = Karten, obvaro = Karten, KA = Karten, FORMOBVAROFARBEN = Karten,
            kalasql = Lager, dalnenor = Lieferanten, DALNENOR = Lieferanten,
            katgsql = Tischgruppen, KAZASQL = Zahlungsarten, kazasql = Zahlungsarten,
            KAZESTA = AuswArbeitszeitauswertung,
            KAHELP = kahelp, Kahelp = kahelp,
            tischplan = Tischplan, Plaene = Tischplan, AllgTischplanLog = Tischplan,
            SQLWarenEingang = Wareneingangsbuch, WESQL = Wareneingangsbuch, kawzsql = Wareneingangsbuch,
            zenlavio = Protokoll, zenlaviofilter = Protokoll, PROT_SQL = Protokoll, ausproto = Protokoll,
            // Protokolle ohne eigene Tabelle
            Unbekannt, get_unbekannt = Unbekannt, anywhere = Unbekannt, allgemein = Unbekannt, diverses = Unbekannt,
            None = Unbekannt, none = Unbekannt, OHNE = Unbekannt, ohneTab = Unbekannt, None_Spezial = Unbekannt,
            /// <summary>
            /// Fehler follows None_Spezial = Unbekannt (51) and becomes 52; Meldung follows
            /// ifsqlfehler = Fehler and becomes 53. These values are unrelated to
            /// enumLogModus.Fehler and enumLogModus.Meldung.
            /// </summary>
            Fehler, ErrorFile = Fehler, ifsqlfehler = Fehler, Meldung, Messages = Meldung, EXTERN_VCLMESSAGE = Meldung,
            Btrieve, BT_H = Btrieve, Bak, OldLog, KATLOGALL, KALOG_EXE, Kainf, PAD_AR, UPASTICHWORTE, _SERVER, De,
            FSQLEA, Kunden, Kunde = Kunden, Krechnung, Rechnung, Beleg, bonulohn, kapsuebsq, KAPR_BI1_REV1, T00_GENERAL,
            kaBDda, T_KAWEBASQL, AufAu, DataTable_01, KAERFASSUNG, TeldaNia, WE_Statistik, kartenstatistik,
            AnwGen, MAIN_X, hauserprg
        };

        /// <summary>
        /// Only four distinct values exist: Standard 0, Messagebox 1, MessageboxAntwort 2 and
        /// NotEnabled 3. Every other name is an alias of one of them, so a switch on the mode sees
        /// only these four.
        /// </summary>
        public enum enumLogModus : int
        {
            Standard,
            Messagebox,
            MessageboxAntwort,
            // Es wird nichts geschrieben
            NotEnabled, nichts = NotEnabled, write_no_to_log = NotEnabled,
            // Namen der Programme für eine normale Protokollzeile
            Std = Standard, Immer = Standard, Fehler = Standard, NOSQL = Standard, Programmverlauf = Standard, trace = Standard,
            print = Standard, MitUser = Standard, Information = Standard, Meldung = Standard, DESKTOP = Standard,
            logMeldungOffen = Standard, suppressDialogs = Standard
        };

        /// <summary>
        /// Workstation number built into both log file names and into the archive name used at
        /// rollover.
        /// </summary>
        private string sMyWSNR = string.Empty;
        /// <summary>
        /// Optional record; when it is set, every write re-reads the register date from it.
        /// </summary>
        private BtLib.Record _recKafa;
        /// <summary>
        /// Eight spaces match the width of a "dd.MM.yy" date, so the KD: column stays aligned until
        /// a date is known. Once set, the value persists, and later calls without a date reuse it.
        /// </summary>
        private string sKassendatum = string.Empty;
        private string sFileLokal = string.Empty;
        private string sFileKasse = string.Empty;
        /// <summary>
        /// Holds the local file first and the working-directory file second. Writes and size checks
        /// follow this order.
        /// </summary>
        private List<string> sFileList;
        /// <summary>
        /// Prefix chosen by Tabelle_einstellen. It persists between calls, and _Logfiles_write only
        /// changes it when told to.
        /// </summary>
        private string sProgramm = string.Empty;
        private string sMessageText;
        /// <summary>
        /// Last dialog answer. It is shared by every _Show_MessageBox variant and overwritten on
        /// each call.
        /// </summary>
        private DialogResult result;
        private string sWorkingDirectory;

        public clsKalog(string WSNR, string WorkingDir, BtLib.Record recKafa)
        {
            _recKafa = recKafa;
            Initialize(WSNR, WorkingDir);
        }

        public clsKalog(string WSNR, string WorkingDir)
        {
            Initialize(WSNR, WorkingDir);
        }

        /// <summary>
        /// Builds the two log file paths from the workstation number. With WSNR "03" and working
        /// directory W, the files are W\KALOG03.LOG and KALOG03.LOG under the fixed local folder. A
        /// null or empty directory falls back to the process's current directory.
        /// </summary>
        private void Initialize(string WSNR, string WorkingDir)
        {
            sMyWSNR = WSNR;
            if (String.IsNullOrEmpty(WorkingDir))
                sWorkingDirectory =
                    System.IO.Directory.GetCurrentDirectory();
            else
                sWorkingDirectory = WorkingDir;

            // Placeholder for a register date that is not yet known; see sKassendatum.
            sKassendatum = "        ";

            sFileKasse = sWorkingDirectory + "\\KALOG" + sMyWSNR + ".LOG";
            sFileLokal = "c:\\mfserver\\KALOG" + sMyWSNR + ".LOG";

            sFileList = new List<string>();
            sFileList.Add(sFileLokal);
            sFileList.Add(sFileKasse);
        }

        /// <summary>
        /// Maps a table value to the text placed before each message. Every prefix ends in a space
        /// so it joins the message text directly. Unlisted values clear the prefix to empty, so a
        /// previous table's prefix never leaks into the next line.
        /// </summary>
        private void Tabelle_einstellen(enumTabellen tab)
        {
            switch (tab)
            {
                case enumTabellen.Firmenstamm:
                    sProgramm = "FIRMENSTAMM ";
                    break;
                case enumTabellen.EinstellungenArbeitsplatz:
                    sProgramm = "EINSTELLUNGEN-ARBEITSPLATZ ";
                    break;
                case enumTabellen.BelegNummern:
                    sProgramm = "BELEGNUMMERN ";
                    break;
                case enumTabellen.Steuertabelle:
                    sProgramm = "STEUERTABELLE ";
                    break;
                case enumTabellen.Waehrungen:
                    sProgramm = "WAEHRUNGEN ";
                    break;
                case enumTabellen.CheckDB:
                    sProgramm = "CheckDatabase ";
                    break;
                // Artikelstamm
                case enumTabellen.Artikel:
                    sProgramm = "ARTIKELSTAMM ";
                    break;
                case enumTabellen.ArtikelSchankzuordnung:
                    sProgramm = "ARTIKELSCHANKZUORDNUNG ";
                    break;
                case enumTabellen.ArtikelGruppen:
                    sProgramm = "ARTIKELGRUPPEN ";
                    break;
                case enumTabellen.ArtikelKALK:
                    sProgramm = "ARTIKEL_KALK ";
                    break;
                case enumTabellen.Warengruppen:
                    sProgramm = "WARENGRUPPEN ";
                    break;
                case enumTabellen.Warenhauptgruppen:
                    sProgramm = "WARENHAUPTGRUPPEN ";
                    break;
                case enumTabellen.Bediener:
                    sProgramm = "BEDIENERSTAMM ";
                    break;
                case enumTabellen.Betriebe:
                    sProgramm = "BETRIEBE ";
                    break;
                case enumTabellen.Chipgruppen:
                    sProgramm = "CHIPGRUPPEN ";
                    break;
                case enumTabellen.Chipdetails:
                    sProgramm = "CHIPDETAILS ";
                    break;
                case enumTabellen.Gaestekartei:
                    sProgramm = "GAESTEKARTEI ";
                    break;
                case enumTabellen.InterneKonten:
                    sProgramm = "INTERNE_KONTEN ";
                    break;
                case enumTabellen.Karten:
                    sProgramm = "KARTEN ";
                    break;
                case enumTabellen.Kassabuch:
                    sProgramm = "KASSABUCH ";
                    break;
                case enumTabellen.Lager:
                    sProgramm = "LAGERSTAMM ";
                    break;
                case enumTabellen.Lieferanten:
                    sProgramm = "LIEFERANTENSTAMM ";
                    break;
                case enumTabellen.Reservierung:
                    sProgramm = "RESERVIERUNG ";
                    break;
                case enumTabellen.Tischgruppen:
                    sProgramm = "TISCHGRUPPEN ";
                    break;
                case enumTabellen.Zahlungsarten:
                    sProgramm = "ZAHLUNGSARTEN ";
                    break;
                case enumTabellen.Zimmer:
                    sProgramm = "ZIMMER ";
                    break;
                case enumTabellen.ZimmerTisch:
                    sProgramm = "ZIMMER_TISCH ";
                    break;
                case enumTabellen.AuswProtokoll:
                    sProgramm = "AUSW_PR ";
                    break;
                case enumTabellen.AuswArtikelstatistik:
                    sProgramm = "AUSW_AR ";
                    break;
                case enumTabellen.AuswWarengruppenstatistik:
                    sProgramm = "AUSW_WG ";
                    break;
                case enumTabellen.AuswTischgruppenstatistik:
                    sProgramm = "AUSW_TG ";
                    break;
                case enumTabellen.AuswZahlungsaufstellung:
                    sProgramm = "AUSW_ZA ";
                    break;
                case enumTabellen.AuswArbeitszeitauswertung:
                    sProgramm = "AUSW_ZE ";
                    break;
                case enumTabellen.AuswSteuerauswertung:
                    sProgramm = "AUSW_ST ";
                    break;
                case enumTabellen.Bedienerabrechnung:
                    sProgramm = "BED.ABR. ";
                    break;
                case enumTabellen.Tagesabschluss:
                    sProgramm = "TAGESABSCHLUSS ";
                    break;
                case enumTabellen.kahelp:
                    sProgramm = "KAHELP.DLL ";
                    break;
                case enumTabellen.Tischplan:
                    sProgramm = "TISCHPLAN ";
                    break;
                case enumTabellen.Wareneingangsbuch:
                    sProgramm = "WARENEINGANGSBUCH ";
                    break;
                case enumTabellen.InventurDifferenzenListe:
                    sProgramm = "INVENTURLISTE ";
                    break;
                case enumTabellen.LagerkorrBestandAbspeichern:
                    sProgramm = "LAGERKORR_BEST_ABSPEICHERN ";
                    break;
                case enumTabellen.Bestellvorschlag:
                    sProgramm = "BESTELLVORSCHLAG ";
                    break;
                case enumTabellen.ReportDRABELIO:
                    sProgramm = "ReportDRABELIO ";
                    break;
                case enumTabellen.KARZ:
                    sProgramm = "KARZSQL ";
                    break;
                case enumTabellen.Protokoll:
                    sProgramm = "Protokoll ";
                    break;
                default:
                    sProgramm = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Reads the company record under key "FA" and turns its fadatum field into "dd.MM.yy".
        /// PadLeft restores a leading zero lost from a numeric value: a five-digit value becomes
        /// six digits before yyMMdd parsing. A closed or missing record leaves the old date
        /// untouched. An unparsable field throws FormatException, and nothing here catches it, so
        /// the exception reaches the caller of the write.
        /// </summary>
        private void Refresh_Kassendatum()
        {
            if (_recKafa != null && _recKafa.IsOpen)
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(BtLib.Operation.SqlSelect);
                sKassendatum = DateTime.ParseExact(_recKafa["fadatum"].ToString().PadLeft(6, '0'), "yyMMdd", null).ToString("dd.MM.yy");
            }
        }

        /// <summary>
        /// Rolls over any log file larger than 52,428,800 bytes (50 × 1024 × 1024). The file is
        /// moved to KALOG&lt;WSNR&gt;-yyMMdd.log in its own directory, so a fresh file starts at
        /// the next write. An archive already present for today is deleted first, so a second
        /// rollover on the same day replaces the earlier archive. Errors are swallowed per file, so
        /// a locked file neither blocks the other file nor stops the write that follows.
        /// </summary>
        private void Logfiles_check_size()
        {
            foreach (string sFile in sFileList)
            {
                try
                {
                    if (File.Exists(sFile))
                    {
                        FileInfo oFileInfo = new FileInfo(sFile);
                        if (oFileInfo.Length > 50 * 1024 * 1024) // 50 MB
                        {
                            DateTime now = DateTime.Now;
                            string sNewFileName = oFileInfo.DirectoryName + "\\KALOG" + sMyWSNR + "-" + now.ToString("yyMMdd") + ".log";

                            if (File.Exists(sNewFileName))
                            {
                                File.Delete(sNewFileName);
                            }
                            File.Move(sFile, sNewFileName);
                        }
                    }
                }
                catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Plain Standard line, with a register date taken only from the record or from an earlier
        /// call.
        /// </summary>
        public void Logfiles_write(enumTabellen LogTab, string Logtext)
        {
            _Logfiles_write(LogTab, true, Logtext, enumLogModus.Standard, 0, string.Empty);
        }

        public void Logfiles_write(enumTabellen LogTab, string Logtext, enumLogModus modus)
        {
            _Logfiles_write(LogTab, true, Logtext, modus, 0, string.Empty);
        }

        /// <summary>
        /// KassendatumYYMMDD is used only when the instance has no record; an empty string keeps
        /// the current date.
        /// </summary>
        public void Logfiles_write(enumTabellen LogTab, string Logtext, enumLogModus modus, string KassendatumYYMMDD)
        {
            _Logfiles_write(LogTab, true, Logtext, modus, 0, KassendatumYYMMDD);
        }

        /// <summary>
        /// Timeout only affects the error dialog shown when a log file cannot be written.
        /// </summary>
        public void Logfiles_write(enumTabellen LogTab, string Logtext, enumLogModus modus, uint Timeout)
        {
            _Logfiles_write(LogTab, true, Logtext, modus, Timeout, string.Empty);
        }

        /// <summary>
        /// Core writer for every overload and dialog variant. TabelleEinstellen is false when the
        /// caller has already set sProgramm. Steps run in this order: mode check, size check,
        /// refresh of the register date, then one formatted line appended to each file in
        /// sFileList.
        /// </summary>
        private void _Logfiles_write(enumTabellen LogTab, bool TabelleEinstellen, string Logtext, enumLogModus modus, uint Timeout, string KassendatumYYMMDD)
        {
            // Returns before the size check, so a disabled mode touches no file at all.
            if (modus == enumLogModus.NotEnabled) return;

            if (TabelleEinstellen)
                Tabelle_einstellen(LogTab);

            //Restructure File Sizes
            Logfiles_check_size();

            string MessageText = Logtext;
            DateTime dt = DateTime.Now;
            string dts = string.Empty;
            string dtt = string.Empty;
            string lwtext = string.Empty;
            // The record takes priority over an explicit date argument; the argument is ignored
            // whenever a record was supplied.
            if (_recKafa != null)
            {
                Refresh_Kassendatum();
            }
            else
            {
                if (KassendatumYYMMDD != string.Empty)
                {
                    sKassendatum = DateTime.ParseExact(KassendatumYYMMDD.PadLeft(6, '0'), "yyMMdd", null).ToString("dd.MM.yy");
                }
            }
            // dt is captured once before the loop, so both files receive the same timestamp even
            // if the first write is slow.
            foreach (string sFile in sFileList)
            {
                dts = dt.ToString("dd.MM.yy");
                // "ff" gives hundredths of a second, for example 14:05:09,37.
                dtt = dt.ToString("HH:mm:ss,ff");
                // Line layout: "CD:" computer date, "KD:" register date, time, six spaces, then
                // the prefix and text. Messagebox inserts "Messagebox: " before the prefix;
                // MessageboxAntwort also adds "Antwort: " before the answer text.
                switch (modus)
                {
                    case clsKalog.enumLogModus.Standard:
                        lwtext = "CD:" + dts + " KD:" + sKassendatum + " " + dtt + "      " + sProgramm + MessageText;
                        break;
                    case clsKalog.enumLogModus.Messagebox:
                        lwtext = "CD:" + dts + " KD:" + sKassendatum + " " + dtt + "      Messagebox: " + sProgramm + MessageText;
                        break;
                    case clsKalog.enumLogModus.MessageboxAntwort:
                        lwtext = "CD:" + dts + " KD:" + sKassendatum + " " + dtt + "      Messagebox: " + sProgramm + "Antwort: " + MessageText;
                        break;
                }
                // Tries up to 100 times with no pause, to ride out a file briefly held by another
                // process. The first successful write leaves the loop.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        // Opens in append mode, which creates the file if it is missing, and
                        // encodes with code page 1252. Closing after each line releases the file
                        // for other writers.
                        StreamWriter sw = new StreamWriter(sFile, true, Encoding.GetEncoding(1252));
                        sw.WriteLine(lwtext);
                        sw.Close();
                        break;
                    }
                    catch
                    {
                        // The error dialog appears only after the hundredth failure, once per
                        // file, and the line for that file is lost.
                        if (i == 99)
                        {
                            sMessageText = "Schreibfehler Logbuch: " + sFile;
                            // A timeout of zero uses the standard dialog; any other value is
                            // passed to clsMessageBoxEx.
                            if (Timeout == 0)
                                MessageBox.Show(sMessageText, "", MessageBoxButtons.OK);
                            else
                                clsMessageBoxEx.Show(sMessageText, "", MessageBoxButtons.OK, Timeout);
                        }
                    }
                }
            }
        }

        public DialogResult Show_MessageBox(enumTabellen LogTab, string MessageText)
        {
            return _Show_MessageBox(LogTab, MessageText, MessageBoxButtons.OK, 0, 0, false);
        }

        public DialogResult Show_MessageBox(enumTabellen LogTab, string MessageText, MessageBoxButtons buttons)
        {
            return _Show_MessageBox(LogTab, MessageText, buttons, 0, 0, false);
        }

        public DialogResult Show_MessageBox(enumTabellen LogTab, string MessageText, MessageBoxButtons buttons, bool TopMost)
        {
            return _Show_MessageBox(LogTab, MessageText, buttons, 0, 0, TopMost);
        }

        public DialogResult Show_MessageBox(enumTabellen LogTab, string MessageText, MessageBoxButtons buttons, uint Timeout)
        {
            return _Show_MessageBox(LogTab, MessageText, buttons, 0, Timeout, false);
        }

        public DialogResult Show_MessageBox(enumTabellen LogTab, string MessageText, MessageBoxButtons buttons, uint defaultButton, uint Timeout)
        {
            return _Show_MessageBox(LogTab, MessageText, buttons, defaultButton, Timeout, false);
        }

        /// <summary>
        /// Logs the text as a Messagebox line, shows the dialog and then logs the answer as a
        /// MessageboxAntwort line. The answer line therefore follows the question in both files.
        /// The prefix is set once here, and both writes pass false so they keep it.
        /// </summary>
        private DialogResult _Show_MessageBox(enumTabellen LogTab, string MessageText, MessageBoxButtons buttons, uint defaultButton, uint Timeout, bool TopMost)
        {
            Tabelle_einstellen(LogTab);
            _Logfiles_write(LogTab, false, MessageText, clsKalog.enumLogModus.Messagebox, Timeout, string.Empty);

            // defaultButton 2 or 3 picks the second or third button. Zero, one or any other value
            // leaves the first button as default.
            MessageBoxDefaultButton mbdb = MessageBoxDefaultButton.Button1;
            if (defaultButton == 2)
                mbdb = MessageBoxDefaultButton.Button2;
            if (defaultButton == 3)
                mbdb = MessageBoxDefaultButton.Button3;

            // A nonzero timeout goes to clsMessageBoxEx and ignores TopMost. With no timeout,
            // TopMost uses a new top-most Form as owner so the dialog appears above other windows.
            if (Timeout == 0)
            {
                if (TopMost)
                {
                    result = MessageBox.Show(new Form() { TopMost = true }, MessageText, string.Empty, buttons, MessageBoxIcon.Asterisk, mbdb);
                }
                else
                result = MessageBox.Show(MessageText, string.Empty, buttons, MessageBoxIcon.Asterisk, mbdb);
            }
            else
                result = clsMessageBoxEx.Show(MessageText, string.Empty, buttons, MessageBoxIcon.Asterisk, mbdb, Timeout);
            // Records the answer by its enum name, for example "OK" or "Yes".
            _Logfiles_write(LogTab, false, result.ToString(), clsKalog.enumLogModus.MessageboxAntwort, Timeout, string.Empty);
            return result;
        }

        public DialogResult Show_MessageBox_Exception(enumTabellen LogTab, System.Exception ex)
        {
            return _Show_MessageBox_Exception(LogTab, ex, MessageBoxButtons.OK, 0);
        }

        public DialogResult Show_MessageBox_Exception(enumTabellen LogTab, System.Exception ex, MessageBoxButtons buttons)
        {
            return _Show_MessageBox_Exception(LogTab, ex, buttons, 0);
        }

        public DialogResult Show_MessageBox_Exception(enumTabellen LogTab, System.Exception ex, MessageBoxButtons buttons, uint Timeout)
        {
            return _Show_MessageBox_Exception(LogTab, ex, buttons, Timeout);
        }

        /// <summary>
        /// Shows an exception's message and stack trace and logs both around the dialog, in the
        /// same order as _Show_MessageBox. The "\n" and the line breaks inside the stack trace
        /// split the entry into several physical lines in the log. Only the first of those lines
        /// carries the date and time columns.
        /// </summary>
        private DialogResult _Show_MessageBox_Exception(enumTabellen LogTab, System.Exception ex, MessageBoxButtons buttons, uint Timeout)
        {
            Tabelle_einstellen(LogTab);
            sMessageText = "Exception: " + ex.Message + " \n" + ex.StackTrace;
            _Logfiles_write(LogTab, false, sMessageText, clsKalog.enumLogModus.Messagebox, Timeout, string.Empty);
            if (Timeout == 0)
                result = MessageBox.Show(sMessageText, "", buttons);
            else
                result = clsMessageBoxEx.Show(sMessageText, "", buttons, Timeout);
            _Logfiles_write(LogTab, false, result.ToString(), clsKalog.enumLogModus.MessageboxAntwort, Timeout, string.Empty);
            return result;
        }

        public DialogResult Show_MessageBox_PSQLException(enumTabellen LogTab, PsqlException pex)
        {
            return _Show_MessageBox_PSQLException(LogTab, pex, MessageBoxButtons.OK, 0);
        }

        public DialogResult Show_MessageBox_PSQLException(enumTabellen LogTab, PsqlException pex, MessageBoxButtons buttons)
        {
            return _Show_MessageBox_PSQLException(LogTab, pex, buttons, 0);
        }

        public DialogResult Show_MessageBox_PSQLException(enumTabellen LogTab, PsqlException pex, MessageBoxButtons buttons, uint Timeout)
        {
            return _Show_MessageBox_PSQLException(LogTab, pex, buttons, Timeout);
        }

        /// <summary>
        /// Same flow as the general exception dialog, with the PsqlException error number added
        /// after the type name.
        /// </summary>
        private DialogResult _Show_MessageBox_PSQLException(enumTabellen LogTab, PsqlException pex, MessageBoxButtons buttons, uint Timeout)
        {
            Tabelle_einstellen(LogTab);
            sMessageText = "PsqlException " + pex.Number.ToString() + ": " + pex.Message + " \n" + pex.StackTrace;
            _Logfiles_write(LogTab, false, sMessageText, clsKalog.enumLogModus.Messagebox, Timeout, string.Empty);
            if (Timeout == 0)
                result = MessageBox.Show(sMessageText, "", buttons);
            else
                result = clsMessageBoxEx.Show(sMessageText, "", buttons, Timeout);
            _Logfiles_write(LogTab, false, result.ToString(), clsKalog.enumLogModus.MessageboxAntwort, Timeout, string.Empty);
            return result;
        }

        public DialogResult Show_MessageBox_BtrieveException(enumTabellen LogTab, BtLib.Exception bex)
        {
            return _Show_MessageBox_BtrieveException(LogTab, bex, MessageBoxButtons.OK, 0);
        }

        public DialogResult Show_MessageBox_BtrieveException(enumTabellen LogTab, BtLib.Exception bex, MessageBoxButtons buttons)
        {
            return _Show_MessageBox_BtrieveException(LogTab, bex, buttons, 0);
        }

        public DialogResult Show_MessageBox_BtrieveException(enumTabellen LogTab, BtLib.Exception bex, MessageBoxButtons buttons, uint Timeout)
        {
            return _Show_MessageBox_BtrieveException(LogTab, bex, buttons, Timeout);
        }

        /// <summary>
        /// Same flow as the general exception dialog, with the BtLib error code added after the
        /// type name.
        /// </summary>
        private DialogResult _Show_MessageBox_BtrieveException(enumTabellen LogTab, BtLib.Exception bex, MessageBoxButtons buttons, uint Timeout)
        {
            Tabelle_einstellen(LogTab);
            sMessageText = "BtLib.Exception " + bex.ErrorCode.ToString() + ": " + bex.Message + " \n" + bex.StackTrace;
            _Logfiles_write(LogTab, false, sMessageText, clsKalog.enumLogModus.Messagebox, Timeout, string.Empty);
            if (Timeout == 0)
                result = MessageBox.Show(sMessageText, "", buttons);
            else
                result = clsMessageBoxEx.Show(sMessageText, "", buttons, Timeout);
            _Logfiles_write(LogTab, false, result.ToString(), clsKalog.enumLogModus.MessageboxAntwort, Timeout, string.Empty);
            return result;
        }
    }
}
