using System.Windows.Forms;

namespace Pelrivex.Kasse.Display.Forms
{
    /// <summary>
    /// Zeigt die Reservierung des Tisches an
    /// </summary>
    public partial class frmResInfo : Form
    {
        internal Label lblInfo = new Label();

        public frmResInfo(ReservationData data)
        {
            this.Text = "Reservierung";
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Text = data.ToString();
            this.Controls.Add(lblInfo);
        }
    }
}
