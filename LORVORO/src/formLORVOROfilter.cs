/*
 * Hands the base filter settings form the shared help object, this form's command, a table name
 * made of DB_NameEX_BD plus "lorvorofilter", and the LORVORO table.
 */
using kahelp;
using kalog;

namespace LORVORO
{
    /// <summary>
    /// Filtereinstellungen der Bedienerübersicht (kahelp.formFiltereinstellungen) in lorvorofilter.
    /// </summary>
    public class formLORVOROfilter : formFiltereinstellungen
    {
        public formLORVOROfilter(formLORVORO form, string Sortierung, object[,] Values)
            : base(formLORVORO.help, form.cmd, formLORVORO.help.DB_NameEX_BD + "lorvorofilter", clsKalog.enumTabellen.LORVORO, Sortierung, Values)
        {
        }
    }
}
