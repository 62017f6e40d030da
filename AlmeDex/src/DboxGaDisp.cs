/*
 * Shows a guest list for the till in a Windows Forms dialog and writes the user's choice back
 * through KassePelrivexFilePCOM. On load, the till's pipe-separated Daten string picks the data
 * source, the sort column and an initial filter, and the grid is then bound to the DefaultView of
 * _gaData. A search-field combo box and a filter text box narrow that table through gadispdaten.
 * Every exit goes through Senden, which sets isClosingOK so that the FormClosing handler lets the
 * form close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    /// <summary>
    /// Gästekartei (SHOW-DBOXGADISP), Windows-Forms-Gegenstück zu WPFForms.frmGaesteKartei. Die
    /// Daten der Kasse sind NurSammeltische|Sortierung (K Kurzbezeichnung, T Tisch)|Filter; die
    /// Gäste kommen aus KAGASQL bzw. aus der Gästetabelle. OK schickt Kurzbezeichnung, Tisch
    /// (16 Stellen, mal 100) und XX, Neu ein NEU, Abbrechen ein C.
    /// </summary>
    public partial class DboxGaDisp : Form
    {
        private PelrivexKasseDevice _MKD;
        private clsGadispDaten gadispdaten;
        private DataTable _gaData = null;
        private DataGridView dgGaeste = new DataGridView();
        private ComboBox cboAuswahl = new ComboBox();
        private TextBox txtFilter = new TextBox();
        private CheckBox chkNameAnfang = new CheckBox();
        private CheckBox chkGesperrteAnzeigen = new CheckBox();
        private string auswahl = string.Empty;
        private bool tischnummer_aktiv;
        private int anzeige = 0;
        private bool isClosingOK = false;

        public DboxGaDisp(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
            // Registers this form with the till data as the form to bring to the front.
            _MKD.KasseDaten.FormBringToFront = this;
            this.Text = "Gästekartei";
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(mkd.KasseDaten.Xpos, mkd.KasseDaten.Ypos);
            this.ClientSize = new Size(800, 520);
            this.BackColor = clsVariablen.FormBackColor;
            // With no control box, the buttons at the bottom are the only way to close the dialog.
            this.ControlBox = false;
            dgGaeste.SetBounds(10, 50, 780, 380);
            dgGaeste.ReadOnly = true;
            dgGaeste.AllowUserToAddRows = false;
            dgGaeste.MultiSelect = false;
            dgGaeste.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Double-clicking a row does the same as pressing OK.
            dgGaeste.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { btnOK_Click(s, e); };
            cboAuswahl.DropDownStyle = ComboBoxStyle.DropDownList;
            // The item order here must match the psql and btrv column arrays in
            // cboAuswahl_SelectedIndexChanged, because the selected index picks from both. Index 5
            // is the table number.
            cboAuswahl.Items.AddRange(new object[] { "Kurzbezeichnung", "Name", "Name 2", "Straße", "PLZ", "Tisch" });
            cboAuswahl.SetBounds(10, 10, 160, 30);
            cboAuswahl.SelectedIndexChanged += new EventHandler(cboAuswahl_SelectedIndexChanged);
            txtFilter.SetBounds(180, 10, 250, 30);
            txtFilter.TextChanged += new EventHandler(txtFilter_TextChanged);
            chkNameAnfang.Text = "Namensanfang";
            chkNameAnfang.SetBounds(440, 10, 130, 30);
            chkNameAnfang.Visible = false;
            chkGesperrteAnzeigen.Text = "Gesperrte";
            chkGesperrteAnzeigen.SetBounds(580, 10, 120, 30);
            chkGesperrteAnzeigen.Click += new EventHandler(chkGesperrteAnzeigen_Click);
            this.Controls.AddRange(new Control[] { dgGaeste, cboAuswahl, txtFilter, chkNameAnfang, chkGesperrteAnzeigen });
            NeuerButton("OK", 10, btnOK_Click);
            NeuerButton("Neu", 135, delegate(object s, EventArgs e) { Senden("NEU", null); });
            NeuerButton("Abbrechen", 260, delegate(object s, EventArgs e) { Senden("C", null); });
            this.Load += new EventHandler(DboxGaDisp_Load);
            this.FormClosing += new FormClosingEventHandler(DboxGaDisp_FormClosing);
        }

        /// <summary>
        /// Places each button on the same bottom row, 120 by 60 pixels, at the given x offset.
        /// </summary>
        private void NeuerButton(string text, int x, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.SetBounds(x, 445, 120, 60);
            b.Click += click;
            this.Controls.Add(b);
        }

        /// <summary>
        /// Lädt die Gäste bei jedem Anzeigen neu, sortiert und gefiltert wie die Kasse es verlangt.
        /// </summary>
        private void DboxGaDisp_Load(object sender, EventArgs e)
        {
            try
            {
                if (_MKD.KasseDaten.Vollbild) this.WindowState = FormWindowState.Maximized;
                // Turns the lock timer off while the dialog is open; DboxGaDisp_FormClosing turns
                // it back on.
                if (_MKD.KasseDaten.SchlossAktiviert)
                    _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
                string[] daten = _MKD.KasseDaten.Daten.Split('|');
                // The first pipe field, compared with "1", becomes the first constructor argument.
                gadispdaten = new clsGadispDaten(daten[0].Trim() == "1", false);
                // Wie in der WPF-Kartei sucht sie zuerst nach der Kurzbezeichnung
                cboAuswahl.SelectedIndex = 0;
                LadeGaeste();
                // Sorts only when the table has more than five columns: by column 5 when the
                // second field is "T", otherwise by column 0.
                if (_gaData.Columns.Count > 5)
                    _gaData.DefaultView.Sort = _gaData.Columns[daten.Length > 1 && daten[1].Trim() == "T" ? 5 : 0].ColumnName + " ASC";
                if (daten.Length > 2 && daten[2].Trim().Length > 0)
                {
                    cboAuswahl.SelectedIndex = 0;
                    txtFilter.Text = daten[2].Trim();
                }
                // A table number from the till overrides the text filter. The value is divided by
                // 100 for display, so 1200 shows as 12.
                if (_MKD.KasseDaten.Gadisptinr > 0)
                {
                    cboAuswahl.SelectedIndex = 5;
                    txtFilter.Text = (_MKD.KasseDaten.Gadisptinr / 100).ToString();
                }
                txtFilter.Focus();
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged and answered with C, which also closes the
                // form.
                clsLogException clsException = new clsLogException(ex, clsVariablen.Workstation);
                Senden("C", null);
            }
        }

        private void LadeGaeste()
        {
            // DataTable.Clone copies only the schema of tabGastDetails, not its rows; the rows
            // come from GetDataTableGaeste. If there is no source table and PSQL data is not used,
            // an empty table is bound.
            if (gadispdaten.UsePsqlData)
                _gaData = new DataTable();
            else
                _gaData = clsVariablen.tabGastDetails != null ? clsVariablen.tabGastDetails.Clone() : new DataTable();
            if (clsVariablen.tabGastDetails != null || gadispdaten.UsePsqlData)
                gadispdaten.GetDataTableGaeste(clsVariablen.tabGastDetails, anzeige, _gaData);
            dgGaeste.DataSource = _gaData.DefaultView;
        }

        private void cboAuswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] psql = { "gasqlkurz", "gasqlname", "gname2", "gstr", "gplz", "gasqltinrka" };
            string[] btrv = { "gkurz", "gname", "gname2", "gstr", "gplz", "gtinr" };
            // A negative index, meaning nothing is selected, falls back to the first search field.
            int i = cboAuswahl.SelectedIndex < 0 ? 0 : cboAuswahl.SelectedIndex;
            auswahl = gadispdaten.UsePsqlData ? psql[i] : btrv[i];
            chkNameAnfang.Visible = i == 1;
            tischnummer_aktiv = i == 5;
            // Clearing the text fires txtFilter_TextChanged, which reloads the full list for the
            // new search field.
            txtFilter.Text = string.Empty;
            txtFilter.Focus();
        }

        /// <summary>
        /// Beim Tisch nur Ziffern: ein anderes Zeichen wird wieder entfernt.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            long filter;
            if (txtFilter.Text.Length > 0 && auswahl.Length > 0)
            {
                // Only the last character is removed. Assigning Text fires this handler again with
                // the shorter text, so the filter runs once the text parses as a number.
                if (tischnummer_aktiv && !long.TryParse(txtFilter.Text.Trim(), out filter))
                {
                    txtFilter.Text = txtFilter.Text.Substring(0, txtFilter.Text.Length - 1);
                    txtFilter.SelectionStart = txtFilter.Text.Length;
                    return;
                }
                // With no text, or no search field set yet, the else branch reloads the unfiltered
                // list.
                gadispdaten.GetDataTableGaeste(anzeige, auswahl, txtFilter.Text.Trim(), _gaData, chkNameAnfang.Checked);
            }
            else
                LadeGaeste();
        }

        private void chkGesperrteAnzeigen_Click(object sender, EventArgs e)
        {
            // A value of 1 is passed on as the display mode when the box is checked, otherwise 0.
            anzeige = chkGesperrteAnzeigen.Checked ? 1 : 0;
            gadispdaten.GetDataTableGaeste(anzeige, auswahl, txtFilter.Text.Trim(), _gaData, chkNameAnfang.Checked);
            // Clearing the filter triggers txtFilter_TextChanged, which calls LadeGaeste with the
            // new anzeige.
            txtFilter.Text = string.Empty;
            txtFilter.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgGaeste.SelectedRows.Count == 0)
            {
                using (frmShowMessageBox frm = new frmShowMessageBox("Sie haben keinen Gast ausgewählt"))
                    frm.ShowDialog();
                return;
            }
            DataRowView drv = (DataRowView)dgGaeste.SelectedRows[0].DataBoundItem;
            // Column 5 holds the table number, which is sent multiplied by 100 and padded to 16
            // digits. For example, 12.5 becomes 1250 and then "0000000000001250".
            long tinr = (long)(Decimal.Parse(drv.Row[5].ToString()) * 100);
            Senden("OK", drv.Row[0].ToString().Trim() + "|" + string.Format("{0:D16}", tinr) + "|XX");
        }

        private void Senden(string befehl, string daten)
        {
            // Commands without data, such as NEU and C, use the shorter WriteKasseFile overload.
            if (daten == null)
                KassePelrivexFilePCOM.WriteKasseFile(befehl, _MKD.WS);
            else
                KassePelrivexFilePCOM.WriteKasseFile(befehl, daten, _MKD.WS);
            // Must be set before Close so the FormClosing handler does not cancel the close.
            isClosingOK = true;
            this.Close();
        }

        private void DboxGaDisp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from anywhere other than Senden is cancelled. The flag is reset afterwards,
            // so each Senden allows exactly one close.
            if (!isClosingOK)
                e.Cancel = true;
            else if (_MKD.KasseDaten.SchlossAktiviert)
                _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
            isClosingOK = false;
        }
    }
}
