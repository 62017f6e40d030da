/*
 * Shows the storage locations of kalasql in the generic list form and passes new and existing
 * entries to formKALASQLdetails. Keys are numeric here: Details turns a null key into 0 for a new
 * record, and Loeschen converts the key back into an integer parameter.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KALASQL
{
    /// <summary>
    /// Liste der Lager (kalasql); das Hauptlager 0 steht in keiner Zeile. Neu und Bearbeiten über formKALASQLdetails.
    /// </summary>
    public class formKALASQL : formStammdatenliste
    {
        public formKALASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKALASQL";
            this.Text = "Lager";
            eProtokoll = enumTabellen.Lager;
            eSperre = kalock.clsKalock.enumTabellen.Lager;
            sSatz = "Lager";
        }

        protected override string ListenSQL()
        {
            return "SELECT lasqlnr AS Nr, RTRIM(lasqlbez) AS Bezeichnung FROM " + help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr";
        }

        protected override Form Details(string sNr)
        {
            return new formKALASQLdetails(this, sNr == null ? 0 : Convert.ToInt32(sNr));
        }

        protected override void Loeschen(string sNr)
        {
            cmd.CommandText = "DELETE FROM " + help.DB_NameEX_AR + "kalasql WHERE lasqlnr = ?";
            // Example: the key "12" deletes the row with lasqlnr 12. Non-numeric text makes
            // Convert.ToInt32 throw before the command runs.
            cmd.Parameters.Add("lasqlnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();
        }
    }
}
