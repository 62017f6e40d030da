using System.Drawing;
using System.Windows.Forms;

namespace Tischplan
{
  /// <summary>
  /// Grafik aus dem Ordner BITMAPS auf dem Tischpanel eines Raums (katpsqlbitm)
  /// </summary>
  class clsGrafik : PictureBox
  {
    private int iID;
    private clsRaum raum;
    private string sFileName;

    public clsGrafik(int ID, clsRaumPanel panelTisch, Image image, string FileName)
    {
      iID = ID;
      raum = panelTisch.Raum;
      sFileName = FileName;
      this.Image = image;
      this.BackColor = Color.Transparent;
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

    public string FileName
    {
      get { return sFileName; }
    }

    /// <summary>
    /// Markiert die Grafik mit einem Rahmen, solange sie bearbeitet wird
    /// </summary>
    public bool Bearbeiten
    {
      get { return this.BorderStyle != BorderStyle.None; }
      set { this.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
    }
  }
}
