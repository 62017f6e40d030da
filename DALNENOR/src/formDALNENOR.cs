/*
 * Shows the supplier table in the grid of the shared list base form and supplies the three things
 * that base calls for: the list query, the details form for one number, and a parameterised
 * delete. The constructor also tells the base which log table, lock table and record label apply.
 * The grid's built-in column chooser is replaced by a dialog that receives each column's key and
 * hidden flag.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using enumTabellen = kalog.clsKalog.enumTabellen;

namespace DALNENOR
{
    /// <summary>
    /// List of the suppliers: dalnenor in the grid, new and edit through formDALNENORdetails,
    /// delete, columns shown or hidden through formColumnChooser.
    /// </summary>
    public class formDALNENOR : formStammdatenliste
    {
        /// <summary>
        /// Read once when the type initialises, from the culture of whichever thread first touches
        /// the class. For example, German settings give a comma.
        /// </summary>
        public static string sDecSep = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        /// <summary>
        /// Highest supplier number; the details form looks for a free number from 1 up to it.
        /// </summary>
        public static int iMaxNumber = 999;

        /// <summary>
        /// Each row pairs a database column with the alias used as the grid caption. ListenSQL
        /// reads entry 0 of a row as the source and entry 1 as the alias.
        /// </summary>
        public static string[,] sSpaltennamen = new string[,] { { "lisqlnr", "Nr" }, { "lisqlname", "Name" }, { "lisqlname2", "Name2" },
            { "lisqlstr", "Strasse" }, { "lisqlort", "Ort" }, { "lisqltel", "Telefon" }, { "lisqlfax", "Fax" }, { "lisqlemail", "Email" },
            { "lisqlkunr", "KundenNr" } };

        public formDALNENOR(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
            : base(con, DataPath, PRSTART, kahelp, WSNR, formParent)
        {
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            this.ultraGrid1.BeforeColumnChooserDisplayed += new BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.Name = "formDALNENOR";
            this.Text = "Lieferanten";
            eProtokoll = enumTabellen.dalnenor;
            eSperre = kalock.clsKalock.enumTabellen.dalnenor;
            sSatz = "Lieferant";
        }

        protected override string ListenSQL()
        {
            // With these pairs the query reads SELECT lisqlnr AS Nr, RTRIM(lisqlname) AS Name and
            // so on, ORDER BY lisqlnr. Only the number column is left untrimmed.
            string sSQL = "SELECT " + sSpaltennamen[0, 0] + " AS " + sSpaltennamen[0, 1];
            for (int i = 1; i < sSpaltennamen.GetLength(0); i++)
                sSQL += ", RTRIM(" + sSpaltennamen[i, 0] + ") AS " + sSpaltennamen[i, 1];
            return sSQL + " FROM " + help.DB_NameEX_LI + "dalnenor ORDER BY lisqlnr";
        }

        protected override Form Details(string sNr)
        {
            // A null number is passed on as 0. A string that is not a number makes Convert.ToInt32
            // throw a FormatException.
            return new formDALNENORdetails(this, sNr == null ? 0 : Convert.ToInt32(sNr));
        }

        protected override void Loeschen(string sNr)
        {
            cmd.CommandText = "DELETE " + help.DB_NameEX_LI + "dalnenor WHERE lisqlnr = ?";
            cmd.Parameters.Add("lisqlnr", PsqlDbType.Integer).Value = Convert.ToInt32(sNr);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces the grid's own column chooser with formColumnChooser, which receives each
        /// column's key and hidden flag.
        /// </summary>
        private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // Cancelling keeps the grid from opening its own chooser, so only formColumnChooser
            // appears.
            e.Cancel = true;

            int iColumnCount = ultraGrid1.DisplayLayout.Bands[0].Columns.Count;
            object[,] ColumnHidden = new object[iColumnCount, 2];
            for (int i = 0; i < iColumnCount; i++)
            {
                ColumnHidden[i, 0] = ultraGrid1.DisplayLayout.Bands[0].Columns[i].Key;
                ColumnHidden[i, 1] = ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden;
            }

            formColumnChooser frm = new formColumnChooser(ColumnHidden, ultraGrid1);
            // The height grows by 19 pixels per column from a base of 90, so nine columns give
            // 261.
            frm.Height = 90 + (iColumnCount * 19);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
        }
    }
}
