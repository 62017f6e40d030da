namespace AlmeDex
{
    /// <summary>
    /// Tischkorrektur (SHOW-DBOXTIREKORR): die Kasse schickt den Tisch in der Datenzeile, die
    /// Eingabe ist die der Retr; OK schickt den eingegebenen Tisch (OK|Tisch|), Abbrechen ein C.
    /// </summary>
    public partial class DboxTiRekorr : Forms.frmShowDboxRetr
    {
        public DboxTiRekorr(PelrivexKasseDevice mkd)
            : base(mkd)
        {
            this.Text = "Tischkorrektur";
        }
    }
}
