namespace OBDALIN
{
    /// <summary>
    /// Druckeraliase: bearbeitet die Zeilen {Alias, Drucker} des übergebenen Feldes; OK schreibt zurück.
    /// </summary>
    public class formOBDALINformDruckerAliase : formOBDALINformDruckerTabelle
    {
        public formOBDALINformDruckerAliase(string[,] ArrayDruckerAliase)
            : base(ArrayDruckerAliase, "Alias", "Alias", "Drucker", "Drucker", 1)
        {
            dgvZeilen.Name = "dgvAliase";
            Name = "formOBDALINformDruckerAliase";
            Text = "Druckeraliase";
        }
    }
}
