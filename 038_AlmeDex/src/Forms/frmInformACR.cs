using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class frmInformACR : Form
    {
        private PelrivexKasseDevice _MKD;

        public frmInformACR(PelrivexKasseDevice mkd, string modus)
        {
            _MKD = mkd;
        }
    }
}
