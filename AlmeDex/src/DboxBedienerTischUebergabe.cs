/*
 * The till requests one field at a time. SetFocusToTxtFeld enables only that box and makes it
 * aktFeld, first from KasseDaten.Daten and later whenever it is called from outside. OK on the
 * server field writes its text and keeps the form open for the next request, while OK on the table
 * field writes the scaled number and closes. The global isTischuebergabeMA flag is true from Shown
 * until an allowed close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Tischübergabe an einen anderen Bediener (SHOW-DBOXTISCHUEB). Die Kasse fragt die Felder
    /// einzeln ab: ihre Daten nennen das Feld (BEDIENER oder TISCH), das den Fokus bekommt; OK
    /// schickt den Inhalt dieses Feldes (OK|Inhalt|), der Tisch mit 16 Stellen (mal 100). Nach
    /// dem Tisch schließt die Übergabe, Abbrechen schickt ein C.
    /// </summary>
    public partial class DboxBedienerTischUebergabe : Form
    {
        private PelrivexKasseDevice _MKD;
        private TextBox txtBediener = new TextBox();
        private TextBox txtTisch = new TextBox();
        private TextBox aktFeld;
        private bool isClosingOK = false;

        public DboxBedienerTischUebergabe(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            // Registers this form as FormBringToFront in KasseDaten.
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = "Tischübergabe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(400, 200);
            this.BackColor = clsVariablen.littleFormsColor;
            // There is no system close box, and FormClosing still refuses any close that a button
            // did not allow.
            this.ControlBox = false;
            Label lblBediener = new Label();
            lblBediener.Text = "an Bediener";
            lblBediener.SetBounds(10, 15, 120, 25);
            txtBediener.SetBounds(140, 10, 250, 30);
            Label lblTisch = new Label();
            lblTisch.Text = "Tisch";
            lblTisch.SetBounds(10, 55, 120, 25);
            txtTisch.SetBounds(140, 50, 250, 30);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 130, 120, 60);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(135, 130, 120, 60);
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            this.Controls.AddRange(new Control[] { lblBediener, txtBediener, lblTisch, txtTisch, btnOK, btnAbbrechen });
            this.AcceptButton = btnOK;
            SetFocusToTxtFeld(mkd.KasseDaten.Daten);
            // Focus is set again here because the box cannot take focus before the form is
            // visible.
            this.Shown += delegate(object s, EventArgs e) { clsVariablen.isTischuebergabeMA = true; aktFeld.Focus(); };
            this.FormClosing += new FormClosingEventHandler(DboxBedienerTischUebergabe_FormClosing);
        }

        public void SetFocusToTxtFeld(string feld)
        {
            // Any value except TISCH, ignoring case and surrounding spaces, selects the server
            // field, including an empty value.
            aktFeld = feld.Trim().ToUpper() == "TISCH" ? txtTisch : txtBediener;
            txtBediener.Enabled = aktFeld == txtBediener;
            txtTisch.Enabled = aktFeld == txtTisch;
            aktFeld.Focus();
            aktFeld.SelectAll();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the table field closes the form. OK on the server field writes the trimmed text
            // unchecked and stays open for the next field request.
            if (aktFeld == txtTisch)
            {
                decimal tisch;
                // Text that is not a number in the current culture is ignored, and the form stays
                // open.
                if (!decimal.TryParse(txtTisch.Text.Trim(), out tisch))
                    return;
                // The value is scaled by 100, rounded half to even and padded to 16 digits. "12,5"
                // under a German culture gives 0000000000001250, while 0,125 gives 12.
                KassePelrivexFilePCOM.WriteKasseFile("OK", String.Format("{0:D16}", (long)Math.Round(tisch * 100)), _MKD.WS);
                isClosingOK = true;
                this.Close();
            }
            else
                KassePelrivexFilePCOM.WriteKasseFile("OK", txtBediener.Text.Trim(), _MKD.WS);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            isClosingOK = true;
            this.Close();
        }

        private void DboxBedienerTischUebergabe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isClosingOK)
                e.Cancel = true;
            else
                clsVariablen.isTischuebergabeMA = false;
            // Reset after every close attempt, so each close needs a fresh permission.
            isClosingOK = false;
        }
    }
}
