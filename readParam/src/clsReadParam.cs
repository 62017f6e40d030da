/*
 * Reads a sectioned key=value parameter file once, in the constructor, and exposes the parsed
 * settings through read-only properties. The constructor walks the file line by line, tracks which
 * of four known section headers is current, and hands each other line, trimmed and uppercased, to
 * readParamValues. readParamValues matches that line against the keys of the current section and
 * fills the private fields. Connection strings are built while parsing, so their content depends
 * on the order of lines in the file. Errors are not thrown but recorded in ErrorNumber: -1 for a
 * missing file, -2 for a caught read or parse error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace readParam
{
    /// <summary>
    /// All state is set during construction and there are no setters, so re-reading the file needs
    /// a new instance.
    /// </summary>
    public class clsReadParam
    {
        #region Deklarationen
        private string sFilename = string.Empty;
        private string sPrstart = string.Empty;

        private int iSqldb = 0;
        private string sServerName = string.Empty;
        private string sServerNameOFF = string.Empty;
        private string sDatabaseName = string.Empty;
        private string sDatabaseNameOFF = string.Empty;
        private string sDatabaseNameEX = string.Empty;
        private string sDataPath_Server = string.Empty; //Darf seperat auf Server bzw. Clients gezeigt werden koennen?
        private string sDataPath_Client = string.Empty;
        private string sDataPathOFF = string.Empty;
        private string sDataPathEX_Server = string.Empty;//Darf seperat auf Server bzw. Clients gezeigt werden koennen?
        private string sDataPathEX_Client = string.Empty;

        private string sConnectionString = string.Empty;
        private string sConnectionStringOFF = string.Empty;
        private string sConnectionStringEX = string.Empty;

        private bool bMachineIsServer = false;
        private bool bExternAR = false;
        private bool bExternBD = false;
        private bool bExternCD = false;
        private bool bExternGA = false;
        private bool bExternGS = false;
        private bool bExternKI = false;
        private bool bExternLI = false;
        private bool bExternZI = false;

        private string sFilVerwPfadZentrale_Server = string.Empty;
        private string sFilVerwPfadZentrale_Client = string.Empty;
        private string sFilVerwClients = string.Empty;

        private string sFilVerwPfadFiliale_Server = string.Empty;
        private string sFilVerwPfadFiliale_Client = string.Empty;
        private string sFilVerwServerIP = string.Empty;
        private int iFilVerwPortZentrale = 0;
        private int iFilVerwPortFiliale = 0;

        private bool bWG_dreistellig = false;

        /// <summary>
        /// Not initialised, so it stays null rather than empty when no STAMMGAESTE line is read.
        /// </summary>
        private string sTelveVexStammgaesteText;


        /// <summary>
        /// Known section headers, uppercase with brackets. Created only after the file is found to
        /// exist, so it stays null on the -1 path.
        /// </summary>
        private List<string> sListCategories;
        /// <summary>
        /// Current known section. Empty while outside any known section, which makes the
        /// constructor skip value lines.
        /// </summary>
        private string sCategory = string.Empty;
        /// <summary>
        /// Counts known headers met so far, including repeats. It drives the early stop in the
        /// constructor.
        /// </summary>
        private int iCount = 0;

        /// <summary>
        /// 0 after a successful parse, -1 when the file does not exist, -2 once any read or parse
        /// error was caught. Nothing resets it back to 0.
        /// </summary>
        private int iErrorNumber = 0;
        #endregion

        #region Allgemein
        public clsReadParam(string Filename)
        {
            sFilename = Filename;
            // On a missing file every field keeps its default and only ErrorNumber reports the
            // problem.
            if (!File.Exists(sFilename))
            {
                iErrorNumber = -1;
                return;
            }

            try
            {
                sListCategories = new List<string>();
                sListCategories.Add("[SYSTEM]");
                sListCategories.Add("[SQL]");
                sListCategories.Add("[FILIALVERWALTUNG-ZENTRALE]");
                sListCategories.Add("[FILIALVERWALTUNG-FILIALE]");

                StreamReader sr = File.OpenText(sFilename);
                string sInput = null;
                while ((sInput = sr.ReadLine()) != null)
                {
                    // The empty check is on the raw line, so a whitespace-only line is not skipped
                    // here. Inside a section it reaches readParamValues as an empty string, which
                    // matches no key. The REM check is on the trimmed, uppercased text, so "  rem
                    // note" is skipped too.
                    if (sInput == string.Empty || sInput.Trim().ToUpper().StartsWith("REM"))
                    {
                        continue;
                    }
                    if (sInput.Trim().StartsWith("["))
                    {
                        // Once four known headers have been seen, the next header line of any kind
                        // ends reading. For example, after [SYSTEM], [SQL] and both
                        // FILIALVERWALTUNG sections, a following [OTHER] stops the loop.
                        if (iCount == sListCategories.Count) //Datei muss nicht weiter gelesen werden, es fehlt nichts
                        {
                            break;
                        }
                        else if (sListCategories.Contains(sInput.Trim().ToUpper()))
                        {
                            sCategory = sInput.Trim().ToUpper();
                            iCount++;
                        }
                        else
                        {
                            // Lines under an unknown header are ignored until the next known
                            // header.
                            sCategory = string.Empty;
                        }
                    }
                    else if (sCategory != string.Empty)
                    {
                        // Values are uppercased before parsing, so every stored string, including
                        // paths, server names and the STAMMGAESTE text, ends up uppercase.
                        readParamValues(sInput.Trim().ToUpper());
                    }
                }
                sr.Close();
            }
            catch
            {
                // An exception while opening or reading stops the loop. Fields keep whatever was
                // parsed before it.
                iErrorNumber = -2;
            }
        }
        #endregion
        #region readParamValues
        /// <summary>
        /// The first key that matches sets its field and returns. Keys are found with Contains, so
        /// they may stand anywhere in the line. Most values are taken after the last '=' in the
        /// line, e.g. "SQLSERVER=SRV01" gives "SRV01". An exception in any branch is caught here,
        /// sets ErrorNumber to -2, and the constructor goes on with the next line.
        /// </summary>
        private void readParamValues(string sInput)
        {
            try
            {
                //Richtiger Kategory-Input aus der Datei
                //SYSTEM___________________________________________________________
                if (sCategory == "[SYSTEM]")
                {
                    if (sInput.ToUpper().Contains("PRSTART="))
                    {
                        // A trailing backslash is ensured, e.g. "PRSTART=C:\PROG" gives
                        // "C:\PROG\", while "C:\PROG\" stays unchanged.
                        sPrstart = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        if (!sPrstart.EndsWith(@"\")) sPrstart += @"\";
                        return;
                    }
                    // Exact match only: "WG-3STELLIG=0" or any trailing text leaves the flag
                    // false.
                    if (sInput.ToUpper() == "WG-3STELLIG=1") //Muss die '3STELLIG' angegebenw erden. 
                    {
                        bWG_dreistellig = true;
                        return;
                    }
                    if (sInput.ToUpper().StartsWith("STAMMGAESTE="))
                    {
                        // The value is taken after the key itself, not after the last '=', so
                        // further '=' characters in the text are kept.
                        sTelveVexStammgaesteText = sInput.Substring("STAMMGAESTE=".Length);
                        return;
                    }
                }

                //SQL__________________________________________________________
                if (sCategory == "[SQL]")
                {
                    if (sInput.ToUpper().Contains("SQLDB="))
                    {
                        try
                        {
                            // A non-numeric value is swallowed by the inner catch. iSqldb keeps
                            // its previous value and ErrorNumber is unchanged. The line then falls
                            // through to the remaining checks, which do not match it.
                            iSqldb = Convert.ToInt32(sInput.Substring(sInput.LastIndexOf('=') + 1));
                            return;
                        }
                        catch { }
                    }
                    if (sInput.ToUpper().Contains("SQLSERVER="))
                    {
                        sServerName = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        // The machine name is compared case-insensitively. The flag is only ever
                        // set to true, never back to false.
                        if (SystemInformation.ComputerName.ToUpper() == sServerName.ToUpper()) bMachineIsServer = true;
                        return;
                    }
                    // At least two ';' parts are needed. With only a name, sData[1] throws after
                    // sDatabaseName was set, and ErrorNumber becomes -2.
                    if (sInput.ToUpper().Contains("SQLDATENBANK=")) //sqlDatenbankName;DatenpfadServer;DatenpfadClient
                    {
                        sInput = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        string[] sData = sInput.Split(new char[] { ';' });
                        sDatabaseName = sData[0];
                        sDataPath_Server = sData[1];
                        // "DB;D:\DATA" gives D:\DATA for both server and client.
                        // "DB;D:\DATA;X:\DATA" gives X:\DATA for the client.
                        if (sData.GetLength(0) > 2) sDataPath_Client = sData[2];//falls auf einem Client ein anderer Lw-Buchstabe angewendet werden muss!
                        else sDataPath_Client = sData[1];
                        
                        // Uses sServerName as read so far. If the SQLSERVER line comes later in
                        // the file, the string holds an empty server name.
                        sConnectionString = "Server Name=" + sServerName + ";Database Name=" + sDatabaseName + ";";
                        return;
                    }
                    if (sInput.ToUpper().Contains("SQLDATENBANKOFF="))  //sqlDatenbankName;Datenpfad
                    {
                        sInput = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        string[] sData = sInput.Split(new char[] { ';' });
                        sDatabaseNameOFF = sData[0];
                        if (sData.GetLength(0) > 1) //optionale Angabe von Datenpfad
                        {
                            sDataPathOFF = sData[1];
                        }
                        // The offline connection always targets the local computer name, not the
                        // SQLSERVER value.
                        sServerNameOFF = SystemInformation.ComputerName;
                        sConnectionStringOFF = "Server Name=" + sServerNameOFF + ";Database Name=" + sDatabaseNameOFF + ";";
                        return;
                    }
                    if (sInput.ToUpper().Contains("SQLDATENBANKEXTERN=")) //sqlDatenbankName;DatenpfadServer;DatenpfadClient
                    {
                        sInput = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        string[] sData = sInput.Split(new char[] { ';' });
                        sDatabaseNameEX = sData[0];
                        sDataPathEX_Server = sData[1];
                        // The client path is taken only with exactly three parts; four parts fall
                        // back to the server path. SQLDATENBANK, by contrast, takes the third part
                        // whenever there are more than two.
                        if (sData.GetLength(0) == 3) sDataPathEX_Client = sData[2];
                        else sDataPathEX_Client = sData[1];
                        // Depends on the SQLSERVER line appearing earlier, as for
                        // ConnectionString.
                        sConnectionStringEX = "Server Name=" + sServerName + ";Database Name=" + sDatabaseNameEX + ";";
                        return;
                    }
                    // StartsWith also accepts "EXTERNAR=10". Any other value leaves the flag
                    // false, and no line clears a flag once set. The same holds for the EXTERN
                    // flags below.
                    if (sInput.ToUpper().StartsWith("EXTERNAR=1"))
                    {
                        bExternAR = true;
                        return;
                    }
                    if (sInput.ToUpper().StartsWith("EXTERNBD=1"))
                    {
                        bExternBD = true;
                        return;
                    }
                    if (sInput.ToUpper().StartsWith("EXTERNCD=1"))
                    {
                        bExternCD = true;
                        return;
                    }
                    if (sInput.ToUpper().StartsWith("EXTERNGA=1"))
                    {
                        bExternGA = true;
                        return;
                    }
                    if (sInput.ToUpper().StartsWith("EXTERNGS=1"))
                    {
                        bExternGS = true;
                        return;
                    }
                    if (sInput.ToUpper().StartsWith("EXTERNKI=1"))
                    {
                        bExternKI = true;
                        return;
                    }
                    if (sInput.ToUpper().StartsWith("EXTERNLI=1"))
                    {
                        bExternLI = true;
                        return;
                    }
                    if (sInput.ToUpper().StartsWith("EXTERNZI=1"))
                    {
                        bExternZI = true;
                        return;
                    }
                }
                
                if (sCategory == "[FILIALVERWALTUNG-ZENTRALE]")
                {
                    if (sInput.ToUpper().Contains("SRVPFAD="))
                    {
                        sInput = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        string[] sData = sInput.Split(new char[] { ';' });
                        sFilVerwPfadZentrale_Server = sData[0];
                        // Without a second part the client path defaults to the server path.
                        if(sData.Length > 1) sFilVerwPfadZentrale_Client = sData[1];
                        else sFilVerwPfadZentrale_Client = sData[0];
                        return;
                    }
                    if (sInput.ToUpper().Contains("CLIENTS="))
                    {
                        // Kept as one raw string; it is not split here.
                        sFilVerwClients = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        return;
                    }
                    if (sInput.ToUpper().Contains("SRVPORT="))
                    {
                        // int.Parse throws on a non-number, which sets ErrorNumber to -2 and
                        // leaves the port at 0. SRVPORT exists in both FILIALVERWALTUNG sections;
                        // the current section decides which field is set.
                        iFilVerwPortZentrale = int.Parse(sInput.Substring(sInput.LastIndexOf('=') + 1));
                        return;
                    }
                }
                if (sCategory == "[FILIALVERWALTUNG-FILIALE]")
                {
                    if (sInput.ToUpper().Contains("CLPFAD="))
                    {
                        sInput = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        string[] sData = sInput.Split(new char[] { ';' });
                        sFilVerwPfadFiliale_Server = sData[0];
                        // Without a second part the client path defaults to the server path.
                        if (sData.Length > 1) sFilVerwPfadFiliale_Client = sData[1];
                        else sFilVerwPfadFiliale_Client = sData[0];
                        return;
                    }
                    if (sInput.ToUpper().Contains("SRVIP="))
                    {
                        // Stored as text without any address check.
                        sFilVerwServerIP = sInput.Substring(sInput.LastIndexOf('=') + 1);
                        return;
                    }
                    if (sInput.ToUpper().Contains("SRVPORT="))
                    {
                        iFilVerwPortFiliale = int.Parse(sInput.Substring(sInput.LastIndexOf('=') + 1));
                        return;
                    }
                }
            }
            catch
            {
                iErrorNumber = -2;
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Values missing from the file come back as defaults: empty strings, 0, false, and null
        /// for TelveVexStammgaesteText.
        /// </summary>
        public string PRSTART
        {
            get { return sPrstart; }
        }
        public int SQLDB
        {
            get { return iSqldb; }
        }
        public string ServerName
        {
            get { return sServerName; }
        }
        public string ServerNameOFF
        {
            get { return sServerNameOFF; }
        }
        public string DatabaseName
        {
            get { return sDatabaseName; }
        }
        public string DatabaseNameOFF
        {
            get { return sDatabaseNameOFF; }
        }
        public string DatabaseNameEX
        {
            get { return sDatabaseNameEX; }
        }
        public string DataPath_Server
        {
            get { return sDataPath_Server; }
        }
        public string DataPath_Client
        {
            get { return sDataPath_Client; }
        }
        public string DataPathOFF
        {
            get { return sDataPathOFF; }
        }
        public string DataPathEX_Server
        {
            get { return sDataPathEX_Server; }
        }
        public string DataPathEX_Client
        {
            get { return sDataPathEX_Client; }
        }
        /// <summary>
        /// Empty unless a SQLDATENBANK line was parsed.
        /// </summary>
        public string ConnectionString
        {
            get { return sConnectionString; }
        }
        public string ConnectionStringOFF
        {
            get { return sConnectionStringOFF; }
        }
        public string ConnectionStringEX
        {
            get { return sConnectionStringEX; }
        }
        /// <summary>
        /// True only when the SQLSERVER value equals this computer's name.
        /// </summary>
        public bool MachineIsServer
        {
            get { return bMachineIsServer; }
        }
        public bool ExternAR
        {
            get { return bExternAR; }
        }
        public bool ExternBD
        {
            get { return bExternBD; }
        }
        public bool ExternCD
        {
            get { return bExternCD; }
        }
        public bool ExternGA
        {
            get { return bExternGA; }
        }
        public bool ExternGS
        {
            get { return bExternGS; }
        }
        public bool ExternKI
        {
            get { return bExternKI; }
        }
        public bool ExternLI
        {
            get { return bExternLI; }
        }
        public bool ExternZI
        {
            get { return bExternZI; }
        }

        public string FilVerwPfadZentrale_Server
        {
            get { return sFilVerwPfadZentrale_Server; }
        }
        public string FilVerwPfadZentrale_Client
        {
            get { return sFilVerwPfadZentrale_Client; }
        }
        public string FilVerwClients
        {
            get { return sFilVerwClients; }
        }
        public int FilVerwPortZentrale
        {
            get { return iFilVerwPortZentrale; }
        }

        public string FilVerwPfadFiliale_Server
        {
            get { return sFilVerwPfadFiliale_Server; }
        }
        public string FilVerwPfadFiliale_Client
        {
            get { return sFilVerwPfadFiliale_Client; }
        }
        public string FilVerwServerIP
        {
            get { return sFilVerwServerIP; }
        }
        public int FilVerwPortFiliale
        {
            get { return iFilVerwPortFiliale; }
        }

        public bool WG_dreistellig
        {
            get { return bWG_dreistellig; }
        }
        public string TelveVexStammgaesteText
        {
            get { return sTelveVexStammgaesteText; }
        }

        /// <summary>
        /// Callers should check this after construction: the constructor does not throw, so 0 is
        /// the only sign that parsing succeeded.
        /// </summary>
        public int ErrorNumber
        {
            get { return iErrorNumber; }
        } 
        #endregion
    }
}
