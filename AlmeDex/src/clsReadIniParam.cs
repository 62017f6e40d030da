/*
 * Reads SQL server, database, user and password values from an ini file into fields exposed
 * through trimmed getters.
 */
using System;
using System.IO;

using System.Windows.Forms;


namespace AlmeDex
{
	/// <summary>
	/// Reads the database connection values from the [TISCHPLAN] section; reading stops at the
	/// next section header, so keys in later sections are ignored.
	/// </summary>
	class clsReadIniParam
	{
        /// <summary>
        /// 0 before [TISCHPLAN], 1 inside it, 2 after it. Nothing leaves 2, so a second [TISCHPLAN]
        /// section is ignored.
        /// </summary>
        private int swRead = 0;

        private string servername;
        private string databasename;
        private string username;
        private string password;
        public bool FilenotExist = false;


        /// <summary>
        /// A missing file sets FilenotExist; a read failure leaves it false and keeps the values
        /// read so far.
        /// </summary>
        public clsReadIniParam(string Filename)
		{
			try
			{
                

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

            if (input.Trim() == "[TISCHPLAN]" && swRead == 0)
            {
                swRead = 1;
                
            }


            else if (swRead == 1 && input.Trim().StartsWith("["))
            {
                swRead = 2;
            }

            else
            {
                // Keys are matched anywhere in the upper-cased line rather than at its start, and
                // the last matching line wins.
                if (swRead == 1 && (input.ToUpper()).Contains("SQLDATENBANK="))
                {

                    databasename = input.Substring(input.LastIndexOf('=') + 1);

                }

                if (swRead == 1 && (input.ToUpper()).Contains("SQLSERVER="))
                {

                    servername = input.Substring(input.LastIndexOf('=') + 1);

                }

                if (swRead == 1 && (input.ToUpper()).Contains("SQLUSER="))
                {

                    username = input.Substring(input.LastIndexOf('=') + 1);

                }


                if (swRead == 1 && (input.ToUpper()).Contains("SQLPW="))
                {

                    // Unlike the other keys this takes the text after the first '=', so a password
                    // containing '=' stays whole: "SQLPW=ab=c" gives "ab=c".
                    password = input.Substring(input.IndexOf('=') + 1);

                }
            }
        }

        public string Server
        {
            // Each getter throws NullReferenceException when its key was never read, because the
            // field then stays null.
            get { return servername.Trim(); }
        }

        public string Datenbank
        {
            get { return databasename.Trim(); }
        }

        public string UserName
        {
            get { return username.Trim(); }
        }

        public string Password
        {
            get { return password.Trim(); }
        }
		


	}
}
