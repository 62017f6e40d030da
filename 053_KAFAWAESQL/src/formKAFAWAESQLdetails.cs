using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAFAWAESQL
{
    /// <summary>
    /// Währungen: null opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAFAWAESQLdetails : Form
    {
        #region definitions
        private string sSQL;
        private PsqlCommand cmd;        //set in constructor / gets reference to formKAFAWAESQL.cmd
        private PsqlDataReader _dr;
        private string sNr = null;

        private formKAFAWAESQL _form;
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True while a record that does not yet exist is being entered; it selects INSERT versus
        /// UPDATE on save.
        /// </summary>
        private bool bNeuanlage = false;
        #endregion

        public formKAFAWAESQLdetails(formKAFAWAESQL form, string Nr)
        {
            _form = form;
            cmd = _form.cmd;

            InitializeComponent();

            if (Nr == null)
            {
                SetToStatusNeu(true);
            }
            else
            {
                SetToStatusBearbeiten(Nr, true);
                Felder_fuellen();
            }
        }

        private void formKAFAWAESQLdetails_Shown(object sender, EventArgs e)
        {
            // The list form is hidden while the details dialog is shown.
            _form.Hide();
        }

        #region SetToStatus
        private void SetToStatusNeu(bool ErsterAufruf)
        {
            if (!ErsterAufruf)
            {
                //Satz im alten Modus wieder entsperren
                formKAFAWAESQL.help.kalock.Delete_lock(sNr, kalock.clsKalock.enumTabellen.Waehrungen);

                Felder_leeren();
            }

            bNeuanlage = true;
            // null marks "no record held", so FormClosing releases no lock.
            sNr = null;

            this.Text = "Währungen - Neu";

            tbNr.Text = "FAWAE";
            tbNr.Enabled = false;

            btnNeu.Visible = false;
            tbKleinstesZahlungsmittel.Text = "0";

            tbNr.SelectAll();
        }

        private void SetToStatusBearbeiten(string Nr, bool ErsterAufruf)
        {
            sNr = Nr;

            // On the first call the list has taken the lock; after saving a new record it is taken
            // here for the number now shown.
            if (!ErsterAufruf) formKAFAWAESQL.help.kalock.Try_insert_lock(sNr, kalock.clsKalock.enumTabellen.Waehrungen, true);

            bNeuanlage = false;

            this.Text = "Währungen - Bearbeiten";

            // The number is the key used in the UPDATE's WHERE clause, so it cannot be edited once
            // the record exists.
            tbNr.Enabled = false;

            btnNeu.Visible = false;
        }
        #endregion

        private void Felder_fuellen()
        {
            sSQL = "SELECT RTRIM(fawaekey), RTRIM(fawaekurz1), RTRIM(fawaekurz2), RTRIM(fawaekurz3), RTRIM(fawaekurz4), RTRIM(fawaekurz5), RTRIM(fawaekurz6), RTRIM(fawaekurz7), RTRIM(fawaekurz8), fawaekleinsteszm1 FROM kafawaesql WHERE fawaekey = ?";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("fawaekey", PsqlDbType.Char, 5).Value = sNr;
                _dr = cmd.ExecuteReader();

                // A record that is gone switches to new-record mode and asks the list to refresh
                // instead of showing stale data.
                if (!_dr.Read())
                {
                    _dr.Close();
                    formKAFAWAESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Waehrungen, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    SetToStatusNeu(false);
                    formKAFAWAESQL.bRefresh = true;
                    return;
                }

                tbNr.Text = _dr.GetValue(0).ToString();
                tbWaehrung1.Text = _dr.GetValue(1).ToString();
                tbWaehrung2.Text = _dr.GetValue(2).ToString();
                tbWaehrung3.Text = _dr.GetValue(3).ToString();
                tbWaehrung4.Text = _dr.GetValue(4).ToString();
                tbWaehrung5.Text = _dr.GetValue(5).ToString();
                tbWaehrung6.Text = _dr.GetValue(6).ToString();
                tbWaehrung7.Text = _dr.GetValue(7).ToString();
                tbWaehrung8.Text = _dr.GetValue(8).ToString();
                tbKleinstesZahlungsmittel.Text = Convert.ToDecimal(_dr.GetValue(9)).ToString("0.00##");
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                formKAFAWAESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Waehrungen, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAFAWAESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Waehrungen, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// An empty number field counts as 0; anything else that is not a number keeps the dialog
        /// open with the focus on the field.
        /// </summary>
        private bool Zahl_pruefen(TextBox tb, bool Dezimal)
        {
            int i;
            decimal d;
            if (tb.Text.Trim() == String.Empty)
                tb.Text = "0";
            if (Dezimal ? decimal.TryParse(tb.Text, out d) : int.TryParse(tb.Text, out i))
                return true;
            formKAFAWAESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Waehrungen, "Bitte eine Zahl eingeben", MessageBoxButtons.OK);
            tb.Focus();
            return false;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            SetToStatusNeu(false);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            #region check
            if (!Zahl_pruefen(tbKleinstesZahlungsmittel, true)) return;
            #endregion

            string sNeu = tbNr.Text.Trim();

            try
            {
                if (bNeuanlage)
                {
                    sSQL = "INSERT INTO kafawaesql (fawaekey, fawaekurz1, fawaekurz2, fawaekurz3, fawaekurz4, fawaekurz5, fawaekurz6, fawaekurz7, fawaekurz8, fawaekleinsteszm1, " + formKAFAWAESQL.help.BtrvFiller[clsKahelp.Table.KafaWae] + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("fawaekey", PsqlDbType.Char, 5).Value = sNeu;
                }
                else
                {
                    sSQL = "UPDATE kafawaesql SET fawaekurz1 = ?, fawaekurz2 = ?, fawaekurz3 = ?, fawaekurz4 = ?, fawaekurz5 = ?, fawaekurz6 = ?, fawaekurz7 = ?, fawaekurz8 = ?, fawaekleinsteszm1 = ? WHERE fawaekey = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }

                cmd.Parameters.Add("fawaekurz1", PsqlDbType.Char, 3).Value = tbWaehrung1.Text;
                cmd.Parameters.Add("fawaekurz2", PsqlDbType.Char, 3).Value = tbWaehrung2.Text;
                cmd.Parameters.Add("fawaekurz3", PsqlDbType.Char, 3).Value = tbWaehrung3.Text;
                cmd.Parameters.Add("fawaekurz4", PsqlDbType.Char, 3).Value = tbWaehrung4.Text;
                cmd.Parameters.Add("fawaekurz5", PsqlDbType.Char, 3).Value = tbWaehrung5.Text;
                cmd.Parameters.Add("fawaekurz6", PsqlDbType.Char, 3).Value = tbWaehrung6.Text;
                cmd.Parameters.Add("fawaekurz7", PsqlDbType.Char, 3).Value = tbWaehrung7.Text;
                cmd.Parameters.Add("fawaekurz8", PsqlDbType.Char, 3).Value = tbWaehrung8.Text;
                cmd.Parameters.Add("fawaekleinsteszm1", PsqlDbType.Decimal).Value = decimal.Parse(tbKleinstesZahlungsmittel.Text);
                // Placeholders are positional: INSERT ends with the filler, UPDATE with the key of
                // the WHERE clause.
                if (bNeuanlage)
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                else
                    cmd.Parameters.Add("fawaekey", PsqlDbType.Char, 5).Value = sNr;

                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                // -4994: the number is already taken
                if (ex.Number == -4994)
                {
                    formKAFAWAESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Waehrungen, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "FAWAE";
                    tbNr.Focus();
                }
                else
                    formKAFAWAESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Waehrungen, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAFAWAESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Waehrungen, ex, MessageBoxButtons.OK);
                return;
            }

            // A newly saved record switches to edit mode and is locked; sNewRow passes its
            // number to the list form.
            if (bNeuanlage)
            {
                formKAFAWAESQL.sNewRow = sNeu;
                SetToStatusBearbeiten(sNeu, false);
            }

            // Tells the list form to reload its rows.
            formKAFAWAESQL.bRefresh = true;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAFAWAESQLdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record has a lock to release; window state is saved in every case.
                if (sNr != null)
                {
                    formKAFAWAESQL.help.kalock.Delete_lock(sNr, kalock.clsKalock.enumTabellen.Waehrungen);
                }
            }
            catch (PsqlException ex)
            {
                formKAFAWAESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Waehrungen, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAFAWAESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Waehrungen, ex, MessageBoxButtons.OK);
            }
            finally
            {
                formKAFAWAESQL.help.SetWindowStateLocationSize(false, _form, this);
            }
        }

        private void Felder_leeren()
        {
            foreach (Control c in uGroupBox1.Controls)
            {
                if (c is TextBox)
                    c.Text = String.Empty;
                if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            // Reset so the next entry into a field selects all again.
            bAlreadyFocused = false;
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            // Keyboard entry selects all at once; with a mouse button down, the click would undo
            // the selection, so MouseUp does it instead.
            if (Control.MouseButtons == MouseButtons.None)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                bAlreadyFocused = true;
                ((TextBox)sender).SelectAll();
            }
        }
    }
}
