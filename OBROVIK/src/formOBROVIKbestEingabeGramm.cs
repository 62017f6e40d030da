/*
 * Shows a small dialog that asks for a storage index and a weight in grams, and hands both back
 * through the public fields iLager and dblGramm. OK closes the dialog only after the text parses
 * as a double. Every other way out leaves iLager at -1, because Shown resets it on each display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBROVIK
{
    /// <summary>
    /// Eingabe eines gewogenen Istbestands in Gramm für ein Lager; iLager ist -1, wenn abgebrochen.
    /// </summary>
    public class formOBROVIKbestEingabeGramm : Form
    {
        public int iLager = -1;
        public double dblGramm;

        private NumericUpDown nudLager;
        private TextBox tbGramm;

        public formOBROVIKbestEingabeGramm(formOBROVIKdetails form)
        {
            Text = "Istbestand in Gramm";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(300, 130);
            // The upper bound is MaxLager minus one, floored at zero. MaxLager 5 allows 0 to 4,
            // and a MaxLager of 0 or less allows only 0.
            nudLager = new NumericUpDown { Location = new Point(100, 12), Size = new Size(80, 24), Minimum = 0, Maximum = Math.Max(formOBROVIK.help.MaxLager - 1, 0), Name = "nudLager" };
            tbGramm = new TextBox { Location = new Point(100, 44), Size = new Size(120, 24), Name = "tbGramm" };
            Button btnOK = new Button { Text = "OK", Location = new Point(100, 82), Size = new Size(90, 36), Name = "btnOK" };
            Button btnAbbrechen = new Button { Text = "Abbrechen", Location = new Point(196, 82), Size = new Size(90, 36), Name = "btnAbbrechen" };
            btnOK.Click += delegate
            {
                // Parsing follows the current culture. On failure dblGramm is set to 0, focus
                // returns to the text box and the dialog stays open.
                if (!double.TryParse(tbGramm.Text, out dblGramm)) { tbGramm.Focus(); return; }
                iLager = (int)nudLager.Value;
                Close();
            };
            btnAbbrechen.Click += delegate { iLager = -1; Close(); };
            Controls.AddRange(new Control[] { new Label { Text = "Lager", Location = new Point(12, 16), AutoSize = true }, nudLager,
                new Label { Text = "Gramm", Location = new Point(12, 48), AutoSize = true }, tbGramm, btnOK, btnAbbrechen });
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
            Shown += delegate { iLager = -1; tbGramm.Text = string.Empty; };
        }
    }
}
