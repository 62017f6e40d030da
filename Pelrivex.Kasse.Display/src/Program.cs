/*
 * Starts the display. It reads key=value settings from KDISP.INI into Variablen, takes server and
 * database from PARAM.INI, opens the database and reads two flags from it. Then it runs the main
 * window with the comma-separated register list and the poll interval. All of this must happen
 * first, because the window's constructor loads bons at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DorraVo;
using Pelrivex.Kasse.Display.Utils;

namespace Pelrivex.Kasse.Display
{
    /// <summary>
    /// Start des Kuechendisplays: PARAM.INI (Datenbank) und KDISP.INI (Display) im Arbeitsverzeichnis
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Dictionary<string, string> ini = ReadKdispIni("KDISP.INI");
            // Every key used here must be in the file; a missing one throws KeyNotFoundException
            // and ends the start. A flag is on only for exactly "1".
            Variablen.Kennzeichen = ini["KENNZEICHEN"];
            Variablen.PfadKdisp = ini["PFADKDISP"];
            Variablen.bBonsSofortLoeschen = ini["BONSSOFORTLOESCHEN"] == "1";
            Variablen.WriteKontrollLog = ini["KONTROLLLOG"] == "1";

            clsReadIniParam param = new clsReadIniParam("PARAM.INI");
            DisplayConnectionPvsw.sDatabase = param.SqlDatenbank;
            DisplayConnectionPvsw.sServer = param.SqlServer;
            Variablen.sqlHandler = new clsSqlHandler(Variablen.Kennzeichen, 1);
            Variablen.sqlHandler.OpenDatabase(1);
            Variablen.IsVersion1601 = new GetDisplayBonsPvsw().IsVersion1502();
            Variablen.bTischgruppenBez = new GetDisplayBonsPvsw().GetFaAllgEinstellungenTischruppenbez();

            Application.EnableVisualStyles();
            // Example: KASSEN=1,2 and INTERVALL=5000 poll registers "1" and "2" every 5000 ms;
            // Split does not trim, so a space after a comma stays part of the name.
            Application.Run(new frmKasseDisplay(ini["KASSEN"].Split(','), int.Parse(ini["INTERVALL"])));
        }

        /// <summary>
        /// Liest die Zeilen SCHLUESSEL=Wert der Datei
        /// </summary>
        internal static Dictionary<string, string> ReadKdispIni(string filename)
        {
            Dictionary<string, string> ini = new Dictionary<string, string>();
            foreach (string zeile in File.ReadAllLines(filename))
            {
                // Lines without '=' are skipped. Only the first '=' splits a line, so "kassen =
                // 1,2" sets KASSEN to "1,2". A repeated key keeps its last value.
                if (zeile.Contains("="))
                    ini[zeile.Substring(0, zeile.IndexOf('=')).Trim().ToUpper()] = zeile.Substring(zeile.IndexOf('=') + 1).Trim();
            }
            return ini;
        }
    }
}
