/*
 * Specialises the two-column table dialog for page feed per printer: column 0 keeps the trimmed
 * printer name and column 1 is written back as an int.
 */
using System;

namespace OBDALIN
{
    /// <summary>
    /// Seiteneinzug je Drucker: bearbeitet die Zeilen {Drucker, Millimeter} des übergebenen Feldes; OK schreibt zurück.
    /// </summary>
    public class formOBDALINformDruckerSeiteneinzug : formOBDALINformDruckerTabelle
    {
        public formOBDALINformDruckerSeiteneinzug(object[,] ArrayDruckerSeiteneinzug)
            : base(ArrayDruckerSeiteneinzug, "Drucker", "Drucker", "Millimeter", "Einzug (mm)", 0)
        {
            dgvZeilen.Name = "dgvEinzug";
            Name = "formOBDALINformDruckerSeiteneinzug";
            Text = "Seiteneinzug";
        }

        protected override object Zellenwert(int Spalte, object Wert)
        {
            int iMillimeter;
            if (Spalte == 0)
                return base.Zellenwert(Spalte, Wert);
            // Cells that are unparsable or empty become 0, so "12" gives 12, while "abc" or an
            // empty cell gives 0.
            return int.TryParse(Convert.ToString(Wert), out iMillimeter) ? iMillimeter : 0;
        }
    }
}
