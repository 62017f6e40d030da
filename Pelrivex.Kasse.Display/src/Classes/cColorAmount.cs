/*
 * Holds a print quantity together with a background and a foreground color, all set in the
 * constructor and readable or replaceable one by one through the properties.
 */
using System.Drawing;

namespace Pelrivex.Kasse.Display.Classes
{
	/// <summary>
	/// Summary description for cColorAmount.
	/// </summary>
	public class cColorAmount
	{
		private int printmenge;
		private System.Drawing.Color backColor;
		private System.Drawing.Color foreColor;


		public int Printmenge
		{
			get{ return printmenge;  }
			set{ printmenge = value; }
		}

		public System.Drawing.Color BackColor
		{
			get{ return backColor;  }
			set{ backColor = value; }
		}

		public System.Drawing.Color ForeColor
		{
			get{ return foreColor;  }
			set{ foreColor = value; }
		}


		/// <summary>
		/// Arguments map in field order, so swapping the two Color arguments swaps background and
		/// foreground.
		/// </summary>
		public cColorAmount(int menge, Color bColor, Color fColor)
		{
			printmenge = menge;
			backColor = bColor;
			foreColor = fColor;
		}

	}
}
