/*
 * Shows one text box prefilled with the trimmed Daten2 and answers the Kasse with OK and the
 * trimmed input, or with C, then closes. Enter and Escape act as the two buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Eingabe der Retr (SHOW-DBOXRETR; SHOW-DBOXRETRZI für das Zimmer). Die Kasse schickt die
    /// bisherige Retr; OK schickt die eingegebene (OK|Retr|), auch leer, Abbrechen ein C.
    /// </summary>
    public partial class frmShowDboxRetr : Form
    {
        private PelrivexKasseDevice _MKD;
        private TextBox txtRetr = new TextBox();

        public frmShowDboxRetr(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            this.Text = "Retr";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ClientSize = new Size(300, 110);
            this.BackColor = clsVariablen.FormBackColor;
            txtRetr.SetBounds(10, 10, 280, 30);
            // A null Daten2 gives an empty box.
            txtRetr.Text = (mkd.KasseDaten.Daten2 ?? string.Empty).Trim();
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 50, 135, 50);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(155, 50, 135, 50);
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            this.Controls.AddRange(new Control[] { txtRetr, btnOK, btnAbbrechen });
            this.AcceptButton = btnOK;
            this.CancelButton = btnAbbrechen;
        }

        /// <summary>
        /// The flag changes only the title; the answers stay the same as with the first
        /// constructor.
        /// </summary>
        public frmShowDboxRetr(PelrivexKasseDevice mkd, bool modus) : this(mkd)
        {
            if (modus)
                this.Text = "Retr Zimmer";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty box still sends OK, with empty data, not C.
            KassePelrivexFilePCOM.WriteKasseFile("OK", txtRetr.Text.Trim(), _MKD.WS);
            this.Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Escape also arrives here through CancelButton, so it too answers C.
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            this.Close();
        }
    }
}
