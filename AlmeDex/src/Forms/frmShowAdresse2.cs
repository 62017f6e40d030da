/*
 * Shows five text boxes prefilled from the '|'-separated Daten2 and answers the Kasse once. OK
 * sends all five trimmed lines joined by '|', and Abbrechen sends C. Both close through
 * Schliessen, the only path the FormClosing handler lets through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Adresse für den Rechnungsdruck (SHOW-DBOXADRESSEREDRUCK): die Kasse schickt die Zeilen der
    /// Adresse mit | getrennt, jede steht in einem Feld. OK schickt die Felder ebenso zurück
    /// (OK|Zeile1|…|), Abbrechen ein C.
    /// </summary>
    public partial class frmShowAdresse2 : Form
    {
        private PelrivexKasseDevice _MKD;
        private TextBox[] txtZeilen = new TextBox[5];
        private bool isClosingOK = false;

        /// <summary>
        /// Set by the Shown event and cleared only on a permitted close.
        /// </summary>
        public bool isWindowShown;

        public frmShowAdresse2(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = "Adresse";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 290);
            this.BackColor = clsVariablen.littleFormsColor;
            this.ControlBox = false;
            // A null Daten2 becomes one empty field; fields past the fifth are ignored, and boxes
            // with no matching field stay empty.
            string[] zeilen = (mkd.KasseDaten.Daten2 ?? string.Empty).Split('|');
            for (int i = 0; i < txtZeilen.Length; i++)
            {
                txtZeilen[i] = new TextBox();
                txtZeilen[i].SetBounds(10, 10 + i * 40, 400, 30);
                txtZeilen[i].Text = i < zeilen.Length ? zeilen[i].Trim() : string.Empty;
                this.Controls.Add(txtZeilen[i]);
            }
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 215, 120, 60);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(135, 215, 120, 60);
            btnAbbrechen.Click += delegate(object s, EventArgs e) { KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS); Schliessen(); };
            this.Controls.AddRange(new Control[] { btnOK, btnAbbrechen });
            this.Shown += delegate(object s, EventArgs e) { isWindowShown = true; };
            this.FormClosing += new FormClosingEventHandler(frmShowAdresse2_FormClosing);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // All five boxes are always sent, so empty lines keep their place; e.g. two filled
            // lines give "A|B|||".
            string[] zeilen = new string[txtZeilen.Length];
            for (int i = 0; i < txtZeilen.Length; i++)
                zeilen[i] = txtZeilen[i].Text.Trim();
            KassePelrivexFilePCOM.WriteKasseFile("OK", string.Join("|", zeilen), _MKD.WS);
            Schliessen();
        }

        private void Schliessen()
        {
            // Setting the flag before Close is what lets FormClosing accept this close.
            isClosingOK = true;
            this.Close();
        }

        private void frmShowAdresse2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other closes are cancelled, so the form stays open until the Kasse gets an answer;
            // the flag is reset after each attempt.
            if (!isClosingOK)
                e.Cancel = true;
            else
                isWindowShown = false;
            isClosingOK = false;
        }
    }
}
