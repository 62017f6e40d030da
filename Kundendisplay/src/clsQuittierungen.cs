using System;

namespace Kundendisplay
{
    /// <summary>
    /// Eine Quittungszeile (Satzart 8, viertes Feld). Ein Satz ohne dieses Feld ist ungültig und
    /// leert die bisher gesammelten Zeilen.
    /// </summary>
    public class clsQuittierungen
    {
        public String Text = String.Empty;
        public bool IsUnValid = true;

        public clsQuittierungen(String[] felder)
        {
            if (felder.Length > 3)
            {
                Text = felder[3];
                IsUnValid = false;
            }
        }

        /// <summary>
        /// Was lvQuittung von einer Quittungszeile zeigt
        /// </summary>
        public override String ToString()
        {
            return Text;
        }
    }
}
