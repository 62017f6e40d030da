/*
 * Shows two detail lists for splitting a bill, fills the left one from the device data at
 * construction, and lets the Kasse change either list later through the public insert, update and
 * delete methods, which find rows by their trimmed first field. A click on a row sends that row's
 * number and list to the Kasse, then blocks further clicks until SetAktivFalse is called. The two
 * buttons send the final answer and close the form, and the FormClosing handler refuses every
 * other way of closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Rechnung splitten (SHOW-DBOXSPLITT): links die Positionen des Tisches, die die Kasse mit
    /// REFRESH-SPLITT1 schickt, rechts die abgesplitteten. Die Kasse ändert beide Listen mit
    /// INSERT-, UPDATE- und DELETE-LISTITEMSPLITT1/2 (eine Position, erstes Feld ihre Nummer).
    /// Eine gewählte Position geht mit ihrer Liste an die Kasse (OK|Position|Liste|); bis die Kasse
    /// die Maske wieder zeigt, nimmt sie keine weitere Wahl an. Fertig schickt OK|0|0|,
    /// Abbrechen ein C.
    /// </summary>
    public partial class DboxSplitten : Form
    {
        private PelrivexKasseDevice _MKD;
        private ListView lstSplitt1 = new ListView();
        private ListView lstSplitt2 = new ListView();
        /// <summary>
        /// True from a sent choice until SetAktivFalse is called; while it is true, clicks on
        /// either list are ignored.
        /// </summary>
        private bool isAktiv = false;
        /// <summary>
        /// Only Senden sets this, just before Close, so the FormClosing handler can tell a button
        /// close from any other.
        /// </summary>
        private bool isClosingOK = false;

        /// <summary>
        /// Set by the Shown event and cleared only when a permitted close goes through.
        /// </summary>
        public bool IsWindowShown;

        public DboxSplitten(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = "Rechnung splitten";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(mkd.KasseDaten.Xpos, mkd.KasseDaten.Ypos);
            this.ClientSize = new Size(800, 480);
            this.BackColor = clsVariablen.FormBackColor;
            this.ControlBox = false;
            int x = 10;
            // Both lists get the same setup. x moves by 395, so the right list starts at 405,
            // which is 10 pixels past the end of the 385-pixel left list.
            foreach (ListView lst in new ListView[] { lstSplitt1, lstSplitt2 })
            {
                lst.SetBounds(x, 10, 385, 380);
                lst.View = View.Details;
                lst.FullRowSelect = true;
                lst.MultiSelect = false;
                lst.HideSelection = false;
                lst.Click += new EventHandler(lstSplitt_Click);
                this.Controls.Add(lst);
                x += 395;
            }
            // The rows already in KasseList become the starting content of the left list; a null
            // list leaves it empty.
            if (mkd.KasseDaten.KasseList != null)
                foreach (string zeile in mkd.KasseDaten.KasseList)
                    InsertListItem(zeile, 1);
            NeuerButton("Fertig", 10, delegate(object s, EventArgs e) { Senden("OK", "0|0"); });
            NeuerButton("Abbrechen", 135, delegate(object s, EventArgs e) { Senden("C", null); });
            this.Shown += delegate(object s, EventArgs e) { IsWindowShown = true; };
            this.FormClosing += new FormClosingEventHandler(DboxSplitten_FormClosing);
        }

        private void NeuerButton(string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.SetBounds(x, 410, 120, 60);
            b.Click += click;
            this.Controls.Add(b);
        }

        private ListView Liste(int liste)
        {
            return liste == 2 ? lstSplitt2 : lstSplitt1;
        }

        private ListViewItem FindeItem(string daten, int liste)
        {
            // Only the text before the first '|' is compared, trimmed on both sides, and the first
            // match wins; e.g. "3|Bier" matches a row whose text is " 3".
            string pos = daten.Split('|')[0].Trim();
            foreach (ListViewItem item in Liste(liste).Items)
                if (item.Text.Trim() == pos)
                    return item;
            return null;
        }

        /// <summary>
        /// Die Kasse hat die Wahl verarbeitet: die nächste wird wieder angenommen.
        /// </summary>
        public void SetAktivFalse()
        {
            isAktiv = false;
        }

        public void InsertListItem(string daten, int liste)
        {
            string[] felder = daten.Split('|');
            // Columns with empty headers and width 90 are added until there is one per field, so a
            // row with more fields than any before widens the list; columns are never removed.
            // Example: "3|Bier|2,50" on an empty list adds three columns.
            while (Liste(liste).Columns.Count < felder.Length)
                Liste(liste).Columns.Add(string.Empty, 90);
            Liste(liste).Items.Add(new ListViewItem(felder));
        }

        public void UpdateListItem(string daten, int liste)
        {
            ListViewItem item = FindeItem(daten, liste);
            if (item == null)
                return;
            string[] felder = daten.Split('|');
            // Only as many subitems are overwritten as both the new data and the existing row
            // have; extra fields are dropped and missing ones keep their old text.
            for (int i = 0; i < felder.Length && i < item.SubItems.Count; i++)
                item.SubItems[i].Text = felder[i];
        }

        public void DeleteListItem(string daten, int liste)
        {
            ListViewItem item = FindeItem(daten, liste);
            if (item != null)
                Liste(liste).Items.Remove(item);
        }

        private void lstSplitt_Click(object sender, EventArgs e)
        {
            ListView lst = (ListView)sender;
            // A click that leaves no row selected sends nothing and keeps accepting clicks.
            if (isAktiv || lst.SelectedItems.Count == 0)
                return;
            isAktiv = true;
            // Example: choosing row "3" in the right list sends OK with "3|2"; any row of the left
            // list sends its list as "1".
            KassePelrivexFilePCOM.WriteKasseFile("OK", lst.SelectedItems[0].Text.Trim() + "|" + (lst == lstSplitt2 ? "2" : "1"), _MKD.WS);
        }

        private void Senden(string befehl, string daten)
        {
            if (daten == null)
                KassePelrivexFilePCOM.WriteKasseFile(befehl, _MKD.WS);
            else
                KassePelrivexFilePCOM.WriteKasseFile(befehl, daten, _MKD.WS);
            isClosingOK = true;
            this.Close();
        }

        private void DboxSplitten_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close not started by Senden is cancelled; isClosingOK is reset either way, so
            // the next unrequested close is refused again.
            if (!isClosingOK)
                e.Cancel = true;
            else
                IsWindowShown = false;
            isClosingOK = false;
        }
    }
}
