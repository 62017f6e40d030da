/*
 * Holds static settings and shared objects, such as the executable path, a SQL handler and a
 * background form, read and set across the program.
 */
using System.Windows.Forms;
using System.Timers;

using DorraVo;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinSchedule;
using Reservierung;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;


namespace Reservierung
{
    public class clsVariablen
    {
        public static bool schweiz = false;

        public static string curExePath = string.Empty;

        public static System.Drawing.Image KasseBitmap;
        public static string GetPathOfKasseBitmaps()
        {
            // Plain concatenation, so curExePath should be set without a trailing backslash before
            // this is called, or the result holds a doubled separator.
            return curExePath + @"\BITMAPS\";
        }

        public static DorraVo.clsSqlHandler sqlHandler;

        public static bool isFormsInitialized;

        public static System.Windows.Forms.Form sHintergrundMaske = null;

        public static string btrvPfad = string.Empty;

    }

}
