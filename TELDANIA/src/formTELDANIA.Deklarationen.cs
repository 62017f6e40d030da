/*
 * Declares shared members of the form: the current culture's decimal and group separators, and the
 * modes for the Steuer, EP and GP calculation.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data.Common;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Pervasive.Data.SqlClient;
using System.Threading;

namespace TELDANIA
{
    public partial class formTELDANIA : Form
    {
        /// <summary>
        /// Both separators are read once, when the class is first initialized, so a later change to
        /// the thread's culture does not update them.
        /// </summary>
        public static string sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public static string sGroupSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

        enum enumSteuer_EP_GP_berechnen_Modus
        {
            Menge_mal_EKP_Lief = 0,
            Menge_mal_abweichender_EP = 1,
            Nur_Steuer_EP_GP_anhand_von_Netto_berechnen = 2
        }
    }
}
