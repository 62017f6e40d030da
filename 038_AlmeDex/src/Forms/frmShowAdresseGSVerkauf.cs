using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class frmShowAdresseGSVerkauf : Form
    {
        private PelrivexKasseDevice _MKD;

        public frmShowAdresseGSVerkauf(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public bool isWindowShown;
    }
}
