using System.Windows.Forms;

namespace Pelrivex.Kasse.Display.Forms
{
    /// <summary>
    /// Zeigt die Reservierung des Tisches an
    /// </summary>
    public partial class frmResInfo : Form
    {
        internal Label lblInfo = new Label();
        internal Button btnSchliessen = new Button();

        public frmResInfo(ReservationData data)
        {
            this.Text = "Reservierung";
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Text = data.ToString();
            this.Controls.Add(lblInfo);
            // Ohne Fenstermanager schliesst nur ein eigener Knopf die Info
            btnSchliessen.Text = "Schließen";
            btnSchliessen.Dock = DockStyle.Bottom;
            btnSchliessen.Height = 50;
            btnSchliessen.Click += delegate { Close(); };
            this.Controls.Add(btnSchliessen);
        }
    }
}
