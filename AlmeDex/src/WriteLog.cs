/*
 * Writes timestamped lines to several per-workstation log files and can pack two of them into a
 * zip that is sent as a mail attachment. Each writer opens its file in append mode, writes one
 * stamped entry, swallows any error and closes the file in finally, so a failed write is not
 * reported to the caller. WriteLogFile also builds the same line again and passes it to
 * SendErrorMail unless clsVariablen.doNotSendEmail is set. SendErrorMail gathers machine
 * information and calls SendMail, which zips the kalog and maske files through
 * PutSpecifiedFilesToZipFile and attaches the zip when it is not empty. Errors while mailing go to
 * the ChipError log through WriteLogChip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using BtrvAccessIxvaza;
using AlmeDex.Classes.Hardware;
using System.Net.Mail;
using System.Net;

namespace AlmeDex
{
	internal class WriteLog
	{
		/// <summary>
		/// File-name suffix for the kalog, maske and inform logs; the zip and the mail use
		/// clsVariablen.Workstation instead.
		/// </summary>
		public static string Workstation = "000";

		//Zum schreiben des Logfile
		public static event KassePelrivexLogFileHandler LogFileHandler;

		/// <summary>
		/// Returns true only when the finished zip file has a non-zero length; any exception, for
		/// example from a missing folder, yields false.
		/// </summary>
		private static bool PutSpecifiedFilesToZipFile(string zipname, string path)
		{
			try
			{
				//Delete Zipfile and create a new Zip with the 2 log files
				if (File.Exists(zipname)) File.Delete(zipname);
				var filenameKAlog = "kalog" + clsVariablen.Workstation + ".log";
				var filenameMaskeLog = "maske" + clsVariablen.Workstation + ".log";
				var s = new ZipOutputStream(File.Create(zipname));
				FileStream fs = null;


				// The exact file name serves as the search pattern, so the list is empty when that
				// log does not exist, and the zip then lacks that entry.
				string[] log1 = Directory.GetFiles(path, filenameKAlog);

				s.SetLevel(2); // 0 - store only to 9 - means best compression 
				// loops files and puts it in zip
				foreach (string file in log1)
				{
					fs = File.OpenRead(file);
					// Reads the whole log into one buffer sized by its length, so the full file is
					// held in memory while it is added.
					byte[] buffer = new byte[fs.Length];
					fs.Read(buffer, 0, buffer.Length);
					var entry = new ZipEntry(Path.GetFileName(file));
					s.PutNextEntry(entry);
					s.Write(buffer, 0, buffer.Length);
					fs.Close();
				}
				string[] log2 = Directory.GetFiles(path, filenameMaskeLog);

				s.SetLevel(2); // 0 - store only to 9 - means best compression 
				// loop files and put it in zip
				foreach (string file in log2)
				{
					fs = File.OpenRead(file);
					byte[] buffer = new byte[fs.Length];
					fs.Read(buffer, 0, buffer.Length);
					var entry = new ZipEntry(Path.GetFileName(file));
					s.PutNextEntry(entry);
					s.Write(buffer, 0, buffer.Length);
					fs.Close();
				}

				// Finish completes the archive before Close releases the file, so the FileInfo
				// below sees its final length.
				s.Finish();
				s.Close();

				var f = new FileInfo(zipname);

				if (f.Length > 0)
					return true;
				return false;
			}
			catch (Exception ex)
			{
				string test = ex.Message;
				return false;
			}
		}



		//Log-Mail senden, wenn Fehler auftreten
		public static void SendErrorMail(object text)
		{


			// As this local is set, the method returns before any network or mail work.
			bool disableSendMail = true;
			if (disableSendMail)
				return;
			try
			{
				string myText = text.ToString();
				string myFileNameBew = "s" + clsVariablen.Workstation + ".bew";
				StringBuilder errorMail = new StringBuilder();
				// A request with a 10-second timeout serves as a connectivity check; if
				// GetResponse fails, the WebException handler ends the method without mailing.
				WebRequest request = WebRequest.Create("http://www.google.de/");
				//Wenn keine Internetverbindung vorhanden dann keine Logfiles senden
				request.Timeout = 10000;
				WebResponse response = request.GetResponse();

				//Firmenname
				var strData = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemein();
				clskafa kdat = clsVariablen.btrvAccess.GetKafaEinstellungenAllgemeinInformationen();

				// Fallback subject name, used when the general-settings record comes back null.
				string faName = "X3000 keine Datenbankverbindung";
				if (kdat != null)
					faName = kdat.Faname;

				if (!String.IsNullOrEmpty(strData))
				{
					string[] split = clsHelpFunc.SplittStringData(strData);
					errorMail.Append("Firmenname: " + kdat.Faname + Environment.NewLine);
					// The first field returned by clsHelpFunc.SplittStringData is formatted as the
					// register date.
					errorMail.Append("Kassendatum: " + clsHelpFunc.GetDateFromString(split[0]).ToString("dd.MM.yyyy") + Environment.NewLine);
					errorMail.Append("Computerdatum: " + DateTime.Now.ToShortDateString() + Environment.NewLine);
					errorMail.Append("Workstation: " + clsVariablen.Workstation + Environment.NewLine);
				}
				errorMail.Append(Environment.NewLine);
				errorMail.Append(Environment.NewLine);
				string computerName = Environment.MachineName;
				string osVersion = Environment.OSVersion.VersionString;
				string currentDirectory = Environment.CurrentDirectory;
				string userDomainName = Environment.UserDomainName;
				string userName = Environment.UserName;
				string[] logicalDriveCollection = Environment.GetLogicalDrives();
				//COmputerinformationen
				string hostName = System.Net.Dns.GetHostName();
				System.Net.IPAddress[] ipAddress = Dns.GetHostAddresses(hostName);
				errorMail.Append("Computerinformationen von " + hostName);
				errorMail.Append(Environment.NewLine);
				errorMail.Append("Domainname: " + userDomainName);
				errorMail.Append(Environment.NewLine);
				errorMail.Append("Username: " + userName);
				errorMail.Append(Environment.NewLine);
				errorMail.Append("Arbeitspfad: " + Environment.CurrentDirectory + Environment.NewLine);

				Dictionary<string, string> IP4AdressesDataSKE = PervasiveLizenz.Settings();

				foreach (string driveName in logicalDriveCollection)
				{
					errorMail.Append("Logische Laufwerke: " + driveName + Environment.NewLine);
				}
				errorMail.Append(Environment.NewLine);
				foreach (IPAddress ipaddress in ipAddress)
				{
					errorMail.Append("IpAdressen: " + ipaddress.ToString() + Environment.NewLine);
				}
				errorMail.Append(Environment.NewLine);


				bool sendMail = true;
				if (sendMail)
				{
					string mailAdr = "error@kassensupport.example";
					SendMail("Error Mail: " + faName, errorMail.ToString(), clsVariablen.Workstation, myText, hostName, mailAdr);
				}
			}
			catch (WebException ex)
			{
				string test = ex.Status.ToString();
				return;
			}
			catch (Exception)
			{

			}
		}


		//Mail senden mit Anhang Kalog und Maske
		private static void SendMail(string subj, string text, string ws, string execption, string hostname, string mailadr)
		{
			try
			{
				//Mail senden mit in Anhang Kalog und maske file.....mit parameter
				SmtpClient SmtpServer = new SmtpClient("smtp.gmail.com", 587);
				SmtpServer.UseDefaultCredentials = false;
				SmtpServer.Credentials = new NetworkCredential("<SMTP_USER>", "<SMTP_PASSWORD>");
				SmtpServer.EnableSsl = true;
				// The zip goes to clsVariablen.GetPath and is named from the ws argument.
				string pathToZip = clsVariablen.GetPath + "kalog" + ws + ".zip";
				//Mailadressen setzen
				string[] split = clsHelpFunc.SplittStringData(subj);
				MailAddress from = new MailAddress("sender@kassensupport.example", split[0].Trim());
				MailAddress to = new MailAddress(mailadr);
				MailMessage mail = new MailMessage(from, to);
				mail.Subject = subj + "|WS" + clsVariablen.Workstation;
				string userinformation = text;
				StringBuilder strBody = new StringBuilder();
				strBody.Append(userinformation);
				mail.Body = strBody.ToString();
				// If zipping fails, the mail is still sent, just without an attachment.
				if (PutSpecifiedFilesToZipFile(pathToZip, clsVariablen.GetPath))
				{
					Attachment att = new Attachment(pathToZip);
					mail.Attachments.Add(att);
				}
				SmtpServer.Send(mail);
				SmtpServer.Dispose();
			}
			catch (Exception ex)
			{
				// Failures are logged through WriteLogChip rather than WriteLogFile, because
				// WriteLogFile leads back to SendErrorMail.
				WriteLogChip("Fehler: " + ex.Message);
				return;

			}
		}


		//Event abfeuern für LOGFILE
		public static void OnLogFileEvent(object o, LogFileArgs e)
		{
			// Raises LogFileHandler only when a subscriber exists; with none, the event is
			// dropped.
			if (LogFileHandler != null)
			{
				LogFileHandler(o, e);
			}
		}


		public static void WriteLogChip(string message)
		{
			StreamWriter fs = null;
			try
			{
				// Fixed absolute path, independent of clsVariablen.GetPath and the workstation.
				fs = new StreamWriter(@"c:\mfserver\ChipError.Log", true);
				fs.WriteLine(CreateLogDatum() + " " + message);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
		}



		public static void WriteLogFile(LogFileArgs e)
		{
			StreamWriter fs = null;
			try
			{
				// Append mode creates the file if it is missing and otherwise extends it.
				fs = new StreamWriter(clsVariablen.GetPath + "kalog" + Workstation + ".Log", true);
				if (e.LogException == null)
					fs.WriteLine(CreateLogDatum() + " " + e.GetLogFileStringWithoutException);
				else
					fs.WriteLine(CreateLogDatum() + " " + e.GetLogFileString);

				// A row of 30 asterisks separates the entries.
				fs.WriteLine("".PadRight(30, '*'));
			}
			catch (Exception)
			{
			}
			finally
			{
				if (fs != null)
					fs.Close();

				// This runs in finally, so the mail is attempted even when writing the file
				// failed.
				string completeMessage = string.Empty;
				if (e.LogException == null)
					completeMessage = CreateLogDatum() + " " + e.GetLogFileStringWithoutException;
				else
					completeMessage = CreateLogDatum() + " " + e.GetLogFileString;

				if (!clsVariablen.doNotSendEmail)
					SendErrorMail(completeMessage);
			}


		}

		public static string CreateLogDatum()
		{
			DateTime dtime = DateTime.Now;
			string year = string.Format("{0:D2}", dtime.Year - 2000);
			string month = string.Format("{0:D2}", dtime.Month);
			string day = string.Format("{0:D2}", dtime.Day);

			string hour = string.Format("{0:D2}", dtime.Hour);
			string minute = string.Format("{0:D2}", dtime.Minute);
			string second = string.Format("{0:D2}", dtime.Second);
			string mSecond = string.Format("{0:D3}", dtime.Millisecond);

			// Builds CD:dd.MM.yy KD:dd.MM.yy HH:mm:ss,fff followed by PW:0, with both date parts
			// taken from the same DateTime.Now. For example, 9 h 5 min 3 s 7 ms gives
			// "09:05:03,007".
			return "CD:" + day + "." + month + "." + year + " KD:" + day + "." + month + "." + year + " " + hour + ":" + minute + ":" + second + "," + mSecond + "PW:0";


		}

		/// <summary>
		/// Writes the same layout as WriteLogFile for a plain message, but without building
		/// LogFileArgs and without triggering an error mail.
		/// </summary>
		public static void WriteLogFileOM(string message)
		{
			StreamWriter fs = null;
			try
			{
				fs = new StreamWriter(clsVariablen.GetPath + "kalog" + Workstation + ".Log", true);
				fs.WriteLine(CreateLogDatum() + " " + message);
				fs.WriteLine("".PadRight(30, '*'));

			}
			catch (Exception)
			{
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
		}

		/// <summary>
		/// Writes to the maske log, which PutSpecifiedFilesToZipFile also packs; entries here get
		/// no asterisk separator.
		/// </summary>
		public static void WriteLogMaske(string message)
		{
			StreamWriter fs = null;
			try
			{
				fs = new StreamWriter(clsVariablen.GetPath + "maske" + Workstation + ".Log", true);
				fs.WriteLine(CreateLogDatum() + " " + message);
			}
			catch (Exception)
			{
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
		}

		public static void WriteLogFileInform(string message)
		{
			StreamWriter fs = null;
			try
			{
				// The folder comes from clsVariablen.GetPathOfKasse(false) rather than GetPath, so
				// this log sits wherever that call points.
				fs = new StreamWriter(clsVariablen.GetPathOfKasse(false) + "informACR89QOT" + Workstation + ".Log", true);
				fs.WriteLine(CreateLogDatum() + " " + message);
				fs.WriteLine("".PadRight(30, '*'));
			}
			catch (Exception)
			{
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
		}
	}
}
