using System;
using System.Windows;

namespace Kundendisplay
{
    /// <summary>
    /// Start des Kundendisplays: Kundendisplay &lt;Arbeitsplatz&gt;, wie die Maske ihren Arbeitsplatz
    /// von der Befehlszeile nimmt
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main(string[] args)
        {
            clsVariablen.Workstation = args.Length > 0 ? args[0].Trim() : "1";
            new App().Run(new MainWindow());
        }
    }
}
