using System;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Interne Konten (SHOW-DBOXKIDISP): zeigt die Konten, die die Kasse als Liste schickt (eine
    /// Zeile je Konto, Felder mit | getrennt). OK schickt das erste Feld des gewählten Kontos
    /// (OK|Feld|) und schließt, Abbrechen schickt ein C.
    /// </summary>
    public partial class DboxInterneKonten : DboxKasseListe
    {
        private bool isClosingOK = false;

        public DboxInterneKonten(PelrivexKasseDevice mkd) : base(mkd, "Interne Konten", 380)
        {
            if (mkd.KasseDaten.SchlossAktiviert)
                mkd.KasseDaten.TmSchlossTimer.Enabled = false;
            FillListWithData(mkd.KasseDaten);
            lstDaten.MouseDoubleClick += delegate(object s, MouseEventArgs e) { btnOK_Click(s, e); };
            this.FormClosing += new FormClosingEventHandler(DboxInterneKonten_FormClosing);
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (lstDaten.SelectedItems.Count == 0)
                return;
            base.btnOK_Click(sender, e);
            isClosingOK = true;
            this.Close();
        }

        protected override void btnAbbrechen_Click(object sender, EventArgs e)
        {
            isClosingOK = true;
            base.btnAbbrechen_Click(sender, e);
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
