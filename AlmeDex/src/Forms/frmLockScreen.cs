using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Noch offen (Dialog der Bonierung bzw. der Funktionen): nur, was die Aufrufer zum Übersetzen brauchen.
    /// </summary>
    public partial class frmLockScreen : Form
    {
        public frmLockScreen()
        {
        }
    }
}
