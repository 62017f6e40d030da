/*
 * Edits one Warengruppe in kawgsql together with its nine level percentages in kawgxsql. The
 * constructor passes the table, key column and enums to the base detail form and opens the record.
 * The overrides supply the column list and reader mapping, the defaults, the checks and the
 * parameters of the main row. The level lines are handled separately: Zeilen_fuellen reads them
 * into tbEbene1 to tbEbene9, and Zeilen_speichern rewrites them and flags the group for export.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAWGSQL
{
    /// <summary>
    /// Warengruppe: 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAWGSQLdetails : formStammdatendetails
    {
        public formKAWGSQLdetails(formKAWGSQL form, int Nr)
            : base(form, "Warengruppen", formKAWGSQL.help.DB_NameEX_AR + "kawgsql", "wgnr", 0, "0", clsKahelp.Table.Kawg,
                kalog.clsKalog.enumTabellen.Warengruppen, kalock.clsKalock.enumTabellen.Warengruppen)
        {
            InitializeComponent();

            // The number goes on as a string; Zeilen_fuellen and Zeilen_speichern turn it back
            // with Convert.ToInt32.
            Oeffnen(Nr == 0 ? null : Nr.ToString());
        }

        protected override string Felder_SQL()
        {
            return "RTRIM(wgbez), wghauptgruppe, wgmwkz, RTRIM(wgkonto), wgrabattartikel, wgaufschlagartikel, RTRIM(wgsammelbegriff), wgnichtanzeigen";
        }

        protected override void Felder_setzen(PsqlDataReader dr)
        {
            // Reader index 0 is not read here; the eight columns of Felder_SQL start at index 1,
            // so adding a column means changing both lists in the same order.
            tbBezeichnung.Text = dr.GetValue(1).ToString();
            tbHauptgruppe.Text = dr.GetValue(2).ToString();
            tbMwStKz.Text = dr.GetValue(3).ToString();
            tbKonto.Text = dr.GetValue(4).ToString();
            tbRabattartikel.Text = dr.GetValue(5).ToString();
            tbAufschlagartikel.Text = dr.GetValue(6).ToString();
            tbSammelbegriff.Text = dr.GetValue(7).ToString();
            cbNichtAnzeigen.Checked = Convert.ToInt32(dr.GetValue(8)) == 1;
        }

        /// <summary>
        /// The operator percentages of levels 1 to 9; a missing line stays 0.
        /// </summary>
        protected override void Zeilen_fuellen(string Nr)
        {
            // The BETWEEN bound keeps line numbers to 1..9, the only tbEbene names that exist; any
            // other number would find no control.
            cmd.CommandText = "SELECT wgxzeilennr, wgxbedproz FROM " + formKAWGSQL.help.DB_NameEX_AR + "kawgxsql WHERE wgxnr = ? AND wgxzeilennr BETWEEN 1 AND 9";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("wgxnr", PsqlDbType.Integer).Value = Convert.ToInt32(Nr);
            PsqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                uGroupBoxEbenen.Controls["tbEbene" + dr.GetValue(0).ToString()].Text = Convert.ToDecimal(dr.GetValue(1)).ToString("0.00##");
            }
            dr.Close();
        }

        protected override void Felder_vorbelegen()
        {
            // A new record starts the four integer fields at 0, so they pass Zahl_pruefen and
            // int.Parse without any input.
            tbHauptgruppe.Text = "0";
            tbMwStKz.Text = "0";
            tbRabattartikel.Text = "0";
            tbAufschlagartikel.Text = "0";
        }

        protected override bool Eingaben_pruefen()
        {
            // A blank or spaces-only description is cleared and gets the focus; checking stops at
            // the first failing field.
            if (tbBezeichnung.Text.Trim() == String.Empty)
            {
                tbBezeichnung.Text = String.Empty;
                tbBezeichnung.Focus();
                return false;
            }
            if (!Zahl_pruefen(tbHauptgruppe, false)) return false;
            if (!Zahl_pruefen(tbMwStKz, false)) return false;
            if (!Zahl_pruefen(tbRabattartikel, false)) return false;
            if (!Zahl_pruefen(tbAufschlagartikel, false)) return false;
            for (int i = 1; i <= 9; i++)
            {
                if (!Zahl_pruefen((TextBox)uGroupBoxEbenen.Controls["tbEbene" + i], true)) return false;
            }
            return true;
        }

        protected override string[] Spalten()
        {
            // These names must stay in the order of the parameters added in Werte_hinzufuegen.
            return new string[] { "wgbez", "wghauptgruppe", "wgmwkz", "wgkonto", "wgrabattartikel", "wgaufschlagartikel", "wgsammelbegriff", "wgnichtanzeigen" };
        }

        protected override void Werte_hinzufuegen()
        {
            // Parameters fill the ? marks by position, so their order follows Spalten; the Char
            // sizes cap the texts at 30, 20 and 30.
            cmd.Parameters.Add("wgbez", PsqlDbType.Char, 30).Value = tbBezeichnung.Text;
            cmd.Parameters.Add("wghauptgruppe", PsqlDbType.Integer).Value = int.Parse(tbHauptgruppe.Text);
            cmd.Parameters.Add("wgmwkz", PsqlDbType.Integer).Value = int.Parse(tbMwStKz.Text);
            cmd.Parameters.Add("wgkonto", PsqlDbType.Char, 20).Value = tbKonto.Text;
            cmd.Parameters.Add("wgrabattartikel", PsqlDbType.Integer).Value = int.Parse(tbRabattartikel.Text);
            cmd.Parameters.Add("wgaufschlagartikel", PsqlDbType.Integer).Value = int.Parse(tbAufschlagartikel.Text);
            cmd.Parameters.Add("wgsammelbegriff", PsqlDbType.Char, 30).Value = tbSammelbegriff.Text;
            cmd.Parameters.Add("wgnichtanzeigen", PsqlDbType.Integer).Value = Convert.ToInt32(cbNichtAnzeigen.Checked);
        }

        protected override void Zeilen_speichern(string Nr)
        {
            int iNeu = Convert.ToInt32(Nr);

            // Lines of levels 1 to 9: a level with 0 percent has no line.
            cmd.CommandText = "DELETE FROM " + formKAWGSQL.help.DB_NameEX_AR + "kawgxsql WHERE wgxnr = ?";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("wgxnr", PsqlDbType.Integer).Value = iNeu;
            // Deleting every line first means a level set back to 0 loses its old line instead of
            // keeping a stale percentage.
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO " + formKAWGSQL.help.DB_NameEX_AR + "kawgxsql (wgxnr, wgxzeilennr, wgxbedproz, " +
                formKAWGSQL.help.BtrvFiller[clsKahelp.Table.KawgX] + ") VALUES (?, ?, ?, ?)";
            for (int i = 1; i <= 9; i++)
            {
                // Example: only level 2 at 7.5 gives one row (Nr, 2, 7.5); the zero levels are
                // skipped, and Zeilen_fuellen shows them as 0 again.
                if (decimal.Parse(uGroupBoxEbenen.Controls["tbEbene" + i].Text) == 0)
                    continue;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("wgxnr", PsqlDbType.Integer).Value = iNeu;
                cmd.Parameters.Add("wgxzeilennr", PsqlDbType.Integer).Value = i;
                cmd.Parameters.Add("wgxbedproz", PsqlDbType.Decimal).Value = decimal.Parse(uGroupBoxEbenen.Controls["tbEbene" + i].Text);
                cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                cmd.ExecuteNonQuery();
            }

            // Marks the group for the next marketing export
            cmd.CommandText = "UPDATE " + formKAWGSQL.help.DB_NameEX_AR + "kawgsql SET wgexportmarketing = 1 WHERE wgnr = ?";
            cmd.Parameters.Clear();
            cmd.Parameters.Add("wgnr", PsqlDbType.Integer).Value = iNeu;
            cmd.ExecuteNonQuery();
            formKAWGSQL.iReturnValue = 1000;
        }

        /// <summary>
        /// The other outlets reload their Warengruppen
        /// </summary>
        protected override void Gespeichert()
        {
            formKAWGSQL.help.Write_Checkfile(clsKahelp.CheckfileModus.Warengruppen);
        }

        protected override void Felder_leeren()
        {
            base.Felder_leeren();
            foreach (Control c in uGroupBoxEbenen.Controls)
            {
                // Only the TextBoxes in the levels box are reset to 0, after the base clears the
                // other fields, so decimal.Parse in Zeilen_speichern always finds a number for
                // untouched levels.
                if (c is TextBox)
                    c.Text = "0";
            }
        }
    }
}
