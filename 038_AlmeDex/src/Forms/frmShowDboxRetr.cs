using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class frmShowDboxRetr : Form
    {
        private PelrivexKasseDevice _MKD;

        public frmShowDboxRetr(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public frmShowDboxRetr(PelrivexKasseDevice mkd, bool modus) : this(mkd)
        {
        }
    }
}
