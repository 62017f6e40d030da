using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAFASTSQL
{
    /// <summary>
    /// Die Steuertabelle steht in dem einen Satz FAST von kafastsql: die MwSt-Sätze 1 bis 4 und je internem
    /// Konto, ob MwSt und Bedienungsentgelt anfallen. Neu legt den Satz an, solange er fehlt.
    /// </summary>
    public class formKAFASTSQL : formStammdatenliste
    {
        public formKAFASTSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKAFASTSQL";
            this.Text = "Steuertabelle";
            eProtokoll = enumTabellen.Steuertabelle;
            eSperre = kalock.clsKalock.enumTabellen.Steuertabelle;
            sSchluesselSpalte = "Schluessel";
            bTextSchluessel = true;
            bEinSatz = true;
        }

        protected override string ListenSQL()
        {
            return "SELECT RTRIM(fastkey) AS Schluessel, fastmwpr1 AS MwSt1in, fastmwpr2 AS MwSt2in, fastmwpr3 AS MwSt3in, fastmwpr4 AS MwSt4in FROM kafastsql ORDER BY fastkey";
        }

        protected override Form Details(string sNr)
        {
            return new formKAFASTSQLdetails(this, sNr);
        }
    }
}
