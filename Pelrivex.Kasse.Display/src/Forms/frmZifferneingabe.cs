using System;
using System.Windows.Forms;

namespace Pelrivex.Kasse.Display.Forms
{
    /// <summary>
    /// Teilmenge eines Artikels eingeben (0 bis zur bestellten Menge)
    /// </summary>
    public partial class frmZifferneingabe : Form
    {
        internal NumericUpDown numMenge = new NumericUpDown();

        public int Uebergabemenge
        {
            get { return (int)numMenge.Value; }
        }

        public frmZifferneingabe(BonDisplayData data)
        {
            this.Text = data.ArBez;
            numMenge.Maximum = data.Menge;
            // Monos NumericUpDown haelt die erste getippte Aenderung seiner 0 fuer eine eigene und nimmt sie
            // nicht in Value: ein leeres Feld nimmt, was getippt wird (OK ohne Eingabe bleibt 0)
            numMenge.Text = "";
            numMenge.Dock = DockStyle.Top;
            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.DialogResult = DialogResult.OK;
            this.Controls.Add(numMenge);
            this.Controls.Add(btnOk);
            this.AcceptButton = btnOk;
            this.Height = 120;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
