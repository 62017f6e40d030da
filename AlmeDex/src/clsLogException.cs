/*
 * Writes an error or message line to log files. The caller does this simply by constructing the
 * class, since every constructor builds the text and writes it at once. Each line gets a timestamp
 * prefix and is appended to a local log named after the workstation id. A second copy goes under
 * C:\MFSERVER when that directory exists. Unless e-mail is switched off, the same text is also
 * handed to a background thread for sending.
 */
using System;
using System.IO;
using System.Threading;
using Pervasive.Data.SqlClient;

namespace AlmeDex {
    internal class clsLogException {
        private bool isPsqlEx = false;
        private string ws = "000";
        private string message = String.Empty;
        private string datum = String.Empty;

        public clsLogException(Exception ex, string ws) {
            this.ws = ws;
            isPsqlEx = false;
            // The line holds the exception message followed by the stack trace, source and target
            // site, separated by spaces.
            message = CreateLogDatum() + String.Format("Exception: {0} \n\nStack: {1}", ex.Message, String.Concat(new object[] { ex.StackTrace, " ", ex.Source, " ", ex.TargetSite }));
            WriteIntoAsciiLog();
            WriteIntoLog();
        }

        /// <summary>
        /// Logs free text instead of an exception, with the same timestamp prefix.
        /// </summary>
        public clsLogException(string smessage, string ws) {
            this.ws = ws;
            isPsqlEx = false;
            message = CreateLogDatum() + smessage;
            WriteIntoAsciiLog();
            WriteIntoLog();
        }

        public clsLogException(PsqlException ex, string ws) {
            this.ws = ws;
            isPsqlEx = true;
            message = CreateLogDatum() + String.Format("Exception: {0} \n\nStack: {1}", ex.Message, String.Concat(new object[] { ex.StackTrace, " ", ex.Source, " ", ex.TargetSite }));
            WriteIntoAsciiLog();
            WriteIntoLog();
        }

        /// <summary>
        /// Builds the prefix "CD:dd.MM.yy KD:dd.MM.yy HH:mm:ss,fffPW:0 ", with the same current
        /// date in both date fields. For example, 9 h 5 min 3 s 7 ms gives "09:05:03,007". The
        /// trailing space separates the prefix from the text.
        /// </summary>
        private string CreateLogDatum() {
            DateTime jetzt = DateTime.Now;
            string jahr = String.Format("{0:D2}", jetzt.Year - 2000);
            string monat = String.Format("{0:D2}", jetzt.Month);
            string tag = String.Format("{0:D2}", jetzt.Day);
            string stunde = String.Format("{0:D2}", jetzt.Hour);
            string minute = String.Format("{0:D2}", jetzt.Minute);
            string sekunde = String.Format("{0:D2}", jetzt.Second);
            string millisekunde = String.Format("{0:D3}", jetzt.Millisecond);
            datum = "CD:" + tag + "." + monat + "." + jahr + " KD:" + tag + "." + monat + "." + jahr + " " + stunde + ":" + minute + ":" + sekunde + "," + millisekunde + "PW:0 ";
            return datum;
        }

        private void WriteIntoLog() {
            try {
            } catch {
            }
        }

        private void WriteIntoAsciiLog() {
            // With ws "001" the file names are "kalog001.log" under C:\mfserver and, for the local
            // log, in the current working directory.
            string serverLog = "c:\\mfserver\\kalog" + ws + ".log";
            string lokalLog = "kalog" + ws + ".log";
            if (File.Exists(serverLog)) {
                FileInfo serverInfo = new FileInfo(serverLog);
                // Files larger than 25,600,000 bytes are renamed with a date-and-time suffix, so
                // the append below starts a new file under the original name.
                if (serverInfo.Length > 25600000L) File.Move(serverLog, "c:\\mfserver\\kalog" + ws + "-" + DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.ToString("HH-mm-ss") + ".log");
            }
            if (File.Exists(lokalLog)) {
                FileInfo lokalInfo = new FileInfo(lokalLog);
                if (lokalInfo.Length > 25600000L) File.Move(lokalLog, "kalog" + ws + "-" + DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.ToString("HH-mm-ss") + ".log");
            }
            // File errors here are not caught and reach the code that constructed the object.
            using (StreamWriter writer = new StreamWriter(lokalLog, true)) {
                writer.WriteLine(message);
                writer.Close();
            }
            if (Directory.Exists("C:\\MFSERVER")) {
                using (StreamWriter writer = new StreamWriter(serverLog, true)) {
                    writer.WriteLine(message);
                    writer.Close();
                }
            }
            // Mailing runs on its own thread so the caller does not wait for it. Only a failure to
            // start that thread is caught, and it is written to the other log.
            if (clsVariablen.doNotSendEmail) return;
            try {
                ParameterizedThreadStart start = new ParameterizedThreadStart(WriteLog.SendErrorMail);
                Thread thread = new Thread(start);
                thread.Start(message);
            } catch (Exception ex) {
                WriteLog.WriteLogFileOM("Fehler beim Fehlersenden: " + ex.Message);
            }
        }
    }
}
