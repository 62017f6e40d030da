/*
 * Edits one row of kafastsql: four VAT percentages held as decimals, and thirteen yes/no flags
 * stored as the integers 1 or 0. The same column order appears in Felder_SQL, Spalten and
 * Werte_hinzufuegen. The reader indices in Felder_setzen are that order shifted by one. Adding or
 * moving a column means changing all four places together.
 */
using System;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAFASTSQL
{
    /// <summary>
    /// Steuertabelle: null opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAFASTSQLdetails : formStammdatendetails
    {
        public formKAFASTSQLdetails(formKAFASTSQL form, string Nr)
            : base(form, "Steuertabelle", "kafastsql", "fastkey", 4, "FAST", clsKahelp.Table.KafaSt,
                kalog.clsKalog.enumTabellen.Steuertabelle, kalock.clsKalock.enumTabellen.Steuertabelle)
        {
            InitializeComponent();

            Oeffnen(Nr);
        }

        /// <summary>
        /// Only the four rate boxes are preset. The check boxes are not touched here.
        /// </summary>
        protected override void Felder_vorbelegen()
        {
            tbMwSt1.Text = "0";
            tbMwSt2.Text = "0";
            tbMwSt3.Text = "0";
            tbMwSt4.Text = "0";
        }

        protected override string Felder_SQL()
        {
            return "fastmwpr1, fastmwpr2, fastmwpr3, fastmwpr4, fastvwmw, fastbsmw, fastbsbd, fastpemw, fastpebd, fastevmw, fastevbd, fastbrmw, fastkumw, fastkubd, fastaimw, fastaibd, fastscmw";
        }

        /// <summary>
        /// Rates use the format "0.00##", which gives at least two and at most four decimals. For
        /// example, 19 gives "19.00", 7.125 gives "7.125" and 12.34567 rounds to "12.3457". This
        /// formatting and decimal.Parse on save both use the current culture, so the text
        /// round-trips. A NULL in any column makes Convert throw, because DBNull cannot convert to
        /// decimal or int.
        /// </summary>
        protected override void Felder_setzen(PsqlDataReader dr)
        {
            tbMwSt1.Text = Convert.ToDecimal(dr.GetValue(1)).ToString("0.00##");
            tbMwSt2.Text = Convert.ToDecimal(dr.GetValue(2)).ToString("0.00##");
            tbMwSt3.Text = Convert.ToDecimal(dr.GetValue(3)).ToString("0.00##");
            tbMwSt4.Text = Convert.ToDecimal(dr.GetValue(4)).ToString("0.00##");
            // A flag is checked only when the stored value is exactly 1. Any other value, such as
            // 2, shows as unchecked and is saved back as 0.
            cbVwMw.Checked = Convert.ToInt32(dr.GetValue(5)) == 1;
            cbBsMw.Checked = Convert.ToInt32(dr.GetValue(6)) == 1;
            cbBsBd.Checked = Convert.ToInt32(dr.GetValue(7)) == 1;
            cbPeMw.Checked = Convert.ToInt32(dr.GetValue(8)) == 1;
            cbPeBd.Checked = Convert.ToInt32(dr.GetValue(9)) == 1;
            cbEvMw.Checked = Convert.ToInt32(dr.GetValue(10)) == 1;
            cbEvBd.Checked = Convert.ToInt32(dr.GetValue(11)) == 1;
            cbBrMw.Checked = Convert.ToInt32(dr.GetValue(12)) == 1;
            cbKuMw.Checked = Convert.ToInt32(dr.GetValue(13)) == 1;
            cbKuBd.Checked = Convert.ToInt32(dr.GetValue(14)) == 1;
            cbAiMw.Checked = Convert.ToInt32(dr.GetValue(15)) == 1;
            cbAiBd.Checked = Convert.ToInt32(dr.GetValue(16)) == 1;
            cbScMw.Checked = Convert.ToInt32(dr.GetValue(17)) == 1;
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first rate that fails, so the later boxes are not
        /// checked. The flags need no check, since they always convert to 0 or 1.
        /// </summary>
        protected override bool Eingaben_pruefen()
        {
            return Zahl_pruefen(tbMwSt1, true) && Zahl_pruefen(tbMwSt2, true) && Zahl_pruefen(tbMwSt3, true) && Zahl_pruefen(tbMwSt4, true);
        }

        protected override string[] Spalten()
        {
            return new string[] { "fastmwpr1", "fastmwpr2", "fastmwpr3", "fastmwpr4", "fastvwmw", "fastbsmw", "fastbsbd", "fastpemw", "fastpebd",
                "fastevmw", "fastevbd", "fastbrmw", "fastkumw", "fastkubd", "fastaimw", "fastaibd", "fastscmw" };
        }

        /// <summary>
        /// decimal.Parse throws on empty or non-numeric text. Convert.ToInt32 turns Checked into 1
        /// for true and 0 for false, which matches the == 1 test in Felder_setzen.
        /// </summary>
        protected override void Werte_hinzufuegen()
        {
            cmd.Parameters.Add("fastmwpr1", PsqlDbType.Decimal).Value = decimal.Parse(tbMwSt1.Text);
            cmd.Parameters.Add("fastmwpr2", PsqlDbType.Decimal).Value = decimal.Parse(tbMwSt2.Text);
            cmd.Parameters.Add("fastmwpr3", PsqlDbType.Decimal).Value = decimal.Parse(tbMwSt3.Text);
            cmd.Parameters.Add("fastmwpr4", PsqlDbType.Decimal).Value = decimal.Parse(tbMwSt4.Text);
            cmd.Parameters.Add("fastvwmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbVwMw.Checked);
            cmd.Parameters.Add("fastbsmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbBsMw.Checked);
            cmd.Parameters.Add("fastbsbd", PsqlDbType.Integer).Value = Convert.ToInt32(cbBsBd.Checked);
            cmd.Parameters.Add("fastpemw", PsqlDbType.Integer).Value = Convert.ToInt32(cbPeMw.Checked);
            cmd.Parameters.Add("fastpebd", PsqlDbType.Integer).Value = Convert.ToInt32(cbPeBd.Checked);
            cmd.Parameters.Add("fastevmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbEvMw.Checked);
            cmd.Parameters.Add("fastevbd", PsqlDbType.Integer).Value = Convert.ToInt32(cbEvBd.Checked);
            cmd.Parameters.Add("fastbrmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbBrMw.Checked);
            cmd.Parameters.Add("fastkumw", PsqlDbType.Integer).Value = Convert.ToInt32(cbKuMw.Checked);
            cmd.Parameters.Add("fastkubd", PsqlDbType.Integer).Value = Convert.ToInt32(cbKuBd.Checked);
            cmd.Parameters.Add("fastaimw", PsqlDbType.Integer).Value = Convert.ToInt32(cbAiMw.Checked);
            cmd.Parameters.Add("fastaibd", PsqlDbType.Integer).Value = Convert.ToInt32(cbAiBd.Checked);
            cmd.Parameters.Add("fastscmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbScMw.Checked);
        }
    }
}
