/*
 * Lists the chip groups from kacgsql and gives the base list form its query, its details form for
 * new and edit, and its delete command. Table names carry the prefix from help.DB_NameEX_CD.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KACGSQL
{
    /// <summary>
    /// List of the chip groups: kacgsql in the grid, new and edit through formKACGSQLdetails,
    /// delete.
    /// </summary>
    public class formKACGSQL : formStammdatenliste
    {
        /// <summary>
        /// Read once, when the type is initialised, from the culture of the thread that first
        /// touches the class.
        /// </summary>
        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        /// <summary>
        /// Each row pairs a database column with the alias shown in the list: cgnr as Nr and cgname
        /// as Bezeichnung.
        /// </summary>
        public static string[,] sSpaltennamen = new string[,] { { "cgnr", "Nr" }, { "cgname", "Bezeichnung" } };

        public formKACGSQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKACGSQL";
            this.Text = "Chipgruppen";
            eProtokoll = enumTabellen.kacgsql;
            eSperre = kalock.clsKalock.enumTabellen.kacgsql;
            sSatz = "Chipgruppe";
        }

        protected override string ListenSQL()
        {
            // With the array above this yields "SELECT cgnr AS Nr, RTRIM(cgname) AS Bezeichnung
            // FROM " followed by the prefix, then kacgsql ORDER BY cgnr.
            return "SELECT " + sSpaltennamen[0, 0] + " AS " + sSpaltennamen[0, 1] + ", RTRIM(" + sSpaltennamen[1, 0] + ") AS " +
                sSpaltennamen[1, 1] + " FROM " + help.DB_NameEX_CD + "kacgsql ORDER BY cgnr";
        }

        protected override Form Details(string sNr)
        {
            // A null number opens an empty chip group as 0. Otherwise the selected number is
            // parsed as an integer.
            return new formKACGSQLdetails(this, sNr == null ? 0 : Convert.ToInt32(sNr));
        }

        protected override void Loeschen(string sNr)
        {
            // The same prefix as in the list query is used, so the delete hits the same table the
            // grid shows.
            cmd.CommandText = "DELETE " + help.DB_NameEX_CD + "kacgsql WHERE cgnr = ?";
            cmd.Parameters.Add("cgnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();
        }
    }
}
