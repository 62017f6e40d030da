using System;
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
    public partial class DBoxRekorr : DboxKasseListe
    {
        private Label lblGaKurz = new Label();
        private Label lblZaart = new Label();

        public DBoxRekorr(PelrivexKasseDevice mkd)
            : base(mkd, "Rechnungskorrektur", 330)
        {
            lblGaKurz.SetBounds(10, 345, 300, 25);
            lblZaart.SetBounds(330, 345, 300, 25);
            this.Controls.AddRange(new Control[] { lblGaKurz, lblZaart });
            this.Shown += delegate(object s, EventArgs e) { isShown = true; };
            this.FormClosed += delegate(object s, FormClosedEventArgs e) { isShown = false; };
        }

        public bool isShown;
        public void StartProg(string befehl) { }
        public void EndeProg(string befehl) { }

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
    }
}
