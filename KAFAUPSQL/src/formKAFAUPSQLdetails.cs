/*
 * Edits one record of the kafaupsql table: eight permission levels, 2 through 9, shown as check
 * boxes on a form built on formStammdatendetails. The overrides give the base form the column
 * list, the record lock key, how to fill the boxes from a read row and how to turn them into
 * command parameters. Spalten is the one list of column names, and the select list, the reader
 * indexes and the parameters all follow its order.
 */
using System;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAFAUPSQL
{
    /// <summary>
    /// Berechtigung: 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAFAUPSQLdetails : formStammdatendetails
    {
        /// <summary>
        /// Nr 0 becomes null, the new-record case; any other number is passed as text, so 7 opens
        /// record "7".
        /// </summary>
        public formKAFAUPSQLdetails(formKAFAUPSQL form, int Nr)
            : base(form, "Passwörter", "kafaupsql", "faupsortnr", 0, "0", clsKahelp.Table.KafaUp,
                kalog.clsKalog.enumTabellen.Firmenstamm, kalock.clsKalock.enumTabellen.Firmenstamm)
        {
            InitializeComponent();

            Oeffnen(Nr == 0 ? null : Nr.ToString());
        }

        protected override string Sperrindex(string Nr)
        {
            // The lock key is the record number with "UP" in front, e.g. "UP7" for record 7.
            return "UP" + Nr;
        }

        protected override string Felder_SQL()
        {
            // Builds "faupberechtigung2, faupberechtigung3, …, faupberechtigung9" from Spalten, so
            // the select list and the column list cannot differ.
            return String.Join(", ", Spalten());
        }

        protected override void Felder_setzen(PsqlDataReader dr)
        {
            // Index 0 is skipped, so index n holds level n+1. Only the stored value 1 ticks a box,
            // and any other number leaves it clear.
            cbEbene2.Checked = Convert.ToInt32(dr.GetValue(1)) == 1;
            cbEbene3.Checked = Convert.ToInt32(dr.GetValue(2)) == 1;
            cbEbene4.Checked = Convert.ToInt32(dr.GetValue(3)) == 1;
            cbEbene5.Checked = Convert.ToInt32(dr.GetValue(4)) == 1;
            cbEbene6.Checked = Convert.ToInt32(dr.GetValue(5)) == 1;
            cbEbene7.Checked = Convert.ToInt32(dr.GetValue(6)) == 1;
            cbEbene8.Checked = Convert.ToInt32(dr.GetValue(7)) == 1;
            cbEbene9.Checked = Convert.ToInt32(dr.GetValue(8)) == 1;
        }

        protected override string[] Spalten()
        {
            return new string[] { "faupberechtigung2", "faupberechtigung3", "faupberechtigung4", "faupberechtigung5", "faupberechtigung6",
                "faupberechtigung7", "faupberechtigung8", "faupberechtigung9" };
        }

        protected override void Werte_hinzufuegen()
        {
            // Convert.ToInt32 on a bool gives 1 when checked and 0 when not, the values
            // Felder_setzen reads back. Names and order match Spalten.
            cmd.Parameters.Add("faupberechtigung2", PsqlDbType.Integer).Value = Convert.ToInt32(cbEbene2.Checked);
            cmd.Parameters.Add("faupberechtigung3", PsqlDbType.Integer).Value = Convert.ToInt32(cbEbene3.Checked);
            cmd.Parameters.Add("faupberechtigung4", PsqlDbType.Integer).Value = Convert.ToInt32(cbEbene4.Checked);
            cmd.Parameters.Add("faupberechtigung5", PsqlDbType.Integer).Value = Convert.ToInt32(cbEbene5.Checked);
            cmd.Parameters.Add("faupberechtigung6", PsqlDbType.Integer).Value = Convert.ToInt32(cbEbene6.Checked);
            cmd.Parameters.Add("faupberechtigung7", PsqlDbType.Integer).Value = Convert.ToInt32(cbEbene7.Checked);
            cmd.Parameters.Add("faupberechtigung8", PsqlDbType.Integer).Value = Convert.ToInt32(cbEbene8.Checked);
            cmd.Parameters.Add("faupberechtigung9", PsqlDbType.Integer).Value = Convert.ToInt32(cbEbene9.Checked);
        }
    }
}
