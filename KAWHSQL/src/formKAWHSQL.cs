/*
 * Fills the base list form's settings for kawhsql: the list query, the detail form and the delete,
 * with the Warenhauptgruppen enums for logging and locking.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAWHSQL
{
    /// <summary>
    /// Liste der Warenhauptgruppen (kawhsql); Neu und Bearbeiten über formKAWHSQLdetails.
    /// </summary>
    public class formKAWHSQL : formStammdatenliste
    {
        public formKAWHSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKAWHSQL";
            this.Text = "Warenhauptgruppen";
            eProtokoll = enumTabellen.Warenhauptgruppen;
            eSperre = kalock.clsKalock.enumTabellen.Warenhauptgruppen;
            sSatz = "Warenhauptgruppe";
        }

        protected override string ListenSQL()
        {
            // RTRIM drops trailing blanks from the name shown in the grid.
            return "SELECT whnr AS Nr, RTRIM(whbez) AS Bezeichnung FROM " + help.DB_NameEX_AR + "kawhsql ORDER BY whnr";
        }

        protected override Form Details(string sNr)
        {
            // A new entry arrives as null and is passed to the detail form as 0.
            return new formKAWHSQLdetails(this, sNr == null ? 0 : Convert.ToInt32(sNr));
        }

        protected override void Loeschen(string sNr)
        {
            cmd.CommandText = "DELETE FROM " + help.DB_NameEX_AR + "kawhsql WHERE whnr = ?";
            cmd.Parameters.Add("whnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();

            // After the delete, the Warenhauptgruppen check file is written, as Gespeichert does
            // for Warengruppen, so other outlets reload.
            help.Write_Checkfile(clsKahelp.CheckfileModus.Warenhauptgruppen);
        }
    }
}
