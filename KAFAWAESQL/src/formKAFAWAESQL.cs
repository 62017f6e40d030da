using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAFAWAESQL
{
    /// <summary>
    /// Die Währungen stehen in dem einen Satz FAWAE von kafawaesql: Währung 1 ist die Heimatwährung, ihr
    /// kleinstes Zahlungsmittel die Preisrundung. Neu legt den Satz an, solange er fehlt.
    /// </summary>
    public class formKAFAWAESQL : formStammdatenliste
    {
        public formKAFAWAESQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKAFAWAESQL";
            this.Text = "Währungen";
            eProtokoll = enumTabellen.Waehrungen;
            eSperre = kalock.clsKalock.enumTabellen.Waehrungen;
            sSchluesselSpalte = "Schluessel";
            bTextSchluessel = true;
            bEinSatz = true;
        }

        protected override string ListenSQL()
        {
            return "SELECT RTRIM(fawaekey) AS Schluessel, RTRIM(fawaekurz1) AS Waehrung1Heimat, RTRIM(fawaekurz2) AS Waehrung2, RTRIM(fawaekurz3) AS Waehrung3, fawaekleinsteszm1 AS KleinstesZahlungsmittel FROM kafawaesql ORDER BY fawaekey";
        }

        protected override Form Details(string sNr)
        {
            return new formKAFAWAESQLdetails(this, sNr);
        }
    }
}
