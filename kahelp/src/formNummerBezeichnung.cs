using System;
using Pervasive.Data.SqlClient;

namespace kahelp
{
    /// <summary>
    /// The details form of a master-data record that has a number and a name (outlets, warehouses,
    /// main groups, cash books and their accounts): 0 opens a new record, any other value opens
    /// that record in edit mode.
    /// </summary>
    public partial class formNummerBezeichnung : formStammdatendetails
    {
        private string sBezFeld;

        protected formNummerBezeichnung(formStammdatenliste form, int Nr, string Titel, string Tabelle, string NrFeld, string BezFeld,
            clsKahelp.Table Tabelle_Btrieve, kalog.clsKalog.enumTabellen Protokoll, kalock.clsKalock.enumTabellen Sperre)
            : base(form, Titel, Tabelle, NrFeld, 0, "0", Tabelle_Btrieve, Protokoll, Sperre)
        {
            sBezFeld = BezFeld;

            InitializeComponent();

            Oeffnen(Nr == 0 ? null : Nr.ToString());
        }

        protected override string Felder_SQL()
        {
            return "RTRIM(" + sBezFeld + ")";
        }

        protected override void Felder_setzen(PsqlDataReader dr)
        {
            tbBezeichnung.Text = dr.GetValue(1).ToString();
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
            return new string[] { sBezFeld };
        }

        protected override void Werte_hinzufuegen()
        {
            cmd.Parameters.Add(sBezFeld, PsqlDbType.Char, 30).Value = tbBezeichnung.Text;
        }
    }
}
