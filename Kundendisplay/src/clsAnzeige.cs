using System;

namespace Kundendisplay
{
    /// <summary>
    /// Eine Zeile der Datei, die die Kasse für das Kundendisplay schreibt. Die Felder sind durch |
    /// getrennt, das erste ist die Satzart (Aufbau erschlossen aus dem, was MainWindow je Satzart liest):
    /// 1|Standardtext
    /// 2|Menge|Produkt|Betrag|Tischsumme (ohne Produkt: Ende der Artikelliste)
    /// 3|Rechnungsbetrag
    /// 4|Gegeben|Retourgeld|Retourgeld2
    /// 5|Bezeichnung|Chipguthaben, 7|Bezeichnung|Wert
    /// 6|Text abgebucht|Wert abgebucht|Text Restwert|Restwert
    /// 8|Bezeichnung|Wert|Quittungszeile
    /// </summary>
    public class clsAnzeige
    {
        public String Satzart = String.Empty;
        public String Menge = String.Empty;
        public String Produkt = String.Empty;
        public String Betrag = String.Empty;
        public String Tischsumme = String.Empty;
        public String Standardtext = String.Empty;
        public String Rechnungsbetrag = String.Empty;
        public String Gegeben = String.Empty;
        public String Retourgeld = String.Empty;
        public String Retourgeld2 = String.Empty;
        public String Chipguthaben = String.Empty;
        public String Wertabgebucht = String.Empty;
        public String Wertabgebuchttext = String.Empty;
        public String Restwert = String.Empty;
        public String Restwerttext = String.Empty;
        public clsQuittierungen Quittierungen = null;

        public clsAnzeige(String line)
        {
            String[] felder = line.Split('|');
            Satzart = Feld(felder, 0).Trim();

            switch (Satzart)
            {
                case "2":
                    Menge = Feld(felder, 1);
                    Produkt = Feld(felder, 2);
                    Betrag = Feld(felder, 3);
                    Tischsumme = Feld(felder, 4);
                    break;
                case "3":
                    Rechnungsbetrag = Feld(felder, 1);
                    break;
                case "4":
                    Gegeben = Feld(felder, 1);
                    Retourgeld = Feld(felder, 2);
                    Retourgeld2 = Feld(felder, 3);
                    break;
                case "6":
                    Wertabgebuchttext = Feld(felder, 1);
                    Wertabgebucht = Feld(felder, 2);
                    Restwerttext = Feld(felder, 3);
                    Restwert = Feld(felder, 4);
                    break;
                default:
                    Standardtext = Feld(felder, 1);
                    Chipguthaben = Feld(felder, 2);
                    if (Satzart == "8")
                        Quittierungen = new clsQuittierungen(felder);
                    break;
            }
        }

        private static String Feld(String[] felder, int i)
        {
            return i < felder.Length ? felder[i] : String.Empty;
        }

        /// <summary>
        /// Was lvDisplay von einer Artikelzeile zeigt: Menge, Produkt, Betrag
        /// </summary>
        public override String ToString()
        {
            return Menge.Trim().PadLeft(4) + "  " + Produkt.Trim().PadRight(30) + Betrag.Trim().PadLeft(10);
        }
    }
}
