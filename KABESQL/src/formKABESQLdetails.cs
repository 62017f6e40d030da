using kahelp;

namespace KABESQL
{
    /// <summary>
    /// Betrieb: 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public class formKABESQLdetails : formNummerBezeichnung
    {
        public formKABESQLdetails(formKABESQL form, int Nr)
            : base(form, Nr, "Betriebe", "kabesql", "besqlnr", "besqlbez", clsKahelp.Table.Kabe,
                kalog.clsKalog.enumTabellen.Betriebe, kalock.clsKalock.enumTabellen.Betriebe)
        {
        }
    }
}
