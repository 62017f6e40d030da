using System;
using CSharpServer;
using Pervasive.Data.SqlClient;
using readParam;

namespace TillHost
{
    /// <summary>
    /// Tut, was die Kasse mit dem COM-Objekt tut: Arbeitsplatz anmelden, Datenbank öffnen (mit
    /// Tabellenprüfung), Programm starten, Datenbank schließen. PARAM.INI liegt im Arbeitsverzeichnis.
    /// Aufruf: TillHost.exe Programmnummer; 0 ist die Einrichtung der Kasse (Firmensatz, Arbeitsplatz 1)
    /// </summary>
    public static class Program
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
            if (rc == 0 && args[0] == "0") Einrichten(new clsReadParam("PARAM.INI").ConnectionString, 1);
            else if (rc == 0) rc = server.StartProgVS(int.Parse(args[0]), ref xPos, ref yPos, 0, 0, 0, string.Empty, 0, 0);
            server.OpenPsql(9);

            Console.WriteLine("StartProgVS: " + rc);
        }

        /// <summary>
        /// Was die Kasse bei ihrer Einrichtung schreibt, sofern es fehlt: den Firmensatz FA mit dem
        /// heutigen Kassendatum und den Satz des Arbeitsplatzes
        /// </summary>
        public static void Einrichten(string ConnectionString, int WSNR)
        {
            using (PsqlConnection con = new PsqlConnection(ConnectionString))
            {
                con.Open();
                Einfuegen(con, "SELECT COUNT(*) FROM kafasql WHERE fakey = ?", "INSERT INTO kafasql (fakey, fadatum) VALUES (?, ?)", "FA", int.Parse(DateTime.Today.ToString("yyMMdd")));
                Einfuegen(con, "SELECT COUNT(*) FROM kafapsql WHERE fapwsnr = ?", "INSERT INTO kafapsql (fapwsnr) VALUES (?)", WSNR);
            }
        }

        private static void Einfuegen(PsqlConnection con, string sZaehlen, string sEinfuegen, params object[] Werte)
        {
            using (PsqlCommand cmd = new PsqlCommand(sZaehlen, con))
            {
                cmd.Parameters.Add(new PsqlParameter("@p0", Werte[0]));
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) return;
                cmd.CommandText = sEinfuegen;
                for (int i = 1; i < Werte.Length; i++) cmd.Parameters.Add(new PsqlParameter("@p" + i, Werte[i]));
                cmd.ExecuteNonQuery();
            }
        }
    }
}
