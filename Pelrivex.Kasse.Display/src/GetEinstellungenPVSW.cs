/*
 * Loads the bon-display settings from the BonDisplayEinst table over a Pervasive connection into a
 * BonDisplayEinst object, and writes them back by replacing the table's contents. A second class
 * reads SQL connection values from the [SQL] section of an INI-style text file.
 * GetEinstellungenPVSW does all its reading in the constructor, so BonDisplayEinstellungen is
 * filled as soon as the object exists, and falls back to built-in defaults when the table is
 * empty. InsertEinst works on the same connection field, reopens it if needed and closes it when
 * done. Columns are read by position, so the table's column order must match the INSERT column
 * list.
 */
using System;
using System.Drawing;
using System.Data;
using Pervasive.Data.SqlClient;

namespace Pelrivex.Kasse.Display
{
	public class GetEinstellungenPVSW
	{
		/// <summary>
		/// Filled once in the constructor and handed out by BonDisplayEinstellungen; InsertEinst
		/// writes its argument to the table but does not update this field.
		/// </summary>
		private  BonDisplayEinst bonEinst;
		private string sTable = string.Empty;
		/// <summary>
		/// Opened in the constructor and left open there; InsertEinst reuses it and closes it at
		/// the end.
		/// </summary>
		private PsqlConnection conn;
		private PsqlDataAdapter da;
		private DataSet ds;

		public GetEinstellungenPVSW()
		{
			sTable = "BonDisplayEinst";
			bonEinst = new BonDisplayEinst();
			conn = DisplayConnectionPvsw.GetSqlConnectionPVSW();
			//View Data
			if (conn.State == System.Data.ConnectionState.Closed) conn.Open();

			string strSQL = "Select * from BonDisplayEinst";
			
			da = new PsqlDataAdapter();
			
			ds = new System.Data.DataSet();
			if (conn.State == System.Data.ConnectionState.Closed) conn.Open();

			da.SelectCommand = new PsqlCommand(strSQL,conn);
			ds.Clear();
			// Fill loads every row of the table into a DataTable named after sTable, which the
			// next line looks up by that name.
			da.Fill(ds,sTable);
			
			System.Data.DataTable dtdispText = ds.Tables[sTable];

			if(dtdispText.Rows.Count>0)
			{
				// Each row overwrites the same object, so with several rows the last row's values
				// remain; InsertEinst deletes all rows before inserting, which keeps the table at
				// one row.
				foreach(DataRow ssrow in dtdispText.Rows)
				{
					bonEinst.MessagePath = ssrow[0].ToString();
					// Colours are stored as the signed 32-bit ARGB integer from Color.ToArgb, so
					// FromArgb restores them; opaque red, for example, is stored as -65536.
					bonEinst.COffenH=Color.FromArgb(int.Parse(ssrow[1].ToString()));       
					bonEinst.COffenV=Color.FromArgb(int.Parse(ssrow[2].ToString()));    
					bonEinst.CFertigH=Color.FromArgb(int.Parse(ssrow[3].ToString()));     
					bonEinst.CFertigV=Color.FromArgb(int.Parse(ssrow[4].ToString()));   
					bonEinst.CStornoH=Color.FromArgb(int.Parse(ssrow[5].ToString()));	        
					bonEinst.CStornoV=Color.FromArgb(int.Parse(ssrow[6].ToString()));       
					bonEinst.CWaitH=Color.FromArgb(int.Parse(ssrow[7].ToString()));	        
					bonEinst.CWaitV=Color.FromArgb(int.Parse(ssrow[8].ToString()));  
					bonEinst.TTimeWait=int.Parse(ssrow[9].ToString());
					string fontname=ssrow[10].ToString();
					// Columns 11 and 12 are read only when a font family name is present; an empty
					// name yields Times New Roman at 9.75 points.
					if (!string.IsNullOrEmpty(fontname))
					{
						float fontsize = float.Parse(ssrow[11].ToString());
						// bool.Parse accepts only True or False text, ignoring case, and any other
						// value here throws out of the constructor.
						bool fontbold = bool.Parse(ssrow[12].ToString());
						FontStyle fontstyle;
						if (fontbold) fontstyle = FontStyle.Bold; else fontstyle = FontStyle.Regular;
						bonEinst.DispFont=new System.Drawing.Font(fontname,fontsize,fontstyle);
					}
					else
					{
						float fontsize=9.75F;
						bonEinst.DispFont = new Font("Times New Roman",fontsize);
					}
					bonEinst.Arnrvon=long.Parse(ssrow[13].ToString());
					bonEinst.Arnrbis=long.Parse(ssrow[14].ToString());
					// Column 15 (slave) holds the returned-tickets flag written by InsertEinst.
					bonEinst.FertigeBonsRetour=bool.Parse(ssrow[15].ToString());
					bonEinst.Masternumber=ssrow[16].ToString();
					bonEinst.GesbonOptions=bool.Parse(ssrow[17].ToString());
					bonEinst.Autmessagesend=bool.Parse(ssrow[18].ToString());
					// Unlike the other flags, a bonsignalton value that bool.Parse rejects, such
					// as a null column, falls back to false instead of throwing.
					try
					{
						bonEinst.Signalbeibon=bool.Parse(ssrow[19].ToString());
					}
					catch(Exception)
					{
						bonEinst.Signalbeibon=false;
					}
					bonEinst.Messagetext1=ssrow[20].ToString();
					bonEinst.Messagetext2=ssrow[21].ToString();
					bonEinst.Messagetext3=ssrow[22].ToString();
					bonEinst.Messagetext4=ssrow[23].ToString();
					bonEinst.NeueBonsgraf=bool.Parse(ssrow[24].ToString());
					bonEinst.NeueBonsDuration=int.Parse(ssrow[25].ToString());
					if (string.IsNullOrEmpty(bonEinst.Masternumber)) { bonEinst.Masternumber = string.Empty;}
					bonEinst.OnlyBonListing=bool.Parse(ssrow[26].ToString());
				}
			}
			else
			{
				// Defaults used when the table has no rows; nothing is written back to the
				// database at this point.
				bonEinst.MessagePath=System.Environment.CurrentDirectory;
				bonEinst.COffenH=System.Drawing.Color.Orange;
				bonEinst.COffenV=System.Drawing.Color.Black;
				bonEinst.CFertigH=System.Drawing.Color.LightGreen;
				bonEinst.CFertigV=System.Drawing.Color.Black;
				bonEinst.CStornoH=System.Drawing.Color.Red;
				bonEinst.CStornoV=System.Drawing.Color.Black;
				bonEinst.CWaitH=System.Drawing.Color.Yellow;
				bonEinst.CWaitV=System.Drawing.Color.Black;
				bonEinst.TTimeWait=10;
				bonEinst.Arnrbis=0;
				bonEinst.Arnrvon=0;
				bonEinst.Slave=false;
				bonEinst.FertigeBonsRetour=false;
				bonEinst.Masternumber=string.Empty;
				bonEinst.DispFont = new Font("Arial",12, FontStyle.Regular);
				bonEinst.GesbonOptions=false;
				bonEinst.Autmessagesend=false;
				bonEinst.Signalbeibon=false;
			}
		}

		/// <summary>
		/// Replaces the stored settings: deletes every row, then inserts one row built from data,
		/// both on the shared connection.
		/// </summary>
		public void InsertEinst(BonDisplayEinst data)
		{

			if (conn.State!= ConnectionState.Open) conn.Open();
			
			/*	DELETE FROM TABELLEN
			*/
			PsqlCommand cmdDelete = new PsqlCommand();
			// No transaction wraps the delete and the insert, so if the INSERT below fails the
			// table stays empty and the next constructor falls back to defaults.
			cmdDelete.CommandText = "Delete BonDisplayEinst";
			cmdDelete.Connection = conn;
			cmdDelete.ExecuteNonQuery();

			PsqlCommand cmd = new PsqlCommand();
			//Aktuelle INSERT	
			string sqlStrINboundsretour = "INSERT INTO BonDisplayEinst (MessagePath ,cOffenH ,cOffenV ,cFertigH ,cFertigV ,cStornoH ,cStornoV ,cWaitH ,cWaitV ,tTimeWait ,DispFontFamily ,DispFontSize ,DispFontBold ,arnrvon ,arnrbis ,slave ,masternumber ,gesbonoption ,autmessagesend ,bonsignalton ,messagetext1 ,messagetext2 ,messagetext3 ,messagetext4 ,newBons ,newBonsDuration ,nurBonAnz) VALUES (? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,? ,?,?,?,?,?,?,?,?)";
			
			cmd.Parameters.Add(":MessagePath",PsqlDbType.Char,100).Value = data.MessagePath;
			cmd.Parameters.Add(":cOffenH",PsqlDbType.Integer).Value = data.COffenH.ToArgb();
			cmd.Parameters.Add(":cOffenV",PsqlDbType.Integer).Value = data.COffenV.ToArgb();
			cmd.Parameters.Add(":cFertigH",PsqlDbType.Integer).Value = data.CFertigH.ToArgb();
			cmd.Parameters.Add(":cFertigV",PsqlDbType.Integer).Value = data.CFertigV.ToArgb();
			cmd.Parameters.Add(":cStornoH",PsqlDbType.Integer).Value = data.CStornoH.ToArgb();
			cmd.Parameters.Add(":cStornoV",PsqlDbType.Integer).Value = data.CStornoV.ToArgb();
			cmd.Parameters.Add(":cWaitH",PsqlDbType.Integer).Value = data.CWaitH.ToArgb();
			cmd.Parameters.Add(":cWaitV",PsqlDbType.Integer).Value = data.CWaitV.ToArgb();
			cmd.Parameters.Add(":tTimeWait",PsqlDbType.Integer).Value = data.TTimeWait;
			// Only the family name, the size and the bold flag are stored, so italic or underline
			// styles are lost on the round trip through the constructor.
			cmd.Parameters.Add(":DispFontFamily",PsqlDbType.Char,50).Value = data.DispFont.FontFamily.Name;
			cmd.Parameters.Add(":DispFontSize",PsqlDbType.Numeric).Value = data.DispFont.Size;
			if (data.DispFont.Bold)
				cmd.Parameters.Add(":DispFontBold",PsqlDbType.Logical).Value = 1;
			else
				cmd.Parameters.Add(":DispFontBold",PsqlDbType.Logical).Value = 0;
			cmd.Parameters.Add(":arnrvon",PsqlDbType.Integer).Value = data.Arnrvon;
			cmd.Parameters.Add(":arnrbis",PsqlDbType.Integer).Value = data.Arnrbis;
			
			if (data.FertigeBonsRetour)
				cmd.Parameters.Add(":slave",PsqlDbType.Logical).Value = 1;
			else
				cmd.Parameters.Add(":slave",PsqlDbType.Logical).Value = 0;
			
			cmd.Parameters.Add(":masternumber",PsqlDbType.VarChar,3).Value = data.Masternumber;

			if(data.GesbonOptions)
			{
				cmd.Parameters.Add(":gesbondruck",PsqlDbType.Logical).Value = 1;
			}
			else
			{
				cmd.Parameters.Add(":gesbonoption",PsqlDbType.Logical).Value = 0;
			}

			if(data.Autmessagesend)
				cmd.Parameters.Add(":autmessagesend",PsqlDbType.Logical).Value = 1;
			else
				cmd.Parameters.Add(":autmessagesend",PsqlDbType.Logical).Value = 0;
			
			if(data.Signalbeibon)
				cmd.Parameters.Add(":bonsignalton",PsqlDbType.Logical).Value = 1;
			else
				cmd.Parameters.Add(":bonsignalton",PsqlDbType.Logical).Value = 0;

			cmd.Parameters.Add("messagetext1",PsqlDbType.Char,30).Value=data.Messagetext1;
			cmd.Parameters.Add("messagetext2",PsqlDbType.Char,30).Value=data.Messagetext2;
			cmd.Parameters.Add("messagetext3",PsqlDbType.Char,30).Value=data.Messagetext3;
			cmd.Parameters.Add("messagetext4",PsqlDbType.Char,30).Value=data.Messagetext4;

			if(data.NeueBonsgraf)
				cmd.Parameters.Add(":newBons",PsqlDbType.Logical).Value = 1;
			else
				cmd.Parameters.Add(":newbons",PsqlDbType.Logical).Value = 0;
			cmd.Parameters.Add(":newbonsDuration",PsqlDbType.Integer).Value = data.NeueBonsDuration;
			
			if(data.OnlyBonListing)
				cmd.Parameters.Add(":nurAnzBons",PsqlDbType.Logical).Value = 1;
			else
				cmd.Parameters.Add(":nurAnzBons",PsqlDbType.Logical).Value = 0;
			
			cmd.Connection = conn;
			cmd.CommandText =  sqlStrINboundsretour;
			cmd.ExecuteNonQuery();

			// Closes the connection shared with the constructor; a later InsertEinst call reopens
			// it through the state check at its top.
			conn.Close();
		}

		public  BonDisplayEinst BonDisplayEinstellungen
		{
			get{return bonEinst;}
		}

	}

	/// <summary>
	/// Reads the SQL server name, the database names and the external flag from the [SQL] section
	/// of a text file. The constructor does all the parsing, so the properties hold the results
	/// once it returns, or null and false for keys that were not found.
	/// </summary>
	internal class clsReadIniParam
	{
		private string _sqlServer = null;
		private string _sqlDatenbank = null;
		private string _sqlDatenbankExtern = null;
		private bool _useAr = false;
		private int swRead = 0;
		
		private bool FilenotExist =false;

		public string SqlServer
		{
			get
			{
				return _sqlServer;
			}
			set
			{
				_sqlServer = value;
			}
		}
		public string SqlDatenbank
		{
			get
			{
				return _sqlDatenbank;
			}
			set
			{
				_sqlDatenbank = value;
			}
		}
		public string SqlDatenbankExtern
		{
			get
			{
				return _sqlDatenbankExtern;
			}
			set
			{
				_sqlDatenbankExtern = value;
			}
		}
		public bool UseAr
		{
			get
			{
				return _useAr;
			}
			set
			{
				_useAr = value;
			}
		}
		
		/// <summary>
		/// Feeds each line of the file to readParamValues in order, so a key given twice keeps its
		/// last value; a read error is shown in a message box instead of being thrown.
		/// </summary>
		public clsReadIniParam(string Filename)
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
					FilenotExist=true;
				}
			}
			catch(Exception ex)
			{ 
				System.Windows.Forms.MessageBox.Show("Fehler: "+ex.Message);
				FilenotExist=false;
			}
		}
		/// <summary>
		/// Sections are tracked by swRead: 1 inside [SQL], 0 elsewhere. A line starting with REM
		/// inside the section is skipped whole.
		/// </summary>
		private void readParamValues(string input)
		{
			try
			{
				string wert = input;
				string[] werte;
				char[] trennzeichen;

				// Outside a section only a line that is exactly [SQL] after trimming starts it;
				// any line containing [ inside the section ends it, and a later [SQL] can start it
				// again.
				if (input.Trim() == "[SQL]" && swRead == 0)
				{
					swRead=1;
					return;
				}
				else if (swRead==1 && input.TrimStart().ToUpper().StartsWith("REM"))
				{
					return;
				}
				else if (swRead==1 && input.ToUpper().Contains("["))
				{
					swRead=0;
					return;
				}
				else
				{
					if (swRead==1 && input.ToUpper().Contains("SQLSERVER="))
					{
						// Everything after the last = is kept untrimmed, so a=b=c gives c and
						// surrounding spaces stay in the value.
						_sqlServer = input.Substring(input.LastIndexOf('=') + 1);
					}
					if (swRead == 1 && input.ToUpper().Contains("SQLDATENBANK="))
					{
						// The value is cut at the first semicolon and trimmed, so SqlDatenbank=
						// KASSE ;x gives KASSE.
						wert = input.Substring(input.LastIndexOf('=') + 1);
						trennzeichen = (";").ToCharArray();
						werte = wert.Split(trennzeichen);
						_sqlDatenbank = werte[0].Trim();
					}
					if (swRead == 1 && input.ToUpper().Contains("SQLDATENBANKEXTERN="))
					{
						wert = input.Substring(input.LastIndexOf('=') + 1);
						trennzeichen = (";").ToCharArray();
						werte = wert.Split(trennzeichen);
						_sqlDatenbankExtern = werte[0].Trim();
					}
					if (swRead == 1 && input.ToUpper().Contains("EXTERNAR="))
					{
						wert = input.Substring(input.LastIndexOf('=') + 1);
						// Only the exact text 1 turns the flag on; 1 with a trailing space, or
						// true, leaves it false.
						if (wert == "1")
						{
							_useAr = true;
						}
						else _useAr = false;
					}
					if (swRead==1 && input.ToUpper().Contains("["))
					{
						swRead=0;
						return;
					}
				}

			}
			catch(Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Fehler: "+ex.Message);
			}
		}

	}
}
