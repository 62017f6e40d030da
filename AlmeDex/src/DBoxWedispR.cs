namespace AlmeDex
{
    /// <summary>
    /// Retouren (SHOW-DBOXWEDISPR): die Zeilen von REFRESH-DBOXWEDISPR; RETOURDATWEDISPR schließt sie.
    /// </summary>
    public partial class DBoxWedispR : DboxKasseListe
    {
        public DBoxWedispR(PelrivexKasseDevice mkd)
            : base(mkd, "Retouren", 380)
        {
        }

        public void Retour()
        {
            this.Close();
        }
    }
}
