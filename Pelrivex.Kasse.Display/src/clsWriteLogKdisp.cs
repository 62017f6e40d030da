/*
 * Appends one line of text to kdisp.log in the current working directory, creating the file when
 * it does not exist.
 */
using System.IO;
using System.Windows.Forms;


namespace Pelrivex.Kasse.Display
{
	/// <summary>
	/// Summary description for clsWriteLogKdisp.
	/// </summary>
	public class clsWriteLogKdisp
	{
		public static void WriteLogFileKdisp(string text)
		{

			string strTestLocation;
			strTestLocation = "kdisp.log";

			using (StreamWriter sw = new StreamWriter (strTestLocation, true))
			{
				sw.WriteLine (text); 
				sw.Close ();
			}

		}
	}
}
