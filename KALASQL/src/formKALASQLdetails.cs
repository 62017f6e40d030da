using kahelp;

namespace KALASQL
{
    /// <summary>
    /// Lager: 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public class formKALASQLdetails : formNummerBezeichnung
    {
        public formKALASQLdetails(formKALASQL form, int Nr)
            : base(form, Nr, "Lager", formKALASQL.help.DB_NameEX_AR + "kalasql", "lasqlnr", "lasqlbez", clsKahelp.Table.Kala,
                kalog.clsKalog.enumTabellen.Lager, kalock.clsKalock.enumTabellen.Lager)
        {
        }
    }
}
