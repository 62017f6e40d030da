using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Frage nach dem Rechnungsdruck (SHOW-DBOXREDRUCK): die Daten der Kasse (der Betrag) stehen
    /// unter der Frage. Drucken schickt Y, Kein Ausdruck N, Mit Adresse ADRESSE: dann fragt die
    /// Kasse die Adresse mit SHOW-DBOXADRESSEREDRUCK ab.
    /// </summary>
    public partial class DboxRechnung : Form
    {
        private PelrivexKasseDevice _MKD;
        private Label lblText = new Label();

        public DboxRechnung(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = "Rechnung";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ClientSize = new Size(420, 160);
            this.BackColor = clsVariablen.littleFormsColor;
            lblText.SetBounds(10, 10, 400, 80);
            lblText.Text = "Rechnung drucken?" + Environment.NewLine + (mkd.KasseDaten.Daten2 ?? string.Empty).Trim();
            this.Controls.Add(lblText);
            string[,] antworten = { { "Y", "Drucken" }, { "ADRESSE", "Mit Adresse" }, { "N", "Kein Ausdruck" } };
            for (int i = 0; i < antworten.GetLength(0); i++)
            {
                Button b = new Button();
                b.Text = antworten[i, 1];
                b.Tag = antworten[i, 0];
                b.SetBounds(10 + i * 135, 100, 130, 50);
                b.Click += new EventHandler(btnAntwort_Click);
                this.Controls.Add(b);
            }
        }

        private void btnAntwort_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile(((Button)sender).Tag.ToString(), _MKD.WS);
            this.Close();
        }
    }
}
