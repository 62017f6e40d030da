using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAFANRSQL
{
    /// <summary>
    /// Belegnummern: null opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAFANRSQLdetails : Form
    {
        #region definitions
        private string sSQL;
        private PsqlCommand cmd;        //set in constructor / gets reference to formKAFANRSQL.cmd
        private PsqlDataReader _dr;
        private string sNr = null;

        private formKAFANRSQL _form;
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True while a record that does not yet exist is being entered; it selects INSERT versus
        /// UPDATE on save.
        /// </summary>
        private bool bNeuanlage = false;
        #endregion

        public formKAFANRSQLdetails(formKAFANRSQL form, string Nr)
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

        private void formKAFANRSQLdetails_Shown(object sender, EventArgs e)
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
                formKAFANRSQL.help.kalock.Delete_lock(sNr, kalock.clsKalock.enumTabellen.BelegNummern);

                Felder_leeren();
            }

            bNeuanlage = true;
            // null marks "no record held", so FormClosing releases no lock.
            sNr = null;

            this.Text = "Belegnummern - Neu";

            tbNr.Text = "FANR";
            tbNr.Enabled = false;

            btnNeu.Visible = false;
            tbBonnummer.Text = "0";
            tbRechnungsnummer.Text = "0";
            tbLaufendeNummer.Text = "0";

            tbNr.SelectAll();
        }

        private void SetToStatusBearbeiten(string Nr, bool ErsterAufruf)
        {
            sNr = Nr;

            // On the first call the list has taken the lock; after saving a new record it is taken
            // here for the number now shown.
            if (!ErsterAufruf) formKAFANRSQL.help.kalock.Try_insert_lock(sNr, kalock.clsKalock.enumTabellen.BelegNummern, true);

            bNeuanlage = false;

            this.Text = "Belegnummern - Bearbeiten";

            // The number is the key used in the UPDATE's WHERE clause, so it cannot be edited once
            // the record exists.
            tbNr.Enabled = false;

            btnNeu.Visible = false;
        }
        #endregion

        private void Felder_fuellen()
        {
            sSQL = "SELECT RTRIM(fanrkey), fanrbonr, fanrrenrstandard, fanrlfnr FROM kafanrsql WHERE fanrkey = ?";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("fanrkey", PsqlDbType.Char, 4).Value = sNr;
                _dr = cmd.ExecuteReader();

                // A record that is gone switches to new-record mode and asks the list to refresh
                // instead of showing stale data.
                if (!_dr.Read())
                {
                    _dr.Close();
                    formKAFANRSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.BelegNummern, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    SetToStatusNeu(false);
                    formKAFANRSQL.bRefresh = true;
                    return;
                }

                tbNr.Text = _dr.GetValue(0).ToString();
                tbBonnummer.Text = _dr.GetValue(1).ToString();
                tbRechnungsnummer.Text = _dr.GetValue(2).ToString();
                tbLaufendeNummer.Text = _dr.GetValue(3).ToString();
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                formKAFANRSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.BelegNummern, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAFANRSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.BelegNummern, ex, MessageBoxButtons.OK);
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
            formKAFANRSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.BelegNummern, "Bitte eine Zahl eingeben", MessageBoxButtons.OK);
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
            if (!Zahl_pruefen(tbBonnummer, false)) return;
            if (!Zahl_pruefen(tbRechnungsnummer, false)) return;
            if (!Zahl_pruefen(tbLaufendeNummer, false)) return;
            #endregion

            string sNeu = tbNr.Text.Trim();

            try
            {
                if (bNeuanlage)
                {
                    sSQL = "INSERT INTO kafanrsql (fanrkey, fanrbonr, fanrrenrstandard, fanrlfnr, " + formKAFANRSQL.help.BtrvFiller[clsKahelp.Table.KafaNr] + ") VALUES (?, ?, ?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("fanrkey", PsqlDbType.Char, 4).Value = sNeu;
                }
                else
                {
                    sSQL = "UPDATE kafanrsql SET fanrbonr = ?, fanrrenrstandard = ?, fanrlfnr = ? WHERE fanrkey = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }

                cmd.Parameters.Add("fanrbonr", PsqlDbType.Integer).Value = int.Parse(tbBonnummer.Text);
                cmd.Parameters.Add("fanrrenrstandard", PsqlDbType.Integer).Value = int.Parse(tbRechnungsnummer.Text);
                cmd.Parameters.Add("fanrlfnr", PsqlDbType.Integer).Value = int.Parse(tbLaufendeNummer.Text);
                // Placeholders are positional: INSERT ends with the filler, UPDATE with the key of
                // the WHERE clause.
                if (bNeuanlage)
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                else
                    cmd.Parameters.Add("fanrkey", PsqlDbType.Char, 4).Value = sNr;

                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                // -4994: the number is already taken
                if (ex.Number == -4994)
                {
                    formKAFANRSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.BelegNummern, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "FANR";
                    tbNr.Focus();
                }
                else
                    formKAFANRSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.BelegNummern, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAFANRSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.BelegNummern, ex, MessageBoxButtons.OK);
                return;
            }

            // A newly saved record switches to edit mode and is locked; sNewRow passes its
            // number to the list form.
            if (bNeuanlage)
            {
                formKAFANRSQL.sNewRow = sNeu;
                SetToStatusBearbeiten(sNeu, false);
            }

            // Tells the list form to reload its rows.
            formKAFANRSQL.bRefresh = true;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAFANRSQLdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record has a lock to release; window state is saved in every case.
                if (sNr != null)
                {
                    formKAFANRSQL.help.kalock.Delete_lock(sNr, kalock.clsKalock.enumTabellen.BelegNummern);
                }
            }
            catch (PsqlException ex)
            {
                formKAFANRSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.BelegNummern, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAFANRSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.BelegNummern, ex, MessageBoxButtons.OK);
            }
            finally
            {
                formKAFANRSQL.help.SetWindowStateLocationSize(false, _form, this);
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
