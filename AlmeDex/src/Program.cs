/*
 * Starts the mask for one workstation. It fills the shared settings in clsVariablen from the
 * command line, the maske ini and PARAM.INI, then loads colours and an optional bitmap. It builds
 * the device with its data and main form, links them both ways, clears files through
 * KassePelrivexFilePCOM and runs the main form's message loop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Start der Maske: maske &lt;Arbeitsplatz&gt;. Liest die Einstellungen, baut das Gerät und
    /// seine Daten und startet die Hauptform, die die Befehle der Kasse abholt.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its common dialogs and clipboard.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // With no argument the workstation is "1"; a given one is trimmed.
            string ws = args.Length > 0 ? args[0].Trim() : "1";

            clsVariablen.Workstation = ws;
            WriteLog.Workstation = ws;
            clsVariablen.curExePath = Environment.CurrentDirectory;
            clsVariablen.PathMfServer = string.Empty;
            clsVariablen.isWpfForms = false;
            // The handler is attached before anything else runs, so later log events reach
            // WriteLogFile.
            WriteLog.LogFileHandler += delegate(object o, LogFileArgs e) { WriteLog.WriteLogFile(e); };

            Application.EnableVisualStyles();

            clsReadIni ini = new clsReadIni(clsVariablen.GetPath + Properties.Settings.Default.maske);
            clsVariablen.AccKey = ini.AccKey;
            clsVariablen.AccCode = ini.AccCode;
            clsVariablen.FontSizeListView = ini.FontSize;
            clsVariablen.SchlossIntervall = ini.SchlossIntervall;
            clsVariablen.HeaderList = ini.HeaderList;

            clsReadParamPsqlIni param = new clsReadParamPsqlIni(clsVariablen.GetPathOfKasse(false) + "PARAM.INI");
            clsVariablen.IsPsqlData = param.PsqlInUse;
            clsVariablen.PsqlServer = param.SqlServer;
            clsVariablen.PsqlDatabase = param.SqlDatenbank;
            clsVariablen.BtrvDataPath = param.BtrvDataPath;
            clsVariablen.UseGaestekarteiNeu = param.UseGaesteKarteiNeu;

            clsHelpFunc.GetColorFromFile();
            string bitmap = Path.Combine(Path.Combine(clsVariablen.curExePath, "BITMAPS"), "maske.bmp");
            // A missing bitmap file is skipped, and KasseBitmap is not assigned.
            if (File.Exists(bitmap))
                clsVariablen.KasseBitmap = Image.FromFile(bitmap);

            PelrivexKasseDevice mkd = new PelrivexKasseDevice(ws);
            // KasseDaten must exist before the main form is built, since the form receives the
            // device; the form is then stored back in the data and in KassePelrivexFilePCOM.
            mkd.KasseDaten = new PelrivexKasseDaten();
            frmMaskenMain maskeMain = new frmMaskenMain(mkd);
            mkd.KasseDaten.MaskeMain = maskeMain;
            KassePelrivexFilePCOM.FrmOM = maskeMain;
            // The file clean-up runs after FrmOM is set and before the message loop starts.
            KassePelrivexFilePCOM.DeleteFiles();
            KassePelrivexFilePCOM.DeleteOMPCFile(ws);

            Application.Run(maskeMain);
        }
    }
}
