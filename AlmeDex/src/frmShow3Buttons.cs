using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Auswahl mit zwei oder drei Buttons (SHOW-DBOX3BUTTONS). Die Daten der Kasse sind
    /// Text|Button1|Button2[|Button3]; ein Button ohne Text bleibt weg. Die Nummer des gewählten
    /// Buttons geht mit OK an die Kasse (OK|2|), die entscheidet.
    /// </summary>
    public partial class frmShow3Buttons : Form
    {
        private PelrivexKasseDevice _MKD;
        private Label lblText = new Label();

        public frmShow3Buttons(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            string[] daten = (mkd.KasseDaten.Daten2 ?? string.Empty).Split('|');
            this.Text = mkd.KasseDaten.Faname;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ClientSize = new Size(420, 160);
            this.BackColor = clsVariablen.FormBackColor;
            lblText.SetBounds(10, 10, 400, 80);
            lblText.Text = daten[0].Trim();
            this.Controls.Add(lblText);
            for (int i = 1; i < daten.Length && i <= 3; i++)
            {
                if (daten[i].Trim().Length == 0)
                    continue;
                Button b = new Button();
                b.Text = daten[i].Trim();
                b.Tag = i.ToString();
                b.SetBounds(10 + (i - 1) * 135, 100, 130, 50);
                b.Click += new EventHandler(btnAuswahl_Click);
                this.Controls.Add(b);
            }
        }

        private void btnAuswahl_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("OK", ((Button)sender).Tag.ToString(), _MKD.WS);
            this.Close();
        }
    }
}
