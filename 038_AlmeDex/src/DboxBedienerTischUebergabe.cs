using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class DboxBedienerTischUebergabe : Form
    {
        private PelrivexKasseDevice _MKD;

        public DboxBedienerTischUebergabe(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public void SetFocusToTxtFeld(string feld) { }
    }
}
