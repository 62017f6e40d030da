using System;
using System.Windows.Forms;

namespace ProtokollFilter
{
    static class Program
    {
        /// <summary>
        /// Startet das Umschreiben der Berichtskette; PARAM.INI und Berichtskette.txt liegen im
        /// Arbeitsverzeichnis.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
