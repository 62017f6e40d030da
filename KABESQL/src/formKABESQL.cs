/*
 * Lists the Betriebe from kabesql by number and gives the base list form its query, its details
 * form for new and edit, and its delete command. eProtokoll and eSperre select the kalog and
 * kalock table entries, and sSatz the record name.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KABESQL
{
    /// <summary>
    /// Liste der Betriebe (kabesql); Neu und Bearbeiten über formKABESQLdetails.
    /// </summary>
    public class formKABESQL : formStammdatenliste
    {
        public formKABESQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKABESQL";
            this.Text = "Betriebe";
            eProtokoll = enumTabellen.Betriebe;
            eSperre = kalock.clsKalock.enumTabellen.Betriebe;
            sSatz = "Betrieb";
        }

        protected override string ListenSQL()
        {
            return "SELECT besqlnr AS Nr, RTRIM(besqlbez) AS Bezeichnung FROM kabesql ORDER BY besqlnr";
        }

        protected override Form Details(string sNr)
        {
            // A null number means a new record and becomes 0. Otherwise the key taken from the
            // list is parsed as an integer.
            return new formKABESQLdetails(this, sNr == null ? 0 : Convert.ToInt32(sNr));
        }

        protected override void Loeschen(string sNr)
        {
            cmd.CommandText = "DELETE FROM kabesql WHERE besqlnr = ?";
            // The ? placeholder is positional, so this one parameter fills it.
            cmd.Parameters.Add("besqlnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();
        }
    }
}
