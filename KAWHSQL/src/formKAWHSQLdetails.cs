using kahelp;

namespace KAWHSQL
{
    /// <summary>
    /// Warenhauptgruppe: 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public class formKAWHSQLdetails : formNummerBezeichnung
    {
        public formKAWHSQLdetails(formKAWHSQL form, int Nr)
            : base(form, Nr, "Warenhauptgruppen", formKAWHSQL.help.DB_NameEX_AR + "kawhsql", "whnr", "whbez", clsKahelp.Table.Kawh,
                kalog.clsKalog.enumTabellen.Warenhauptgruppen, kalock.clsKalock.enumTabellen.Warenhauptgruppen)
        {
        }

        /// <summary>
        /// The other outlets reload their main groups
        /// </summary>
        protected override void Gespeichert()
        {
            formKAWHSQL.help.Write_Checkfile(clsKahelp.CheckfileModus.Warenhauptgruppen);
        }
    }
}
