/*
 * A transparent, auto-sized label that adds itself to the given room panel when constructed and
 * keeps its ID and that panel's room. Bold switches the font style.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Tischplan
{
  /// <summary>
  /// Beschriftung auf dem Tischpanel eines Raums (katpsqllabel)
  /// </summary>
  class clsLabel : Label
  {
    private int iID;
    private clsRaum raum;

    public clsLabel(int ID, clsRaumPanel panelTisch)
    {
      iID = ID;
      raum = panelTisch.Raum;
      this.AutoSize = true;
      this.BackColor = Color.Transparent;
      this.Font = new Font("Microsoft Sans Serif", 10);
      panelTisch.Controls.Add(this);
    }

    public int ID
    {
      get { return iID; }
    }

    public clsRaum Raum
    {
      get { return raum; }
    }

    public bool Bold
    {
      get { return this.Font.Bold; }
      // A new Font is built from the current one because the style cannot be changed in place;
      // FontStyle.Regular replaces the whole style, so it also clears italic or underline.
      set { this.Font = new Font(this.Font, value ? FontStyle.Bold : FontStyle.Regular); }
    }
  }
}
