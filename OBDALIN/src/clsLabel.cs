/*
 * A subclass of the Infragistics UltraLabel that keeps a set of display settings as properties.
 * The constructor gives the settings starting values, and only the FontGrade setter acts on the
 * control, by rebuilding its font.
 */
using System.Drawing;

namespace OBDALIN
{
    internal class clsLabel : Infragistics.Win.Misc.UltraLabel
    {
        private bool bPictureBox;
        private string sFormat;
        private int iFontGrade;
        /// <summary>
        /// These two fields are public as well as backed by properties, so callers can change them
        /// without going through Suppress0 or DecDigits.
        /// </summary>
        public bool bSuppress0;
        public int iDecDigits;
        private string sAddCharacters;
        private bool bCanGrow;
        private bool bCanShrink;
        public bool PictureBox
        {
            get { return bPictureBox; }
            set { bPictureBox = value; }
        }
        public string Format
        {
            get { return sFormat; }
            set { sFormat = value; }
        }
        public int FontGrade
        {
            get { return iFontGrade; }
            set 
            { 
                iFontGrade = value;
                // Grades 1 and 3 give a 10-point font and any other grade gives 16, keeping the
                // current family and style; for example, setting 2 switches to 16. The constructor
                // assigns iFontGrade directly, so this setter does not run at creation.
                this.Font = new Font(this.Font.FontFamily, ((this.FontGrade==1) || (this.FontGrade==3))? 10:16, this.Font.Style);
            }
        }
        public bool Suppress0
        {
            get { return bSuppress0; }
            set { bSuppress0 = value; }
        }
        public int DecDigits
        {
            get { return iDecDigits; }
            set { iDecDigits = value; }
        }
        public string AddCharacters
        {
            get { return sAddCharacters; }
            set { sAddCharacters = value; }
        }
        public bool CanGrow
        {
            get { return bCanGrow; }
            set { bCanGrow = value; }
        }
        public bool CanShrink
        {
            get { return bCanShrink; }
            set { bCanShrink = value; }
        }

        public clsLabel()
            : base()
        {
            sFormat = "Allgemein";
            iFontGrade = 1;
            iDecDigits = 2;
            sAddCharacters = string.Empty;
        }

    }
}
