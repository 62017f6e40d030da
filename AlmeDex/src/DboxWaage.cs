using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Waage des Bonierfensters (SHOW-DBOXWAAGE): zeigt, was die Kasse von der Waage meldet
    /// (SHOW-DBOXWAAGESTATUS), bis sie das Gewicht gelesen hat (WAAGE-GELESEN); Abbrechen schickt ein C.
    /// </summary>
    public partial class DboxWaage : Form
    {
        private PelrivexKasseDevice _MKD;
        private Label lblStatus = new Label();

        public DboxWaage(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            this.Text = "Waage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(400, 150);
            this.BackColor = clsVariablen.FormBackColor;
            lblStatus.SetBounds(10, 10, 380, 80);
            lblStatus.Text = mkd.KasseDaten.Daten2;
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(10, 95, 380, 45);
            btnAbbrechen.Click += delegate(object s, EventArgs e) { KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS); this.Close(); };
            this.Controls.AddRange(new Control[] { lblStatus, btnAbbrechen });
            this.CancelButton = btnAbbrechen;
        }

        /// <summary>
        /// Die Meldung der Kasse zur Waage; ist das Gewicht gelesen, geht der Dialog ohne Antwort zu.
        /// </summary>
        public void SetStatus(string status, bool gelesen)
        {
            if (gelesen)
                this.Close();
            else
                lblStatus.Text = status;
        }
    }
}
