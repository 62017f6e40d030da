using System;

namespace Kundendisplay
{
    /// <summary>
    /// Werte, die das ganze Programm teilt
    /// </summary>
    public class clsVariablen
    {
        // Arbeitsplatz der Kasse, deren Dateien das Display zeigt
        public static String Workstation = "1";
    }
}
