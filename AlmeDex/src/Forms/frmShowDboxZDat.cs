/*
 * Shows a date picker preset from Daten2 and answers the Kasse with OK and the chosen date as six
 * digits, or with C, then closes. The flag only picks the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex.Forms
{
    /// <summary>
    /// Datumsauswahl (SHOW-DBOXZDAT in der Rechnungskorrektur, Löschdatum in der Bonierung). Die
    /// Kasse schickt das vorgeschlagene Datum als TTMMJJ; OK schickt das gewählte ebenso
    /// (OK|TTMMJJ|), Abbrechen ein C.
    /// </summary>
    public partial class frmShowDboxZDat : Form
    {
        private PelrivexKasseDevice _MKD;
        private DateTimePicker dtpDatum = new DateTimePicker();

        public frmShowDboxZDat(PelrivexKasseDevice mkd, bool modus)
        {
            _MKD = mkd;
            this.Text = modus ? "Löschdatum" : "Datum";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ClientSize = new Size(300, 110);
            this.BackColor = clsVariablen.FormBackColor;
            dtpDatum.Format = DateTimePickerFormat.Short;
            dtpDatum.SetBounds(10, 10, 280, 30);
            // Daten2 is parsed only when it has at least six characters after trimming; otherwise
            // the picker keeps its own starting value. Only the date part of the result is used,
            // so any time of day is dropped.
            if (!string.IsNullOrEmpty(mkd.KasseDaten.Daten2) && mkd.KasseDaten.Daten2.Trim().Length >= 6)
                dtpDatum.Value = clsHelpFunc.GetDateFromStringTTMMYY(mkd.KasseDaten.Daten2.Trim()).Date;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(10, 50, 135, 50);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnAbbrechen = new Button();
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.SetBounds(155, 50, 135, 50);
            btnAbbrechen.Click += new EventHandler(btnAbbrechen_Click);
            this.Controls.AddRange(new Control[] { dtpDatum, btnOK, btnAbbrechen });
            this.AcceptButton = btnOK;
            this.CancelButton = btnAbbrechen;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The format ddMMyy pads day, month and two-digit year to two digits each, which gives
            // the six-digit form the Kasse sent, whatever the short format on screen shows.
            KassePelrivexFilePCOM.WriteKasseFile("OK", dtpDatum.Value.ToString("ddMMyy"), _MKD.WS);
            this.Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Escape also arrives here through CancelButton.
            KassePelrivexFilePCOM.WriteKasseFile("C", _MKD.WS);
            this.Close();
        }
    }
}
