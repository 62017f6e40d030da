using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class DBoxWedispR : Form
    {
        private PelrivexKasseDevice _MKD;

        public DBoxWedispR(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public void FillListWithData(PelrivexKasseDaten daten) { }
        public void Retour() { }
    }
}
