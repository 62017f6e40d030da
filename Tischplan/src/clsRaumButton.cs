using System.Windows.Forms;

namespace Tischplan
{
  /// <summary>
  /// Raum-Button im rechten Panel; kennt den Raum, den er anwählt
  /// </summary>
  class clsRaumButton : Button
  {
    private clsRaum raum;

    public clsRaumButton(clsRaum Raum)
    {
      raum = Raum;
    }

    public clsRaum Raum
    {
      get { return raum; }
    }
  }

  /// <summary>
  /// Seiten-Button für Zimmer, Stammgäste und Belegte Tische im ZiGaBelTi-Panel
  /// </summary>
  class clsZimmerGastButton : Button
  {
    private clsRaum raum;

    public clsZimmerGastButton(clsRaum Raum)
    {
      raum = Raum;
    }

    public clsRaum Raum
    {
      get { return raum; }
    }
  }

  /// <summary>
  /// Tischpanel eines Raums, trägt Tische, Labels und Grafiken
  /// </summary>
  class clsRaumPanel : Panel
  {
    private clsRaum raum;

    public clsRaumPanel(clsRaum Raum)
    {
      raum = Raum;
    }

    public clsRaum Raum
    {
      get { return raum; }
    }
  }
}
