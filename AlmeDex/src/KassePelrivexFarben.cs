/*
 * Pairs a foreground and a background colour into one settable value, so both can be passed and
 * changed together.
 */
using System.Drawing;

namespace AlmeDex
{
	public class KassePelrivexFarben
	{
		private Color _foreColor;
		private Color _backColor;
		
		public Color ForeColor
		{
			get { return _foreColor; }
			set { _foreColor = value; }
		}

		public Color BackColor
		{
			get { return _backColor; }
			set { _backColor = value; }
		}

		public KassePelrivexFarben(Color fore, Color back)
		{
			_foreColor = fore;
			_backColor = back;
		}
		
	} // Ende von KassePelrivexFarben
} // Ende von AlmeDex
