/*
 * Lists the goods groups for the base list form by supplying its query, its detail dialog and its
 * delete step. Deleting removes the group row and its level rows, then writes the group checkfile.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAWGSQL
{
    /// <summary>
    /// Liste der Warengruppen (kawgsql) mit den Bedienerprozenten der Ebenen 1 bis 9 (kawgxsql);
    /// Neu und Bearbeiten über formKAWGSQLdetails.
    /// </summary>
    public class formKAWGSQL : formStammdatenliste
    {
        /// <summary>
        /// 1000 once a group was saved: the till reloads its article data, as after the article master
        /// </summary>
        public static int iReturnValue = 0;

        public formKAWGSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            // iReturnValue is static, so it is reset here to drop a value left by an earlier
            // instance.
            iReturnValue = 0;
            this.Name = "formKAWGSQL";
            this.Text = "Warengruppen";
            eProtokoll = enumTabellen.Warengruppen;
            eSperre = kalock.clsKalock.enumTabellen.Warengruppen;
            sSatz = "Warengruppe";
        }

        public int ReturnValue
        {
            get { return iReturnValue; }
        }

        protected override string ListenSQL()
        {
            return "SELECT wgnr AS Nr, RTRIM(wgbez) AS Bezeichnung, wghauptgruppe AS Hauptgruppe, wgmwkz AS MwStKz FROM " + help.DB_NameEX_AR + "kawgsql ORDER BY wgnr";
        }

        protected override Form Details(string sNr)
        {
            // A null number opens the details form with 0.
            return new formKAWGSQLdetails(this, sNr == null ? 0 : Convert.ToInt32(sNr));
        }

        protected override void Loeschen(string sNr)
        {
            cmd.CommandText = "DELETE FROM " + help.DB_NameEX_AR + "kawgsql WHERE wgnr = ?";
            cmd.Parameters.Add("wgnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();

            // The wgnr parameter added above stays on the command, so the second delete runs with
            // the same group number.
            cmd.CommandText = "DELETE FROM " + help.DB_NameEX_AR + "kawgxsql WHERE wgxnr = ?";
            cmd.ExecuteNonQuery();

            // The checkfile is written only after both deletes have run; an exception from either
            // stops before this line.
            help.Write_Checkfile(clsKahelp.CheckfileModus.Warengruppen);
        }
    }
}
