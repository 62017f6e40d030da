/*
 * Static helpers for a Windows Forms client: raising another process's main window, reading Caps
 * Lock, typing keys into controls, converting code-page bytes, hundredth-unit amounts and
 * two-digit-year dates, and loading pipe-separated files into DataTables and hashtables published
 * on clsVariablen. Under Mono, SendKeysSend edits text boxes directly and passes list and grid
 * navigation to Blaettern. LoadArtikel, LoadKarten and LoadFarben build their data locally and
 * publish it only after the whole file has parsed. LoadZimmerToDataTable and LoadChipDetails
 * publish whatever they built, even after an error. LoadArtikelArButtons edits
 * clsVariablen.tabArtikel in place, so LoadArtikel must have set that table first. Most methods
 * catch their errors here and log them or show a message box.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Management;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;

namespace AlmeDex
{
    /// <summary>
    /// Summary description for clsHelpFunc.
    /// </summary>
    public class clsHelpFunc
    {
        /// <summary>
        /// Set only by the constructor; static methods cannot read an instance field, so none of
        /// the static helpers below touch it.
        /// </summary>
        private PelrivexKasseDevice _OD;
        // Funktion zum Setzen des aktuellen Fensters nach vorne - um das Label anzuzeigen
        [DllImport("User32.dll")]
        private static extern IntPtr SetForegroundWindow(IntPtr hWnd);
        [DllImport("User32.dll")]
        private static extern IntPtr ShowWindow(IntPtr hWnd,
       int nCmdShow);
        [DllImport("User32.dll")]
        private static extern IntPtr ShowWindowAsync(IntPtr hWnd,
       int nCmdShow);
        [DllImport("User32.dll")]
        private static extern IntPtr SetActiveWindow(IntPtr hWnd);

        /// <summary>
        /// These user32 imports are public, so other classes can call them directly through
        /// clsHelpFunc.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter,
            int x, int Y, int cx, int cy, int wFlags);
        [DllImport("user32.dll")]
        public static extern long AllowSetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern long LockSetForegroundWindow(long param);
        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, Boolean flag);
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string classname, string windowname);

        /// <summary>
        /// Internal, so other classes in the assembly can read key state as well; within this class
        /// it is called only on the Windows path, since Mono has no user32.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern short GetKeyState(int keyCode);

        // Unter Mono gibt es kein user32, und SendKeys schickt nur an das Fenster, das ein Fenstermanager aktiv meldet
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Looks first at processes named kassa, skipping any whose main window title contains the
        /// excluded text, and raises the first whose title contains the WSNR marker for ws. If
        /// kassa processes exist but none matches, nothing is raised and the kas fallback is not
        /// tried.
        /// </summary>
        public static void BringExternWindowToFront(string ws)
        {
            // Only a kassa window whose title contains "WSNR: " plus the workstation id is raised.
            // Windows with Galvonia in the title are skipped.
            string wsnr = "WSNR: " + ws;

            try
            {
                // GetProcessesByName matches the process name without the .exe extension and
                // returns an empty array when none is running, which is what sends control to the
                // kas branch.
                Process[] myProc = Process.GetProcessesByName("kassa");
                if (myProc.Length > 0)
                {
                    for (int i = 0; i < myProc.Length; i++)
                    {
                        // MainWindowTitle is empty for a process without a main window, so such a
                        // process passes this test but then fails the WSNR check below.
                        if (!myProc[i].MainWindowTitle.Trim().Contains("Galvonia"))
                        {
                            string title = myProc[i].MainWindowTitle;
                            if (title.Contains(wsnr))
                            {
                                Control ctrl = Form.FromHandle(myProc[i].MainWindowHandle);
                                // The window is repositioned in the Z order, shown and then given
                                // the foreground, in that order, and the method returns at once,
                                // so at most one window is raised per call.
                                IntPtr IPTop = SetWindowPos(myProc[i].MainWindowHandle, 0, 0, 0, 0, 0, 0x0043);
                                ShowWindow(myProc[i].MainWindowHandle, 1);
                                SetForegroundWindow(myProc[i].MainWindowHandle);
                                return;
                            }

                        }
                    }
                }
                else
                {
                    // The fallback process "kas" is searched only when no "kassa" process exists
                    // at all. It raises the first non-Galvonia window without checking the
                    // workstation.
                    myProc = Process.GetProcessesByName("kas");
                    if (myProc.Length > 0)
                    {
                        for (int i = 0; i < myProc.Length; i++)
                        {
                            if (!myProc[i].MainWindowTitle.Trim().Contains("Galvonia"))
                            {
                                string title = myProc[i].MainWindowTitle;
                                // The fallback only calls SetWindowPos, with a different flag
                                // value than the kassa path, and does not call ShowWindow or
                                // SetForegroundWindow.
                                IntPtr IPTop1 = SetWindowPos(myProc[i].MainWindowHandle, 0, 0, 0, 0, 0, 0x004B);
                                return;
                            }
                        }
                    }
                }
    
            }
            catch (Exception ex)
            {
                // Any exception while reading processes or calling user32 is shown to the user,
                // prefixed with the method name, rather than written to the log.
                MessageBox.Show("BringExternWindowToFront " + ex.Message);
            }
        }
        
     
        //Construktor
        public clsHelpFunc(PelrivexKasseDevice OD)
        {
            // Keeps the device passed in; nothing else in this class assigns the field.
            _OD = OD;
        }
 
        /// <summary>
        /// Under Mono the answer comes from Control.IsKeyLocked, otherwise from GetKeyState, with
        /// any nonzero state read as on. An exception is passed to clsLogException together with
        /// clsVariablen.Workstation, and the method then reports Caps Lock as off.
        /// </summary>
        public static bool GetCAPSLockStatus()
        {
            try
            {
                if (mono) return Control.IsKeyLocked(Keys.CapsLock);
                return GetKeyState(0x14) != 0;
            }
            catch (Exception ex)
            {
                clsLogException lExcept = new clsLogException(ex, clsVariablen.Workstation);
                return false;
            }
        }
        /// <summary>
        /// Tippt text in das Feld: unter Windows mit SendKeys an das Feld mit dem Fokus, unter Mono an
        /// die Einfügemarke des Felds ({BACKSPACE} löscht das Zeichen davor); in einer Liste oder Tabelle wählen
        /// unter Mono {UP}, {DOWN}, {PGUP}, {PGDN}, {HOME} und {END} die Zeile.
        /// </summary>
        public static void SendKeysSend(Control feld, string text)
        {
            // Focus comes first because SendKeys delivers keystrokes to the focused control, and
            // the Mono path works on the caret and selection of that same control.
            feld.Focus();
            TextBoxBase box = feld as TextBoxBase;
            // Under Mono, a control that is not a TextBoxBase goes to Blaettern, which handles
            // only a ListView or DataGridView. In a text box, any text other than {BACKSPACE},
            // including other brace key codes, is inserted literally and replaces the current
            // selection.
            if (!mono)
                SendKeys.Send(text);
            else if (box == null)
                Blaettern(feld, text);
            else if (text == "{BACKSPACE}")
            {
                // With no selection and the caret past the first character, the character before
                // the caret is selected so that clearing SelectedText deletes it. For example, in
                // abcd with the caret at 3 this selects c and leaves abd. An existing selection is
                // deleted as it is, and at position 0 with no selection nothing changes.
                if (box.SelectionLength == 0 && box.SelectionStart > 0) box.Select(box.SelectionStart - 1, 1);
                box.SelectedText = string.Empty;
            }
            else
                box.SelectedText = text;
        }
        /// <summary>
        /// Emulates navigation keys for Mono by working out a new row index and selecting that row
        /// directly, instead of sending a keystroke.
        /// </summary>
        private static void Blaettern(Control feld, string taste)
        {
            ListView liste = feld as ListView;
            DataGridView grid = feld as DataGridView;
            int anzahl = liste != null ? liste.Items.Count : grid.RowCount;
            // Returning on an empty control also guarantees that item 0, used by GetItemRect
            // below, exists.
            if (anzahl == 0) return;
            // The starting row is the grid's current cell row, or 0 if there is none. For a list
            // it is the focused item, else the first selected index, else 0.
            int zeile = grid != null ? (grid.CurrentCell != null ? grid.CurrentCell.RowIndex : 0) : liste.FocusedItem != null ? liste.FocusedItem.Index : liste.SelectedIndices.Count > 0 ? liste.SelectedIndices[0] : 0;
            // One page is the number of fully displayed grid rows. For a list it is the client
            // height divided by the first item's height, minus one, and never below 1; a list 200
            // pixels high with 20-pixel items pages by 9 rows.
            int seite = Math.Max(1, grid != null ? grid.DisplayedRowCount(false) : liste.ClientSize.Height / liste.GetItemRect(0).Height - 1);
            // Keys not in this chain leave the row unchanged, so the current row is simply
            // selected again.
            if (taste == "{UP}") zeile--;
            else if (taste == "{DOWN}") zeile++;
            else if (taste == "{PGUP}") zeile -= seite;
            else if (taste == "{PGDN}") zeile += seite;
            else if (taste == "{HOME}") zeile = 0;
            else if (taste == "{END}") zeile = anzahl - 1;
            // Clamping keeps the row between 0 and count minus 1, so movement stops at the edges.
            // With 30 rows, row 25 and a page of 9, {PGDN} gives 34, which is clamped to 29.
            zeile = Math.Max(0, Math.Min(anzahl - 1, zeile));
            if (grid != null)
            {
                // The grid keeps its current column, or uses column 0 when it has no current cell.
                grid.CurrentCell = grid.Rows[zeile].Cells[grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0];
                return;
            }
            ListViewItem item = liste.Items[zeile];
            // Clearing first leaves exactly one selected item even in a multi-select list.
            // Focusing the item makes the next call start from it, and EnsureVisible scrolls it
            // into view.
            liste.SelectedItems.Clear();
            item.Selected = true;
            item.Focused = true;
            item.EnsureVisible();
        }
        /// <summary>
        /// Decodes the bytes with code page 850; params lets callers pass single bytes, and values
        /// 0 to 127 decode as in ASCII.
        /// </summary>
        public static string ConvToString(params byte[] data)
        {
            return Encoding.GetEncoding(850).GetString(data);
        }
        public static string Conv(int isize)
        { // Konvertiert für Telnet in ANSI-Charset
            // The cast to byte keeps only the low eight bits in an unchecked context, so 65 gives
            // A and 321 also gives A.
            byte bsmall = (byte)isize;
            return Encoding.GetEncoding(850).GetString(new byte[] { bsmall });
        }
        /// <summary>
        /// Reads a whole-number amount in hundredths and returns it in units, rounded to two
        /// places: 1234 gives 12.34. Parsing uses the current culture, and null or unparsable text
        /// yields 0.
        /// </summary>
        public static double StrToDbl(string _value)
        {
            try
            {
                return Math.Round(double.Parse(_value) / 100, 2);
            }
            catch
            {
                return 0.00;
            }
        }
        public static string GetBedienerFormated4Digits(string text)
        {
            // Null or empty gives 0000; otherwise the number is padded to at least four digits, so
            // 9 gives 0009, 12345 stays 12345 and -9 gives -0009. Non-numeric text throws, because
            // there is no catch here.
            if (string.IsNullOrEmpty(text)) return "0000";
            else
                return string.Format("{0:D4}", int.Parse(text));
        }
        /// <summary>
        /// GetBedienerFormatedInteger
        /// create a string with int 4 digits 9 => 0009
        /// </summary>
        /// <param name="bed"></param>
        /// <returns></returns>
        public static string GetBedienerFormatedInteger(int bed)
        {
            // D4 sets only a minimum width, so numbers with more than four digits are written in
            // full.
            return string.Format("{0:D4}", bed);
        }

        /// <summary>
        /// Reads DDMMYY: characters 1 and 2 are the day, 3 and 4 the month, and 5 and 6 a year from
        /// 2000 to 2099. Text shorter than six characters, non-digits or an impossible date such as
        /// month 13 all return the current time, so callers cannot tell bad input from now.
        /// </summary>
        public static DateTime GetDateFromStringTTMMYY(string data)
        {
            try
            {
                int day = int.Parse(data.Substring(0, 2));
                int month = int.Parse(data.Substring(2, 2));
                int year = int.Parse(data.Substring(4, 2)) + 2000;
                return new DateTime(year, month, day);
            }
            catch
            {
                return DateTime.Now;
            }
        }
        
        /// <summary>
        /// Same parse as GetDateFromStringTTMMYY but in YYMMDD order; characters after the sixth
        /// are ignored, and a failure returns the current time.
        /// </summary>
        public static DateTime GetDateFromString(string data)
        {
            try
            {
                int year = int.Parse(data.Substring(0, 2)) + 2000;
                int month = int.Parse(data.Substring(2, 2));
                int day = int.Parse(data.Substring(4, 2));
                return new DateTime(year,month,day);
            }
            catch
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// YYMMDD like GetDateFromString, but a failure returns a fixed date in 1999. No successful
        /// parse can produce that date, since parsed years start at 2000, so callers can test for
        /// it.
        /// </summary>
        public static DateTime GetDateFromStringToDateTime(string data)
        {
            try
            {
                int year = int.Parse(data.Substring(0, 2)) + 2000;
                int month = int.Parse(data.Substring(2, 2));
                int day = int.Parse(data.Substring(4, 2));
                DateTime d = new DateTime(year, month, day);
                return d;
            }
            catch
            {
                return new DateTime(1999,01,01);
            }  
        }

        /// <summary>
        /// YYMMDD rendered with ToShortDateString in the current culture, or an empty string when
        /// the text is not a valid date; LoadZimmerToDataTable uses this for ankunft and abreise.
        /// </summary>
        public static string GetDateFromStringConToString(string data)
        {
            try
            {
                int year = int.Parse(data.Substring(0, 2)) + 2000;
                int month = int.Parse(data.Substring(2, 2));
                int day = int.Parse(data.Substring(4, 2));
                DateTime d =new DateTime(year,month,day);
                return d.ToShortDateString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes the date back as YYMMDD, the inverse of GetDateFromString for years 2000 to 2099;
        /// month and day are padded to two digits, so the ninth day gives 09. Years outside that
        /// range do not fit: 1999 yields -01 and 2100 yields 100.
        /// </summary>
        public static string GetDate(DateTime d)
        {
            int year = d.Year - 2000;
            int month = d.Month;
            int day = d.Day;
            return string.Format("{0:d2}", year) + string.Format("{0:d2}", month) + string.Format("{0:d2}", day); 
        }

        /// <summary>
        /// Decodes with code page 1252, the same encoding the file loaders below open their files
        /// with, whereas ConvToString uses 850.
        /// </summary>
        public static string ConvToString2(params byte[] data)
        {
            return Encoding.GetEncoding(1252).GetString(data);
        }

 
        /// <summary>
        /// Serializes obj with BinaryFormatter into a memory stream and returns its bytes. A
        /// SerializationException, as for a type not marked serializable, gives null. Other
        /// exceptions propagate, after finally has closed the stream.
        /// </summary>
        public static byte[] ObjectToByteArray(Object obj)
        {
            MemoryStream fs = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            FormatterConverter cv = new FormatterConverter();

            try
            {
                formatter.Serialize(fs, obj);
                return fs.ToArray();
            }
            catch (SerializationException)
            {
                return null;
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Queries Win32_Processor through WMI and adds every non-null property of every processor
        /// to lst as name and value text. Returns true only when the clock speed and core count
        /// last read show one core at no more than 3000 MHz. With no processor found both stay 0
        /// and the result is false. Any exception, including a missing value for either property,
        /// shows a message box and returns false.
        /// </summary>
        public static bool GetSystemInfo(ListView lst)
        {
            string wmiQuery = "Win32_OperatingSystem";
            int mhz = 0;
            int cores = 0;

            wmiQuery = "Win32_Processor";
            ManagementObjectSearcher searcher;
            int ccount = 0;
            ArrayList processorpeed = new ArrayList();

            try
            {
                searcher =
                  new ManagementObjectSearcher("SELECT * FROM " + wmiQuery);
                foreach (ManagementObject queryObj in searcher.Get()) 
                {
                    ccount++;
                    PropertyDataCollection props = queryObj.Properties;
                    foreach (PropertyData PropertyData in props)
                    {
                        // Names are compared in lower case, so the casing WMI reports does not
                        // matter; with several processors, later ones overwrite mhz and cores.
                        if (PropertyData.Name.ToLower() == "currentclockspeed")
                        {
                            mhz = int.Parse(PropertyData.Value.ToString());
                        }
                        if (PropertyData.Name.ToLower() == "numberofcores")
                        {
                            cores = int.Parse(PropertyData.Value.ToString());
                        }
                        if (PropertyData.Value != null)
                            lst.Items.Add(PropertyData.Name + " " + PropertyData.Value.ToString());
                    }
                }
                // The first test is contained in the second, so the outcome is the same as one
                // core at no more than 3000 MHz: 2400 MHz with one core returns true, and any
                // two-core processor returns false.
                if (mhz <= 1600 && cores == 1)
                {
                    return true;
                }
                else
                {
                    if (mhz <= 3000 && cores == 1)
                    {
                        return true;
                    }
                }
 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// Shows the dialog held in the device's KasseDaten and writes a short answer for
        /// workstation mkd.WS through WriteKasseFile. OK and Ignore write OK, Cancel and Abort
        /// write C, No and None write N, Retry writes R and Yes writes Y. Any other result writes
        /// nothing. Only the two OK cases are logged, and only when clsVariablen.isLoggingVelrera
        /// is set.
        /// </summary>
        public static void ShowMessageBox(PelrivexKasseDevice mkd)
        {
            switch (mkd.KasseDaten.Messageboxdaten.ShowMessageBox())
            {
                case (DialogResult.OK):
                    KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
                    if (clsVariablen.isLoggingVelrera) WriteLog.WriteLogFileOM("OK -> ShowMessageBox");
                    break;
                case (DialogResult.Cancel):
                    KassePelrivexFilePCOM.WriteKasseFile("C", mkd.WS);
                    break;
                case (DialogResult.Abort):
                    KassePelrivexFilePCOM.WriteKasseFile("C", mkd.WS);
                    break;
                case (DialogResult.Ignore):
                    KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
                    if (clsVariablen.isLoggingVelrera) WriteLog.WriteLogFileOM("OK -> ShowMessageBox -> Ignore");
                    break;
                case (DialogResult.No):
                    KassePelrivexFilePCOM.WriteKasseFile("N", mkd.WS);
                    break;
                case (DialogResult.None):
                    KassePelrivexFilePCOM.WriteKasseFile("N", mkd.WS);
                    break;
                case (DialogResult.Retry):
                    KassePelrivexFilePCOM.WriteKasseFile("R", mkd.WS);
                    break;
                case (DialogResult.Yes):
                    KassePelrivexFilePCOM.WriteKasseFile("Y", mkd.WS);
                    break;
                default:
                    break;
            }
        }
          
        /// <summary>
        /// Reads a pipe-separated file into a new Zimmer table with columns ganame, zimmer,
        /// ankunft, abreise and tinr. Finally runs even on the early return for a missing file, so
        /// clsVariablen.tabZimmer then becomes an empty table; after an error it holds the rows
        /// read so far. tabZimmerChanged is set in every case.
        /// </summary>
        public static void LoadZimmerToDataTable(string filename)
        {
            DataTable tab = new DataTable("Zimmer");
            tab.Columns.Add("ganame", typeof(string));
            tab.Columns.Add("zimmer", typeof(double));
            tab.Columns.Add("ankunft", typeof(string));
            tab.Columns.Add("abreise", typeof(string));
            tab.Columns.Add("tinr", typeof(string));
            StreamReader sr = null;

            try
            {
                if (!File.Exists(filename)) return;
                sr = new StreamReader(filename, Encoding.GetEncoding(1252));
                string buffer;
                while ((buffer = sr.ReadLine()) != null)
                {
                    string[] data = buffer.Split('|');
                    // Lines with more or fewer than five fields are skipped without logging.
                    if (data.Length != 5) continue;
 
                    string nachname = data[0].Trim();
                    
                    // With clsVariablen.schweiz set, commas in the zimmer field are replaced with
                    // dots, so 12,5 becomes 12.5 before TryParse reads it in the current culture.
                    if (clsVariablen.schweiz)
                    {
                        if (data[1].Contains(","))
                        {
                            data[1] = data[1].Replace(",",".");
                        }
                    }
                    double zimmer = 0;
                    // An unparsable zimmer value is stored as 0; the line is still kept.
                    if (!double.TryParse(data[1].Trim(), out zimmer))
                    {
                        zimmer = 0;
                    }
                    // Invalid YYMMDD text becomes an empty string here, through
                    // GetDateFromStringConToString.
                    string ankunft = GetDateFromStringConToString(data[2].Trim());
                    string abreise = GetDateFromStringConToString(data[3].Trim());
                    int tinri;
                    // tinr also stays empty when field five is not an Int32.
                    string tinr = string.Empty;
                    if (Int32.TryParse(data[4].Trim(), out tinri))
                    {
                        // Only a numeric tinr is kept, with leading zeros stripped.
                        // For example, "00120" becomes "120". A value that is all zeros becomes
                        // empty.
                        if (tinri != 0)
                            tinr = tinri.ToString();
                    }
                    DataRow dr = tab.NewRow();
                    dr["ganame"] = nachname;
                    dr["zimmer"] = zimmer;
                    dr["ankunft"] = ankunft;
                    dr["abreise"] = abreise;
                    dr["tinr"] = tinr;
 
                    tab.Rows.Add(dr);
                }
                sr.Close();
            }
            catch (IOException)
            {
                // The reader is closed here and again in finally; calling Close on a StreamReader
                // more than once is harmless.
                if (sr != null) sr.Close();
            }
            catch (Exception ex)
            {
                if (sr != null) sr.Close();
                // Only non-IO errors are logged; an IOException just closes the reader.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "LoadZimmerToData", ex.Message, "clsHelpFunc"));
 
            }
            finally
            {
                if (sr != null) sr.Close();
                clsVariablen.tabZimmer = tab;
                clsVariablen.tabZimmerChanged = true;
            }
 
 
 
        }

        /// <summary>
        /// Replaces every row of one sparte in clsVariablen.tabArtikel with the lines of a file.
        /// Matching rows are collected first and removed afterwards, so the Rows collection is not
        /// changed while it is being enumerated. The removal happens before the file check, so a
        /// missing file leaves that sparte with no rows. New rows take their sparte from field 1 of
        /// each line, not from the parameter, and need the columns LoadArtikel gives tabArtikel.
        /// </summary>
        public static void LoadArtikelArButtons(string filename,string sparte)
        {
            Hashtable hash = new Hashtable();
            int index = 0;
            int reccount = 0;  // nur für Fehlerbehandlung
            List<DataRow> lstDataRows = new List<DataRow>();
            foreach (DataRow row in clsVariablen.tabArtikel.Rows)
            {
                if (row["sparte"].ToString() == sparte) lstDataRows.Add(row);
            }
            foreach (DataRow row in lstDataRows)
            {
                clsVariablen.tabArtikel.Rows.Remove(row);
            }
 
                string arpath = filename;
            
            
            if (!File.Exists(arpath)) return;

            string bufferline = string.Empty;
            try
            {
                using (StreamReader sr = new StreamReader(arpath, Encoding.GetEncoding(1252)))
                {
                    string buffer = string.Empty;
                    while ((buffer = sr.ReadLine()) != null)
                    {
                        bufferline = buffer;
                        // Each line needs at least 20 fields, numbered 0 to 19. A shorter line
                        // throws, is logged with its text and stops the load, and the rows added
                        // before it remain.
                        string[] info = buffer.Split('|');
                        DataRow dr = clsVariablen.tabArtikel.NewRow();
                        dr["art"] = info[0].Trim();
                        dr["sparte"] = info[1].Trim();
                        dr["arnr"] = info[2].Trim();
                        // Ampersands are doubled so that a Windows Forms control showing arbez
                        // displays a literal & rather than treating it as a mnemonic prefix; A&B
                        // is stored as A&&B.
                        if (info[3].ToLower().Contains("&"))
                        {
                            info[3] = info[3].Replace("&", "&&");
                        }
                        dr["arbez"] = info[3].Trim();
                        // An empty arzeile2 or arzeile3 field becomes 0; a non-empty one must be
                        // an integer.
                        if (!(String.IsNullOrEmpty(info[4].Trim())))
                            dr["arzeile2"] = int.Parse(info[4].Trim());
                        else
                            dr["arzeile2"] = 0;
                        if (!(String.IsNullOrEmpty(info[5].Trim())))
                            dr["arzeile3"] = int.Parse(info[5].Trim());
                        else
                            dr["arzeile3"] = 0;
                        dr["farbe"] = int.Parse(info[6].Trim());
                        // Prices arrive in hundredths and are divided by 100 without rounding, so
                        // 1250 becomes 12.5; the nine price levels come from fields 7 to 15.
                        dr["preis1"] = (double)double.Parse(info[7].Trim()) / 100;
                        dr["preis2"] = (double)double.Parse(info[8].Trim()) / 100;
                        dr["preis3"] = (double)double.Parse(info[9].Trim()) / 100;
                        dr["preis4"] = (double)double.Parse(info[10].Trim()) / 100;
                        dr["preis5"] = (double)double.Parse(info[11].Trim()) / 100;
                        dr["preis6"] = (double)double.Parse(info[12].Trim()) / 100;
                        dr["preis7"] = (double)double.Parse(info[13].Trim()) / 100;
                        dr["preis8"] = (double)double.Parse(info[14].Trim()) / 100;
                        dr["preis9"] = (double)double.Parse(info[15].Trim()) / 100;
                        dr["einheit"] = info[16].Trim();
                        dr["aranz"] = int.Parse(info[17].Trim());
                        dr["pgmsort"] = int.Parse(info[18].Trim());
                        dr["pgm"] = int.Parse(info[19].Trim());
                        // index restarts at 0 for this file, so these rows are numbered
                        // independently of the index values LoadArtikel gave the rows that remain.
                        dr["index"] = index;
                        clsVariablen.tabArtikel.Rows.Add(dr);
                        index++;
                    }
                    if (sr != null) sr.Close();
                }
            }
            catch (IOException eio)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(eio, "LoadArtikelArButtons", "IO-Exception ", "clsHelpFunc "));
            }
            catch (Exception ex)
            {
                // reccount stays 0 in this method, so the logged bufferline text is what
                // identifies the failing line.
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "LoadArtikel ArButtons Fehler bei Datensatz: " + bufferline + " Position: " + reccount.ToString() + " ->Fehler:", ex.Message, "clsHelpFunc"));
            }
        }
        /// <summary>
        /// loadArtikel load the artikel for buttons and search
        /// </summary>
        /// <param name="filename">arstatus.fil</param>
        /// <returns></returns>
         public static bool LoadArtikel(string filename)
        {
             // Builds two tables from one file. tabsearch holds every line with numeric prices and
             // its file position, and becomes clsVariablen.tabArtikel. tab holds display rows with
             // formatted price text and becomes clsVariablen.tabArtikelSuche. Both are assigned
             // only after the whole file is read, so a missing file or any error returns false and
             // keeps the previous tables. isArtikelChanged and a new empty lGaengeListe are set
             // first, so they change even when loading fails.
             clsVariablen.isArtikelChanged = true;
            Hashtable hash = new Hashtable();
            clsVariablen.lGaengeListe = new List<string>();
            int index = 0;
            int reccount = 0;  // nur für Fehlerbehandlung

            DataTable tab = new DataTable("Artikel");
            DataTable tabsearch = new DataTable("Artikel");

            tabsearch.Columns.Add("art", typeof(string));
            tabsearch.Columns.Add("sparte", typeof(string));
            tabsearch.Columns.Add("arnr", typeof(string));
            tabsearch.Columns.Add("arbez", typeof(string));
            tabsearch.Columns.Add("arzeile2", typeof(int));
            tabsearch.Columns.Add("arzeile3", typeof(int));
            tabsearch.Columns.Add("farbe", typeof(int));
            tabsearch.Columns.Add("preis1", typeof(double));
            tabsearch.Columns.Add("preis2", typeof(double));
            tabsearch.Columns.Add("preis3", typeof(double));
            tabsearch.Columns.Add("preis4", typeof(double));
            tabsearch.Columns.Add("preis5", typeof(double));
            tabsearch.Columns.Add("preis6", typeof(double));
            tabsearch.Columns.Add("preis7", typeof(double));
            tabsearch.Columns.Add("preis8", typeof(double));
            tabsearch.Columns.Add("preis9", typeof(double));
            tabsearch.Columns.Add("einheit", typeof(string));
            tabsearch.Columns.Add("aranz", typeof(int));
            tabsearch.Columns.Add("index", typeof(int));
            tabsearch.Columns.Add("pgmsort", typeof(int));
            tabsearch.Columns.Add("pgm", typeof(int));

            tab.Columns.Add("art", typeof(string));
            tab.Columns.Add("arnr", typeof(int));
            tab.Columns.Add("arbez", typeof(string));
            tab.Columns.Add("preis1", typeof(string));
            tab.Columns.Add("preis2", typeof(string));
            tab.Columns.Add("preis3", typeof(string));
            tab.Columns.Add("preis4", typeof(string));
            tab.Columns.Add("preis5", typeof(string));
            tab.Columns.Add("preis6", typeof(string));
            tab.Columns.Add("preis7", typeof(string));
            tab.Columns.Add("preis8", typeof(string));
            tab.Columns.Add("preis9", typeof(string));
            tab.Columns.Add("aranz", typeof(int));
            tab.Columns.Add("arbeil", typeof(int));

            string arpath = filename;

            if (!File.Exists(arpath)) return(false);
 
                string bufferline = string.Empty;
            FileInfo f = new FileInfo(filename);

            try
            {
                using (StreamReader sr = new StreamReader(arpath, Encoding.GetEncoding(1252)))
                {
                    string buffer = string.Empty;
                    while ((buffer = sr.ReadLine()) != null)
                    {
                        bufferline = buffer;
                        // reccount marks the step reached within the current line, so the error
                        // log can name where parsing stopped; it restarts at 1 on each line.
                        reccount = 1;
                        string[] info = buffer.Split('|');
                        reccount = 2;
                        DataRow dr = tabsearch.NewRow();
                        reccount = 3;
                        dr["art"] = info[0].Trim();
                        reccount = 4;
                        dr["sparte"] = info[1].Trim();
                        reccount = 5;
                        dr["arnr"] = info[2].Trim();
                        reccount = 6;
                        if (info[3].ToLower().Contains("&"))
                        {
                            info[3] = info[3].Replace("&", "&&");
                        }
                        dr["arbez"] = info[3].Trim();
                        reccount = 7;
                        if (!(String.IsNullOrEmpty(info[4].Trim())))
                            dr["arzeile2"] = int.Parse(info[4].Trim());
                        else
                            dr["arzeile2"] = 0;
                        reccount = 8;
                        if (!(String.IsNullOrEmpty(info[5].Trim())))
                            dr["arzeile3"] = int.Parse(info[5].Trim());
                        else
                            dr["arzeile3"] = 0;
                        reccount = 9;
                        dr["farbe"] = int.Parse(info[6].Trim());
                        reccount = 10;
                        dr["preis1"] = (double)double.Parse(info[7].Trim()) / 100;
                        reccount = 11;
                        dr["preis2"] = (double)double.Parse(info[8].Trim()) / 100;
                        reccount = 12;
                        dr["preis3"] = (double)double.Parse(info[9].Trim()) / 100;
                        reccount = 13;
                        dr["preis4"] = (double)double.Parse(info[10].Trim()) / 100;
                        reccount = 14;
                        dr["preis5"] = (double)double.Parse(info[11].Trim()) / 100;
                        reccount = 15;
                        dr["preis6"] = (double)double.Parse(info[12].Trim()) / 100;
                        reccount = 16;
                        dr["preis7"] = (double)double.Parse(info[13].Trim()) / 100;
                        reccount = 17;
                        dr["preis8"] = (double)double.Parse(info[14].Trim()) / 100;
                        reccount = 18;
                        dr["preis9"] = (double)double.Parse(info[15].Trim()) / 100;
                        reccount = 19;
                        dr["einheit"] = info[16].Trim();
                        reccount = 20;
                        dr["aranz"] = int.Parse(info[17].Trim());
                        // pgmsort and pgm share step 20 with aranz, so a parse failure in any of
                        // fields 17 to 19 is logged as position 20.
                        dr["pgmsort"] = int.Parse(info[18].Trim());
                        dr["pgm"] = int.Parse(info[19].Trim());
                        reccount = 21;

                        DataRow drsearch = tab.NewRow();
                        reccount = 22;
                        bool ismoref = false;
 
                        // hash maps each article number to the art of its first line. ismoref is
                        // set when the number was seen before with a different art. So for lines A
                        // 100, B 100 and A 100 the first two get a search row and the third does
                        // not, while every further B 100 line gets one too.
                        if (hash.Contains(info[2].Trim()))
                        {
                            string existentart = hash[info[2].Trim()].ToString();
                            if (existentart != info[0].Trim())
                                ismoref = true;
                        } 
                        if (!hash.Contains(info[2].Trim()) | ismoref)
                        {
                            bool show = true;
                            // When BetriebsnummerPruefenArtikelsuche is set, the character of
                            // field 20 at position Betriebsnummer, counting from 1, is checked,
                            // and a 0 hides the article from the search table. For example,
                            // Betriebsnummer 3 and field 1101 give show false. A field too short
                            // for that position throws and fails the whole load.
                            if (clsVariablen.BetriebsnummerPruefenArtikelsuche)
                            {
                                char[] bnr = info[20].ToCharArray();
                                if (bnr[clsVariablen.Betriebsnummer - 1] == '0')
                                {
                                    show = false;
                                }
                            }
                            reccount = 23;
                            drsearch["art"] = info[0].Trim();
                            reccount = 24;
                            // The article number must parse as an integer here, although
                            // tabArtikel keeps it as text; a non-numeric number on a line that
                            // reaches this branch fails the whole load.
                            drsearch["arnr"] = int.Parse(info[2].Trim());
                            int numberint = int.Parse(info[2].Trim());
                            reccount = 25;
                            drsearch["arbez"] = info[3].Trim();
                            reccount = 26;
                            // Only the first line of an article number is hashed, and if that
                            // number lies from 9900 to 9999 its raw line is added to lGaengeListe
                            // once; later lines with another art do not add to the list.
                            if (!hash.Contains(info[2].Trim()))
                            {
                                if (numberint >= 9900 && numberint < 10000)
                                {
                                    clsVariablen.lGaengeListe.Add(buffer);
                                }
                                hash.Add(info[2].Trim(), info[0].Trim());
                            }
                            reccount = 27;
                            // A price of zero shows as an empty cell, and non-numeric price text
                            // throws, which fails the whole load.
                            drsearch["preis1"] = GetFormatedDouble2OrEmptyString(info[7]);
                            reccount = 28;
                            drsearch["preis2"] = GetFormatedDouble2OrEmptyString(info[8]);
                            reccount = 29;
                            drsearch["preis3"] = GetFormatedDouble2OrEmptyString(info[9]);
                            reccount = 30;
                            drsearch["preis4"] = GetFormatedDouble2OrEmptyString(info[10]);
                            reccount = 31;
                            drsearch["preis5"] = GetFormatedDouble2OrEmptyString(info[11]);
                            reccount = 32;
                            drsearch["preis6"] = GetFormatedDouble2OrEmptyString(info[12]);
                            reccount = 33;
                            drsearch["preis7"] = GetFormatedDouble2OrEmptyString(info[13]);
                            reccount = 34;
                            drsearch["preis8"] = GetFormatedDouble2OrEmptyString(info[14]);
                            reccount = 35;
                            drsearch["preis9"] = GetFormatedDouble2OrEmptyString(info[15]);
                            reccount = 36;
                            drsearch["aranz"] = int.Parse(info[17].Trim());
                            reccount = 37;
                            // arbeil is filled only for lines of exactly 22 fields; otherwise it
                            // stays DBNull.
                            if (info.Length == 22) drsearch["arbeil"] = int.Parse(info[21].Trim());
                            // A hidden article has still been hashed above, so a later line with
                            // the same number and art does not add it either.
                            if (show)
                                tab.Rows.Add(drsearch);
                            reccount = 38;
                        }
                        // index is the zero-based line number in the file, stored on every
                        // tabArtikel row whether or not a search row was made.
                        dr["index"] = index;
                        reccount = 39;
                        tabsearch.Rows.Add(dr);
                        reccount = 40;
                        index++;
                    }
                    if (sr != null) sr.Close();
                }
                clsVariablen.tabArtikel = tabsearch;
                clsVariablen.tabArtikelSuche = tab;
                return(true);
            }
            catch (IOException eio)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(eio, "LoadArtikel", "IO-Exception ", "clsHelpFunc "));
                return (false);
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs( ex , "LoadArtikel Fehler bei Datensatz: " + bufferline + " Position: " + reccount.ToString() + " ->Fehler:",ex.Message , "clsHelpFunc"));
                return (false);
            }
        }
       
       /// <summary>
       /// Reads color. plus the workstation from clsVariablen.GetPath. For each line containing
       /// Main= or Little=, the integer after the last = is passed to Color.FromArgb as a packed
       /// ARGB value and stored in clsVariablen.FormBackColor, so the last such line wins. Returns
       /// true when the file exists and was read, and false when it is missing. A parse error is
       /// logged and returns false, leaving any colour already set.
       /// </summary>
       public static bool GetColorFromFile()
        {
            try
            {
                string filename = clsVariablen.GetPath + "color." + clsVariablen.Workstation;
                if (File.Exists(filename))
                {
                    string buffer = string.Empty;
                    StreamReader sr = new System.IO.StreamReader(filename);
                    while ((buffer = sr.ReadLine()) != null)
                    {
                        if (buffer.Contains("Main="))
                        {
                            int color = int.Parse(buffer.Substring(buffer.LastIndexOf('=') + 1));
                            System.Drawing.Color c = System.Drawing.Color.FromArgb(color);
                            clsVariablen.FormBackColor = c;
                        }
                        if (buffer.Contains("Little="))
                        {
                            int color = int.Parse(buffer.Substring(buffer.LastIndexOf('=') + 1));
                            System.Drawing.Color c = System.Drawing.Color.FromArgb(color);
                            clsVariablen.FormBackColor = c;
                        }

                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "LoadKarten", ex.Message, "clsHelpFunc"));
                return false;
            }
        }
       /// <summary>
       /// Copies the rows returned by clsVariablen.btrvAccess.GetKacd into a new Chipdetails table,
       /// converting cdnr to long and the other columns to text. GetKacd runs outside the try, so
       /// its exceptions reach the caller. When btrvAccess or its result is null, an empty table is
       /// published. Finally assigns tabChipDetails even after a row fails to convert, leaving only
       /// the rows before it.
       /// </summary>
       public static void LoadChipDetails()
       {
           StreamReader sr = null;
           DataTable tab = new DataTable("Chipdetails");
           DataTable tabchips = null;
           tab.Columns.Add("chipnr", typeof(long));
           tab.Columns.Add("name", typeof(string));
           tab.Columns.Add("persnr", typeof(string));
           tab.Columns.Add("gesperrt", typeof(string));
           tab.Columns.Add("abbuchen", typeof(string));
           if (clsVariablen.btrvAccess != null)
           {
               tabchips = clsVariablen.btrvAccess.GetKacd(0L, false);
           }
           try
           {
                   if (tabchips != null)
                   {
                       foreach(DataRow row in tabchips.Rows)
                       {
                            DataRow drow = tab.NewRow();
                            // cdnr is converted through its text form, so a DBNull or non-numeric
                            // value throws and ends the copy at this row.
                            drow["chipnr"] = long.Parse(row["cdnr"].ToString());
                            drow["name"] = row["cdname"].ToString();
                            drow["persnr"] = row["cdpersonalnr"].ToString();
                            drow["gesperrt"] = row["cdgesperrt"].ToString();
                            drow["abbuchen"] = row["cdabbuchen"].ToString();
                            tab.Rows.Add(drow);
                       }
                       
                   }  
           }
           catch (Exception ex)
           {
               WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "ChipDetails", ex.Message, "clsHelpFunc"));
           }
           finally
           {
               clsVariablen.tabChipDetails = tab;
           }
       }
       
       /// <summary>
       /// Parses a pipe-separated file into a Karte table of eight fixed fields per line, plus a
       /// Subsparten table built from the groups that follow them. Both tables are assigned to
       /// clsVariablen only after the whole file has parsed. A missing file returns false with
       /// nothing changed, and any exception is logged and returns false, keeping the previous
       /// tables.
       /// </summary>
       public static bool LoadKarten(string filename)
        {
            DataTable tab = new DataTable("Karte");
            DataTable tabSub = new DataTable("Subsparten");
            bool subspa = false;

            tab.Columns.Add("art", typeof(string));
            tab.Columns.Add("kkurz", typeof(string));
            tab.Columns.Add("kname", typeof(string));
            tab.Columns.Add("kname2", typeof(string));
            tab.Columns.Add("spkurz", typeof(string));
            tab.Columns.Add("spname", typeof(string));
            tab.Columns.Add("spname2", typeof(string));
            tab.Columns.Add("beilpsp", typeof(string));
            tab.Columns.Add("subsp", typeof(int));
            
            tabSub.Columns.Add("kkurz", typeof(string));
            tabSub.Columns.Add("sparte", typeof(string));
            tabSub.Columns.Add("subsp", typeof(string));
            tabSub.Columns.Add("subname", typeof(string));
            tabSub.Columns.Add("subname2", typeof(string));
            tabSub.Columns.Add("beilpusp", typeof(string));

            string path = filename;
            if (!File.Exists(path)) return(false);
            FileInfo f = new FileInfo(filename);

            try
            {
                using (StreamReader sr = new StreamReader(path,Encoding.GetEncoding(1252)))
                {
                    string buffer = string.Empty;
                    while ((buffer = sr.ReadLine()) != null)
                    {
                        DataRow dr = tab.NewRow();
                        string[] info = buffer.Split('|');
                        subspa = false;
                        dr["art"] = info[0].Trim();
                        dr["kkurz"] = info[1];
                        dr["kname"] = info[2].Trim();
                        dr["kname2"] = info[3].Trim();
                        dr["spkurz"] = info[4].Trim();
                        dr["spname"] = info[5].Trim();
                        dr["spname2"] = info[6].Trim();
                        dr["beilpsp"] = info[7].Trim();

                        // From field 8 on, fields come in groups of four: subsp, subname, subname2
                        // and beilpusp. The manual i + 3 plus the loop's i++ moves to the next
                        // group, so a 16-field line has groups at 8 and 12. A group with an empty
                        // first field is skipped; a non-empty group cut short by the end of the
                        // line throws and fails the load.
                        for(int i = 8;i<info.Length;i++)
                        {
                            if (!string.IsNullOrEmpty(info[i].Trim()))
                            {
                                DataRow drsub = tabSub.NewRow();
                                subspa = true;
                                // Sub rows carry the trimmed kkurz and spkurz of the line they
                                // came from.
                                drsub["kkurz"] = info[1].Trim();
                                drsub["sparte"] = info[4].Trim();
                                drsub["subsp"] = info[i].Trim();
                                drsub["subname"] = info[i+1].Trim();
                                drsub["subname2"] = info[i+2].Trim();
                                drsub["beilpusp"] = info[i+3].Trim();
                                tabSub.Rows.Add(drsub);
                                i = i + 3;
                            }
                            else
                            {
                                i = i + 3;
                            }
                        }
                        // subsp on the Karte row is 1 when at least one sub group was added for
                        // this line, and 0 otherwise.
                        if (subspa)
                        {
                            dr["subsp"] = 1;
                        }
                        else
                        {
                            dr["subsp"] = 0;
                        }
                        tab.Rows.Add(dr);
                    }
                    if (sr != null) sr.Close();
                }
                string art = "E";
                DataRow[] res;
                res = tab.Select("art LIKE '" + art + "'");

                foreach (DataRow row in res)
                {
                    string Gewählt = row[0].ToString();
                    string kart = row[1].ToString();
                }
                clsVariablen.tabKarten = tab;
                
                clsVariablen.tabSubSparten = tabSub;
                return(true);
            }
            catch (IOException eio)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(eio, "LoadKarten", "IO-Exception ", "clsHelpFunc "));
                return (false);
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "LoadKarten", ex.Message, "clsHelpFunc"));
                return (false);
            }
 

        }
        /// <summary>
        /// Loads colour pairs keyed by number, one number|back|fore line each, with names
        /// translated by GetColorFromString. hfarben is assigned only after every line has parsed.
        /// So a duplicate number, which makes Hashtable.Add throw, a non-numeric key or a line with
        /// fewer than three fields is logged and keeps the previous clsVariablen.hashFarben. A
        /// missing file returns without logging.
        /// </summary>
        public static void LoadFarben(string filename)
        {
            StreamReader sr = null;
            Hashtable hfarben = new Hashtable();
            string fpath = filename;

            if (!File.Exists(fpath)) return;

            try
            {
                sr = new StreamReader(fpath, Encoding.GetEncoding(1252));
                string buffer = string.Empty;
                while ((buffer = sr.ReadLine()) != null)
                {
                    Color _backcolor = Color.White;
                    Color _forecolor = Color.Black;

                    string[] info = SplittStringData(buffer);
                    _backcolor = GetColorFromString(info[1]);
                    _forecolor = GetColorFromString(info[2]);
                    KassePelrivexFarben kmf = new KassePelrivexFarben(_backcolor, _forecolor);
                    hfarben.Add(int.Parse(info[0]), kmf);
                }
                clsVariablen.hashFarben = hfarben;
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "LoadKarten", ex.Message, "clsHelpFunc"));
            }
            finally
            {
                if (sr != null) sr.Close();
            }
        }

        /// <summary>
        /// Matches colour names case-insensitively after trimming. Several names map to a different
        /// shade, such as BLUE to DarkBlue and LIGHT MAGENTA to Magenta. Any unknown or empty name
        /// gives Cyan, and a null name throws.
        /// </summary>
        public static Color GetColorFromString(string color)
        {
            switch (color.ToUpper().Trim())
            {
                case "BLUE":
                    return Color.DarkBlue;
                case "CYAN":
                    return Color.Cyan;
                case "GRAY":
                    return Color.Gray;
                case "GREEN":
                    return Color.Green;
                case "MAGENTA":
                    return Color.DarkViolet;
                case "RED":
                    return Color.DarkRed;
                case "YELLOW":
                    return Color.Yellow;
                case "BLACK":
                    return Color.Black;
                case "BROWN":
                    return Color.Brown;
                case "LIGHT BLUE":
                    return Color.LightBlue;
                case "LIGHT CYAN":
                    return Color.LightCyan;
                case "LIGHT GRAY":
                    return Color.LightGray;
                case "LIGHT GREEN":
                    return Color.LightGreen;
                case "LIGHT MAGENTA":
                    return Color.Magenta;
                case "LIGHT RED":
                    return Color.LightCoral;
                case "WHITE":
                    return Color.White;

                default:
                    return Color.Cyan;
            }
        }
        /// <summary>
        /// Scales the form size by clsVariablen.XScale and YScale when both are positive; 800 by
        /// 600 with XScale 1.25 and YScale 1.5 becomes 1000 by 900, with fractions truncated. The
        /// current size is the base, so calling this twice on one form scales it twice.
        /// </summary>
        public static void ResizeForms(Form frm)
        {
            try
            {
                if (clsVariablen.YScale > 0 && clsVariablen.XScale > 0)
                {
                    int height = (int)((double)frm.Size.Height * clsVariablen.YScale);
                    int width = (int)((double)frm.Size.Width * clsVariablen.XScale);
                    frm.Size = new Size(new Point(width, height));
                }
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "ResizeForms", ex.Message, "clsHelpFunc"));
            }
        }
        /// <summary>
        /// SplittStringData : splitt data
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string[] SplittStringData(string data)
        {
            // Splits on every pipe without trimming, so empty fields are kept: a|b||c gives four
            // elements, the third empty.
            return data.Split('|');
        }
        public static string FormatDouble2(double d)
        {
            // Two decimals in the current culture, so the separator follows the thread's culture;
            // 12.5 gives 12.50 where the culture uses a dot.
            return string.Format("{0:F2}", d);
        }
        public static string FormatDecimal2(decimal d)
        {
            return string.Format("{0:F2}", d);
        }
        /// <summary>
        /// Formats a discount given in hundredths. The last two characters are read as the
        /// fraction, and two decimals are shown only when they are nonzero, so 1250 gives 12.50 and
        /// 1200 gives 12. Text shorter than two characters, or not numeric, returns an empty
        /// string.
        /// </summary>
        public static string GetFormatedRabatt(string s)
        {
            try
            {
                bool show = false;
                string frac = s.Substring(s.Length - 2);
                double value = Math.Round(double.Parse(s) / 100, 2);
                if (int.Parse(frac) > 0)
                {
                    return FormatDouble2(value);
                }
                return value.ToString();
            } 
            catch(Exception) 
            { 
                return string.Empty; 
            }
        }
        /// <summary>
        /// Hundredths to two-decimal text: 1234 gives 12.34 and 5 gives 0.05; invalid input returns
        /// 0 rather than 0.00.
        /// </summary>
        public static string GetFormatedDouble2(string s)
        {
            try
            {
                double d = Math.Round(double.Parse(s) / 100, 2);
                return FormatDouble2(d);
            } catch
            {
                return "0";
            }
        }
        /// <summary>
        /// Like GetFormatedDouble2, but a value that rounds to zero, such as 0 or 0.4, gives an
        /// empty string. There is no catch, so invalid text throws to the caller.
        /// </summary>
        public static string GetFormatedDouble2OrEmptyString(string s)
        {
            double d = Math.Round(double.Parse(s) / 100, 2);
            if(d == 0) return string.Empty;
            else return FormatDouble2(d);
        }
		/// <summary>
		/// Thousandths to three-decimal text: 12345 gives 12.345; invalid text throws, since there
		/// is no catch.
		/// </summary>
		public static string GetFormatedDouble3(string s)
        {
            double d = Math.Round(double.Parse(s) / 1000, 3);
            return FormatDouble3(d);
        }
        public static string FormatDouble3(double d)
        {
            return string.Format("{0:F3}", d);
        } 
    }//END class clsHelpFunc
}
