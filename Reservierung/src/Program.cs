using System;
using System.Windows.Forms;

namespace Reservierung
{
    static class Program
    {
        /// <summary>
        /// Startet die Reservierung; PARAM.INI liegt im Arbeitsverzeichnis. Mit dem Argument
        /// "zimmer" werden die Hotelgäste (Zimmer) mit angezeigt.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool zimmer = args.Length > 0 && args[0].ToLower() == "zimmer";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(zimmer));
        }
    }
}
