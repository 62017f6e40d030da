/*
 * Collects a server number for the boss login and offers report and navigation commands. Each
 * command button writes one command through WriteKasseFile and closes the form, except
 * Gesamtumsatz, which opens DboxZlDisp modally and keeps the form open. FillZldipsWithData fills
 * that dialog once it exists. Keypad presses set the text directly, while typed keys must pass the
 * KeyPress filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Anmeldung des Chefs (Windows Forms): die Bedienernummer geht vierstellig mit OK an die
    /// Kasse; dazu Gesamtumsatz (K-ZLDISP), belegte Tische (K-ORDISP), Bedienerübersicht
    /// (K-KEDISP) und zurück zur Hauptmaske (K-ENDE).
    /// </summary>
    public partial class DBoxCodeChef : Form
    {
        /// <summary>
        /// Set after the revenue dialog returns: the next CreateMask does not show this dialog again.
        /// </summary>
        public bool noLoad = false;

        private PelrivexKasseDaten _kasseDaten;
        /// <summary>
        /// Null until Gesamtumsatz is first pressed.
        /// </summary>
        private DboxZlDisp _zlDisp;
        private TextBox txtEingabe = new TextBox();

        public DBoxCodeChef(PelrivexKasseDaten kasseDaten)
        {
            _kasseDaten = kasseDaten;
            this.Text = "Chef";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(kasseDaten.Xpos, kasseDaten.Ypos);
            this.ClientSize = new Size(420, 470);
            this.BackColor = clsVariablen.FormBackColor;
            txtEingabe.SetBounds(10, 10, 400, 30);
            // Only digits and control keys such as Backspace get through. Letters and spaces are
            // discarded by marking them handled.
            txtEingabe.KeyPress += delegate(object s, KeyPressEventArgs e) { e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar); };
            this.Controls.Add(txtEingabe);
            string[] tasten = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "C", "0" };
            // Same grid as the code dialog: column i % 3, row i / 3. "C" and "0" fill x 10 and x
            // 145 at y 245, and OK takes the free slot at x 280.
            for (int i = 0; i < tasten.Length; i++)
                NeuerButton(tasten[i], 10 + (i % 3) * 135, 50 + (i / 3) * 65, btnZahl_Click);
            Button ok = NeuerButton("OK", 280, 245, btnOK_Click);
            NeuerButton("Abbrechen", 10, 310, btnAbbrechen_Click);
            NeuerButton("Gesamtumsatz", 145, 310, btnGesamtUmsatz_Click);
            NeuerButton("Belegte Tische", 280, 310, delegate(object s, EventArgs e) { Senden("K-ORDISP"); });
            NeuerButton("Übersicht", 10, 375, delegate(object s, EventArgs e) { Senden("K-KEDISP"); });
            NeuerButton("Hauptmaske", 145, 375, btnHauptmaske_Click);
            this.AcceptButton = ok;
        }

        /// <summary>
        /// Returns the button so the constructor can make OK the AcceptButton.
        /// </summary>
        private Button NeuerButton(string text, int x, int y, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.SetBounds(x, y, 130, 60);
            b.Click += click;
            this.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Every command except OK, C and K-ZLDISP goes through here, so each of them also closes
        /// the form.
        /// </summary>
        private void Senden(string befehl)
        {
            KassePelrivexFilePCOM.WriteKasseFile(befehl, clsVariablen.Workstation);
            this.Close();
        }

        private void btnZahl_Click(object sender, EventArgs e)
        {
            if (((Button)sender).Text == "C")
                txtEingabe.Text = string.Empty;
            else
                txtEingabe.Text += ((Button)sender).Text;
            txtEingabe.Focus();
        }

        /// <summary>
        /// Blank input does nothing and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim only decides whether there is any input; the untrimmed text goes to
            // GetBedienerFormated4Digits.
            if (!string.IsNullOrEmpty(txtEingabe.Text.Trim()))
            {
                KassePelrivexFilePCOM.WriteKasseFile("OK", clsHelpFunc.GetBedienerFormated4Digits(txtEingabe.Text), clsVariablen.Workstation);
                this.Close();
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
            txtEingabe.Text = "0";
            this.Close();
        }

        private void btnGesamtUmsatz_Click(object sender, EventArgs e)
        {
            // The command is written before the dialog is created. After the dialog returns, the
            // form stays open and focus goes back to the input.
            KassePelrivexFilePCOM.WriteKasseFile("K-ZLDISP", clsVariablen.Workstation);
            _zlDisp = new DboxZlDisp();
            _zlDisp.ShowDialog();
            noLoad = true;
            txtEingabe.Focus();
        }

        private void btnHauptmaske_Click(object sender, EventArgs e)
        {
            if (!clsVariablen.isHauptmaskeAlt && clsVariablen.FormHauptmaske != null && clsVariablen.FormHauptmaske.IsWindowShown)
                clsVariablen.FormHauptmaske.Show();
            // An active lock is switched off before K-ENDE: its timer stops and SchlossAktiviert
            // is cleared. This assumes TmSchlossTimer is set whenever the lock is active.
            if (_kasseDaten.SchlossAktiviert)
            {
                _kasseDaten.TmSchlossTimer.Enabled = false;
                _kasseDaten.SchlossAktiviert = false;
            }
            Senden("K-ENDE");
        }

        /// <summary>
        /// Data that arrives before the revenue dialog has been opened is dropped.
        /// </summary>
        public void FillZldipsWithData(List<string> zlListDaten)
        {
            if (_zlDisp != null)
                _zlDisp.FillListViewZlDisp(new clsZldispDaten(zlListDaten));
        }
    }
}
