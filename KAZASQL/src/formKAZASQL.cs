/*
 * Shows the payment types from kazasql keyed by their short code, and deletes a type together with
 * its table ranges in kazatisql. The key is text, so a new entry reaches formKAZASQLdetails with
 * an empty code instead of a number.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace KAZASQL
{
    /// <summary>
    /// List of the payment types: kazasql in the grid, new and edit through formKAZASQLdetails,
    /// delete together with the table ranges in kazatisql.
    /// </summary>
    public class formKAZASQL : formStammdatenliste
    {
        public static bool bSB_Modus = false;
        /// <summary>
        /// This is read once from the current thread's culture when the class is first used, not
        /// once per form.
        /// </summary>
        public static string sGroupSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        /// <summary>
        /// These are pairs of column and grid caption; the alias Kurzbez of the first pair must
        /// match sSchluesselSpalte.
        /// </summary>
        public static string[,] sSpaltennamen = new string[,] { { "zakurz", "Kurzbez" }, { "zabez", "Bezeichnung" } };

        public formKAZASQL(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.Name = "formKAZASQL";
            this.Text = "Zahlungsarten";
            eProtokoll = enumTabellen.kazasql;
            eSperre = kalock.clsKalock.enumTabellen.kazasql;
            sSchluesselSpalte = "Kurzbez";
            bTextSchluessel = true;
            sSatz = "Zahlungsart";
        }

        protected override void formStammdatenliste_Load(object sender, EventArgs e)
        {
            // The SB mode is copied into the static field before the grid is filled.
            bSB_Modus = help.SB_Modus;

            ultraGrid1_refresh();
        }

        protected override string ListenSQL()
        {
            return "SELECT RTRIM(" + sSpaltennamen[0, 0] + ") AS " + sSpaltennamen[0, 1] + ", RTRIM(" + sSpaltennamen[1, 0] + ") AS " +
                sSpaltennamen[1, 1] + " FROM kazasql ORDER BY zakurz";
        }

        /// <summary>
        /// An empty short code means a new payment type
        /// </summary>
        protected override Form Details(string sNr)
        {
            return new formKAZASQLdetails(this, sNr ?? String.Empty);
        }

        protected override void Loeschen(string sNr)
        {
            cmd.CommandText = "DELETE kazatisql WHERE zatikurz = ?";
            cmd.Parameters.Add("zatikurz", PsqlDbType.VarChar).Value = sNr;
            cmd.ExecuteNonQuery();

            // The zatikurz parameter is not cleared, so this statement binds the same short code;
            // the ranges are deleted first.
            cmd.CommandText = "DELETE kazasql WHERE zakurz = ?";
            cmd.ExecuteNonQuery();
        }
    }
}
