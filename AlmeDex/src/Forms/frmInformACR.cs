using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Hinweis, solange der Inform-Leser arbeitet (Modus "A": der Betrag wird vom Chip abgebucht).
    /// Die Bonierung schließt ihn, sobald der Leser das Ergebnis meldet.
    /// </summary>
    public partial class frmInformACR : Form
    {
        private PelrivexKasseDevice _MKD;

        public frmInformACR(PelrivexKasseDevice mkd, string modus)
        {
            _MKD = mkd;
            this.Text = "Quickleser";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ClientSize = new Size(300, 80);
            this.BackColor = clsVariablen.FormBackColor;
            Label lblHinweis = new Label();
            lblHinweis.SetBounds(10, 10, 280, 60);
            lblHinweis.TextAlign = ContentAlignment.MiddleCenter;
            lblHinweis.Text = modus == "A" ? "Betrag wird vom Chip abgebucht...." : string.Empty;
            this.Controls.Add(lblHinweis);
        }
    }
}
