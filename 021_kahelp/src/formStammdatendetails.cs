using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace kahelp
{
    /// <summary>
    /// The details form of a master-data record that has a number and a name (outlets, warehouses,
    /// main groups): 0 opens a new record, any other value opens that record in edit mode. Each
    /// module names its table, its two fields, its Btrieve record, its log and lock tables.
    /// </summary>
    public partial class formStammdatendetails : Form
    {
        #region definitions
        private string sSQL;
        private PsqlCommand cmd;        //set in constructor / gets reference to the list form's cmd
        private PsqlDataReader _dr;
        private int iNr = 0;

        private formStammdatenliste _form;
        private string sTitel;
        private string sTabelle;
        private string sNrFeld;
        private string sBezFeld;
        private clsKahelp.Table eTabelle;
        private kalog.clsKalog.enumTabellen eProtokoll;
        private kalock.clsKalock.enumTabellen eSperre;
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True while a record that does not yet exist is being entered; it selects INSERT versus
        /// UPDATE on save.
        /// </summary>
        private bool bNeuanlage = false;
        #endregion

        protected formStammdatendetails(formStammdatenliste form, int Nr, string Titel, string Tabelle, string NrFeld, string BezFeld,
            clsKahelp.Table Tabelle_Btrieve, kalog.clsKalog.enumTabellen Protokoll, kalock.clsKalock.enumTabellen Sperre)
        {
            _form = form;
            cmd = _form.cmd;
            sTitel = Titel;
            sTabelle = Tabelle;
            sNrFeld = NrFeld;
            sBezFeld = BezFeld;
            eTabelle = Tabelle_Btrieve;
            eProtokoll = Protokoll;
            eSperre = Sperre;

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

        private void formStammdatendetails_Shown(object sender, EventArgs e)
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
                formStammdatenliste.help.kalock.Delete_lock(iNr.ToString(), eSperre);

                Felder_leeren();
            }

            bNeuanlage = true;
            // 0 marks "no record held", so FormClosing releases no lock.
            iNr = 0;

            this.Text = sTitel + " - Neu";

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
            if (!ErsterAufruf) formStammdatenliste.help.kalock.Try_insert_lock(iNr.ToString(), eSperre, true);

            bNeuanlage = false;

            this.Text = sTitel + " - Bearbeiten";

            // The number is the key used in the UPDATE's WHERE clause, so it cannot be edited once
            // the record exists.
            tbNr.Enabled = false;

            btnNeu.Visible = true;
        }
        #endregion

        private void Felder_fuellen()
        {
            sSQL = "SELECT " + sNrFeld + ", RTRIM(" + sBezFeld + ") FROM " + sTabelle + " WHERE " + sNrFeld + " = ?";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add(sNrFeld, PsqlDbType.Integer).Value = iNr;
                _dr = cmd.ExecuteReader();

                // A record that is gone switches to new-record mode and asks the list to refresh
                // instead of showing stale data.
                if (!_dr.Read())
                {
                    _dr.Close();
                    formStammdatenliste.help.log.Show_MessageBox(eProtokoll, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    SetToStatusNeu(false);
                    formStammdatenliste.bRefresh = true;
                    return;
                }

                tbNr.Text = _dr.GetValue(0).ToString();
                tbBezeichnung.Text = _dr.GetValue(1).ToString();
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                formStammdatenliste.help.log.Show_MessageBox_PSQLException(eProtokoll, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formStammdatenliste.help.log.Show_MessageBox_Exception(eProtokoll, ex, MessageBoxButtons.OK);
            }
        }

        private void Nr_pruefen()
        {
            // The duplicate check only applies to new records; 0 is the placeholder for "no number
            // yet".
            if (!bNeuanlage || tbNr.Text == "0" || tbNr.Text == String.Empty) return;

            try
            {
                formStammdatenliste.help.BtrvRec[eTabelle][sNrFeld] = tbNr.Text;

                // A return value of 0 means the key was found, i.e. the number is already taken.
                if (formStammdatenliste.help.BtrvRec[eTabelle].Read(BtLib.Operation.GetEqual) == 0)
                {
                    formStammdatenliste.help.log.Show_MessageBox(eProtokoll, "Nummer " + tbNr.Text + " ist bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "0";
                    tbNr.Focus();
                }
            }
            catch (BtLib.Exception ex)
            {
                formStammdatenliste.help.log.Show_MessageBox_BtrieveException(eProtokoll, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formStammdatenliste.help.log.Show_MessageBox_Exception(eProtokoll, ex, MessageBoxButtons.OK);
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
                    sSQL = "INSERT INTO " + sTabelle + " (" + sNrFeld + ", " + sBezFeld + ", " + formStammdatenliste.help.BtrvFiller[eTabelle] + ") VALUES (?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(sNrFeld, PsqlDbType.Integer).Value = iNeu;
                }
                else
                {
                    sSQL = "UPDATE " + sTabelle + " SET " + sBezFeld + " = ? WHERE " + sNrFeld + " = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }

                cmd.Parameters.Add(sBezFeld, PsqlDbType.Char, 30).Value = tbBezeichnung.Text;
                // Placeholders are positional: INSERT ends with the filler, UPDATE with the key of
                // the WHERE clause.
                if (bNeuanlage)
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                else
                    cmd.Parameters.Add(sNrFeld, PsqlDbType.Integer).Value = iNr;

                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                // -4994: the number is already taken
                if (ex.Number == -4994)
                {
                    formStammdatenliste.help.log.Show_MessageBox(eProtokoll, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "0";
                    tbNr.Focus();
                }
                else
                    formStammdatenliste.help.log.Show_MessageBox_PSQLException(eProtokoll, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formStammdatenliste.help.log.Show_MessageBox_Exception(eProtokoll, ex, MessageBoxButtons.OK);
                return;
            }

            // A newly saved record switches to edit mode and is locked; iNewRow passes its
            // number to the list form.
            if (bNeuanlage)
            {
                formStammdatenliste.iNewRow = iNeu;
                SetToStatusBearbeiten(iNeu, false);
            }

            // Tells the list form to reload its rows.
            formStammdatenliste.bRefresh = true;
            Gespeichert();
        }

        /// <summary>
        /// After each save; a module whose records the other outlets reload writes its check file
        /// </summary>
        protected virtual void Gespeichert()
        {
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formStammdatendetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record has a lock to release; window state is saved in every case.
                if (iNr > 0)
                {
                    formStammdatenliste.help.kalock.Delete_lock(iNr.ToString(), eSperre);
                }
            }
            catch (PsqlException ex)
            {
                formStammdatenliste.help.log.Show_MessageBox_PSQLException(eProtokoll, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formStammdatenliste.help.log.Show_MessageBox_Exception(eProtokoll, ex, MessageBoxButtons.OK);
            }
            finally
            {
                formStammdatenliste.help.SetWindowStateLocationSize(false, _form, this);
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
