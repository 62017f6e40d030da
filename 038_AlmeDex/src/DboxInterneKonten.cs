using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Interne Konten (SHOW-DBOXKIDISP): zeigt die Konten, die die Kasse als Liste schickt (eine
    /// Zeile je Konto, Felder mit | getrennt). OK schickt das erste Feld des gewählten Kontos
    /// (OK|Feld|), Abbrechen ein C.
    /// </summary>
    public partial class DboxInterneKonten : Form
    {
        private PelrivexKasseDevice _MKD;
        private ListView lstKonten = new ListView();
        private bool isClosingOK = false;

        public DboxInterneKonten(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = "Interne Konten";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(mkd.KasseDaten.Xpos, mkd.KasseDaten.Ypos);
            this.ClientSize = new Size(640, 480);
            this.BackColor = clsVariablen.FormBackColor;
            this.ControlBox = false;
            if (mkd.KasseDaten.SchlossAktiviert)
                mkd.KasseDaten.TmSchlossTimer.Enabled = false;
            lstKonten.SetBounds(10, 10, 620, 380);
            lstKonten.View = View.Details;
            lstKonten.FullRowSelect = true;
            lstKonten.MultiSelect = false;
            lstKonten.HideSelection = false;
            foreach (string zeile in mkd.KasseDaten.KasseList)
            {
                string[] felder = zeile.Split('|');
                while (lstKonten.Columns.Count < felder.Length)
                    lstKonten.Columns.Add(string.Empty, 120);
                lstKonten.Items.Add(new ListViewItem(felder));
            }
            lstKonten.MouseDoubleClick += delegate(object s, MouseEventArgs e) { btnOK_Click(s, e); };
            this.Controls.Add(lstKonten);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 410, 120, 60);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(135, 410, 120, 60);
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            this.Controls.AddRange(new Control[] { btnOK, btnAbbrechen });
            this.FormClosing += new FormClosingEventHandler(DboxInterneKonten_FormClosing);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstKonten.SelectedItems.Count == 0)
                return;
            KassePelrivexFilePCOM.WriteKasseFile("OK", lstKonten.SelectedItems[0].Text.Trim(), _MKD.WS);
            isClosingOK = true;
            this.Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            isClosingOK = true;
            this.Close();
        }

        private void DboxInterneKonten_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isClosingOK)
                e.Cancel = true;
            else if (_MKD.KasseDaten.SchlossAktiviert)
                _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
            isClosingOK = false;
        }
    }
}
