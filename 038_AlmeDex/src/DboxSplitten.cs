using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class DboxSplitten : Form
    {
        private PelrivexKasseDevice _MKD;

        public DboxSplitten(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public bool IsWindowShown;
        public void SetAktivFalse() { }
        public void InsertListItem(string daten, int liste) { }
        public void UpdateListItem(string daten, int liste) { }
        public void DeleteListItem(string daten, int liste) { }
    }
}
