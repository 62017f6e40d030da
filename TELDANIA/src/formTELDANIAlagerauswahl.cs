/*
 * A modal dialog with one combo box and an OK button: whenever the form closes, the combo's value
 * is turned into an int and left in LagerNr for the caller to read afterwards.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace TELDANIA
{
    /// <summary>
    /// Auswahl des Lagers, auf das eine übernommene Bestellung als Wareneingang gebucht wird
    /// </summary>
    public class formTELDANIAlagerauswahl : Form
    {
        public UltraComboEditor uceLager;
        private Button btnOK;

        /// <summary>
        /// Das gewählte Lager, gesetzt beim Schließen
        /// </summary>
        public int LagerNr;

        public formTELDANIAlagerauswahl()
        {
            this.uceLager = new UltraComboEditor();
            this.btnOK = new Button();
            this.uceLager.Location = new System.Drawing.Point(12, 12);
            this.uceLager.Size = new System.Drawing.Size(200, 24);
            this.btnOK.Location = new System.Drawing.Point(12, 44);
            this.btnOK.Text = "OK";
            // Setting DialogResult here lets a click close the modal dialog with OK without any
            // click handler, and AcceptButton lets Enter do the same.
            this.btnOK.DialogResult = DialogResult.OK;
            this.Controls.Add(this.uceLager);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(224, 80);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lager";
            this.FormClosing += new FormClosingEventHandler(this.formTELDANIAlagerauswahl_FormClosing);
        }

        private void formTELDANIAlagerauswahl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including the title-bar close. If nothing was chosen, the
            // null Value becomes 0 through Convert.ToInt32, while a value that is not numeric
            // throws.
            LagerNr = Convert.ToInt32(uceLager.Value);
        }
    }
}
