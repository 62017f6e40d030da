/*
 * Shows a fixed-size help dialog, centred on its owner, whose single label explains either the
 * branch selection or the card filter of the article list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBROVIK
{
    /// <summary>
    /// Erklärt die Auswahl der Filialen (Modus 1) bzw. den Kartenfilter (Modus 2) der Artikelliste.
    /// </summary>
    public class formOBROVIKfilterkarteninfo : Form
    {
        public formOBROVIKfilterkarteninfo(int Modus)
        {
            // Only 1 selects the branch text; every other value, not just 2, gets the card filter
            // title and text.
            Text = Modus == 1 ? "Info Filialen" : "Info Kartenfilter";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 180);
            Label lbl = new Label();
            // The label fills the client area with 10 pixels of padding, so its lines wrap inside
            // the 440 by 180 window.
            lbl.Dock = DockStyle.Fill;
            lbl.Padding = new Padding(10);
            if (Modus == 1)
                lbl.Text = "Die Liste zeigt die Preise der gewählten Filialen als eigene Spalten." + Environment.NewLine +
                           "Ohne Auswahl werden nur die Preise dieser Filiale angezeigt.";
            else
                lbl.Text = "Mit gesetztem Kartenfilter gilt ein Filter auf 'Karte_1' für alle Kartenspalten:" + Environment.NewLine +
                           "ein Artikel wird angezeigt, wenn eine seiner Karten die Bedingung erfüllt." + Environment.NewLine +
                           "Die Kartenspalten mit Treffern werden farbig hervorgehoben.";
            Controls.Add(lbl);
        }
    }
}
