namespace AlmeDex.Forms
{
    /// <summary>
    /// Adresse für den internen Gutscheinverkauf (SHOW-DBOXADR-GSVKINTERN, SHOW-DBOXADR-GSVKXINTERN-
    /// GADISP[SA]; die Kasse zeigt sie mit SETFOCUS-DBOXADR-GSVKINTERN): Zeilen und Antwort wie beim
    /// Rechnungsdruck.
    /// </summary>
    public partial class frmShowAdresseGSVerkaufX3000 : frmShowAdresse2
    {
        public frmShowAdresseGSVerkaufX3000(PelrivexKasseDevice mkd)
            : base(mkd)
        {
            this.Text = "Adresse Gutscheinverkauf intern";
        }
    }
}
