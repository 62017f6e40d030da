namespace AlmeDex.Forms
{
    /// <summary>
    /// Adresse für den Gutscheinverkauf (SHOW-DBOXADR-GSVKINCERT[-GADISP|-GADISPSA]; die Kasse zeigt
    /// sie mit SETFOCUS-DBOXADR-GSVKINCERT): Zeilen und Antwort wie beim Rechnungsdruck.
    /// </summary>
    public partial class frmShowAdresseGSVerkauf : frmShowAdresse2
    {
        public frmShowAdresseGSVerkauf(PelrivexKasseDevice mkd)
            : base(mkd)
        {
            this.Text = "Adresse Gutscheinverkauf";
        }
    }
}
