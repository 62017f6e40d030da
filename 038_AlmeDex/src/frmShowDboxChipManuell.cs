using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class frmShowDboxChipManuell : Form
    {
        private PelrivexKasseDevice _MKD;

        public frmShowDboxChipManuell(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public string Uebergabe = string.Empty;
    }
}
