/*
 * A selection dialog for courses: it reads the configured course entries, shows them in ascending
 * order of their course number and lets the user pick one with touch buttons or the keyboard. The
 * caller constructs it with a device object, shows it, and after it closes reads Retval to learn
 * which button ended it and Artikelnummer to get the chosen number. The navigation buttons only
 * move focus and send keystrokes to the list, so selection itself stays with the ListView. The
 * device's lock timer is switched off while the dialog is being built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using System.Management;

using System.Xml.Serialization;

namespace AlmeDex {
    public partial class DboxGaenge : Form {
        /// <summary>
        /// Stays null when the parameterless constructor is used; only the two-argument constructor
        /// sets it.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        private int _mindestMenge = 0;
        private int _maxMenge = 0;
        private int _gesamtMenge = 0;
        /// <summary>
        /// Read by the caller through Retval after the dialog closes; every path that closes the
        /// dialog sets it first.
        /// </summary>
        private int retval = 0;  // 0=Abbruch, 1= Übernehmen, 2= Gang vorher einfügen
        /// <summary>
        /// Holds the selected item's Tag, which is the five-digit course number string, not a
        /// description.
        /// </summary>
        private string artikelnummer = String.Empty;

        public string Artikelnummer {       // ermittelte Artikelnummer
            get { return artikelnummer; }
        }

        public int Retval {       // ermittelter Retval
            get { return retval; }
        }

        //******************************************************
        // public Contructor
        //******************************************************
        public DboxGaenge() {
            InitializeComponent();
            this.BackColor = clsVariablen.littleFormsColor;

        }

        /// <summary>
        /// Zeigt die konfigurierten Gänge sortiert nach Gangnummer an
        /// </summary>
        public DboxGaenge(PelrivexKasseDevice mkd, bool gangvorher) {
            // The controls must exist before the list is filled below.
            InitializeComponent();
            _MKD = mkd;
            // Registers this dialog with the device data so it can be brought to the front.
            _MKD.KasseDaten.FormBringToFront = this;

            this.BackColor = clsVariablen.littleFormsColor;

            retval = 0;

            if (_MKD.KasseDaten.SchlossAktiviert) {
                // im Schlossbetrieb wird der evtl. gestartete Schlosstimer gestoppt.
                _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
            }

            lstBeilagen.Items.Clear();

            // Sortieren
            SortedDictionary<int, string> sorteddoto = new SortedDictionary<int, string>();
            // Each entry is split on '|', with field 2 as the course number and field 3 as its
            // name. An entry with fewer than four fields, a non-numeric number or a number already
            // added throws, and the dialog is not created.
            foreach (string line in clsVariablen.lGaengeListe) {
                string[] parts = line.Split(new char[] { '|' });
                sorteddoto.Add(int.Parse(parts[2].Trim()), parts[3].Trim());
            }
            foreach (KeyValuePair<int, string> kvp in sorteddoto) {
                // The number is zero-padded to five digits, so 7 becomes "00007". The first column
                // has width 0, so only the name is visible.
                ListViewItem lvi = new ListViewItem(String.Format("{0:D5}", kvp.Key));
                lvi.Tag = String.Format("{0:D5}", kvp.Key);
                string bezeichnung = kvp.Value;
                // A single '&' would be read as a mnemonic marker, so it is doubled: "Suppe &
                // Salat" becomes "Suppe && Salat".
                if (bezeichnung.ToLower().Contains("&")) {
                    bezeichnung = kvp.Value.Replace("&", "&&");
                }
                lvi.SubItems.Add(bezeichnung);
                lstBeilagen.Items.Add(lvi);
            }

            // The insert-before button, which ends the dialog with Retval 2, is only offered when
            // the caller asks for it.
            if (gangvorher) btnGangVorher.Visible = true;
            else btnGangVorher.Visible = false;

        }

        /// <summary>
        /// Aktuell.macht noch gar nichts
        /// </summary>
        /// <param name="flag"></param>
        private void EnDisControls(bool flag) {
        }

        public void FillListViewZlDisp(clsZldispDaten daten) {
        }


        private void DboxZlDisp_Load(object sender, EventArgs e) {
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            retval = 0;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // Does nothing without a selection, so the dialog stays open. Enter also reaches this
            // handler because the button is the form's AcceptButton.
            if (lstBeilagen.SelectedItems.Count > 0) {
                artikelnummer = lstBeilagen.SelectedItems[0].Tag.ToString();
                retval = 1;
                this.Close();
            }
        }

        /// <summary>
        /// Wired both to the form and to the list, so Escape cancels wherever the focus is.
        /// </summary>
        private void DboxBeilagen_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                retval = 0;
                Close();
            }
        }

        private void DboxBeilagen_Shown(object sender, EventArgs e) {
            this.BringToFront();
        }

        private void lstBeilagen_Click(object sender, EventArgs e) {
        }

        private void btnMovePrev_Click(object sender, EventArgs e) {
            // Focus is moved first so that the simulated key press lands in the list and moves its
            // selection.
            lstBeilagen.Focus();
            clsHelpFunc.SendKeysSend(lstBeilagen, "{UP}");
        }

        private void btnPageDown_Click(object sender, EventArgs e) {
            lstBeilagen.Focus();
            clsHelpFunc.SendKeysSend(lstBeilagen, "{PGDN}");
        }

        private void btnPageUp_Click(object sender, EventArgs e) {
            lstBeilagen.Focus();
            clsHelpFunc.SendKeysSend(lstBeilagen, "{PGUP}");
        }

        private void btnMoveNext_Click(object sender, EventArgs e) {
            lstBeilagen.Focus();
            clsHelpFunc.SendKeysSend(lstBeilagen, "{DOWN}");
        }

        /// <summary>
        /// Same as OK, but returns 2 to mean the chosen course should be inserted before the
        /// current one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            if (lstBeilagen.SelectedItems.Count > 0) {
                artikelnummer = lstBeilagen.SelectedItems[0].Tag.ToString();
                retval = 2;
                this.Close();
            }
        }
    }


}
