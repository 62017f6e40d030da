using System;
using System.Windows.Forms;

namespace MobileInventurSymbol
{
    static class Program
    {
        /// <summary>
        /// Einstiegspunkt: die Inventur-Hauptmaske
        /// </summary>
        [STAThread]
        static void Main()
        {
            // ShowDialog statt Application.Run: unter Mono darf sich die Maske dann schon in Load schließen
            new formMaster().ShowDialog();
        }
    }
}
