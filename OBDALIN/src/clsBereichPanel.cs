/*
 * A Windows Forms panel that carries five boolean flags. Each flag is stored in a private field
 * and read or written through a matching property, with no checks or side effects.
 */
namespace OBDALIN
{
    internal class clsBereichPanel :System.Windows.Forms.Panel
    {
        private bool bDetailbereich;
        private bool bCanGrow;
        private bool bCanShrink;
        private bool bNotEmptyAddEmptyRowBefore;
        private bool bColor;

        /// <summary>
        /// All five flags start false, the default for bool fields, until a caller sets them;
        /// nothing in this class reads them itself.
        /// </summary>
        public bool Detail
        {
            get { return bDetailbereich; } 
            set { bDetailbereich = value; }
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
        public bool NotEmptyAddEmptyRowBefore
        {
            get { return bNotEmptyAddEmptyRowBefore; }
            set { bNotEmptyAddEmptyRowBefore = value; }
        }
        public bool Color
        {
            get { return bColor; }
            set { bColor = value; }
        }

    }
}
