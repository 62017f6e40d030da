using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAPRZESQL
{
    /// <summary>
    /// Arbeitszeitauswertung: hält Verbindung, Befehl, Adapter und Fensterlage für die Liste der
    /// Zeiterfassungseinträge (kazesql) und deren Eingabemaske und öffnet die Liste.
    /// </summary>
    public class formKAPRZESQL : Form
    {
        public static clsKahelp help;
        public static string sMyWSNR;
        internal PsqlCommand cmd;
        internal PsqlDataAdapter _da;
        private int iPasswortEbeneAktiv;

        public formKAPRZESQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            cmd = new PsqlCommand();
            cmd.Connection = con;
            cmd.CommandTimeout = 60000;
            _da = new PsqlDataAdapter();
            help = kahelp;
            sMyWSNR = WSNR;
            formKAPRZESQLeintr_bearb.sPRSTART = PRSTART;
            formKAPRZESQLeintr_bearb.sMyWSNR = WSNR;
            Text = "Arbeitszeitauswertung";
            if (formParent != null) help.SetWindowStateLocationSize(true, formParent, this);
        }

        public DialogResult form_show(int PasswortEbeneAktiv)
        {
            iPasswortEbeneAktiv = PasswortEbeneAktiv;
            return new formKAPRZESQLeintr_bearb(this).ShowDialog();
        }
    }
}
