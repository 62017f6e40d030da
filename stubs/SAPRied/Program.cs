// Stand-in für SAPRied.Program (Abbuchung von einem Personalkonto über eine Verbindung zum
// SAP-System). Nicht der Code des Herstellers. Ein SAP-System gibt es hier nicht: jeder Aufruf
// wird in SAPRied.log vermerkt und antwortet "keine Verbindung" (-1).
using System;
using System.IO;

namespace SAPRied
{
    public class Program
    {
        public long ExecuteSap(string persnr, long funktion, long betrag, string clnr, string user, string pwd, string lang, string host, string name, string dev, string persr)
        {
            using (StreamWriter sw = new StreamWriter("SAPRied.log", true))
                sw.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " ExecuteSap " + persnr + " Funktion " + funktion + " Betrag " + betrag + " Host " + host + ": keine Verbindung");
            return -1;
        }
    }
}
