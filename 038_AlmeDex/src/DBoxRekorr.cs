using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class DBoxRekorr : Form
    {
        private PelrivexKasseDevice _MKD;

        public DBoxRekorr(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }

        public bool isShown;
        public void StartProg(string befehl) { }
        public void EndeProg(string befehl) { }
        public void FillListWithData(PelrivexKasseDaten daten) { }
        public void RefreshDBoxAdresse() { }
        public void RefreshGaKurz(string daten) { }
        public void RefreshZaart(string daten) { }
        public void RetourDat() { }
        public void SetFocusAdresse() { }
        public void ShowAdresseDialog() { }
        public void ShowDboxZDat()
        {
            using (Forms.frmShowDboxZDat zdat = new Forms.frmShowDboxZDat(_MKD, false))
                zdat.ShowDialog();
        }
        public void ShowDboxZaDisp() { }
    }
}
