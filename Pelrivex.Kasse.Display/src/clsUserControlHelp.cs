/*
 * Pairs a BonCtrl instance with a page number, both fixed at construction and exposed read-only.
 */
namespace Pelrivex.Kasse.Display
{
	/// <summary>
	/// Summary description for clsUserControlHelp.
	/// </summary>
	public class clsUserControlHelp
	{
    private BonCtrl _ctrl;
    private int _seite;

    public BonCtrl BonControl
    {
      get
      {
        return _ctrl;
      }
    }

    public int Seite
    {
      get
      {
        return _seite;
      }
    }

		public clsUserControlHelp(BonCtrl ctrl, int site)
		{
      _ctrl = ctrl;
      _seite = site;
		}

		
	}
}
