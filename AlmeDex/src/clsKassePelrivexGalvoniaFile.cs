/*
 * Exchanges command files with the counterpart program through a shared directory: WriteKasseFile
 * writes a command line, optionally followed by delimited lines, to maske-code<ws>.txt in code
 * page 1252, and ReadKasseFile reads an incoming command file into two message slots plus a list,
 * then deletes, moves or copies it. Before writing, each overload waits for code-maske<ws>.txt to
 * vanish and then for its own target file to be consumed, giving up on each wait after about 10
 * seconds. The static reader, writer, list and list-mode flag are shared by every method. As a
 * result, List reflects whichever of ReadKasseFile or ReadGalvoniaArtikelFile ran last. Further
 * helpers read key-to-menu mappings, probe the network data path and delete leftover files.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

using System.Windows.Forms;
using System.Diagnostics;

using System.Collections.Generic;
using System.Collections;

namespace AlmeDex
{
  #region Message

    /// <summary>
    /// Payload for GalvoniaFileEvent: message text, a second value (a path in the network-loss
    /// case) and the station code.
    /// </summary>
    public class KassePelrivexFileArgs : EventArgs
    {              
        public readonly string Text;
        public readonly string Direction;
        public readonly string WS;
    
        public KassePelrivexFileArgs(string s, string dir, string ws)
        {
            Text = s;
            Direction = dir;
            WS = ws;
        }
    }
  #endregion

  #region Galvonia-Menukarte

    /// <summary>
    /// Value type of the table built by ReadGalvoniaArtikelFileMenuCard, holding the second and
    /// third space-separated fields of a key line.
    /// </summary>
    public class KassePelrivexArtikelMenu
    {
        private string art;
        private string element;

        public KassePelrivexArtikelMenu(string art, string e)
        {
            this.art = art;
            element = e;
        }

        public string Art
        {
            get { return art; }
            set { art = value; }
        }

        public string Element
        {
            get { return element; }
            set { element = value; }
        }
    }
    #endregion

    #region Galvonia-Ausgabe PC->OM

    class KassePelrivexFilePCOM
  {
    public delegate void KassePelrivexFileHandler(object o, KassePelrivexFileArgs e);
    /// <summary>
    /// CheckIfPathIsNotAvailable raises it with the warning text, the probed data path and the
    /// station code.
    /// </summary>
    public static event KassePelrivexFileHandler GalvoniaFileEvent;

    public static void OnGalvoniaFileEvent(object o, KassePelrivexFileArgs e)
    {
      // Handlers run synchronously on the caller's thread; with no subscriber the notification is
      // simply dropped.
      if (GalvoniaFileEvent != null)
      {
        GalvoniaFileEvent(o, e);
      }
    }

    /// <summary>
    /// Shared by all three WriteKasseFile overloads; each call replaces it and its finally closes
    /// it.
    /// </summary>
    private static StreamWriter sw;
    /// <summary>
    /// Shared by the three read methods; a later call's finally may close a reader left from an
    /// earlier call again.
    /// </summary>
    private static StreamReader sr;
    /// <summary>
    /// Lines read after a list marker; ReadKasseFile and ReadGalvoniaArtikelFile each start it as a
    /// new list, and List exposes it.
    /// </summary>
    private static List<string> list;
    /// <summary>
    /// True once a list marker has been seen, switching later lines from the message slots into
    /// list.
    /// </summary>
    private static bool blisteinlesen;

    public static bool CheckCodeMaskeFile(string ws)
    {
      // Looks in GetPath with ws trimmed, so " 3" gives code-maske3.txt.
      string path = clsVariablen.GetPath + "code-maske" + ws.Trim() + ".txt";
      return File.Exists(path);
    }

    /// <summary>
    /// Only when this machine is not the Psql server (names compared case-insensitively) and the
    /// data path does not contain "kasseoff" is kafasql.mkd probed. A missing file logs, raises
    /// GalvoniaFileEvent and returns true. Any exception also returns true, but without the event,
    /// and a null sqlHandler returns false.
    /// </summary>
    public static bool CheckIfPathIsNotAvailable(string ws)
    {
      try
      {
        if (clsVariablen.sqlHandler != null)
        {
          string path = clsVariablen.sqlHandler.DataPath + "\\";

          // check exists only, if not on server
          if (clsVariablen.PsqlServer.ToUpper() != Environment.MachineName.ToUpper())
          {
            // or file kafasql.mkd is missing
            if (!path.ToLower().Contains("kasseoff"))
            {
              if (!File.Exists(path + "kafasql.mkd"))
              {
                // network is not useable anymore!
                WriteLog.WriteLogFileOM("*** NETZWERK NICHT MEHR VERFÜGBAR! ***");
                WriteLog.WriteLogFileOM("PFAD: " + path + "kafasql.mkd");

                OnGalvoniaFileEvent(new object(), new KassePelrivexFileArgs("*** NETZWERK NICHT MEHR VERFÜGBAR! ***", path, ws));
                return true;
              }
            }
          }
        }
        return false;
      }
      catch (System.Exception)
      {
        return true;
      }
    }

    /// <summary>
    /// Get function name (type) of caller.
    /// </summary>
    /// <returns></returns>
    public static string GetCallingMethod()
    {
      // Skipping one frame leaves out GetCallingMethod itself, so the first line names its caller;
      // true asks for file and line data, which needs symbol files to be filled.
      StackTrace t = new StackTrace(1, true);

      StackFrame[] allFr = t.GetFrames();

      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      int counter = 0;

      foreach (StackFrame sf in allFr)
      {
        sb.Append(sf.GetMethod().Name + "   LineNumber: " + sf.GetFileLineNumber() + " Filename: " + sf.GetFileName() + Environment.NewLine);

        // The check follows the append, so up to eight frames are listed: counter runs 0 through 7
        // and the loop breaks after the eighth.
        if (counter > 6)
        {
          break;
        }

        counter++;
      }

      return sb.ToString();
    }

    #region WriteKasseFile(string text, string ws)

    /// <summary>
    /// Waits for any pending code-maske file to go away (about 10 seconds, pumping UI messages),
    /// then for the target file to go away (about 10 seconds, then it is overwritten).
    /// </summary>
    public static void WriteKasseFile(string text, string ws)
    {
      // An OK reply is logged with the caller's stack when isLoggingVelrera is set, so the sender
      // of each OK can be found in the log.
      if (text.Trim() == "OK")
        if (clsVariablen.isLoggingVelrera)
          WriteLog.WriteLogFileOM("OK gesendet von: " + GetCallingMethod());

      // Set before waiting; none of these methods sets it back to false.
      clsVariablen.bNoPollingKey = true;
      DateTime now = DateTime.Now;

      while (CheckCodeMaskeFile(ws))
      {
        if ((DateTime.Now - now).Seconds > 10)
        {
          WriteLog.WriteLogFileOM("Timeout bei WriteKasseFile mit 1 Zeile");
          break;
        }
        // DoEvents lets other UI event handlers run while the code-maske file is still present.
        Application.DoEvents();
      }

        string pathfile;
        // An empty PathMfServer falls back to the process's current directory, so the target
        // depends on where the program was started.
        if (clsVariablen.PathMfServer.Length > 0)
        {
            pathfile = clsVariablen.PathMfServer + Path.DirectorySeparatorChar;
        }
        else
        {
            pathfile = Environment.CurrentDirectory + Path.DirectorySeparatorChar;
        }

        // Parameter -hwd, when connected via webserver
        string webHwd = string.Empty;
        // The flag lasts for one write only, because finally resets it; a caller needing the -hwd
        // name must set it before every call.
        if (clsVariablen.writeToAnotherFile)
          webHwd = "-hwd"; // hardware handling device keyboard maske-code-hwd3.txt

        // Example: PathMfServer "S:\om" and ws " 3" give S:\om\maske-code-hwd3.txt with the flag
        // set and S:\om\maske-code3.txt without it.
        string filename = pathfile + "maske-code"  + webHwd + ws.Trim() + ".txt";
        
        now = DateTime.Now;
        // An existing file means the previous command has not been picked up yet; after 10 seconds
        // it is overwritten and that command is lost.
        while (File.Exists(filename))
        {
            if ((DateTime.Now - now).TotalSeconds > 10)
            {
                WriteLog.WriteLogFileOM("Timeout bei WriteKasseFile: " + filename);
                break;
            }
            Thread.Sleep(10);
        }
        
        try
                {
            // false truncates any existing file; code page 1252 matches the encoding ReadKasseFile
            // reads with.
            sw = new StreamWriter(filename, false, Encoding.GetEncoding(1252));
            sw.WriteLine(text);
        }
        catch (IOException ex)
        {
            WriteLog.WriteLogFileOM("IO-Exception: " + ex.Message);

            // Retries by calling itself, which repeats both waits; there is no retry count, so a
            // lasting IOException keeps recursing.
            WriteKasseFile(text, ws);
        }
        catch (System.Exception ex)
        {
            // Other failures are only logged; nothing is written and the caller is not told.
            clsLogException newloge = new clsLogException(ex, clsVariablen.Workstation);
        }
        finally
      {
        // reset the param
        clsVariablen.writeToAnotherFile = false;
                // sw is static, so if opening failed this closes the writer from an earlier call
                // again, which has no effect.
                if (sw != null)
                    sw.Close();
            }
    }
    #endregion

    #region WriteKasseFile(string text, List<string> list, string ws)

    /// <summary>
    /// Same waits and target as WriteKasseFile(text, ws). After the command line each list entry
    /// gets its own line with strDelimit appended, e.g. text "X" and list {"a","b"} give X, a plus
    /// delimiter, b plus delimiter.
    /// </summary>
    public static void WriteKasseFile(string text, List<string> list, string ws)
    {
        if (text.Trim() == "OK")
          if (clsVariablen.isLoggingVelrera)
            WriteLog.WriteLogFileOM("OK gesendet von: " + GetCallingMethod());

        clsVariablen.bNoPollingKey = true;
        DateTime now = DateTime.Now;

        while (CheckCodeMaskeFile(ws))
        {
            if ((DateTime.Now - now).Seconds > 10)
            {
                WriteLog.WriteLogFileOM("Timeout bei WriteKasseFile mit 1 Zeile");
                break;
            }
            Application.DoEvents();
        }
        string pathfile;
        if (clsVariablen.PathMfServer.Length > 0)
        {
            pathfile = clsVariablen.PathMfServer + Path.DirectorySeparatorChar;
        }
        else
        {
            pathfile = Environment.CurrentDirectory + Path.DirectorySeparatorChar;
        }

        // Parameter -hwd, when connected via webserver
        string webHwd = string.Empty;
        if (clsVariablen.writeToAnotherFile)
          webHwd = "-hwd"; // hardware handling device keyboard maske-code-hwd3.txt
       
        string filename = pathfile + "maske-code" + webHwd + ws.Trim() + ".txt";

        now = DateTime.Now;
        while (File.Exists(filename))
        {
            if ((DateTime.Now - now).TotalSeconds > 10)
            {
                WriteLog.WriteLogFileOM("Timeout bei WriteKasseFile: " + filename);
                break;
            }
            Thread.Sleep(10);
        }

        try
        {

            sw = new StreamWriter(filename, false, Encoding.GetEncoding(1252));
            sw.WriteLine(text);


            // loop 
            foreach (string line in list)
            {
                sw.WriteLine(line + clsVariablen.strDelimit);
            }

        }
        catch (IOException ex)
        {
            WriteLog.WriteLogFileOM("IO-Excption: " + ex.Message);

            // The retry writes the command text and the list lines again.
            WriteKasseFile(text, list, ws);
        }
        catch (System.Exception ex)
        {
            clsLogException newloge = new clsLogException(ex, clsVariablen.Workstation);
        }
        finally
        {
          clsVariablen.writeToAnotherFile = false;
            if (sw != null)
                sw.Close();
        }
    }

    #endregion

    #region WriteKasseFile(string text, string text2, string ws)

    /// <summary>
    /// Unlike the other overloads this targets GetPath rather than PathMfServer or the current
    /// directory, writes text2 with strDelimit appended as a second line, and on IOException only
    /// logs instead of retrying.
    /// </summary>
    public static void WriteKasseFile(string text, string text2, string ws)
    {
        if (text.Trim() == "OK")
          if (clsVariablen.isLoggingVelrera)
            WriteLog.WriteLogFileOM("OK gesendet von: " + GetCallingMethod());

        clsVariablen.bNoPollingKey = true;
        DateTime now = DateTime.Now;

        // only on file possible
        while (CheckCodeMaskeFile(ws))
        {
            if ((DateTime.Now - now).Seconds > 10)
            {
                WriteLog.WriteLogFileOM("Timeout bei WriteKasseFile mit 2 Zeilen");
                break;
            }
            Application.DoEvents();
        }

        // Parameter -hwd, when connected via webserver
        string webHwd = string.Empty;
        if (clsVariablen.writeToAnotherFile)
          webHwd = "-hwd"; // hardware handling device keyboard maske-code-hwd3.txt

        string filename = clsVariablen.GetPath + "maske-code" + webHwd + ws.Trim() + ".txt";
        
        // Waits while the file exists, logging once; after about 10 seconds it is overwritten.
        bool existsLogged = false;
        now = DateTime.Now;
        while (File.Exists(filename))
        {
            if ((DateTime.Now - now).TotalSeconds > 10)
            {
                WriteLog.WriteLogFileOM("Timeout bei WriteKasseFile: " + filename);
                break;
            }
            Thread.Sleep(10);
            if (!existsLogged)
            {
                WriteLog.WriteLogFileOM("File.Exists " + filename);
                existsLogged = true;
            }
        }

        try
        {
            sw = new StreamWriter(filename, false, Encoding.GetEncoding(1252));
            sw.WriteLine(text);
            sw.WriteLine(text2 + clsVariablen.strDelimit);
        }
        catch (IOException ioex)
        {
            WriteLog.WriteLogFileOM(ioex.Message);
        }
        catch (System.Exception ex)
        {
            clsLogException newloge = new clsLogException(ex, clsVariablen.Workstation);
        }
        finally
      {
        clsVariablen.writeToAnotherFile = false;

            if (sw != null)
                sw.Close();
        }
    }
    #endregion

    #region ReadKasseFile(string filename, string ws)

    /// <summary>
    /// If list mode starts on the first line, msg[1] stays empty and every further line goes into
    /// list; otherwise msg[0] and msg[1] hold the first two lines. KEINEDATEI means a missing or
    /// empty file or a print file handed on, and FILESPERRE means an IOException, for instance
    /// while the writer still holds the file.
    /// </summary>
    public static string[] ReadKasseFile(string filename, string ws, PelrivexKasseDevice om)
    {
        bool isrefresharv = false;
        bool isshodbmessage = false;
        bool ispdsx = false;
        string s = string.Empty;

      blisteinlesen = false;
        string[] msg = new string[2];
        msg[0] = string.Empty;
        msg[1] = string.Empty;

        list = new List<string>();

        try
        {
          FileInfo fi = new FileInfo(filename);

            if ( om.KasseDaten.SchlossAktiviert) clsVariablen.bNoPollingKey = true; // nach wievor wichtig, da (1) KOP geöffnet ist und TV-Server die KE1-Datei löschen will

            if (File.Exists(filename) && fi.Length > 0)
            {
              
                int i = 0;
                sr = new StreamReader(filename, Encoding.GetEncoding(1252));
                string line = string.Empty;
                while ((line = sr.ReadLine()) != null)
                {

                    // Only the first line is kept in s, trimmed and upper-cased; REFRESH-ARV below
                    // overwrites it.
                    if (!isshodbmessage)
                    {
                      s = line.Trim().ToUpper();
                    }
                    
                    isshodbmessage = true;



                    // The marker checks below follow this step, so they act only on the first
                    // line, or on every line once list mode is on: a file "OK","SHOW-DBOXHKS"
                    // fills msg[0] and msg[1] and breaks before the second line is checked.
                    if (blisteinlesen)
                    {


                        list.Add(line);
                    }
                    else
                    {
                        msg[i] = line;
                        i++;
                        if (i > 1)
                        {
                            break;
                        }
                    }


                    // Matches are exact and case-insensitive on the trimmed line; each list marker
                    // switches the following lines into list.
                    if ((line.Trim()).ToUpper() == "SHOW-DBOXMESSAGEEMPFANGEN")
                      blisteinlesen = true;

                    // Any PRINT-DS1 to PRINT-DS9 line marks the file for hand-over instead of
                    // deletion.
                    if ((line.Trim()).ToUpper() == "PRINT-DS1")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "PRINT-DS2")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "PRINT-DS3")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "PRINT-DS4")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "PRINT-DS5")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "PRINT-DS6")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "PRINT-DS7")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "PRINT-DS8")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "PRINT-DS9")
                      ispdsx = true;

                    if ((line.Trim()).ToUpper() == "ENABLE-PROG")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-DBOXREDISP")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-BDBUTTONS")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-DBOXWEDISPR")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-DBOXGAUMSATZDISP")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-ZLGWAE")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-ZLGZART")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXHKS")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-TISCH")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-TISCH-SOFORT")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-TISCH-PGUP")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-TISCH-PGDN")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXMBDISP")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXLAGERBESTAND")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-GANAMEZI")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "REFRESH-SPLITT1")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXKIDISP")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXMESSAGESENDEN")
                      blisteinlesen = true;

                    // REFRESH-ARV also has the file copied to arv<ws>.txt before deletion; setting
                    // s makes CopyArtikelFile choose that name even when the marker is not the
                    // first line.
                    if ((line.Trim()).ToUpper() == "REFRESH-ARV")
                    {
                      blisteinlesen = true;
                      isrefresharv = true;
                      s = "REFRESH-ARV";
                    }


                    if ((line.Trim()).ToUpper() == "SHOW-DBOXBEILAGENGRUPPE")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXZLDISP")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXZLDISPSTRING")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXKEDISP")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "ENABLE-PROG")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXZLG")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXLADE-MITZWANG")
                      blisteinlesen = true;

                    if ((line.Trim()).ToUpper() == "SHOW-DBOXLADE-OHNEZWANG")
                      blisteinlesen = true;

                }

                sr.Close();

                // Print files are moved to PC-OM<ws>.txt under GetPathOfKasse(false), replacing an
                // older one, and reported as KEINEDATEI; ws is not trimmed in this name.
                if (ispdsx)
                {


                    string newfilename = string.Empty;

                    newfilename = clsVariablen.GetPathOfKasse(false) + "PC-OM" + ws + ".txt";

                    if (File.Exists(newfilename)) File.Delete(newfilename);

                    File.Move(filename, newfilename);

                    File.Delete(filename);

                    msg[0] = "KEINEDATEI";
                    return msg;

                }
                // copy the artikel-file arx.txt
                if (isrefresharv)
                {
                    // Copies before the delete below, so the article lines survive for
                    // ReadGalvoniaArtikelFile.
                    CopyArtikelFile(filename, s, clsVariablen.GetPath, ws);
                    isrefresharv = false;
                }

                File.Delete(filename);
                blisteinlesen = false;
            }
            else
            {
                // Reached for a missing file or one of zero length; an empty file is not deleted.
                msg[0] = "KEINEDATEI";
                return msg;
            }
        }
        catch (IOException iex)
        {
            if (sr != null)
                sr.Close();

            // Only the first slot is overwritten, so msg[1] may still hold a line read before the
            // failure.
            msg[0] = "FILESPERRE";

            string meldung = iex.Message;

            return msg;


        }
        catch (System.Exception ex)
        {


            // Other failures fall through to return msg as far as it was filled; the file stays in
            // place if the failure came before the delete.
            if (sr != null)
                sr.Close();
      string meldung = ex.Message;
        }
    finally
    {
      // KasseList is replaced only when it already holds a list, and then by the shared list
      // object itself, which the next read swaps for a new one.
      if (om.KasseDaten.KasseList != null)
      {
        om.KasseDaten.KasseList = list;
      }

      if (sr != null)
        sr.Close();
    }

    return msg;
    }
    #endregion
    /// <summary>
    /// Returns the list from the latest ReadKasseFile or ReadGalvoniaArtikelFile call, or null
    /// before either has run.
    /// </summary>
    public static List<string> List
    {
      get { return list; }
    }

    # region CopyArtikeFile

    /// <summary>
    /// inst decides the target name: REFRESH-ARV copies to arv&lt;ws&gt;.txt, anything else to
    /// are&lt;ws&gt;.txt. Both go into path and overwrite an existing copy, and a missing source
    /// does nothing.
    /// </summary>
    public static void CopyArtikelFile(string filename, string inst, string path, string ws)
    {

        try
        {
            if (File.Exists(filename))
            {
                string filenewname = string.Empty;

                if (inst == "REFRESH-ARV")
                {
                    filenewname = path + "arv" + ws.Trim()  + ".txt";
                }
                else
                {
                    filenewname = path + "are" + ws.Trim() + ".txt";
                }

                File.Copy(filename, filenewname, true);

            }

        }
        catch (System.Exception ex)
        {
            clsLogException newloge = new clsLogException(ex, clsVariablen.Workstation);
        }
    }

    # endregion

      #region Property

      static frmMaskenMain _frmOM;

    /// <summary>
    /// FrmOM
    /// </summary>
      public static frmMaskenMain FrmOM
      {
          get { return _frmOM; }
          set { _frmOM = value; }
      }
    #endregion

    # region ReadGalvoniaArtikelFileMenuCard

    /// <summary>
    /// Maps a key code to its menu entry from lines after the GALVONIA-TASTEN marker, each "code
    /// art element" split on single spaces; a short line or a duplicate code throws and ends
    /// reading, returning the entries read so far.
    /// </summary>
    public static Hashtable ReadGalvoniaArtikelFileMenuCard(string ws)
    {
      bool isReading = false;

      blisteinlesen = false;

      // ws is not trimmed here, so " 3" gives "galvonia-tasten 3.ini".
      string filenamenew = clsVariablen.GetPath + "galvonia-tasten" + ws + ".ini";

      Hashtable tbl = new Hashtable();

      try
      {

        #region Part  1 Read from galvonia-tasten.ini
        // A missing file returns an empty table; the finally still runs and may close a reader
        // left from an earlier call.
        if (File.Exists(filenamenew))
        {
          sr = new StreamReader(filenamenew, Encoding.GetEncoding(1252));

          string line = string.Empty;

          while ((line = sr.ReadLine()) != null)
          {
            // Any line starting with REM is skipped, including the marker line if it also started
            // with that text.
            if (line.Trim().ToUpper().StartsWith("REM")) { }
            else
            {
              if (isReading)
              {
                if (line != string.Empty)
                {
                  // Example: "12 Pizza 3" adds key "12" with art "Pizza" and element "3". A
                  // doubled space shifts the fields, so "12  Pizza 3" gives art "" and element
                  // "Pizza".
                  string[] art = line.Split(' ');

                  tbl.Add(art[0].Trim(), new KassePelrivexArtikelMenu(art[1].Trim(), art[2].Trim()));
                  }

              }
              // Tested after the parse step, so the marker line itself is never parsed; the marker
              // text may appear anywhere in the line.
              if (line.Contains("GALVONIA-TASTEN"))
              {
                isReading = true;

                
              }
            }
          }

        }
        else
          return new Hashtable();
        #endregion


      }
      catch (System.Exception ex)
      {
        clsLogException newloge = new clsLogException(ex, clsVariablen.Workstation);
      }
      finally
      {
          if (sr != null)
              sr.Close();
      }

      return tbl;
    }

    #endregion

    # region ReadGalvoniaArtikelFile(string ws)

    /// <summary>
    /// Reads the arv&lt;ws&gt;.txt copy made by CopyArtikelFile, putting lines after the
    /// REFRESH-ARV line into the shared list for List. It returns false only when the file is
    /// missing; read failures are logged and still return true, with list holding what was read.
    /// </summary>
    public static bool ReadGalvoniaArtikelFile(string ws)
    {
      blisteinlesen = false;

      string filename = clsVariablen.GetPath + "arv" + ws.Trim() + ".txt";

      string[] msg = new string[2];
      msg[0] = string.Empty;
      msg[1] = string.Empty;

      list = new List<string>();


      try
      {
        if (File.Exists(filename))
        {
          int i = 0;
          sr = new StreamReader(filename, Encoding.GetEncoding(1252));
          string line = string.Empty;
          while ((line = sr.ReadLine()) != null)
          {
            if (blisteinlesen)
            {
              list.Add(line);
            }
            else
            {
              msg[i] = line;
              i++;
            }

            if ((line.Trim()).ToUpper() == "REFRESH-ARV")
              blisteinlesen = true;

          }

        }    // Arx existiert nicht *************
        else return false;

      }
      catch (System.Exception ex)
      {
        clsLogException newloge = new clsLogException(ex, clsVariablen.Workstation);
      }
      finally
      {
        if (sr != null)
          sr.Close();

        blisteinlesen = false;
      }

      return true;


    }
    #endregion

    #region DeleteFiles()

    /// <summary>
    /// Deletes every file whose extension is .sav in any letter case from PathMfServer or the
    /// current directory. There is no catch, so a failing listing or delete reaches the caller and
    /// stops the loop.
    /// </summary>
    public static void DeleteFiles()
    {
        string pathfile;
        if (clsVariablen.PathMfServer.Length > 0)
        {
            pathfile = pathfile = clsVariablen.PathMfServer + Path.DirectorySeparatorChar;
        }
        else
        {
            pathfile = Environment.CurrentDirectory + Path.DirectorySeparatorChar;
        }

        string[] files = Directory.GetFiles(pathfile);

        foreach (string f in files)
        {

            FileInfo fi = new FileInfo(f);
            

            if (fi.Extension.ToLower() == ".sav")
            {
                File.Delete(f);
            }
        }
    }
    # endregion
    #region DeleteOMPCFile(string ws)

    /// <summary>
    /// Targets the directory WriteKasseFile(text, ws) uses, with a name that differs from its
    /// output only in letter case, which a case-insensitive file system treats as the same file.
    /// The -hwd variant is not touched, and failures are logged.
    /// </summary>
    public static void DeleteOMPCFile(string ws)
    {
        string pathfile;
        string filename;
        if (clsVariablen.PathMfServer.Length > 0)
        {
            pathfile = pathfile = clsVariablen.PathMfServer + Path.DirectorySeparatorChar;
        }
        else
        {
            pathfile = Environment.CurrentDirectory + Path.DirectorySeparatorChar;
        }

      try
      {
        filename = pathfile + "Maske-Code" + ws.Trim() + ".txt";

        if (File.Exists(filename))
          File.Delete(filename);

      }
      catch (System.Exception ex)
      {
          clsLogException newloge = new clsLogException(ex, clsVariablen.Workstation);
        }
    }
    #endregion
  }
  #endregion
}
