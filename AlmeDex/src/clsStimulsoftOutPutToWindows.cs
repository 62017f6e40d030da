/*
 * Shows a report on screen through ReportDRABELIO.clsReportDRABELIO. OutPutToWindows takes report
 * name, selection formula, sign and count from the split data and passes them to Ausgabe. A
 * positive status or an exception is reported in a message box, and the working directory is
 * restored afterwards. ReadVbDruFile parses a per-workstation settings file into the static
 * fields.
 */
using AlmeDex;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace AlmeDex
{
    class clsStimulsoftOutPutToWindows
    {
        static int jobnum;
        static string reportname;
        static string title;
        static string SelectionFormula;
        static Int16 left;
        static Int16 top;
        static Int16 width;
        static Int16 height;
        static int style;
        
        static List<string> formulalist;

        public static void OutPutToWindows(string workstation, string data)
        {
            string appPath = Environment.CurrentDirectory;
            // Fields 0 to 3 are report name, selection formula, sign and number of printouts.
            // These index reads are outside the try, so data with fewer than four fields throws to
            // the caller.
            string[] tmp = clsHelpFunc.SplittStringData(data);
            string reportName = tmp[0].Trim();
            string selFormel = tmp[1].Trim();
            int anzahlAusdrucke = 0;

            // Example: sign - and count 2 give -2, and a count that is not a number gives 0
            // whatever the sign.
            if (Int32.TryParse(tmp[3].Trim(), out anzahlAusdrucke))
            {

                if (tmp[2].Trim() == "-")
                    anzahlAusdrucke *= (-1);
            }
            else
                anzahlAusdrucke = 0;

            // Report type 0 and the fixed arguments 1, B and an empty string are passed to Ausgabe
            // unchanged.
            int reportType = 0;
            try
            {              
                int status = 0;

                ReportDRABELIO.clsReportDRABELIO drabelio = new ReportDRABELIO.clsReportDRABELIO(workstation, clsVariablen.GetPathOfKasse(true));
                status = drabelio.Ausgabe(reportName, 1, "B", string.Empty, selFormel, reportType, clsVariablen.Kassendatum, anzahlAusdrucke);
                // Only a positive status is shown; 0 and negative values show nothing.
                if (status > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler bei der Ausgabe auf Bildschirm: Fehlernummer "+
                        status.ToString() + " Report: " + reportName);
                }

                // Restored on both paths to the directory saved on entry.
                Environment.CurrentDirectory = appPath;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Fehler bei der Ausgabe auf Bildschirm: " + ex.Message);
                Environment.CurrentDirectory = appPath;
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// Unlike ReadVbDruFile in clsCrwOutPutToWindows, this one matches every key, numeric ones
        /// included, with Contains and prepends the GetPathOfKasse(false) directory to the report
        /// name. Values come after the last '=', except selection formula and formulas, which take
        /// the text after the first '='. Example: ReportFileName=umsatz.rpt becomes that directory
        /// followed by umsatz.rpt.
        /// </summary>
        private static bool ReadVbDruFile(string workstation)
        {
            string datei = string.Empty;
            datei = clsVariablen.GetPathOfKasse(false) + "vbdru" + workstation + ".bew";
            title = string.Empty;
            SelectionFormula = string.Empty;
            if (System.IO.File.Exists(datei))
            {
                StreamReader sr = new StreamReader(datei, Encoding.GetEncoding(1252));
                string sLine = string.Empty;
                while ((sLine = sr.ReadLine()) != null)
                {
                    if (sLine.Contains("ReportFileName"))
                    {
                        reportname = clsVariablen.GetPathOfKasse(false) + sLine.Substring(sLine.LastIndexOf('=') + 1);
                    }
                    if (sLine.Contains("Title"))
                    {
                        title = sLine.Substring(sLine.LastIndexOf('=') + 1);
                    }
                    if (sLine.Contains("SelectionFormula"))
                    {
                        SelectionFormula = sLine.Substring(sLine.IndexOf('=') + 1);
                    }
                    // A line that contains Left anywhere, such as a formula, also goes to
                    // Int16.Parse, which throws unless the text after its last '=' is a number
                    // from -32768 to 32767.
                    if (sLine.Contains("Left"))
                    {
                        left = Int16.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.Contains("Top"))
                    {
                        top = Int16.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.Contains("Width"))
                    {
                        width = Int16.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.Contains("Height"))
                    {
                        height = Int16.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.Contains("Style"))
                    {
                        style = int.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.Contains("Formulas"))
                    {
                        formulalist.Add(sLine.Substring(sLine.IndexOf('=') + 1));
                    }
                }
                sr.Close();
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
