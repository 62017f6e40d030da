using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KABESQL
{
    /// <summary>
    /// Betrieb: 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKABESQLdetails : Form
    {
        #region definitions
        private string sSQL;
        private PsqlCommand cmd;        //set in constructor / gets reference to formKABESQL.cmd
        private PsqlDataReader _dr;
        private int iNr = 0;

        private formKABESQL _form;
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True while a record that does not yet exist is being entered; it selects INSERT versus
        /// UPDATE on save.
        /// </summary>
        private bool bNeuanlage = false;
        #endregion

        public formKABESQLdetails(formKABESQL form, int Nr)
        {
            _form = form;
            cmd = _form.cmd;

            InitializeComponent();

            if (Nr == 0)
            {
                SetToStatusNeu(true);
            }
            else
            {
                SetToStatusBearbeiten(Nr, true);
                Felder_fuellen();
            }
        }

        private void formKABESQLdetails_Shown(object sender, EventArgs e)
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
                formKABESQL.help.kalock.Delete_lock(iNr.ToString(), kalock.clsKalock.enumTabellen.Betriebe);

                Felder_leeren();
            }

            bNeuanlage = true;
            // 0 marks "no record held", so FormClosing releases no lock.
            iNr = 0;

            this.Text = "Betriebe - Neu";

            tbNr.Text = "0";
            tbNr.Enabled = true;

            btnNeu.Visible = false;

            tbNr.SelectAll();
        }

        private void SetToStatusBearbeiten(int Nr, bool ErsterAufruf)
        {
            iNr = Nr;

            // On the first call the list has taken the lock; after saving a new record it is taken
            // here for the number now shown.
            if (!ErsterAufruf) formKABESQL.help.kalock.Try_insert_lock(iNr.ToString(), kalock.clsKalock.enumTabellen.Betriebe, true);

            bNeuanlage = false;

            this.Text = "Betriebe - Bearbeiten";

            // The number is the key used in the UPDATE's WHERE clause, so it cannot be edited once
            // the record exists.
            tbNr.Enabled = false;

            btnNeu.Visible = true;
        }
        #endregion

        private void Felder_fuellen()
        {
            sSQL = "SELECT besqlnr, RTRIM(besqlbez) FROM kabesql WHERE besqlnr = ?";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("besqlnr", PsqlDbType.Integer).Value = iNr;
                _dr = cmd.ExecuteReader();

                // A record that is gone switches to new-record mode and asks the list to refresh
                // instead of showing stale data.
                if (!_dr.Read())
                {
                    _dr.Close();
                    formKABESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Betriebe, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    SetToStatusNeu(false);
                    formKABESQL.bRefresh = true;
                    return;
                }

                tbNr.Text = _dr.GetValue(0).ToString();
                tbBezeichnung.Text = _dr.GetValue(1).ToString();
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                formKABESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Betriebe, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKABESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Betriebe, ex, MessageBoxButtons.OK);
            }
        }

        private void Nr_pruefen()
        {
            // The duplicate check only applies to new records; 0 is the placeholder for "no number
            // yet".
            if (!bNeuanlage || tbNr.Text == "0" || tbNr.Text == String.Empty) return;

            try
            {
                formKABESQL.help.BtrvRec[clsKahelp.Table.Kabe]["besqlnr"] = tbNr.Text;

                // A return value of 0 means the key was found, i.e. the number is already taken.
                if (formKABESQL.help.BtrvRec[clsKahelp.Table.Kabe].Read(BtLib.Operation.GetEqual) == 0)
                {
                    formKABESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Betriebe, "Nummer " + tbNr.Text + " ist bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "0";
                    tbNr.Focus();
                }
            }
            catch (BtLib.Exception ex)
            {
                formKABESQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.Betriebe, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKABESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Betriebe, ex, MessageBoxButtons.OK);
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            SetToStatusNeu(false);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            #region check
            // The empty check runs first so int.Parse never sees an empty string.
            int iNeu;
            if (!int.TryParse(tbNr.Text, out iNeu) || iNeu <= 0)
            {
                tbNr.Text = "0";
                tbNr.Focus();
                return;
            }
            if (tbBezeichnung.Text.Trim() == String.Empty)
            {
                tbBezeichnung.Text = String.Empty;
                tbBezeichnung.Focus();
                return;
            }
            #endregion

            try
            {
                if (bNeuanlage)
                {
                    sSQL = "INSERT INTO kabesql (besqlnr, besqlbez, " + formKABESQL.help.BtrvFiller[clsKahelp.Table.Kabe] + ") VALUES (?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("besqlnr", PsqlDbType.Integer).Value = iNeu;
                }
                else
                {
                    sSQL = "UPDATE kabesql SET besqlbez = ? WHERE besqlnr = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }

                cmd.Parameters.Add("besqlbez", PsqlDbType.Char, 30).Value = tbBezeichnung.Text;
                // Placeholders are positional: INSERT ends with the filler, UPDATE with the key of
                // the WHERE clause.
                if (bNeuanlage)
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                else
                    cmd.Parameters.Add("besqlnr", PsqlDbType.Integer).Value = iNr;

                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                // -4994: the number is already taken
                if (ex.Number == -4994)
                {
                    formKABESQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Betriebe, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "0";
                    tbNr.Focus();
                }
                else
                    formKABESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Betriebe, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKABESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Betriebe, ex, MessageBoxButtons.OK);
                return;
            }

            // A newly saved record switches to edit mode and is locked; iNewRow passes its
            // number to the list form.
            if (bNeuanlage)
            {
                formKABESQL.iNewRow = iNeu;
                SetToStatusBearbeiten(iNeu, false);
            }

            // Tells the list form to reload its rows.
            formKABESQL.bRefresh = true;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKABESQLdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record has a lock to release; window state is saved in every case.
                if (iNr > 0)
                {
                    formKABESQL.help.kalock.Delete_lock(iNr.ToString(), kalock.clsKalock.enumTabellen.Betriebe);
                }
            }
            catch (PsqlException ex)
            {
                formKABESQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Betriebe, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKABESQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Betriebe, ex, MessageBoxButtons.OK);
            }
            finally
            {
                formKABESQL.help.SetWindowStateLocationSize(false, _form, this);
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

            // Leaving the number field runs the duplicate check right away instead of waiting for
            // save.
            if (sender == tbNr)
                Nr_pruefen();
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
