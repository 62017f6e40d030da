using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Manuelle Kartennummer (Knopf "man. Kartennummer" der Bonierung): statt des Chiplesers gibt der
    /// Bediener die Nummer ein. OK legt sie in Uebergabe im Satz der Chipleser ab (Status 1, die
    /// Nummer als Seriennummer und Benutzernummer, die übrigen Felder 0), den die Bonierung als
    /// CHIPSTATUS schickt; eine Eingabe, die keine Nummer ist, bleibt stehen.
    /// </summary>
    public partial class frmShowDboxChipManuell : Form
    {
        private PelrivexKasseDevice _MKD;
        private TextBox txtKartennummer = new TextBox();

        public frmShowDboxChipManuell(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            this.Text = "Kartennummer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ClientSize = new Size(300, 110);
            this.BackColor = clsVariablen.FormBackColor;
            txtKartennummer.SetBounds(10, 10, 280, 30);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 50, 135, 50);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(155, 50, 135, 50);
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { txtKartennummer, btnOK, btnAbbrechen });
            this.AcceptButton = btnOK;
            this.CancelButton = btnAbbrechen;
        }

        public string Uebergabe = string.Empty;

        private void btnOK_Click(object sender, EventArgs e)
        {
            long nummer;
            if (!long.TryParse(txtKartennummer.Text.Trim(), out nummer) || nummer <= 0)
            {
                txtKartennummer.Focus();
                return;
            }
            string dl = "|";
            Uebergabe = "1" + dl + nummer.ToString().PadRight(18) + dl + "000" + dl + "000" + dl + "000" + dl
                + String.Format("{0:D18}", nummer) + dl + String.Format("{0:D9}", 0) + dl + String.Format("{0:D9}", 0) + dl + String.Empty + dl + "0";
            this.DialogResult = DialogResult.OK;
        }
    }
}
