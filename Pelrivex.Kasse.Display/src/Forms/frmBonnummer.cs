/*
 * Builds in code a small dialog with a number field preset to the table's current bon number and
 * an OK button. On OK it loads the bon data for the old number, or an empty record if none is
 * found, puts the entered number into BonNr and closes with OK. The caller then reads BonData.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Pelrivex.Kasse.Display.Forms
{
    /// <summary>
    /// Neue Bonnummer fuer den Bon eines Tisches eingeben
    /// </summary>
    public partial class frmBonnummer : Form
    {
        private GetDisplayBonsPvsw _getbons;
        private decimal _bonnummer;
        internal NumericUpDown numBonnr = new NumericUpDown();
        /// <summary>
        /// Stays null until OK is pressed, so a cancelled dialog yields null from BonData.
        /// </summary>
        private BonDisplayData _bonData = null;

        public BonDisplayData BonData
        {
            get { return _bonData; }
        }

        public frmBonnummer(GetDisplayBonsPvsw getbons, int tisch, decimal bonnr)
        {
            _getbons = getbons;
            _bonnummer = bonnr;
            this.Text = "Tisch: " + tisch.ToString() + "  Bon: " + bonnr.ToString();
            // Set before Value, because NumericUpDown rejects values above Maximum, which defaults
            // to 100; a negative bon number still fails against the default minimum of 0.
            numBonnr.Maximum = 99999999;
            numBonnr.Value = bonnr;
            numBonnr.Dock = DockStyle.Top;
            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += new EventHandler(btnOk_Click);
            this.Controls.Add(numBonnr);
            this.Controls.Add(btnOk);
            this.AcceptButton = btnOk;
            this.Height = 120;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        internal void btnOk_Click(object sender, EventArgs e)
        {
            // Looked up by the number kept from construction, not by the edited value, which only
            // replaces BonNr afterwards.
            _bonData = _getbons.GetBonNummerUmbuBons(_bonnummer);
            if (_bonData == null)
                _bonData = new BonDisplayData((DataRow)null);
            _bonData.BonNr = numBonnr.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
