using System.Runtime.InteropServices;

namespace Pelrivex.Kasse.Display
{
	/// <summary>
	/// Summary description for clsIniFile.
	/// </summary>
	public class clsIniFile
	{
   //The path is the path of the .ini file
   public string path;

   //Here you have to put the DLL functions which deals with the .ini files
   [DllImport("kernel32")]
   private static extern long WritePrivateProfileString (string section, string key, string val, string filePath);
   [DllImport("kernel32")]
   private static extern int GetPrivateProfileString (string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

   //Constructor: saves the path of the .ini file
   public clsIniFile(string filename)  
  
	{
		path = filename;
	}

   //With this function you can read a value from an .ini file
   //The parameters are:
   //  section: the section where the searched key is
   //  key: the key to search
   public string IniReadValue(string Section, string Key)  
   {
      // Values longer than 254 characters are truncated because the buffer holds 255 including the
      // terminator.
      System.Text.StringBuilder temp =  new System.Text.StringBuilder(255);
     // A missing key or section yields the default empty string; the returned length is not used.
     int i = GetPrivateProfileString(Section,Key,"",temp, 255, path);
      return temp.ToString();
   }

   //With this function youv can write values in the .ini file
   //The paremetes are:
   //  section: the section where the key is located
   //           If the section doesn't exist it will be created
   //  key: the key, if it doesn't exist it will be created
   //  value: value that the key will get
   public long WriteIniValue(string section,string key, string value)  
   {
       // Returns the Win32 result: nonzero on success, zero on failure.
       return WritePrivateProfileString(section,key,value,path);
   }
	}

}
