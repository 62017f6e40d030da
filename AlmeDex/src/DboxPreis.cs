namespace AlmeDex
{
    /// <summary>
    /// Preiseingabe des Bonierfensters (SHOW-DBOXPREIS), die gemeinsame Eingabemaske mit dem Text
    /// der Kasse: OK schickt den eingegebenen Preis (OK|Preis), Abbrechen ein C; die Kasse prüft ihn.
    /// </summary>
    public partial class DboxPreis : frmEingabeMaske
    {
        public DboxPreis(PelrivexKasseDevice mkd)
            : base(mkd.WS, "Preis", "Bitte Preis eingeben: " + mkd.KasseDaten.Daten2, false)
        {
        }
    }
}
