/*
 * Edits one cash-book booking of the kakbbusql table in a detail dialog built on
 * formStammdatendetails. The constructor hands the table, the key column kbbunr and the log and
 * lock identifiers to the base, creates the controls and then calls Oeffnen. Oeffnen either
 * prefills a new record through Felder_vorbelegen or loads an existing one through Felder_SQL and
 * Felder_setzen. Felder_SQL, Felder_setzen, Spalten and Werte_hinzufuegen all list the same five
 * columns in the same order, so a column change has to be made in all four.
 */
using System;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAKBSQL
{
    /// <summary>
    /// Buchung: 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAKBSQLbuchung : formStammdatendetails
    {
        public formKAKBSQLbuchung(formKAKBSQL form, int Nr)
            : base(form, "Kassabuch-Buchungen", "kakbbusql", "kbbunr", 0, "0", clsKahelp.Table.KakbBu,
                kalog.clsKalog.enumTabellen.Kassabuch, kalock.clsKalock.enumTabellen.KassabuchBuchung)
        {
            InitializeComponent();

            // A number of 0 becomes null, which opens a new booking; any other number is passed on
            // as its decimal text, for example 17 as "17".
            Oeffnen(Nr == 0 ? null : Nr.ToString());
        }

        protected override string Felder_SQL()
        {
            return "kbbukbnr, kbbudatum, kbbukonr, RTRIM(kbbutext), kbbubetrag";
        }

        protected override void Felder_setzen(PsqlDataReader dr)
        {
            tbKassabuch.Text = dr.GetValue(1).ToString();
            tbDatum.Text = dr.GetValue(2).ToString();
            tbKonto.Text = dr.GetValue(3).ToString();
            tbText.Text = dr.GetValue(4).ToString();
            // Shows at least two and at most four decimals: 12.5 becomes 12.50 and 1.23456 becomes
            // 1.2346.
            tbBetrag.Text = Convert.ToDecimal(dr.GetValue(5)).ToString("0.00##");
        }

        protected override void Felder_vorbelegen()
        {
            tbKassabuch.Text = "0";
            tbDatum.Text = formKAKBSQL.help.KassendatumYYMMDD;
            tbKonto.Text = "0";
            tbBetrag.Text = "0";
        }

        protected override bool Eingaben_pruefen()
        {
            if (tbText.Text.Trim() == String.Empty)
            {
                tbText.Text = String.Empty;
                tbText.Focus();
                return false;
            }
            if (!Zahl_pruefen(tbKassabuch, false)) return false;
            if (!Zahl_pruefen(tbDatum, false)) return false;
            if (!Zahl_pruefen(tbKonto, false)) return false;
            // Only the amount is checked with the second argument set to true; the three other
            // numeric fields pass false.
            if (!Zahl_pruefen(tbBetrag, true)) return false;
            return true;
        }

        protected override string[] Spalten()
        {
            return new string[] { "kbbukbnr", "kbbudatum", "kbbukonr", "kbbutext", "kbbubetrag" };
        }

        protected override void Werte_hinzufuegen()
        {
            cmd.Parameters.Add("kbbukbnr", PsqlDbType.Integer).Value = int.Parse(tbKassabuch.Text);
            cmd.Parameters.Add("kbbudatum", PsqlDbType.Integer).Value = int.Parse(tbDatum.Text);
            cmd.Parameters.Add("kbbukonr", PsqlDbType.Integer).Value = int.Parse(tbKonto.Text);
            cmd.Parameters.Add("kbbutext", PsqlDbType.Char, 40).Value = tbText.Text;
            cmd.Parameters.Add("kbbubetrag", PsqlDbType.Decimal).Value = decimal.Parse(tbBetrag.Text);
        }

        /// <summary>
        /// Bookings are locked with eight digits
        /// </summary>
        protected override string Sperrindex(string Nr)
        {
            // Example: "42" becomes "00000042"; a non-numeric Nr makes Convert.ToInt32 throw.
            return Convert.ToInt32(Nr).ToString("00000000");
        }
    }
}
