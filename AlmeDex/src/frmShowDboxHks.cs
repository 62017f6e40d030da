/*
 * Shows one row per entry of the device's KasseList, split at '|' into a left text and a right
 * value, and answers with OK or C through KassePelrivexFilePCOM.WriteKasseFile for the device's
 * WS. While the form is open the lock timer is paused. The form can only be closed through its two
 * buttons, because FormClosing cancels every close that Senden did not start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Anzeige der Kasse (SHOW-DBOXHKS): je Zeile der Liste ein Text und seine Angabe (Text|Angabe),
    /// wie frmShowDboxPepper sie zeigt. OK schickt ein OK, Abbrechen ein C.
    /// </summary>
    public partial class frmShowDboxHks : Form
    {
        private PelrivexKasseDevice _MKD;
        /// <summary>
        /// Senden sets this right before Close so that FormClosing lets that one close through;
        /// FormClosing then resets it to false.
        /// </summary>
        private bool isClosingOK = false;

        public frmShowDboxHks(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = mkd.KasseDaten.Faname;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(500, 400);
            this.BackColor = clsVariablen.littleFormsColor;
            this.ControlBox = false;
            // FormClosing switches the paused timer back on, but only on a close that came from a
            // button.
            if (mkd.KasseDaten.SchlossAktiviert)
                mkd.KasseDaten.TmSchlossTimer.Enabled = false;
            // Rows start at y 10 and move down 30 each, so the third row sits at y 70.
            int y = 10;
            foreach (string zeile in mkd.KasseDaten.KasseList)
            {
                string[] felder = zeile.Split('|');
                Label lblText = new Label();
                lblText.Text = felder[0].Trim();
                lblText.SetBounds(10, y, 230, 25);
                Label lblInfo = new Label();
                // A line without '|' gets an empty right label, and any text after a second '|' is
                // not shown.
                lblInfo.Text = felder.Length > 1 ? felder[1].Trim() : string.Empty;
                lblInfo.SetBounds(250, y, 240, 25);
                this.Controls.AddRange(new Control[] { lblText, lblInfo });
                y += 30;
            }
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 330, 120, 60);
            btnOK.Click += delegate(object s, EventArgs e) { Senden("OK"); };
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(135, 330, 120, 60);
            btnAbbrechen.Click += delegate(object s, EventArgs e) { Senden("C"); };
            this.Controls.AddRange(new Control[] { btnOK, btnAbbrechen });
            this.FormClosing += new FormClosingEventHandler(frmShowDboxHks_FormClosing);
        }

        private void Senden(string befehl)
        {
            KassePelrivexFilePCOM.WriteKasseFile(befehl, _MKD.WS);
            // The flag must be set before Close, otherwise FormClosing would cancel the close.
            isClosingOK = true;
            this.Close();
        }

        private void frmShowDboxHks_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isClosingOK)
                e.Cancel = true;
            else if (_MKD.KasseDaten.SchlossAktiviert)
                _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
            isClosingOK = false;
        }
    }
}
