using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Rechnungskorrektur (SHOW-DBOXREDISP): zeigt die Rechnungen, die die Kasse mit
    /// REFRESH-DBOXREDISP als Liste schickt (eine Zeile je Rechnung, Felder mit | getrennt), dazu
    /// Gast und Zahlungsart. OK schickt das erste Feld der gewählten Zeile (OK|Feld|), und die
    /// Korrektur bleibt offen, bis die Kasse sie mit RETOURDATREDISP schließt; Abbrechen schickt
    /// ein C und schließt sie.
    /// </summary>
    public partial class DBoxRekorr : Form
    {
        private PelrivexKasseDevice _MKD;
        private ListView lstRekorr = new ListView();
        private Label lblGaKurz = new Label();
        private Label lblZaart = new Label();

        public DBoxRekorr(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = "Rechnungskorrektur";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(mkd.KasseDaten.Xpos, mkd.KasseDaten.Ypos);
            this.ClientSize = new Size(640, 480);
            this.BackColor = clsVariablen.FormBackColor;
            this.ControlBox = false;
            lstRekorr.SetBounds(10, 10, 620, 330);
            lstRekorr.View = View.Details;
            lstRekorr.FullRowSelect = true;
            lstRekorr.MultiSelect = false;
            lstRekorr.HideSelection = false;
            lblGaKurz.SetBounds(10, 345, 300, 25);
            lblZaart.SetBounds(330, 345, 300, 25);
            this.Controls.AddRange(new Control[] { lstRekorr, lblGaKurz, lblZaart });
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 410, 120, 60);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(135, 410, 120, 60);
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            this.Controls.AddRange(new Control[] { btnOK, btnAbbrechen });
            this.Shown += delegate(object s, EventArgs e) { isShown = true; };
            this.FormClosed += delegate(object s, FormClosedEventArgs e) { isShown = false; };
        }

        public bool isShown;
        public void StartProg(string befehl) { }
        public void EndeProg(string befehl) { }

        public void FillListWithData(PelrivexKasseDaten daten)
        {
            lstRekorr.Items.Clear();
            foreach (string zeile in daten.KasseList)
            {
                string[] felder = zeile.Split('|');
                while (lstRekorr.Columns.Count < felder.Length)
                    lstRekorr.Columns.Add(string.Empty, 120);
                lstRekorr.Items.Add(new ListViewItem(felder));
            }
        }

        public void RefreshDBoxAdresse() { }

        public void RefreshGaKurz(string daten)
        {
            lblGaKurz.Text = daten.Trim();
        }

        public void RefreshZaart(string daten)
        {
            lblZaart.Text = daten.Trim();
        }

        public void RetourDat()
        {
            this.Close();
        }

        public void SetFocusAdresse() { }
        public void ShowAdresseDialog() { }
        public void ShowDboxZDat()
        {
            using (Forms.frmShowDboxZDat zdat = new Forms.frmShowDboxZDat(_MKD, false))
                zdat.ShowDialog();
        }
        public void ShowDboxZaDisp() { }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstRekorr.SelectedItems.Count == 0)
                return;
            KassePelrivexFilePCOM.WriteKasseFile("OK", lstRekorr.SelectedItems[0].Text.Trim(), _MKD.WS);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            this.Close();
        }
    }
}
