/*
 * Edits one internal account of kakisql in a detail dialog built on formStammdatendetails. The
 * base gets the table with its help.DB_NameEX_KI prefix, the text key kikurz of length 2 and an
 * empty default, and Oeffnen then loads the record or starts a new one. Only the designation is
 * required; the type may stay empty.
 */
using System;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAKISQL
{
    /// <summary>
    /// Internes Konto: null opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAKISQLdetails : formStammdatendetails
    {
        public formKAKISQLdetails(formKAKISQL form, string Nr)
            : base(form, "Interne Konten", formKAKISQL.help.DB_NameEX_KI + "kakisql", "kikurz", 2, String.Empty, clsKahelp.Table.Kaki,
                kalog.clsKalog.enumTabellen.InterneKonten, kalock.clsKalock.enumTabellen.InterneKonten)
        {
            InitializeComponent();

            Oeffnen(Nr);
        }

        protected override string Felder_SQL()
        {
            return "RTRIM(kibez), RTRIM(kiart)";
        }

        protected override void Felder_setzen(PsqlDataReader dr)
        {
            // Positions 1 and 2 match the two columns of Felder_SQL in order.
            tbBezeichnung.Text = dr.GetValue(1).ToString();
            tbArt.Text = dr.GetValue(2).ToString();
        }

        protected override bool Eingaben_pruefen()
        {
            if (tbBezeichnung.Text.Trim() == String.Empty)
            {
                tbBezeichnung.Text = String.Empty;
                tbBezeichnung.Focus();
                return false;
            }
            return true;
        }

        protected override string[] Spalten()
        {
            return new string[] { "kibez", "kiart" };
        }

        protected override void Werte_hinzufuegen()
        {
            // The parameter lengths 30 and 10 equal the MaxLength of the two text boxes.
            cmd.Parameters.Add("kibez", PsqlDbType.Char, 30).Value = tbBezeichnung.Text;
            cmd.Parameters.Add("kiart", PsqlDbType.Char, 10).Value = tbArt.Text;
        }
    }
}
