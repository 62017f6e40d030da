/*
 * Master-data list for table groups. It sets the name, title, protocol table and lock table, and
 * switches titles and the record name by SB_Modus on load. It also supplies the list SQL, the
 * details form and the delete step for the base list.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KATGSQL
{
    /// <summary>
    /// List of the table groups (account groups in SB mode): katgsql in the grid, new and edit
    /// through formKATGSQLdetails, delete together with the table ranges in katgtisql.
    /// </summary>
    public class formKATGSQL : formStammdatenliste
    {
        /// <summary>
        /// This static flag is refreshed on every load so other code can read the current mode
        /// without a form reference.
        /// </summary>
        public static bool bSB_Modus = false;

        /// <summary>
        /// Each row pairs a database column with its display alias; ListenSQL builds the grid query
        /// from them.
        /// </summary>
        public static string[,] sSpaltennamen = new string[,] { { "tgnr", "Nr" }, { "tgbez", "Bezeichnung" } };

        public formKATGSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKATGSQL";
            this.Text = "Tischgruppen";
            eProtokoll = enumTabellen.katgsql;
            eSperre = kalock.clsKalock.enumTabellen.katgsql;
        }

        protected override void formStammdatenliste_Load(object sender, EventArgs e)
        {
            bSB_Modus = help.SB_Modus;
            this.Text = bSB_Modus ? "Kontogruppen" : "Tischgruppen";
            sSatz = bSB_Modus ? "Kontogruppe" : "Tischgruppe";

            ultraGrid1_refresh();
        }

        protected override string ListenSQL()
        {
            return "SELECT " + sSpaltennamen[0, 0] + " AS " + sSpaltennamen[0, 1] + ", RTRIM(" + sSpaltennamen[1, 0] + ") AS " +
                sSpaltennamen[1, 1] + " FROM katgsql ORDER BY tgnr";
        }

        protected override Form Details(string sNr)
        {
            // A null number opens the details for a new group with number 0.
            return new formKATGSQLdetails(this, sNr == null ? 0 : Convert.ToInt32(sNr));
        }

        protected override void Loeschen(string sNr)
        {
            // The table ranges in katgtisql are deleted before the group itself. The parameter
            // added here stays on cmd and also serves the second DELETE, because Parameters is not
            // cleared in between.
            cmd.CommandText = "DELETE katgtisql WHERE tgtinr = ?";
            cmd.Parameters.Add("tgtinr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "DELETE katgsql WHERE tgnr = ?";
            cmd.ExecuteNonQuery();
        }
    }
}
