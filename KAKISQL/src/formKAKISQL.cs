/*
 * Shows the internal accounts of kakisql in the generic list form formStammdatenliste and hands
 * new and existing entries to formKAKISQLdetails. The constructor sets the log and lock tables and
 * declares Kurz as the text key column. ListenSQL supplies the rows, and Loeschen removes one
 * account by its two-character key.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAKISQL
{
    /// <summary>
    /// Liste der internen Konten (kakisql), Schlüssel ist das Kürzel (AI, BS, EV, PE, KU, BR, SC, VW);
    /// Neu und Bearbeiten über formKAKISQLdetails.
    /// </summary>
    public class formKAKISQL : formStammdatenliste
    {
        public formKAKISQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKAKISQL";
            this.Text = "Interne Konten";
            eProtokoll = enumTabellen.InterneKonten;
            eSperre = kalock.clsKalock.enumTabellen.InterneKonten;
            sSchluesselSpalte = "Kurz";
            bTextSchluessel = true;
            sSatz = "Internes Konto";
        }

        protected override string ListenSQL()
        {
            // The alias Kurz has to match the sSchluesselSpalte value set in the constructor.
            return "SELECT RTRIM(kikurz) AS Kurz, RTRIM(kibez) AS Bezeichnung, RTRIM(kiart) AS Art FROM " + help.DB_NameEX_KI + "kakisql ORDER BY kikurz";
        }

        protected override Form Details(string sNr)
        {
            return new formKAKISQLdetails(this, sNr);
        }

        protected override void Loeschen(string sNr)
        {
            cmd.CommandText = "DELETE FROM " + help.DB_NameEX_KI + "kakisql WHERE kikurz = ?";
            // The key goes in as a CHAR(2) parameter bound to the placeholder, not as SQL text.
            cmd.Parameters.Add("kikurz", PsqlDbType.Char, 2).Value = sNr;
            cmd.ExecuteNonQuery();
        }
    }
}
