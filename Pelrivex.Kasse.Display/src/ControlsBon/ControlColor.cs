/*
 * Pairs a foreground and a background color in one mutable object whose two properties read and
 * write their backing fields directly.
 */
using System.Drawing;

namespace Pelrivex.Kasse.Display.ControlsBon
{
    public class ControlColor
    {
        private Color foreColor;
        public Color ForeColor
        {
          get { return foreColor; }
          set { foreColor = value; }
        }

        private Color backColor;
        public Color BackColor
        {
          get { return backColor; }
          set { backColor = value; }
        }

        /// <summary>
        /// Takes the background before the foreground, the reverse of the property order.
        /// </summary>
        public ControlColor(Color b, Color f)
        {
          foreColor = f;
          backColor = b;
        }
    }
}
