/*
 * Edits one row of kafanrsql that holds three integer counters. The base form drives the hooks
 * below: Felder_SQL and Felder_setzen load a row, Felder_vorbelegen presets a new one,
 * Eingaben_pruefen validates the input, and Spalten with Werte_hinzufuegen supply what is written.
 */
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAFANRSQL
{
    /// <summary>
    /// Belegnummern: null opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAFANRSQLdetails : formStammdatendetails
    {
        public formKAFANRSQLdetails(formKAFANRSQL form, string Nr)
            : base(form, "Belegnummern", "kafanrsql", "fanrkey", 4, "FANR", clsKahelp.Table.KafaNr,
                kalog.clsKalog.enumTabellen.BelegNummern, kalock.clsKalock.enumTabellen.BelegNummern)
        {
            InitializeComponent();

            Oeffnen(Nr);
        }

        protected override void Felder_vorbelegen()
        {
            tbBonnummer.Text = "0";
            tbRechnungsnummer.Text = "0";
            tbLaufendeNummer.Text = "0";
        }

        protected override string Felder_SQL()
        {
            return "fanrbonr, fanrrenrstandard, fanrlfnr";
        }

        /// <summary>
        /// The indices start at 1 and follow the order of Felder_SQL, so reader column 0 comes
        /// before these three. A NULL column shows as an empty string, because DBNull converts to
        /// "".
        /// </summary>
        protected override void Felder_setzen(PsqlDataReader dr)
        {
            tbBonnummer.Text = dr.GetValue(1).ToString();
            tbRechnungsnummer.Text = dr.GetValue(2).ToString();
            tbLaufendeNummer.Text = dr.GetValue(3).ToString();
        }

        protected override bool Eingaben_pruefen()
        {
            return Zahl_pruefen(tbBonnummer, false) && Zahl_pruefen(tbRechnungsnummer, false) && Zahl_pruefen(tbLaufendeNummer, false);
        }

        protected override string[] Spalten()
        {
            return new string[] { "fanrbonr", "fanrrenrstandard", "fanrlfnr" };
        }

        /// <summary>
        /// int.Parse throws on empty or non-integer text, so this relies on the texts being valid
        /// integers. Parameters are added in the same order as Spalten.
        /// </summary>
        protected override void Werte_hinzufuegen()
        {
            cmd.Parameters.Add("fanrbonr", PsqlDbType.Integer).Value = int.Parse(tbBonnummer.Text);
            cmd.Parameters.Add("fanrrenrstandard", PsqlDbType.Integer).Value = int.Parse(tbRechnungsnummer.Text);
            cmd.Parameters.Add("fanrlfnr", PsqlDbType.Integer).Value = int.Parse(tbLaufendeNummer.Text);
        }
    }
}
