/*
 * Reads server, database, user and password values from an INI-style text file, starting at the
 * first [SQL] line. The constructor parses the whole file up front, and the properties then return
 * the stored values trimmed.
 */
using System;

namespace Pelrivex.Kasse.Display
{
	internal class clsReadIni
	{
		private string servername;
		private string databasename;
		private string username;
		private string password;
		private int swRead = 0;
		public bool FilenotExist;


		public clsReadIni(string Filename)
		{
			try
			{			
				System.IO.StreamReader inFile;
				string input;
				
				if (System.IO.File.Exists(Filename))
				{
					inFile = System.IO.File.OpenText(Filename);
					input=null;
					while ((input = inFile.ReadLine()) != null)
					{
						readParamValues(input);
					}
					inFile.Close();
				}
				else
				{
					FilenotExist= true;
				}
			}
			catch(Exception)
			{ 
				FilenotExist= false;
			}
		}
		private void readParamValues(string input)
		{
			// Once [SQL] is seen, swRead never returns to 0, so matching keys in any later section
			// also overwrite the values.
			if (input.Trim() == "[SQL]"  && swRead == 0)
			{
				swRead=1;
				return;
			}
			else
			{
				if (swRead==1 && input.ToUpper().Contains("SQLDATENBANK="))
				{
					databasename=input.Substring(input.LastIndexOf('=') + 1);
				}
				if (swRead==1 && input.ToUpper().Contains("SQLSERVER="))
				{
					servername=input.Substring(input.LastIndexOf('=') + 1);
				}
				if (swRead==1 && input.ToUpper().Contains("SQLUSER="))
				{
					username=input.Substring(input.LastIndexOf('=') + 1);
				}
				if (swRead==1 && input.ToUpper().Contains("SQLPW="))
				{
					password=input.Substring(input.LastIndexOf('=') + 1);
				}

			}

		}

		/// <summary>
		/// Trim is called on the stored field, so reading a property whose key never appeared
		/// throws NullReferenceException.
		/// </summary>
		public string Server
		{
			get
			{
				return servername.Trim();
			}
		}
		public string Datenbank
		{
			get
			{
				return databasename.Trim();
			}
		}
		public string UserName
		{
			get
			{
				return username.Trim();
			}
		}
		public string Password
		{
			get
			{
				return password.Trim();
			}
		}
	}
}
