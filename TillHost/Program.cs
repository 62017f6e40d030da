using System;
using CSharpServer;

namespace TillHost
{
    /// <summary>
    /// Tut, was die Kasse mit dem COM-Objekt tut: Arbeitsplatz anmelden, Datenbank öffnen (mit
    /// Tabellenprüfung), Programm starten, Datenbank schließen. PARAM.INI liegt im Arbeitsverzeichnis.
    /// Aufruf: TillHost.exe Programmnummer
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            IManagedInterface server = new InterfaceImplementation();
            int xPos = 0;
            int yPos = 0;

            long rc = server.InitDorraVo("1", 0);
            if (rc == 0) rc = server.OpenPsql(1);
            if (rc == 0) rc = server.InitForms();
            if (rc == 0) rc = server.StartProgVS(int.Parse(args[0]), ref xPos, ref yPos, 0, 0, 0, string.Empty, 0, 0);
            server.OpenPsql(9);

            Console.WriteLine("StartProgVS: " + rc);
        }
    }
}
