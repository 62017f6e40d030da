/*
 * Reads connection settings from an INI-style text file named in the constructor. The constructor
 * passes each line to readParamValues, which tracks in swRead whether the current line belongs to
 * the [SQL] section. From that section's keys it fills SqlServer, SqlDatenbank, BtrvPfad and
 * BtrvPfadCL, and any key it never finds leaves its property null.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Reservierung
{
    /// <summary>
    /// Summary description for clsReadIni.
    /// </summary>
    internal class clsReadIni
    {
        private string _sqlServer;
        private string _sqlDatenbank;
        private string _btrvPfad;
        private string _btrvPfadCL;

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

        public string BtrvPfad
        {
            get { return _btrvPfad; }
            set { _btrvPfad = value; }
        }

        public string BtrvPfadCL
        {
            get { return _btrvPfadCL; }
            set { _btrvPfadCL = value; }
        }

        private int swRead = 0;
        private bool FilenotExist = false;

        /// <summary>
        /// With a missing file every property stays null. Read errors are swallowed, so callers see
        /// only what was filled before the failure.
        /// </summary>
        public clsReadIni(string Filename)
        {
            try
            {
                if (File.Exists(Filename))
                {
                    StreamReader sSource = File.OpenText(Filename);
                    string sInput = null;
                    while ((sInput = sSource.ReadLine()) != null)
                    {
                        readParamValues(sInput);
                    }

                    sSource.Close();
                }
                else
                {
                    FilenotExist = true;
                }
            }
            catch (Exception)
            {
                FilenotExist = false;
            }
        }
    
        /// <summary>
        /// swRead is 0 outside the section and 1 inside it. Only an exact [SQL] line, after
        /// trimming, opens the section, and any later line containing [ closes it.
        /// </summary>
        private void readParamValues(string input)
        {
            try
            {
                if (input.Trim() == "[SQL]" && swRead == 0)
                {
                    swRead = 1;
                    return;
                }

                // A line containing REM in any letter case is skipped. This check runs before the
                // section-end check, so a header such as [REMOTE] is skipped and the section stays
                // open.
                if (swRead == 1 && input.ToUpper().Contains("REM"))
                {
                    return;
                }

                if (swRead == 1 && input.ToUpper().Contains("["))
                {
                    swRead = 0;
                    return;
                }

                // Contains finds the key anywhere in the line, and the value is the untrimmed text
                // after the last =.
                if ( (swRead == 1) && (input.ToUpper().Contains("SQLSERVER=")))
                {
                        _sqlServer = input.Substring((input.LastIndexOf('=') + 1));
                }

                if ((swRead == 1) && (input.ToUpper().Contains("SQLDATENBANK=")))
                {
                   string fName = input.Substring((input.LastIndexOf('=') + 1));


                    // SQLDATENBANK=Shop; C:\Data ;D:\Cl gives SqlDatenbank Shop, BtrvPfad C:\Data
                    // and BtrvPfadCL D:\Cl. Without any ; the access to index 1 throws, and the
                    // catch below keeps only the database name.
                    string[] fName1 = fName.Split(';');

                        _sqlDatenbank = fName1[0].Trim();
                        _btrvPfad = fName1[1].Trim();
                        if (fName1.Length > 2)
                            _btrvPfadCL = fName1[2].Trim();
                }

                if (swRead == 1 && input.ToUpper().Contains("["))
                {
                    swRead = 0;
                    return;
                }
            }
            catch (Exception)
            {
            }

        }
    }
}
