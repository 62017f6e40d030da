using System;
using System.Windows.Forms;
using System.IO;

namespace Pelrivex.Kasse.Display
{
	/// <summary>
	/// Summary description for clslog.
	/// </summary>
	class clslog
	{

		/// <summary>
		/// Methode zum Schreiben von Log- und Debug-Nachrichten in eine Log-Datei.
		/// </summary>
		/// <param name="message">Die Nachricht als string.</param>
		public static void WriteLogFile (string message)
		{
			// mit true, hänge an die kdisp.Log-Datei an
			
      StreamWriter sw = new StreamWriter ("kdisp.Log", true);
			try
			{
				// Each entry is one line of long date, long time and milliseconds before the
				// message, so entries in the same second stay distinguishable.
				sw.WriteLine (DateTime.Now.ToLongDateString() + " Time: " + DateTime.Now.ToLongTimeString() + " " + DateTime.Now.Millisecond.ToString() + " " + message);
				// A row of 30 asterisks separates entries in the log.
				sw.WriteLine (new string('*', 30));

			}
			catch (Exception)
			{
			}
			finally
			{
				// Closing in finally flushes the append even if WriteLine throws, whose exception
				// is swallowed.
				sw.Close();
			}
		}
	}
}
