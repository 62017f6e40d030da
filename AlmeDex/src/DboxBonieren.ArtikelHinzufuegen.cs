/*
 * Implements the article-picking panel of the booking form and the Gang button. Opening the panel
 * resets its state and fills the grid through GetArtikelSortedAndSelected, which builds a
 * parameterized Pervasive SQL query from the current filter text; editing the filter runs it
 * again. Selecting a grid row stores a zero-padded article number in _AddArnr, and a click on
 * pnArtikel sends that number as an ADDARTIKEL record through KassePelrivexFilePCOM unless delete
 * mode is on. The on-screen keypad types into whichever filter box last got focus (txtArSelect),
 * and btnGang_Click books a Gang article either directly from the typed number or through the
 * DboxGaenge dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using System.Collections;

namespace AlmeDex
{
    public partial class DboxBonieren : Form
    {
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the panel over pnAnzeige, turns delete mode off (green button), makes the name box
        /// the default keypad target, stops tmTg, and loads the list with no filters.
        /// </summary>
        private void btnAddArtikel_Click(object sender, EventArgs e)
        {

            pnAddArtikel.Location = pnAnzeige.Location;
            pnAddArtikel.Visible = true;
            txtSelectArbez.Text = string.Empty;
            isAddArtikelAktiv = true;
            btnDelArtikel.BackColor = Color.LightGreen;
            _delArtikel = false;
            pnAddArtikel.Enabled = true;
            txtArSelect = txtSelectArbez;           //Ok aktives Feld (Default) festlegen
            dvArtikel.Enabled = true;
            pnArSelect2.Enabled = true;
            tmTg.Enabled = false;

            GetArtikelSortedAndSelected(string.Empty, string.Empty);
            txtSelectArbez.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only hides the panel and clears the flag, so the filter text and _AddArnr keep their
            // values until the panel is opened again.
            pnAddArtikel.Visible = false;
            isAddArtikelAktiv = false;
        }

        /// <summary>
        /// Both filter boxes are read on every call, so the query always combines the current name
        /// and card text. The name is compared against LCASE(arbez), so lowercasing it makes that
        /// match case-insensitive; the card text is compared against the arku_ columns without any
        /// case conversion.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The card filter is uppercased. The name text is lowercased.
            GetArtikelSortedAndSelected(txtSelectArbez.Text.ToLower(), txtSelectKarte.Text.ToUpper());
        }

        private void GetArtikelSortedAndSelected(string arbez, string arkarte)
        {
            String sqlSel = string.Empty;
            List<string> sqlParameter = new List<string>();

            try
            {
                if (clsVariablen.psqlCon.State == ConnectionState.Closed)
                {
                    clsVariablen.psqlCon.Open();
                }
                DataTable dt = new DataTable();

                // Base query, which drops rows whose name is exactly '.'. Table names are prefixed
                // with DB_NameEX_AR.
                sqlSel = @"SELECT arnr as Nr, arbez as Bezeichnung FROM " + clsVariablen.sqlHandler.help.DB_NameEX_AR + "obrovik WHERE arbez != '.'";
                // Replaces the base query with a join that keeps only articles whose
                // arxexporttofil equals Betriebsnummer. That number is concatenated into the SQL
                // rather than passed as a parameter.
                if (clsVariablen.BetriebsnummerPruefenArtikelsuche)
                {
                    sqlSel = @"SELECT arnr as Nr, arbez as Bezeichnung FROM " + clsVariablen.sqlHandler.help.DB_NameEX_AR + "obrovik INNER JOIN " + clsVariablen.sqlHandler.help.DB_NameEX_AR + "kaarxsql ON arnr = arxnr WHERE arbez != '.' AND arxexporttofil = " + clsVariablen.Betriebsnummer.ToString();
                }
                    
                // Both branches add arinaktiv = 0, and areinkauf = 0 is added only when IsEkistVk
                // is false. Both base queries already contain WHERE, so each condition here and
                // below is joined with AND.
                if (_MKD.KasseDaten.IsEkistVk == false)
                {
                    if (!sqlSel.Contains("WHERE"))
                    {
                        sqlSel = sqlSel + " WHERE";
                    }
                    else
                        sqlSel = sqlSel + " AND";

                    sqlSel = sqlSel + " areinkauf = 0 AND arinaktiv = 0";
                }
                else
                {
                    if (!sqlSel.Contains("WHERE"))
                    {
                        sqlSel = sqlSel + " WHERE";
                    }
                    else
                        sqlSel = sqlSel + " AND";
                    sqlSel = sqlSel + " arinaktiv = 0";
                }

                if (!string.IsNullOrEmpty(arbez))
                {
                    if (!sqlSel.Contains("WHERE"))
                    {
                        sqlSel = sqlSel + " WHERE";
                    }
                    else
                        sqlSel = sqlSel + " AND";

                    // The text is wrapped in % on both sides, so typing "sch" gives "%sch%" and
                    // matches any name containing it.
                    sqlSel = sqlSel + " LCASE(arbez) LIKE ?";
                    sqlParameter.Add("%" + arbez + "%");
                }

                if (!string.IsNullOrEmpty(arkarte))
                {
                    if (!sqlSel.Contains("WHERE"))
                    {
                        sqlSel = sqlSel + " WHERE";
                    }
                    else
                        sqlSel = sqlSel + " AND";

                    // Holds 14 positional ? placeholders, one per arku_ column, so the loop must
                    // add exactly 14 copies of the value. The name parameter was added earlier,
                    // which matches its earlier position in the SQL.
                    sqlSel = sqlSel + " (arku_a LIKE ? OR arku_b LIKE ? OR arku_c LIKE ? OR arku_d LIKE ? OR arku_e LIKE ? OR arku_f LIKE ? OR arku_g LIKE ? OR arku_h LIKE ? OR arku_i LIKE ? OR arku_j LIKE ? OR arku_k LIKE ? OR arku_l LIKE ? OR arku_m LIKE ? OR arku_n LIKE ?)";
                    for (int i = 0; i < 14; i++)
                    {
                        sqlParameter.Add("%" + arkarte + "%");
                    }
                }


                sqlSel = sqlSel + " ORDER BY arnr";

                PsqlCommand SqlCmd = new PsqlCommand(sqlSel, clsVariablen.psqlCon);

                // Parameters are unnamed and are bound in list order, so the order of the list
                // must follow the order of the ? marks in sqlSel.
                foreach (string wert in sqlParameter)
                {
                    DbParameter param = SqlCmd.CreateParameter();
                    param.Value = wert;
                    SqlCmd.Parameters.Add(param);
                }

                PsqlDataAdapter da = new PsqlDataAdapter(SqlCmd);

                da.Fill(dt);

                // The grid shows the two aliased columns, Nr and Bezeichnung.
                dvArtikel.DataSource = dt;
            }
            catch (Exception ex)
            {
                String problem = ex.Message;

                String STACK = ex.StackTrace;

                // On any failure the error and stack trace are shown and the grid is emptied.
                MessageBox.Show("Fehler bei GetArtikel " + ex.Message + " Stack: " + ex.StackTrace);
                dvArtikel.DataSource = null;
            }
            finally
            {
                // Runs after both success and failure. The guard skips sizing when the grid has no
                // columns; otherwise both result columns are sized to their content.
                if (dvArtikel.Columns.Count > 0)
                {
                    dvArtikel.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                    dvArtikel.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;

                }
            }
        }

        private void dvArtikel_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

        }

        private void dvArtikel_SelectionChanged(object sender, EventArgs e)
        {
            // Cell 0 is the Nr column, and it is formatted with D5, so 42 becomes "00042". If
            // parsing fails or no row is selected, _AddArnr keeps its previous value.
            int arnr = 0;
            if (dvArtikel.SelectedRows.Count > 0)
            {
                if (Int32.TryParse(dvArtikel.SelectedRows[0].Cells[0].Value.ToString(), out arnr))
                {
                    _AddArnr = string.Format("{0:D5}", arnr);
                }
            }
        }

        private void pnArtikel_Click(object sender, EventArgs e)
        {
            // Sends "arnr|00000|aktSparte", for example "00042|00000|" followed by aktSparte.
            // Nothing is sent while delete mode is on or while the panel is inactive.
            if (isAddArtikelAktiv) //Artikel wurde zum Bon eingefügt und wird gleich in die Bonieranzeige übernommen (gebucht)
            {
                if (_delArtikel) return;

                string menge = string.Format("{0:D5}", 0);

                string snd = _AddArnr + "|" + menge + "|" + aktSparte;

                KassePelrivexFilePCOM.WriteKasseFile("ADDARTIKEL", snd, _MKD.WS);
            }

        }

        /// <summary>
        /// Toggles delete mode, using the button colour as its state. Red sets _delArtikel, clears
        /// isAddArtikelAktiv and hides the add button. Switching back does not set
        /// isAddArtikelAktiv again, so adding needs btnAddArtikel again.
        /// </summary>
        private void btnDelArtikel_Click(object sender, EventArgs e)
        {
            if (btnDelArtikel.BackColor == Color.Red)
            {
                btnDelArtikel.BackColor = Color.LightGreen;
                _delArtikel = false;
                btnAddArtikel.Visible = true;
            }
            else
            {
                btnDelArtikel.BackColor = Color.Red;
                _delArtikel = true;
                isAddArtikelAktiv = false;
                btnAddArtikel.Visible = false;
            }
        }

        private void btnArq_Click(object sender, EventArgs e)
        {
            // The target box gets focus first, so the keys sent below go to it.
            txtArSelect.Focus();

            if ((sender as Button).Tag != null)
            {
                // A Tag of "BACK" sends a backspace; any other button types its own caption.
                if ((sender as Button).Tag.ToString() == "BACK")
                {
                    clsHelpFunc.SendKeysSend(txtArSelect, "{BACKSPACE}");
                    return;
                }
            }

            clsHelpFunc.SendKeysSend(txtArSelect, (sender as Button).Text);

        }

        private void txtSelectArbez_Enter(object sender, EventArgs e)
        {
            // Records the box that just got focus, so the keypad types into it.
            txtArSelect = sender as TextBox;
        }

        private void btnArClear_Click(object sender, EventArgs e)
        {
            txtArSelect.Text = string.Empty;
        }

        private void btnGang_Click(object sender, EventArgs e)
        {
            // When txtEingabe holds an integer n, the article n + 9900 is tried first, for example
            // 3 → 9903 → "09903". It is booked directly with 1000 and "0" only if it is in
            // _dicGaenge; otherwise the dialog below opens.
            int iarbez = 0;
            bool isRauchenVorhanden;
            Int32 GangArnr;
            if (Int32.TryParse(txtEingabe.Text.Trim(), out iarbez))
            {

                GangArnr = iarbez + 9900;

                if (_dicGaenge.Contains(GangArnr))
                {
                    // A typed 0 maps to 9900 and is booked directly only when isNullPressed is
                    // set; otherwise the code falls through to the dialog.
                    if (iarbez == 0)
                    {
                        if (isNullPressed)
                        {
                            this.ResetMengenEingabe();
                            // The direct bookings return here, so the timer restart at the end of
                            // this method is skipped on that path.
                            this.WriteBonierungToCode("+", 1000, String.Format("{0:D5}", GangArnr), aktTiPos, "0", 0);
                            return;
                        }
                    }
                    else
                    {
                        this.ResetMengenEingabe();
                        this.WriteBonierungToCode("+", 1000, String.Format("{0:D5}", GangArnr), aktTiPos, "0", 0);
                        return;
                    }
                }
            }

            // The flag becomes true when column 6 of the last position is not "J". It is cleared
            // again if any position tagged aktTiPos has "J" in that column, or if aktTiPos is in
            // hashTiPos. Every position needs a non-null Tag. The result is passed to DboxGaenge.
            isRauchenVorhanden = false;
            if (lstPositionen.Items.Count > 0)     //Pruefen auf Raucher
            {
                if (lstPositionen.Items[(lstPositionen.Items.Count - 1)].SubItems[6].Text != "J")
                    isRauchenVorhanden = true;
                foreach (ListViewItem pos in lstPositionen.Items)
                {
                    if (pos.Tag.ToString() == aktTiPos)
                    {
                        if (pos.SubItems[6].Text == "J")
                        {
                            isRauchenVorhanden = false;
                        }
                    }
                }
                if (hashTiPos.Count > 0)
                {
                    if (hashTiPos.Contains(aktTiPos))
                    {
                        isRauchenVorhanden = false;
                    }
                }
            }

            // tmTg is stopped while the modal dialog is open.
            this.tmTg.Enabled = false;
            DboxGaenge dbxGang = new DboxGaenge(_MKD, isRauchenVorhanden);
            dbxGang.ShowDialog();
            // Retval 0 re-enables TmSchlossTimer when SchlossAktiviert is set and writes a log
            // entry. Retval 1 and 2 book the dialog's Artikelnummer with "0" or "1" as the fifth
            // argument, and any other value books nothing.
            switch (dbxGang.Retval)
            {
                case 0: //Abbrechen
                    if (_MKD.KasseDaten.SchlossAktiviert)
                    {
                        _MKD.KasseDaten.TmSchlossTimer.Enabled = true;
                    }
                    WriteLog.WriteLogMaske("Maske->Code:  C");
                    break;
                case 1:  //neuen Gang buchen ohen Raucher
                    this.WriteBonierungToCode("+", 1000, dbxGang.Artikelnummer, aktTiPos, "0", 0);
                    break;
                case 2: //neuen Gang buchen mit Raucher
                    this.WriteBonierungToCode("+", 1000, dbxGang.Artikelnummer, aktTiPos, "1", 0);
                    break;

            }
            // Restarts tmTg and resets vglDateTime when Tischnachxminutenverlassen is positive.
            // Otherwise this happens only if Manuellanmeldennachxminutenverlassen is positive and
            // the lock is either not activated or SchlossDeactivated is set.
            if (_MKD.KasseDaten.Tischnachxminutenverlassen > 0) //Für zeitberechnung
            {
                this.tmTg.Enabled = true;
                vglDateTime = DateTime.Now;
            }
            else if (_MKD.KasseDaten.Manuellanmeldennachxminutenverlassen > 0)
            {
                if (!_MKD.KasseDaten.SchlossAktiviert || clsVariablen.SchlossDeactivated)
                {
                    this.tmTg.Enabled = true;
                    vglDateTime = DateTime.Now;
                }
            }
        }

        private void pnBeilKarte_Paint(object sender, PaintEventArgs e)
        {
        }

        private void DboxBonieren_ResizeEnd(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's components container, if it exists, before the base Form
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
