using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Liste der Kasse (Rechnungskorrektur, Retouren, Umsätze des Gastes): zeigt die Zeilen, die die
    /// Kasse mit ihrem REFRESH-Befehl schickt (Felder mit | getrennt). OK schickt das erste Feld der
    /// gewählten Zeile (OK|Feld|), und die Liste bleibt offen, bis die Kasse sie mit ihrem
    /// RETOURDAT-Befehl schließt; Abbrechen schickt ein C und schließt sie.
    /// </summary>
    public class DboxKasseListe : Form
    {
        protected PelrivexKasseDevice _MKD;
        protected ListView lstDaten = new ListView();

        protected DboxKasseListe(PelrivexKasseDevice mkd, string Titel, int ListenHoehe)
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = Titel;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(mkd.KasseDaten.Xpos, mkd.KasseDaten.Ypos);
            this.ClientSize = new Size(640, 480);
            this.BackColor = clsVariablen.FormBackColor;
            this.ControlBox = false;
            lstDaten.SetBounds(10, 10, 620, ListenHoehe);
            lstDaten.View = View.Details;
            lstDaten.FullRowSelect = true;
            lstDaten.MultiSelect = false;
            lstDaten.HideSelection = false;
            this.Controls.Add(lstDaten);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 410, 120, 60);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(135, 410, 120, 60);
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            this.Controls.AddRange(new Control[] { btnOK, btnAbbrechen });
        }

        public void FillListWithData(PelrivexKasseDaten daten)
        {
            lstDaten.Items.Clear();
            foreach (string zeile in daten.KasseList)
            {
                string[] felder = zeile.Split('|');
                while (lstDaten.Columns.Count < felder.Length)
                    lstDaten.Columns.Add(string.Empty, 120);
                lstDaten.Items.Add(new ListViewItem(felder));
            }
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            if (lstDaten.SelectedItems.Count == 0)
                return;
            KassePelrivexFilePCOM.WriteKasseFile("OK", lstDaten.SelectedItems[0].Text.Trim(), _MKD.WS);
        }

        protected virtual void btnAbbrechen_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            this.Close();
        }
    }
}
