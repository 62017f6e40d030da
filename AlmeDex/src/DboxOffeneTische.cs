using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class DboxOffeneTische : Form
    {
        private PelrivexKasseDevice _MKD;

        public DboxOffeneTische(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public void SetMessageBox() { }
    }
}
