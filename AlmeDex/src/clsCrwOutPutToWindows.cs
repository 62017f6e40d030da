/*
 * Shows a report in a window through the print engine in crpe32.dll. OutPutToWindows first reads
 * report name, window title, selection formula, window position and size, style and formulas from
 * a per-workstation settings file into static fields. It then opens the engine and a print job,
 * applies the formulas and starts the job into a window. ReadVbDruFile clears title and selection
 * formula before each read, but other fields missing from a later file keep the values of an
 * earlier read. The engine and job stay open after OutPutToWindows; CloseEngine closes the last
 * job and the engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using AlmeDex;
using System.IO;

namespace AlmeDex
{
    class clsCrwOutPutToWindows
    {
        /// <summary>
        /// jobnum holds the handle of the last opened print job, which CloseEngine closes.
        /// </summary>
        static int jobnum;
        static string reportname;
        static string title;
        static string SelectionFormula;
        static Int16 left;
        static Int16 top;
        static Int16 width;
        static Int16 height;
        static int style;
        /// <summary>
        /// Set true once the engine and job are opened; CloseEngine does not reset it.
        /// </summary>
        public static Boolean engineIsOpen = false;
        static List<string> formulalist;
        

        /// <summary>
        /// Entry points of crpe32.dll; strings are marshalled with the default ANSI setting.
        /// </summary>
        [DllImport("crpe32.dll")]
        private static extern Int32 PEOpenEngine();
        [DllImport("crpe32.dll")]
        private static extern Int32 PECloseEngine();
        [DllImport("crpe32.dll")]
        private static extern int PEOpenPrintJob(string rptName);
        [DllImport("crpe32.dll")]
        private static extern bool PEOutputToWindow(int job, string title, Int16 left, Int16 top, Int16 width, Int16 height, int style, int hwnd);
        [DllImport("crpe32.dll")]
        private static extern int PEStartPrintJob(int job, Boolean wait);
        [DllImport("crpe32.dll")]
        private static extern int PEGetJobStatus(int job, int jobstatus);
        [DllImport("crpe32.dll")]
        private static extern Boolean PEClosePrintJob(int job);
        [DllImport("crpe32.dll")]
        private static extern Int16 PEGetErrorCode(int job);
        [DllImport("crpe32.dll")]
        private static extern int PESetSelectionFormula(int job, string selectionFormula);
        [DllImport("crpe32.dll")]
        private static extern int PESetFormula(int job, string formulanname, string formulastring);

        public static void OutPutToWindows(string workstation)
        {
            // A new list on each call, so formulas from an earlier call are not applied again.
            formulalist = new List<string>();
            // Saved so the working directory can be restored on both the normal and the exception
            // path.
            string appPath = Environment.CurrentDirectory;
            try
            {
                // Without a settings file nothing is opened and the working directory stays as it
                // was.
                if (!ReadVbDruFile(workstation))
                    return;
                // Hauptprogrammpfad festlegen sonst funktioniert das erneute lesen der kasse.ini später nicht richtig
                Environment.CurrentDirectory = clsVariablen.GetPathOfKasse(true);
                // The engine results are stored but do not change the flow; each step runs
                // regardless.
                int res = PEOpenEngine();
                jobnum = PEOpenPrintJob(reportname);
                engineIsOpen = true;
                int parentHandle = 0;
                PESetSelectionFormula(jobnum, SelectionFormula);
                bool resultat;
                int i;
                Int16 errorcode;
                // Each entry has the form name=text. Example: the file line Formulas=Total=Sum(x)
                // is stored as Total=Sum(x) and split here into name Total and text Sum(x). An
                // entry without '=' makes Substring throw, and the catch logs it and restores the
                // directory.
                foreach (string formula in formulalist)
                {
                    // Name der Formel
                    string formulaName = formula.Substring(0,formula.IndexOf('='));
                    string formulaText = formula.Substring(formula.IndexOf('=') +1);
                    PESetFormula(jobnum, formulaName, formulaText);
                }
                // Parent handle 0 is passed for the window.
                resultat = PEOutputToWindow(jobnum, title, left, top, width, height, style, parentHandle);
                // true makes the call wait for the job to finish before the status and error code
                // are read.
                res = PEStartPrintJob(jobnum, true);
                i = PEGetJobStatus(jobnum, 0);
                errorcode = PEGetErrorCode(jobnum);
                
                Environment.CurrentDirectory = appPath;
                // Sets renewBtrvAcess only when a btrvAccess instance exists.
                if (clsVariablen.btrvAccess != null)
                {
                    clsVariablen.renewBtrvAcess = true;
                }
                else
                    clsVariablen.renewBtrvAcess = false;


            }
            catch (Exception ex)
            {
                Environment.CurrentDirectory = appPath;
                clsLogException logex = new clsLogException(ex, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// Keys are found with Contains, not an exact match, so a line can set several fields. For
        /// example, "Title" also matches inside a longer key. The number keys Left, Top, Width,
        /// Height and Style count only at the start of a line, so a formula that names one is not
        /// read as a number. Most values take the text after the
        /// last '='. SelectionFormula and Formulas take the text after the first '=', so an '='
        /// inside the formula is kept. Int16.Parse throws on a value that is not a number or falls
        /// outside -32768..32767.
        /// </summary>
        private static bool ReadVbDruFile(string workstation)
        {
            string datei = string.Empty;
            // Example: workstation 3 reads vbdru3.bew from the directory returned by
            // GetPathOfKasse(false), using code page 1252.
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
                        reportname = sLine.Substring(sLine.LastIndexOf('=') + 1);
                    }
                    if (sLine.Contains("Title"))
                    {
                        title = sLine.Substring(sLine.LastIndexOf('=') + 1);
                    }
                    if (sLine.Contains("SelectionFormula"))
                    {
                        SelectionFormula = sLine.Substring(sLine.IndexOf('=') + 1);
                    }
                    if (sLine.StartsWith("Left"))
                    {
                        left = Int16.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.StartsWith("Top"))
                    {
                        top = Int16.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.StartsWith("Width"))
                    {
                        width = Int16.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.StartsWith("Height"))
                    {
                        height = Int16.Parse(sLine.Substring(sLine.LastIndexOf('=') + 1));
                    }
                    if (sLine.StartsWith("Style"))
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

        /// <summary>
        /// Closes the job from the last OutPutToWindows call and then the engine; the close results
        /// are not tested.
        /// </summary>
        public static void CloseEngine()
        {
            Boolean resultat = PEClosePrintJob(jobnum);
            PECloseEngine();
        }
    }
}
