using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAKISQL
{
    /// <summary>
    /// Internes Konto: null opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAKISQLdetails : Form
    {
        #region definitions
        private string sSQL;
        private PsqlCommand cmd;        //set in constructor / gets reference to formKAKISQL.cmd
        private PsqlDataReader _dr;
        private string sNr = null;

        private formKAKISQL _form;
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True while a record that does not yet exist is being entered; it selects INSERT versus
        /// UPDATE on save.
        /// </summary>
        private bool bNeuanlage = false;
        #endregion

        public formKAKISQLdetails(formKAKISQL form, string Nr)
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

        private void formKAKISQLdetails_Shown(object sender, EventArgs e)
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
                formKAKISQL.help.kalock.Delete_lock(sNr, kalock.clsKalock.enumTabellen.InterneKonten);

                Felder_leeren();
            }

            bNeuanlage = true;
            // null marks "no record held", so FormClosing releases no lock.
            sNr = null;

            this.Text = "Interne Konten - Neu";

            tbNr.Text = "";
            tbNr.Enabled = true;

            btnNeu.Visible = false;

            tbNr.SelectAll();
        }

        private void SetToStatusBearbeiten(string Nr, bool ErsterAufruf)
        {
            sNr = Nr;

            // On the first call the list has taken the lock; after saving a new record it is taken
            // here for the number now shown.
            if (!ErsterAufruf) formKAKISQL.help.kalock.Try_insert_lock(sNr, kalock.clsKalock.enumTabellen.InterneKonten, true);

            bNeuanlage = false;

            this.Text = "Interne Konten - Bearbeiten";

            // The number is the key used in the UPDATE's WHERE clause, so it cannot be edited once
            // the record exists.
            tbNr.Enabled = false;

            btnNeu.Visible = true;
        }
        #endregion

        private void Felder_fuellen()
        {
            sSQL = "SELECT RTRIM(kikurz), RTRIM(kibez), RTRIM(kiart) FROM " + formKAKISQL.help.DB_NameEX_KI + "kakisql WHERE kikurz = ?";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("kikurz", PsqlDbType.Char, 2).Value = sNr;
                _dr = cmd.ExecuteReader();

                // A record that is gone switches to new-record mode and asks the list to refresh
                // instead of showing stale data.
                if (!_dr.Read())
                {
                    _dr.Close();
                    formKAKISQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.InterneKonten, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    SetToStatusNeu(false);
                    formKAKISQL.bRefresh = true;
                    return;
                }

                tbNr.Text = _dr.GetValue(0).ToString();
                tbBezeichnung.Text = _dr.GetValue(1).ToString();
                tbArt.Text = _dr.GetValue(2).ToString();
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                formKAKISQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAKISQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
        }

        private void Nr_pruefen()
        {
            // The duplicate check only applies to new records;  is the placeholder for "no number
            // yet".
            if (!bNeuanlage || tbNr.Text.Trim() == String.Empty) return;

            try
            {
                formKAKISQL.help.BtrvRec[clsKahelp.Table.Kaki]["kikurz"] = tbNr.Text;

                // A return value of 0 means the key was found, i.e. the number is already taken.
                if (formKAKISQL.help.BtrvRec[clsKahelp.Table.Kaki].Read(BtLib.Operation.GetEqual) == 0)
                {
                    formKAKISQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.InterneKonten, "Nummer " + tbNr.Text + " ist bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "";
                    tbNr.Focus();
                }
            }
            catch (BtLib.Exception ex)
            {
                formKAKISQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAKISQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            SetToStatusNeu(false);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            #region check
            if (tbNr.Text.Trim() == String.Empty)
            {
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

            string sNeu = tbNr.Text.Trim();

            try
            {
                if (bNeuanlage)
                {
                    sSQL = "INSERT INTO " + formKAKISQL.help.DB_NameEX_KI + "kakisql (kikurz, kibez, kiart, " + formKAKISQL.help.BtrvFiller[clsKahelp.Table.Kaki] + ") VALUES (?, ?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("kikurz", PsqlDbType.Char, 2).Value = sNeu;
                }
                else
                {
                    sSQL = "UPDATE " + formKAKISQL.help.DB_NameEX_KI + "kakisql SET kibez = ?, kiart = ? WHERE kikurz = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }

                cmd.Parameters.Add("kibez", PsqlDbType.Char, 30).Value = tbBezeichnung.Text;
                cmd.Parameters.Add("kiart", PsqlDbType.Char, 10).Value = tbArt.Text;
                // Placeholders are positional: INSERT ends with the filler, UPDATE with the key of
                // the WHERE clause.
                if (bNeuanlage)
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                else
                    cmd.Parameters.Add("kikurz", PsqlDbType.Char, 2).Value = sNr;

                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                // -4994: the number is already taken
                if (ex.Number == -4994)
                {
                    formKAKISQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.InterneKonten, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "";
                    tbNr.Focus();
                }
                else
                    formKAKISQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAKISQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
                return;
            }

            // A newly saved record switches to edit mode and is locked; sNewRow passes its
            // number to the list form.
            if (bNeuanlage)
            {
                formKAKISQL.sNewRow = sNeu;
                SetToStatusBearbeiten(sNeu, false);
            }

            // Tells the list form to reload its rows.
            formKAKISQL.bRefresh = true;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAKISQLdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record has a lock to release; window state is saved in every case.
                if (sNr != null)
                {
                    formKAKISQL.help.kalock.Delete_lock(sNr, kalock.clsKalock.enumTabellen.InterneKonten);
                }
            }
            catch (PsqlException ex)
            {
                formKAKISQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAKISQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.InterneKonten, ex, MessageBoxButtons.OK);
            }
            finally
            {
                formKAKISQL.help.SetWindowStateLocationSize(false, _form, this);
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
