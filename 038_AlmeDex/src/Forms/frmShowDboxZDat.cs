using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class frmShowDboxZDat : Form
    {
        private PelrivexKasseDevice _MKD;

        public frmShowDboxZDat(PelrivexKasseDevice mkd, bool modus)
        {
            _MKD = mkd;
        }
    }
}
