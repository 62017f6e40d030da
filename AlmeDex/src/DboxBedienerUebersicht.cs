/*
 * Shows a list of Bediener entries, filled by clsKedispDaten from the KasseDaten list, and reports
 * the choice through KassePelrivexFilePCOM.WriteKasseFile: "OK" with the formatted Bediener
 * number, or "C" on cancel or on a startup error. ItemSelectionChanged keeps bedSelection current,
 * and OK or a double-click writes it out. Closing is gated by isClosingOK, which only the confirm
 * and cancel paths set just before calling Close. The lock timer in KasseDaten is switched off
 * while the dialog is open and switched back on when an allowed close goes through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    public partial class DboxBedienerUebersicht : Form
    {
        private PelrivexKasseDevice _MKD;
        /// <summary>
        /// Tag value of the item whose selection last changed; 0 stands for no Bediener and is
        /// rejected by btnOK.
        /// </summary>
        int bedSelection = 0;
        /// <summary>
        /// One-shot permission flag read and cleared by FormClosing.
        /// </summary>
        bool isClosingOK = false;
        public DboxBedienerUebersicht(PelrivexKasseDevice mkd)
        {
            try
            {
                InitializeComponent();
                _MKD = mkd;
                _MKD.KasseDaten.FormBringToFront = this;
                this.Location = new Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos); // FenterPos
                if(_MKD.KasseDaten.SchlossAktiviert)
                {
                    // Re-enabled in FormClosing once an allowed close passes.
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = false; // disable timer
                }
                this.BackColor = clsVariablen.FormBackColor;
                lstBediener.BackColor = Color.WhiteSmoke;
                lstBediener.Items.Clear();
                clsKedispDaten kedispData = new clsKedispDaten(lstBediener, mkd.KasseDaten.KasseList);
                // From here on lstBediener refers to the list view that clsKedispDaten exposes.
                lstBediener = kedispData.KeDispListView;
                // Selecting the top item raises ItemSelectionChanged, which sets bedSelection; on
                // an empty list TopItem is null and the catch below runs.
                lstBediener.TopItem.Selected = true;
               
                if (mkd.KasseDaten.Vollbild) this.WindowState = FormWindowState.Maximized; else this.WindowState = FormWindowState.Normal;
                this.Location = new Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos); // FenterPos
            }
            catch (Exception e)
            {
                clsLogException logException = new clsLogException(e, clsVariablen.Workstation);
                KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                // Set before Close so FormClosing does not cancel it.
                isClosingOK = true;
                this.Close();
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstBediener.SelectedItems.Count > 0)
            {
                // A selected item whose Tag parses to 0 counts as no choice.
                if (bedSelection == 0)
                {
                    MessageBox.Show("Sie haben keinen Bediener ausgewählt");
                    return;
                }
                else KassePelrivexFilePCOM.WriteKasseFile("OK", clsHelpFunc.GetBedienerFormatedInteger(bedSelection), clsVariablen.Workstation);
                isClosingOK = true;
                this.Close();
            }
            else
            {
                frmShowMessageBox showMsBox = new frmShowMessageBox("Sie haben keinen Bediener ausgewählt");
                showMsBox.ShowDialog();
            }
        }
        public void SetMessageBox()
        {
            if (MessageBox.Show(_MKD.KasseDaten.Daten2, "Achtung",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
            {
                KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.Workstation);
            }
        }

        private void lstBediener_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Also fires on deselection, so moving from Tag 5 to Tag 7 raises deselect 5 and then
            // select 7, leaving 7.
            bedSelection = int.Parse(e.Item.Tag.ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void lstBediener_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Writes the current bedSelection straight away, without the zero check that btnOK
            // makes.
            KassePelrivexFilePCOM.WriteKasseFile("OK", clsHelpFunc.GetBedienerFormatedInteger(bedSelection), clsVariablen.Workstation);
            isClosingOK = true;
            this.Close();
        }

        private void btnPageUp_Click(object sender, EventArgs e)
        {
            lstBediener.Focus();
            // Focus first so the key sent by SendKeysSend reaches the list.
            clsHelpFunc.SendKeysSend(lstBediener, "{PGUP}");
        }

        private void btnPageDown_Click(object sender, EventArgs e)
        {
            lstBediener.Focus();
            clsHelpFunc.SendKeysSend(lstBediener, "{PGDN}");
        }

        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            lstBediener.Focus();
            clsHelpFunc.SendKeysSend(lstBediener, "{DOWN}");
        }

        private void btnMovePrev_Click(object sender, EventArgs e)
        {
            lstBediener.Focus();
            clsHelpFunc.SendKeysSend(lstBediener, "{UP}");
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            lstBediener.Focus();
            clsHelpFunc.SendKeysSend(lstBediener, "{HOME}");
        }

        private void btnDwn_Click(object sender, EventArgs e)
        {
            lstBediener.Focus();
            clsHelpFunc.SendKeysSend(lstBediener, "{END}");
        }

        private void DboxBedienerUebersicht_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isClosingOK)
            {
                // Any close that no handler has approved is vetoed, which keeps the dialog open.
                e.Cancel = true;
            }
            else
            {
                if (_MKD.KasseDaten.SchlossAktiviert)
                {
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = true; // enable timer
                }
            }
            // Cleared after each attempt, so every later close needs fresh approval.
            isClosingOK = false;
        }

        private void DboxBedienerUebersicht_Shown(object sender, EventArgs e)
        {
            if (_MKD.KasseDaten.Vollbild) this.WindowState = FormWindowState.Maximized; else this.WindowState = FormWindowState.Normal;
            this.Location = new Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos); // FenterPos
            // Shown reapplies window state and position and starts with no close approved.
            isClosingOK = false;
            this.BringToFront();
        }
    }
}
