/*
 * Parses an ini file line by line into station mappings and display settings. [MASKE] supplies WS
 * lines, paths, serial port values, font size, lock interval and header lines, and [MICROTRONIC]
 * supplies ACCKEY and ACCCODE. readParamValues keeps the current section in swRead across calls,
 * so lines must be fed in file order. Values are the text after the last '=', and a failing line
 * is logged and skipped without stopping the read.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Collections;
using System.Collections.Generic;




namespace AlmeDex 
{
    class clsReadIni
    {
        /// <summary>
        /// 0 outside a known section, 1 inside [MASKE], 2 inside [MICROTRONIC]. Nothing moves it
        /// back from 2, so after [MICROTRONIC] no later [MASKE] section is read.
        /// </summary>
        private int swRead = 0;
        /// <summary>
        /// Maps output number to station code, filled from WS lines; hashWSOM holds the reverse
        /// mapping.
        /// </summary>
        private Hashtable hashOMWS;
        private Hashtable hashWSOM;
        
        private List<string> headerList;
        /// <summary>
        /// Station codes in file order, with room for 16; counter is the next free index.
        /// </summary>
        private string[] arWS;
        private string pathofmaske = String.Empty;
        private string pathofcomfile = String.Empty;
        private string baud;
        private string comport;
        public bool FilenotExist = false;
        private bool bShowArtikelNummerInList = false;
        /// <summary>
        /// Used when no TIMEOUTSCHLOSS line is read.
        /// </summary>
        private int _SchlossIntervall = 200;

        public int SchlossIntervall
        {
          get { return _SchlossIntervall; }
          set { _SchlossIntervall = value; }
        }

        private float m_FontSize = 0;

        public float FontSize
        {
            get { return m_FontSize; }
            set { m_FontSize = value; }
        }
        
        private int counter = 0;
        private string m_accKey;

        public string AccKey
        {
            get { return m_accKey; }
            set { m_accKey = value; }
        }

        private string m_accCode;

        public string AccCode
        {
            get { return m_accCode; }
            set { m_accCode = value; }
        }
        
        
        
        /// <summary>
        /// A missing file sets FilenotExist; a failure while opening or reading leaves it false, is
        /// logged, and keeps whatever was parsed so far.
        /// </summary>
        public clsReadIni(string Filename)
        {

            try
            {
                // prepare hashtable and string[]

                hashOMWS = new Hashtable();
                hashWSOM = new Hashtable();

                headerList = new List<string>();

                arWS = new string[16];

                pathofmaske = string.Empty;
                pathofcomfile = string.Empty;
                bShowArtikelNummerInList = false;

                // read ini
                
                if (File.Exists(Filename))
                {

                    StreamReader sr = File.OpenText(Filename);
                    string SingleLine;
            
                    while ((SingleLine = sr.ReadLine()) != null)
                    {
                        readParamValues(SingleLine);
                    }

                    sr.Close();

                }

                else
                {
                    FilenotExist = true;
                }
            }
            catch(Exception ex)
            {
                FilenotExist = false;
                
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "clsReadini", ex.Message, "clsReadini"));
            }
        }

        /// <summary>
        /// Most checks test the raw line with Contains on the upper-cased text, so one line can
        /// match several keys; for example "COMPORT=" also matches "COM", and any line containing
        /// "REM" is skipped whole.
        /// </summary>
        private void readParamValues(string input)
        {
            try
            {
                // [MASKE] is only recognised while no section is open; [MICROTRONIC] is recognised
                // anywhere, and any other header met inside [MASKE] falls through to the "[" check
                // below, which closes the section.
                if (input.Trim() == "[MASKE]" && swRead == 0)
                {
                    swRead = 1;
                    return;
                }

                if (input.Trim() == "[MICROTRONIC]")
                {
                    swRead = 2;
                    return;
                }

                if (swRead == 1 && (input.ToUpper()).Contains("REM"))
                {
                    return;
                }

                if (swRead == 1 && (input.ToUpper()).StartsWith("WS"))
                {

                    // Example: "WS001=5" gives station "001" and output 5 in both tables; the code
                    // is always the three characters after WS. A repeated station or output number
                    // makes Add throw, which is logged and skips the remaining checks for that
                    // line, and a 17th WS line throws on arWS after both tables were filled.
                    string temp = input.Substring(2, 3);
                    string os = input.Substring(input.LastIndexOf('=') + 1);
                    hashOMWS.Add(int.Parse(os), temp);
                    hashWSOM.Add(temp, int.Parse(os));
                    arWS[counter] = temp;
                    counter++;
                }

                if (swRead == 1 && (input.ToUpper()).Contains("PATH1"))
                {
                    pathofmaske = input.Substring(input.LastIndexOf('=') + 1);

                }

                if (swRead == 1 && (input.ToUpper()).Contains("PATH2"))
                {
                    pathofcomfile = input.Substring(input.LastIndexOf('=') + 1);
                }

                if (swRead == 1 && (input.ToUpper()).Contains("BAUD"))
                {
                    baud = input.Substring(input.LastIndexOf('=') + 1);
                }

                // Also matches any other [MASKE] line containing "COM" except PATH lines, so the
                // last such line wins.
                if (swRead == 1 && (input.ToUpper()).Contains("COM") && !(input.ToUpper()).Contains("PATH"))
                {
                    comport = input.Substring(input.LastIndexOf('=') + 1);
                }

                if (swRead == 2 && (input.ToUpper()).Contains("ACCKEY"))
                {
                    m_accKey = input.Substring(input.LastIndexOf('=') + 1);
                }

                if (swRead == 2 && (input.ToUpper()).Contains("ACCCODE"))
                {
                    m_accCode = input.Substring(input.LastIndexOf('=') + 1);
                }

                if (swRead == 1 && (input.ToUpper()).Contains("FONTSIZE"))
                {
                    // Parsed with the current culture, so the decimal separator follows the
                    // machine's settings; an unparsable value is logged and FontSize keeps its
                    // previous value.
                    FontSize = float.Parse(input.Substring(input.LastIndexOf('=') + 1));
                }

                if (swRead == 1 && (input.ToUpper()).Contains("TIMEOUTSCHLOSS"))
                {
                  _SchlossIntervall = int.Parse(input.Substring(input.LastIndexOf('=') + 1));
                }

                if (swRead == 1 && (input.ToUpper()).Contains("SHOWARTIKELNUMMER"))
                {
                  // Only exactly "1" after the '=' enables it; "1 " with a trailing space, or any
                  // other text, disables it.
                  if (input.Substring(input.LastIndexOf('=') + 1) == "1")
                  {
                    bShowArtikelNummerInList = true;
                  }
                  else
                  {
                    bShowArtikelNummerInList = false;
                  }
                }

                // Ende Parameter
                if (swRead == 1 && (input.ToUpper()).Contains("["))
                {
                    swRead = 0;
                    return;
                }

                if (swRead == 1 && (input.ToUpper()).Contains("HEADER="))
                {
                    headerList.Add(input.Substring(input.LastIndexOf('=') + 1));
                }

                // Ende Parameter
                if (swRead == 1 && (input.ToUpper()).Contains("["))
                {
                    swRead = 0;
                    return;
                }




            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "readParamValues", ex.Message, "clsReadini"));
            }
        }

        public bool ShowArtikelNummerInList
        {
          get { return bShowArtikelNummerInList; }
        }
        

        public Hashtable HashOMWS
        {
            get { return hashOMWS; }
        }

        public Hashtable HastWSOM
        {
            get { return hashWSOM; }
        }

        public string[] WSArray
        {
            get { return arWS; }
        }

        public string PathOfMaske
        {
            get { return pathofmaske; }
        }

        public string PathOfComFile
        {
            get { return pathofcomfile; }
        }

        public string Baud
        {
            get { return baud; }
        }

        public string ComPort
        {
            get { return comport; }
        }

        public List<string> HeaderList 
        {
            get 
            {
                if (headerList == null) return new List<string>();
                else return headerList; }
        }

    }
}
