using kahelp;

namespace KAKBSQL
{
    /// <summary>
    /// Kassabuch oder Konto (bKonto): 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public class formKAKBSQLdetails : formNummerBezeichnung
    {
        public formKAKBSQLdetails(formKAKBSQL form, int Nr, bool bKonto)
            : base(form, Nr, bKonto ? "Kassabuch-Konten" : "Kassabücher", bKonto ? "kakbkosql" : "kakbsql", bKonto ? "kbkonr" : "kbnr",
                bKonto ? "kbkobez" : "kbbez", bKonto ? clsKahelp.Table.KakbKo : clsKahelp.Table.Kakb, kalog.clsKalog.enumTabellen.Kassabuch,
                bKonto ? kalock.clsKalock.enumTabellen.KassabuchKonten : kalock.clsKalock.enumTabellen.Kassabuch)
        {
        }
    }
}
