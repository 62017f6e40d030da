namespace AlmeDex
{
    /// <summary>
    /// Umsätze des Gastes (SHOW-DBOXGAUMSATZDISP): die Zeilen von REFRESH-DBOXGAUMSATZDISP;
    /// RETOURDATGAUMSATZDISP schließt sie.
    /// </summary>
    public partial class DBoxGAUmsatz : DboxKasseListe
    {
        public DBoxGAUmsatz(PelrivexKasseDevice mkd)
            : base(mkd, "Umsätze", 380)
        {
        }

        public void Retour()
        {
            this.Close();
        }
    }
}
