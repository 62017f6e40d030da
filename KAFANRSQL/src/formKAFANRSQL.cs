/*
 * Shows the single receipt-number record of kafanrsql and opens its details form, which edits the
 * record and creates it while it is missing. Records are keyed by text rather than by number.
 */
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAFANRSQL
{
    /// <summary>
    /// Die Belegnummern stehen in dem einen Satz FANR von kafanrsql; Neu legt ihn an, solange er fehlt.
    /// </summary>
    public class formKAFANRSQL : formStammdatenliste
    {
        public formKAFANRSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKAFANRSQL";
            this.Text = "Belegnummern";
            eProtokoll = enumTabellen.BelegNummern;
            eSperre = kalock.clsKalock.enumTabellen.BelegNummern;
            // Must match the alias Schluessel in ListenSQL, because the key for Details is taken
            // from that column.
            sSchluesselSpalte = "Schluessel";
            bTextSchluessel = true;
            bEinSatz = true;
        }

        protected override string ListenSQL()
        {
            return "SELECT RTRIM(fanrkey) AS Schluessel, fanrbonr AS Bonnummer, fanrrenrstandard AS Rechnungsnummer, fanrlfnr AS LaufendeNummer FROM kafanrsql ORDER BY fanrkey";
        }

        protected override Form Details(string sNr)
        {
            // Because bTextSchluessel is set, the key is passed on as text without conversion.
            return new formKAFANRSQLdetails(this, sNr);
        }
    }
}
