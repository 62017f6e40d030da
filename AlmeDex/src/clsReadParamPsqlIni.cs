/*
 * Reads SQL connection settings from an ini file's [SQL] section and a flag from its
 * [MASKEN-VISUALSTUDIO] section. Which database key is read, and whether the server name is kept,
 * depends on whether the current directory contains "kasseoff". readParamValues tracks the open
 * section in swRead (0 none, 1 [SQL], 2 [MASKEN-VISUALSTUDIO]) across calls. Every exception,
 * including one from a malformed value, is swallowed.
 */
using System;
using System.IO;


namespace AlmeDex
{
	class clsReadParamPsqlIni
	{
        private int swRead = 0;
        private bool FilenotExist = false;

        // genutzte [SQL]-Parameter
        private string _sqlServer;      // Psql Server-Parameter    
        private string _sqlDatenbank;   // Psql Datenbank
        private string _btrvDataPath;   // Btrv DataPath, z. B. "c:\ABCD\"
        private string _btrvDataPathCL; // Btrv DataPath CL, z. B. "c:\ABCD\"
        private bool _psqlInUse = false;

        // genutzte [MASKEN-VISUALSTUDIO]-Parameter
        private bool _useGaesteKarteiNeu = false;

        public bool UseGaesteKarteiNeu
        {
          get { return _useGaesteKarteiNeu; }
          set { _useGaesteKarteiNeu = value; }
        }

        // Umstieg auf Psql anzeigen
        public bool PsqlInUse
        {
          get { return _psqlInUse; }
          set { _psqlInUse = value; }
        }

        public string SqlServer
        {
          get { return _sqlServer; }
          set { _sqlServer = value; }
        }

        public string SqlDatenbank
        {
          get { return _sqlDatenbank; }
          set { _sqlDatenbank = value; }
        }

        public string BtrvDataPath
        {
          get { return _btrvDataPath; }
          set { _btrvDataPath = value; }
        }

        public string BtrvDataPathCL
        {
          get { return _btrvDataPathCL; }
          set { _btrvDataPathCL = value; }
        }

        int mode = 0; // 1 = Standard, 2 = Offline-Kasse (kasseoff)


        public clsReadParamPsqlIni(string Filename)
		{
           
			try
			{
                // Read once here, so the working directory at construction fixes which key set is
                // used.
                string Verzeichnis = Environment.CurrentDirectory.ToLower();
                                
                if (Verzeichnis.Contains("kasseoff"))
                  mode = 2;
                else
                  mode = 1;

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
			catch(Exception)
            {
              FilenotExist = false;
            }
		}

        private void readParamValues(string input)
        {
            try
            {


                if (input.Trim() == "[SQL]" && swRead == 0)
                {
                    swRead = 1;
                    return;
                }

                // Only lines starting with REM after trimming are skipped; REM elsewhere in a line
                // falls through to the checks.
                if (swRead == 1 && (input.ToUpper()).Contains("REM"))
                {
                    if (swRead == 1 && (input.ToUpper()).Trim().StartsWith("REM"))
                      return;
                }

                // Ende Parameter
                if (swRead == 1 && (input.ToUpper()).Contains("["))
                {
                    swRead = 0;

                }


                if (swRead == 1 && (input.ToUpper()).Contains("SQLDB="))
                {

                  string pisql = input.Substring(input.LastIndexOf('=') + 1);
                  // Only exactly "1" turns PsqlInUse on; any other value turns it off.
                  if (pisql == "1")
                    _psqlInUse = true;
                  else
                    _psqlInUse = false;
                }

                
              if (mode == 1)
              {
                if (swRead == 1 && (input.ToUpper()).Contains("SQLSERVER="))
                {

                  _sqlServer = input.Substring(input.LastIndexOf('=') + 1);

                }

                // Hier wird von Natur aus der 1. Parameter ausgelesen
                if (swRead == 1 && (input.ToUpper()).Contains("SQLDATENBANK="))
                {
                  // Example: "SQLDATENBANK=DEMO;c:\data\;c:\cl\" gives DEMO, c:\data\ and c:\cl\.
                  // Without a ';' pb[1] throws after the database name is set, and the empty catch
                  // leaves both paths unchanged.
                  string path = input.Substring(input.LastIndexOf('=') + 1);
                  string[] pb = path.Split(new char[] { ';' });


                      _sqlDatenbank = pb[0].Trim();
                      _btrvDataPath = pb[1].Trim();
                  if (pb.Length > 2)
                    _btrvDataPathCL = pb[2].Trim();

                       
                }
              }

              if (mode == 2)
              {
                if (swRead == 1 && (input.ToUpper()).Contains("SQLSERVER="))
                {

                  _sqlServer = input.Substring(input.LastIndexOf('=') + 1);
				  
				  // In offline mode the configured server is replaced by this machine's host name.
				  _sqlServer = System.Net.Dns.GetHostName();

                }

                // Hier wird von Natur aus der 1. Parameter ausgelesen
                if (swRead == 1 && (input.ToUpper()).Contains("SQLDATENBANKOFF="))
                {
                  // Only the first two ';' fields are used here; BtrvDataPathCL stays unset.
                  string path = input.Substring(input.LastIndexOf('=') + 1);
                  string[] pb = path.Split(new char[] {';'});

                  _sqlDatenbank = pb[0].Trim();
                  _btrvDataPath = pb[1].Trim();

                }
              }



              #region [MASKEN-VISUALSTUDIO] - Parameter

              if ( input.Trim() == "[MASKEN-VISUALSTUDIO]" && swRead == 0)
              {
                  swRead = 2;              
                  return;
              }

              // Only exactly "1" turns UseGaesteKarteiNeu on; any other value turns it off.
              if (swRead == 2 && (input.ToUpper()).Contains("GAESTEKARTEI="))
              {

                  string kzusegk = input.Substring(input.LastIndexOf('=') + 1);

                  if (kzusegk == "1")
                      _useGaesteKarteiNeu = true;
                  else
                      _useGaesteKarteiNeu = false;

              }

              // Ende Parameter
              if (swRead == 1 && (input.ToUpper()).Contains("["))
              {
                  swRead = 0;
                  return;

              }
              // Ende Parameter
              if (swRead == 2 && (input.ToUpper()).Contains("["))
              {
                  // A [SQL] header met inside [MASKEN-VISUALSTUDIO] opens [SQL] directly, because
                  // the [SQL] test at the top requires swRead 0.
                  swRead = (input.Trim() == "[SQL]") ? 1 : 0;
                  return;

              }
              #endregion

            }
            catch (Exception)
            {
            }
        }
	}
}
