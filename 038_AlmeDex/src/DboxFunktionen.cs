using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class DboxFunktionen : Form
    {
        private PelrivexKasseDevice _MKD;

        public DboxFunktionen(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public bool IsClosed;
        public bool IsBonst;
        public void SetBonstatus(string bonstatus) { }
        public void StartProg(string befehl) { }
        public void EndeProg(string befehl) { }
        public void FillZldipsWithData(System.Collections.Generic.List<string> liste) { }
        public void FillZldipsWithDataString(System.Collections.Generic.List<string> liste, PelrivexKasseDevice mkd) { }
    }
}
