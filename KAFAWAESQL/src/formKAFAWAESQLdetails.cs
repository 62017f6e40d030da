/*
 * Edits one record of the kafawaesql currency table on a form built on formStammdatendetails. A
 * record holds eight three-letter currency codes, the first labelled as home currency, and a
 * smallest payment unit stored as a decimal. The overrides give the base form the default for a
 * new record, the select list, how to fill the boxes, the check before saving and the parameters
 * to write. Spalten, the select list of Felder_SQL and the reader indexes in Felder_setzen all
 * follow the same order of nine columns.
 */
using System;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAFAWAESQL
{
    /// <summary>
    /// Währungen: null opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAFAWAESQLdetails : formStammdatendetails
    {
        public formKAFAWAESQLdetails(formKAFAWAESQL form, string Nr)
            : base(form, "Währungen", "kafawaesql", "fawaekey", 5, "FAWAE", clsKahelp.Table.KafaWae,
                kalog.clsKalog.enumTabellen.Waehrungen, kalock.clsKalock.enumTabellen.Waehrungen)
        {
            InitializeComponent();

            Oeffnen(Nr);
        }

        protected override void Felder_vorbelegen()
        {
            // A new record starts at 0, a value that decimal.Parse in Werte_hinzufuegen can read.
            tbKleinstesZahlungsmittel.Text = "0";
        }

        protected override string Felder_SQL()
        {
            // RTRIM strips the blank padding of the fixed-width code columns, so a box gets "EUR"
            // and not padded text. The decimal column needs no trimming.
            return "RTRIM(fawaekurz1), RTRIM(fawaekurz2), RTRIM(fawaekurz3), RTRIM(fawaekurz4), RTRIM(fawaekurz5), RTRIM(fawaekurz6), RTRIM(fawaekurz7), RTRIM(fawaekurz8), fawaekleinsteszm1";
        }

        protected override void Felder_setzen(PsqlDataReader dr)
        {
            // Index 0 is skipped; indexes 1 to 8 are the codes and 9 is the smallest unit.
            tbWaehrung1.Text = dr.GetValue(1).ToString();
            tbWaehrung2.Text = dr.GetValue(2).ToString();
            tbWaehrung3.Text = dr.GetValue(3).ToString();
            tbWaehrung4.Text = dr.GetValue(4).ToString();
            tbWaehrung5.Text = dr.GetValue(5).ToString();
            tbWaehrung6.Text = dr.GetValue(6).ToString();
            tbWaehrung7.Text = dr.GetValue(7).ToString();
            tbWaehrung8.Text = dr.GetValue(8).ToString();
            // The format "0.00##" shows two to four decimals with the current culture's separator:
            // 0.5 gives "0.50", 0.125 gives "0.125" and 1 gives "1.00".
            tbKleinstesZahlungsmittel.Text = Convert.ToDecimal(dr.GetValue(9)).ToString("0.00##");
        }

        protected override bool Eingaben_pruefen()
        {
            // Only the smallest-unit field is checked; the codes are saved as typed.
            return Zahl_pruefen(tbKleinstesZahlungsmittel, true);
        }

        protected override string[] Spalten()
        {
            return new string[] { "fawaekurz1", "fawaekurz2", "fawaekurz3", "fawaekurz4", "fawaekurz5", "fawaekurz6", "fawaekurz7", "fawaekurz8", "fawaekleinsteszm1" };
        }

        protected override void Werte_hinzufuegen()
        {
            // Char with size 3 matches the MaxLength of 3 on each code box.
            cmd.Parameters.Add("fawaekurz1", PsqlDbType.Char, 3).Value = tbWaehrung1.Text;
            cmd.Parameters.Add("fawaekurz2", PsqlDbType.Char, 3).Value = tbWaehrung2.Text;
            cmd.Parameters.Add("fawaekurz3", PsqlDbType.Char, 3).Value = tbWaehrung3.Text;
            cmd.Parameters.Add("fawaekurz4", PsqlDbType.Char, 3).Value = tbWaehrung4.Text;
            cmd.Parameters.Add("fawaekurz5", PsqlDbType.Char, 3).Value = tbWaehrung5.Text;
            cmd.Parameters.Add("fawaekurz6", PsqlDbType.Char, 3).Value = tbWaehrung6.Text;
            cmd.Parameters.Add("fawaekurz7", PsqlDbType.Char, 3).Value = tbWaehrung7.Text;
            cmd.Parameters.Add("fawaekurz8", PsqlDbType.Char, 3).Value = tbWaehrung8.Text;
            // decimal.Parse uses the current culture and throws on text it cannot read, so the
            // field must hold a number by this point.
            cmd.Parameters.Add("fawaekleinsteszm1", PsqlDbType.Decimal).Value = decimal.Parse(tbKleinstesZahlungsmittel.Text);
        }
    }
}
